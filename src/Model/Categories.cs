/*
 * Holds one product category per row: its code, name, description, company, a department code and
 * a modify date. The concrete class and the DT helper add nothing but construction and the type
 * lookup.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class CategoriesDataRow : Entity
    {
        protected CategoriesDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// CategoryCode is the key, with the same false, true, true flags as the Id columns
        /// elsewhere; its getter returns a plain long and reads 0 on a null value.
        /// </summary>
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(Categories), "CategoryCode", typeof(long), false, true, true);
        public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn(typeof(Categories), "CategoryName", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Categories), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Categories), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// CategoryName and Description are two separate nullable strings; nothing here copies one
        /// into the other.
        /// </summary>
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Categories), "Description", typeof(string), true, false, false);
        /// <summary>
        /// DepartmentCode is a bare nullable long with no navigation property, so reaching a
        /// department means a lookup by this code.
        /// </summary>
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Categories), "DepartmentCode", typeof(long), true, false, false);
        public virtual long CategoryCode { get { return (long)(GetColumnValue(CategoryCodeEntityColumn) ?? 0L); } set { SetColumnValue(CategoryCodeEntityColumn, value); } }
        public virtual string CategoryName { get { return (string)GetColumnValue(CategoryNameEntityColumn); } set { SetColumnValue(CategoryNameEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual long? DepartmentCode { get { return (long?)GetColumnValue(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
    }

    public partial class Categories : CategoriesDataRow
    {
        public Categories(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class CategoriesDT
    {
        /// <summary>
        /// Returns typeof(Categories) so a caller can learn the entity type without an instance.
        /// </summary>
        public static Type GetMapping() { return typeof(Categories); }
    }
}
