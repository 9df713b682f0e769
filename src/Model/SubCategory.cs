/*
 * Maps a SubCategory row to an entity with an Id key, a CompanyCode, a Description and a
 * ModifyDate. Each is accessed through GetColumnValue and SetColumnValue with its static
 * EntityColumn descriptor. SubCategoryDT.GetMapping returns typeof(SubCategory).
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SubCategoryDataRow : Entity
    {
        protected SubCategoryDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Only the key descriptor uses the flags false, true, true; the three data columns share
        /// true, false, false.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SubCategory), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SubCategory), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(SubCategory), "Description", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SubCategory), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// A null column value reads as 0L here. The other properties return null instead, so
        /// callers test HasValue on them.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class SubCategory : SubCategoryDataRow
    {
        public SubCategory(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class SubCategoryDT
    {
        public static Type GetMapping() { return typeof(SubCategory); }
    }
}
