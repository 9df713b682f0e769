/*
 * Describes a discount level row with an Id key, a company code, a percentage, a name and a modify
 * date, each read and written through the column accessors. Apart from the row-builder
 * constructor, the concrete class adds nothing. DiscountLevelsDT hands out the entity type for
 * type-based mapping.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class DiscountLevelsDataRow : Entity
    {
        protected DiscountLevelsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(DiscountLevels), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(DiscountLevels), "CompanyCode", typeof(long), true, false, false);
        /// <summary>
        /// The percentage is stored as a decimal. Whether it is a fraction or a whole-number
        /// percent is not fixed by this code.
        /// </summary>
        public static readonly EntityColumn DiscountPercEntityColumn = new EntityColumn(typeof(DiscountLevels), "DiscountPerc", typeof(decimal), true, false, false);
        public static readonly EntityColumn LevelNameEntityColumn = new EntityColumn(typeof(DiscountLevels), "LevelName", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(DiscountLevels), "ModifyDate", typeof(DateTime), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        /// <summary>
        /// Null here is kept distinct from a 0 discount. Callers must decide how to treat a level
        /// with no percentage.
        /// </summary>
        public virtual decimal? DiscountPerc { get { return (decimal?)GetColumnValue(DiscountPercEntityColumn); } set { SetColumnValue(DiscountPercEntityColumn, value); } }
        public virtual string LevelName { get { return (string)GetColumnValue(LevelNameEntityColumn); } set { SetColumnValue(LevelNameEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
    }

    public partial class DiscountLevels : DiscountLevelsDataRow
    {
        public DiscountLevels(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class DiscountLevelsDT
    {
        /// <summary>
        /// Returns typeof(DiscountLevels), the concrete class, so mapping never targets the
        /// abstract base.
        /// </summary>
        public static Type GetMapping() { return typeof(DiscountLevels); }
    }
}
