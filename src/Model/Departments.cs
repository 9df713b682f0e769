/*
 * Describes a department row, keyed by DepartmentCode, with an optional company code, name and
 * modify date. The concrete class adds a selection flag that is not a column. The static DT helper
 * returns the entity type for callers that map by type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DepartmentsDataRow : Entity
    {
        protected DepartmentsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Departments), "DepartmentCode", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Departments), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(Departments), "DepartmentName", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Departments), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// DepartmentCode is the key column and reads 0 when no value is set.
        /// </summary>
        public virtual long DepartmentCode { get { return (long)(GetColumnValue(DepartmentCodeEntityColumn) ?? 0L); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string DepartmentName { get { return (string)GetColumnValue(DepartmentNameEntityColumn); } set { SetColumnValue(DepartmentNameEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class Departments : DepartmentsDataRow
    {
        public Departments(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// A plain auto-property, not an EntityColumn, so it never passes through SetColumnValue.
        /// It starts false on every new instance.
        /// </summary>
        public bool isSelected { get; set; }
    }

    public static class DepartmentsDT
    {
        /// <summary>
        /// Returns the concrete Departments type rather than the abstract DataRow base.
        /// </summary>
        public static Type GetMapping() { return typeof(Departments); }
    }
}
