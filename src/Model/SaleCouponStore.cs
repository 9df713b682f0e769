/*
 * Maps a row with a long Id key and nullable Active, InvGroupId and CouponId columns onto an
 * IdeaBlade Entity. Each static EntityColumn names a column and its type, and each property reads
 * or writes that column through GetColumnValue and SetColumnValue. SaleCouponStoreDT returns the
 * concrete entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponStoreDataRow : Entity
    {
        protected SaleCouponStoreDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponStore), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn ActiveEntityColumn = new EntityColumn(typeof(SaleCouponStore), "Active", typeof(bool), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SaleCouponStore), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn CouponIdEntityColumn = new EntityColumn(typeof(SaleCouponStore), "CouponId", typeof(long), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// Active stays nullable, so an unset row reads as null rather than false.
        /// </summary>
        public virtual bool? Active { get { return (bool?)GetColumnValue(ActiveEntityColumn); } set { SetColumnValue(ActiveEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? CouponId { get { return (long?)GetColumnValue(CouponIdEntityColumn); } set { SetColumnValue(CouponIdEntityColumn, value); } }
    }

    public partial class SaleCouponStore : SaleCouponStoreDataRow
    {
        public SaleCouponStore(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class SaleCouponStoreDT
    {
        /// <summary>
        /// Returns the concrete SaleCouponStore class rather than its abstract DataRow base, which
        /// is the one type here with a public constructor.
        /// </summary>
        public static Type GetMapping() { return typeof(SaleCouponStore); }
    }
}
