/*
 * Maps a TaxGroups row keyed by TaxGroupId and acts as the parent of three collections:
 * TaxDepartments, TaxCategories and TaxGroupItemses. Each collection is fetched through
 * GetChildren with a relation from EntityRelations. Scalar settings such as FoodTaxRate,
 * RestockingFee, IsPerItem and IsTaxInclusive are read and written through GetColumnValue and
 * SetColumnValue with the static EntityColumn descriptors. TaxGroupsDT.GetMapping returns the
 * entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxGroupsDataRow : Entity
    {
        protected TaxGroupsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// The key here is named TaxGroupId rather than Id, and only it carries the flags false,
        /// true, true. TaxCategory, TaxDepartment and TaxGroupItems each also have a column named
        /// TaxGroupId.
        /// </summary>
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxGroups), "TaxGroupId", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TaxGroups), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn FoodTaxRateEntityColumn = new EntityColumn(typeof(TaxGroups), "FoodTaxRate", typeof(decimal), true, false, false);
        public static readonly EntityColumn IsPerItemEntityColumn = new EntityColumn(typeof(TaxGroups), "IsPerItem", typeof(bool), true, false, false);
        public static readonly EntityColumn IsTaxInclusiveEntityColumn = new EntityColumn(typeof(TaxGroups), "IsTaxInclusive", typeof(bool), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(TaxGroups), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn RestockingFeeEntityColumn = new EntityColumn(typeof(TaxGroups), "RestockingFee", typeof(decimal), true, false, false);
        /// <summary>
        /// Reads 0 when the key column is null, unlike the nullable settings below.
        /// </summary>
        public virtual long TaxGroupId { get { return (long)(GetColumnValue(TaxGroupIdEntityColumn) ?? 0L); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal? FoodTaxRate { get { return (decimal?)GetColumnValue(FoodTaxRateEntityColumn); } set { SetColumnValue(FoodTaxRateEntityColumn, value); } }
        public virtual bool? IsPerItem { get { return (bool?)GetColumnValue(IsPerItemEntityColumn); } set { SetColumnValue(IsPerItemEntityColumn, value); } }
        /// <summary>
        /// Nullable flag, so a null column returns null, which differs from false.
        /// </summary>
        public virtual bool? IsTaxInclusive { get { return (bool?)GetColumnValue(IsTaxInclusiveEntityColumn); } set { SetColumnValue(IsTaxInclusiveEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal? RestockingFee { get { return (decimal?)GetColumnValue(RestockingFeeEntityColumn); } set { SetColumnValue(RestockingFeeEntityColumn, value); } }
        /// <summary>
        /// Each child list comes from calling GetChildren on every get. The property holds no field
        /// of its own and has no setter.
        /// </summary>
        public virtual ReadOnlyEntityList<TaxDepartment> TaxDepartments { get { return GetChildren<TaxDepartment>(EntityRelations.TaxGroups_TaxDepartment); } }
        public virtual ReadOnlyEntityList<TaxCategory> TaxCategories { get { return GetChildren<TaxCategory>(EntityRelations.TaxGroups_TaxCategory); } }
        public virtual ReadOnlyEntityList<TaxGroupItems> TaxGroupItemses { get { return GetChildren<TaxGroupItems>(EntityRelations.TaxGroups_TaxGroupItems); } }
    }

    public partial class TaxGroups : TaxGroupsDataRow
    {
        public TaxGroups(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class TaxGroupsDT
    {
        public static Type GetMapping() { return typeof(TaxGroups); }
    }
}
