/*
 * Gives typed access to one row of loyalty data. Each static EntityColumn names a column, its CLR
 * type and three flags, and each property reads or writes the row through GetColumnValue and
 * SetColumnValue with that descriptor. The abstract base holds the columns and properties, and the
 * concrete partial class only forwards the row builder, so extra members go in the partial class.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class LoyaltyDataRow : Entity
    {
        protected LoyaltyDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column here built with flags false, true, true; every other column in
        /// this class uses true, false, false.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Loyalty), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn Description01EntityColumn = new EntityColumn(typeof(Loyalty), "Description01", typeof(string), true, false, false);
        public static readonly EntityColumn Description02EntityColumn = new EntityColumn(typeof(Loyalty), "Description02", typeof(string), true, false, false);
        public static readonly EntityColumn Description03EntityColumn = new EntityColumn(typeof(Loyalty), "Description03", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Loyalty), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn LookupIdEntityColumn = new EntityColumn(typeof(Loyalty), "LookupId", typeof(string), true, false, false);
        /// <summary>
        /// When the column holds null, the getter yields 0 instead of failing the unboxing cast to
        /// long.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Description01 { get { return (string)GetColumnValue(Description01EntityColumn); } set { SetColumnValue(Description01EntityColumn, value); } }
        public virtual string Description02 { get { return (string)GetColumnValue(Description02EntityColumn); } set { SetColumnValue(Description02EntityColumn, value); } }
        public virtual string Description03 { get { return (string)GetColumnValue(Description03EntityColumn); } set { SetColumnValue(Description03EntityColumn, value); } }
        /// <summary>
        /// Casting to long? passes null through, so an unset CompanyCode reads as null, not 0.
        /// </summary>
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual string LookupId { get { return (string)GetColumnValue(LookupIdEntityColumn); } set { SetColumnValue(LookupIdEntityColumn, value); } }
    }

    public partial class Loyalty : LoyaltyDataRow
    {
        public Loyalty(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
