/*
 * Maps a row with a long Id key and an optional CouponId onto an IdeaBlade Entity. The abstract
 * DataRow class holds the column descriptors and typed accessors, and the concrete class adds only
 * the public DataRowBuilder constructor.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponItemsDataRow : Entity
    {
        protected SaleCouponItemsDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponItems), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CouponIdEntityColumn = new EntityColumn(typeof(SaleCouponItems), "CouponId", typeof(long), true, false, false);
        /// <summary>
        /// A null Id reads as 0 instead of failing the unboxing cast, while CouponId passes null
        /// through unchanged.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CouponId { get { return (long?)GetColumnValue(CouponIdEntityColumn); } set { SetColumnValue(CouponIdEntityColumn, value); } }
    }

    public partial class SaleCouponItems : SaleCouponItemsDataRow
    {
        public SaleCouponItems(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
