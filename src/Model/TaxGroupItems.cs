/*
 * Maps a TaxGroupItems row: decimal Rate and ExemptBelow amounts, a Label, IsLuxury and
 * PrintSeparate flags, the TaxGroupId column and two string columns, TaxCatgItems and
 * TaxDeptItems. Properties read and write the row through GetColumnValue and SetColumnValue with
 * their static EntityColumn descriptors. TaxGroups.TaxGroupItemses lists these rows through the
 * TaxGroups_TaxGroupItems relation. The row has no CompanyCode or ModifyDate columns.
 * TaxGroupItemsDT.GetMapping returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxGroupItemsDataRow : Entity
    {
        protected TaxGroupItemsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxGroupItems), "Id", typeof(long), false, true, true);
        /// <summary>
        /// Decimal columns come back as decimal?, so null stays distinct from 0m. For example, a
        /// null ExemptBelow and an ExemptBelow of 0 read differently.
        /// </summary>
        public static readonly EntityColumn ExemptBelowEntityColumn = new EntityColumn(typeof(TaxGroupItems), "ExemptBelow", typeof(decimal), true, false, false);
        public static readonly EntityColumn IsLuxuryEntityColumn = new EntityColumn(typeof(TaxGroupItems), "IsLuxury", typeof(bool), true, false, false);
        public static readonly EntityColumn LabelEntityColumn = new EntityColumn(typeof(TaxGroupItems), "Label", typeof(string), true, false, false);
        public static readonly EntityColumn PrintSeparateEntityColumn = new EntityColumn(typeof(TaxGroupItems), "PrintSeparate", typeof(bool), true, false, false);
        public static readonly EntityColumn RateEntityColumn = new EntityColumn(typeof(TaxGroupItems), "Rate", typeof(decimal), true, false, false);
        /// <summary>
        /// TaxCatgItems and TaxDeptItems are stored and returned as plain strings; nothing in this
        /// class parses or checks their contents.
        /// </summary>
        public static readonly EntityColumn TaxCatgItemsEntityColumn = new EntityColumn(typeof(TaxGroupItems), "TaxCatgItems", typeof(string), true, false, false);
        public static readonly EntityColumn TaxDeptItemsEntityColumn = new EntityColumn(typeof(TaxGroupItems), "TaxDeptItems", typeof(string), true, false, false);
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxGroupItems), "TaxGroupId", typeof(long), true, false, false);
        /// <summary>
        /// The key reads 0 when its column is null.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal? ExemptBelow { get { return (decimal?)GetColumnValue(ExemptBelowEntityColumn); } set { SetColumnValue(ExemptBelowEntityColumn, value); } }
        public virtual bool? IsLuxury { get { return (bool?)GetColumnValue(IsLuxuryEntityColumn); } set { SetColumnValue(IsLuxuryEntityColumn, value); } }
        public virtual string Label { get { return (string)GetColumnValue(LabelEntityColumn); } set { SetColumnValue(LabelEntityColumn, value); } }
        public virtual bool? PrintSeparate { get { return (bool?)GetColumnValue(PrintSeparateEntityColumn); } set { SetColumnValue(PrintSeparateEntityColumn, value); } }
        /// <summary>
        /// Rate is passed through as stored; this class applies no scaling or range check to it.
        /// </summary>
        public virtual decimal? Rate { get { return (decimal?)GetColumnValue(RateEntityColumn); } set { SetColumnValue(RateEntityColumn, value); } }
        public virtual string TaxCatgItems { get { return (string)GetColumnValue(TaxCatgItemsEntityColumn); } set { SetColumnValue(TaxCatgItemsEntityColumn, value); } }
        public virtual string TaxDeptItems { get { return (string)GetColumnValue(TaxDeptItemsEntityColumn); } set { SetColumnValue(TaxDeptItemsEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return (long?)GetColumnValue(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
    }

    public partial class TaxGroupItems : TaxGroupItemsDataRow
    {
        public TaxGroupItems(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class TaxGroupItemsDT
    {
        public static Type GetMapping() { return typeof(TaxGroupItems); }
    }
}
