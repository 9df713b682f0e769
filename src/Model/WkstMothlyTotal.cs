/*
 * Maps the WkstMothlyTotal table onto an IdeaBlade Entity with only Id, CompanyCode and
 * ModifyDate, each behind a virtual property that goes through its EntityColumn descriptor.
 * WkstMothlyTotalDT.GetMapping returns the concrete type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class WkstMothlyTotalDataRow : Entity
    {
        protected WkstMothlyTotalDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Unlike the daily and weekly total tables, this one declares no LocationId or InvGroupId
        /// column.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(WkstMothlyTotal), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// A missing Id reads as 0, while CompanyCode and ModifyDate read as null.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class WkstMothlyTotal : WkstMothlyTotalDataRow
    {
        public WkstMothlyTotal(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class WkstMothlyTotalDT
    {
        public static Type GetMapping() { return typeof(WkstMothlyTotal); }
    }
}
