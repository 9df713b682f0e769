/*
 * Maps a TaxDepartment row with the same columns as TaxCategory, except that its code column,
 * DepartmentCode, is a long rather than a string. Each property goes through GetColumnValue or
 * SetColumnValue with its static EntityColumn. TaxGroups.TaxDepartments reaches these rows through
 * the TaxGroups_TaxDepartment relation. TaxDepartmentDT.GetMapping returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class TaxDepartmentDataRow : Entity
    {
        protected TaxDepartmentDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TaxDepartment), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TaxDepartment), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// Declared typeof(long) and exposed as long?, so a department whose code column is null
        /// reads null, not 0.
        /// </summary>
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(TaxDepartment), "DepartmentCode", typeof(long), true, false, false);
        public static readonly EntityColumn IsLuxuryEntityColumn = new EntityColumn(typeof(TaxDepartment), "IsLuxury", typeof(bool), true, false, false);
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(TaxDepartment), "IsTaxable", typeof(bool), true, false, false);
        public static readonly EntityColumn TaxGroupIdEntityColumn = new EntityColumn(typeof(TaxDepartment), "TaxGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn UseExemptionEntityColumn = new EntityColumn(typeof(TaxDepartment), "UseExemption", typeof(bool), true, false, false);
        /// <summary>
        /// Only the key collapses a null value to 0L through the ?? operator.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual long? DepartmentCode { get { return (long?)GetColumnValue(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        /// <summary>
        /// Each flag is bool?, so null, false and true are three separate states. Casting a null
        /// bool? straight to bool throws InvalidOperationException.
        /// </summary>
        public virtual bool? IsLuxury { get { return (bool?)GetColumnValue(IsLuxuryEntityColumn); } set { SetColumnValue(IsLuxuryEntityColumn, value); } }
        public virtual bool? IsTaxable { get { return (bool?)GetColumnValue(IsTaxableEntityColumn); } set { SetColumnValue(IsTaxableEntityColumn, value); } }
        public virtual long? TaxGroupId { get { return (long?)GetColumnValue(TaxGroupIdEntityColumn); } set { SetColumnValue(TaxGroupIdEntityColumn, value); } }
        public virtual bool? UseExemption { get { return (bool?)GetColumnValue(UseExemptionEntityColumn); } set { SetColumnValue(UseExemptionEntityColumn, value); } }
    }

    public partial class TaxDepartment : TaxDepartmentDataRow
    {
        public TaxDepartment(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class TaxDepartmentDT
    {
        public static Type GetMapping() { return typeof(TaxDepartment); }
    }
}
