/*
 * Describes a coupon filter row as an IdeaBlade entity. Each column has a static EntityColumn
 * descriptor, and each property reads or writes its value through that descriptor with
 * GetColumnValue and SetColumnValue. Only Id is non-nullable, and it falls back to 0 when the
 * stored value is null; the other columns come back as nullable values or strings. The row has no
 * navigation properties or factory, and SaleCouponFilterDT only maps back to the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SaleCouponFilterDataRow : Entity
    {
        protected SaleCouponFilterDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id alone uses the flags false, true, true; the other columns use true, false, false and
        /// map to nullable properties.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CouponComboIdEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "CouponComboId", typeof(long), true, false, false);
        public static readonly EntityColumn CouponIdEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "CouponId", typeof(long), true, false, false);
        public static readonly EntityColumn ExcludeFilterEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "ExcludeFilter", typeof(bool), true, false, false);
        public static readonly EntityColumn FilterDescriptionEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "FilterDescription", typeof(string), true, false, false);
        public static readonly EntityColumn FilterFieldEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "FilterField", typeof(string), true, false, false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(SaleCouponFilter), "Inactive", typeof(bool), true, false, false);
        /// <summary>
        /// The ?? 0L keeps the unboxing cast from throwing when the column holds null.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? CouponComboId { get { return (long?)GetColumnValue(CouponComboIdEntityColumn); } set { SetColumnValue(CouponComboIdEntityColumn, value); } }
        public virtual long? CouponId { get { return (long?)GetColumnValue(CouponIdEntityColumn); } set { SetColumnValue(CouponIdEntityColumn, value); } }
        /// <summary>
        /// ExcludeFilter and Inactive are bool?, so null is a third state that callers must handle
        /// apart from false.
        /// </summary>
        public virtual bool? ExcludeFilter { get { return (bool?)GetColumnValue(ExcludeFilterEntityColumn); } set { SetColumnValue(ExcludeFilterEntityColumn, value); } }
        public virtual string FilterDescription { get { return (string)GetColumnValue(FilterDescriptionEntityColumn); } set { SetColumnValue(FilterDescriptionEntityColumn, value); } }
        public virtual string FilterField { get { return (string)GetColumnValue(FilterFieldEntityColumn); } set { SetColumnValue(FilterFieldEntityColumn, value); } }
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
    }

    public partial class SaleCouponFilter : SaleCouponFilterDataRow
    {
        public SaleCouponFilter(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }

    public static class SaleCouponFilterDT
    {
        /// <summary>
        /// Returns typeof(SaleCouponFilter) for callers that need the entity type behind this
        /// mapping.
        /// </summary>
        public static Type GetMapping() { return typeof(SaleCouponFilter); }
    }
}
