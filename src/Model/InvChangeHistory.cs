/*
 * Maps an InvChangeHistory row onto an IdeaBlade Entity with only an Id, a CompanyCode and a
 * ModifyDate column, all read and written through the base Entity's column accessors.
 * InvChangeHistoryDT exposes the concrete entity type through GetMapping.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvChangeHistoryDataRow : Entity
    {
        protected InvChangeHistoryDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvChangeHistory), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvChangeHistory), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvChangeHistory), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// A null Id column value reads as 0 through the ?? fallback, while CompanyCode and
        /// ModifyDate return null.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class InvChangeHistory : InvChangeHistoryDataRow
    {
        public InvChangeHistory(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class InvChangeHistoryDT
    {
        /// <summary>
        /// Returns the concrete InvChangeHistory type, not the abstract data row base, and it
        /// matches the type that every column above is registered against.
        /// </summary>
        public static Type GetMapping() { return typeof(InvChangeHistory); }
    }
}
