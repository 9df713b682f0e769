/*
 * Maps web order line rows onto an IdeaBlade Entity. Static EntityColumn descriptors feed virtual
 * properties that read and write through GetColumnValue and SetColumnValue. WebOrderDetail is the
 * concrete partial subclass built from a DataRowBuilder, and WebOrderDetailDT returns its type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WebOrderDetailDataRow : Entity
    {
        protected WebOrderDetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id alone has the flags false, true, true, and its getter below maps a missing value to
        /// 0.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WebOrderDetail), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WebOrderDetail), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// WebOrderHeaderId is a plain nullable long; this class declares no parent property for
        /// the header, only the number.
        /// </summary>
        public static readonly EntityColumn WebOrderHeaderIdEntityColumn = new EntityColumn(typeof(WebOrderDetail), "WebOrderHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(WebOrderDetail), "Sku", typeof(string), true, false, false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(WebOrderDetail), "Description", typeof(string), true, false, false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(WebOrderDetail), "Quantity", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(WebOrderDetail), "Price", typeof(decimal), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? WebOrderHeaderId { get { return (long?)GetColumnValue(WebOrderHeaderIdEntityColumn); } set { SetColumnValue(WebOrderHeaderIdEntityColumn, value); } }
        public virtual string Sku { get { return (string)GetColumnValue(SkuEntityColumn); } set { SetColumnValue(SkuEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        /// <summary>
        /// Quantity and Price are both decimal?, so lifted arithmetic applies: Quantity 2 and Price
        /// 3.50 multiply to 7.00, but if either is null the product is null.
        /// </summary>
        public virtual decimal? Quantity { get { return (decimal?)GetColumnValue(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual decimal? Price { get { return (decimal?)GetColumnValue(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
    }

    public partial class WebOrderDetail : WebOrderDetailDataRow
    {
        public WebOrderDetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class WebOrderDetailDT
    {
        public static Type GetMapping() { return typeof(WebOrderDetail); }
    }
}
