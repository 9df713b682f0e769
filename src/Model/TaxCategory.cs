/*
 * Maps a TaxCategory row with a string CategoryCode scoped by CompanyCode, three nullable flags
 * (IsLuxury, IsTaxable, UseExemption) and a TaxGroupId column. Each property reads and writes the
 * row through GetColumnValue and SetColumnValue with its static EntityColumn.
 * TaxGroups.TaxCategories lists these entities through the TaxGroups_TaxCategory relation.
 * TaxCategoryDT.GetMapping returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxCategoryDataRow : Entity
    {
        protected TaxCategoryDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxCategory), "Id", typeof(long), false, true, true);
        /// <summary>
        /// CategoryCode is a string here, while the parallel TaxDepartment.DepartmentCode is a
        /// long.
        /// </summary>
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(TaxCategory), "CategoryCode", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TaxCategory), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn IsLuxuryEntityColumn = new EntityColumn(typeof(TaxCategory), "IsLuxury", typeof(bool), true, false, false);
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(TaxCategory), "IsTaxable", typeof(bool), true, false, false);
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxCategory), "TaxGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn UseExemptionEntityColumn = new EntityColumn(typeof(TaxCategory), "UseExemption", typeof(bool), true, false, false);
        /// <summary>
        /// Reads 0 when the key column holds null.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string CategoryCode { get { return (string)GetColumnValue(CategoryCodeEntityColumn); } set { SetColumnValue(CategoryCodeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// The three flags are bool?, so a null column gives null, which is distinct from false.
        /// Test HasValue or use GetValueOrDefault before branching on them.
        /// </summary>
        public virtual bool? IsLuxury { get { return (bool?)GetColumnValue(IsLuxuryEntityColumn); } set { SetColumnValue(IsLuxuryEntityColumn, value); } }
        public virtual bool? IsTaxable { get { return (bool?)GetColumnValue(IsTaxableEntityColumn); } set { SetColumnValue(IsTaxableEntityColumn, value); } }
        /// <summary>
        /// Nullable long, so a null column returns null rather than 0.
        /// </summary>
        public virtual long? TaxGroupId { get { return (long?)GetColumnValue(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual bool? UseExemption { get { return (bool?)GetColumnValue(UseExemptionEntityColumn); } set { SetColumnValue(UseExemptionEntityColumn, value); } }
    }

    public partial class TaxCategory : TaxCategoryDataRow
    {
        public TaxCategory(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class TaxCategoryDT
    {
        public static Type GetMapping() { return typeof(TaxCategory); }
    }
}
