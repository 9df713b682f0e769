/*
 * Maps a row that exposes only its Id, read and written through the same EntityColumn pattern as
 * the other entities.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class LoyaltyRuleDataRow : Entity
    {
        protected LoyaltyRuleDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(LoyaltyRule), "Id", typeof(long), false, true, true);
        /// <summary>
        /// A null Id reads as 0 rather than failing the cast to long.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
    }

    public partial class LoyaltyRule : LoyaltyRuleDataRow
    {
        public LoyaltyRule(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
