/*
 * Maps web order shipping rows onto an IdeaBlade Entity with only Id, CompanyCode and
 * WebOrderHeaderId, each exposed through a virtual property over its EntityColumn descriptor. It
 * also holds the concrete WebOrderShipping subclass and a DT class that returns its type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WebOrderShippingDataRow : Entity
    {
        protected WebOrderShippingDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WebOrderShipping), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WebOrderShipping), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// WebOrderHeaderId is a nullable long. The header's WebOrderShippings property reaches
        /// these rows through a named relation, and this class declares no property back to the
        /// header.
        /// </summary>
        public static readonly EntityColumn WebOrderHeaderIdEntityColumn = new EntityColumn(typeof(WebOrderShipping), "WebOrderHeaderId", typeof(long), true, false, false);
        /// <summary>
        /// A missing Id reads as 0.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? WebOrderHeaderId { get { return (long?)GetColumnValue(WebOrderHeaderIdEntityColumn); } set { SetColumnValue(WebOrderHeaderIdEntityColumn, value); } }
    }

    public partial class WebOrderShipping : WebOrderShippingDataRow
    {
        public WebOrderShipping(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class WebOrderShippingDT
    {
        public static Type GetMapping() { return typeof(WebOrderShipping); }
    }
}
