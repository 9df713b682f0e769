/*
 * Describes one row of item search results with six columns: item number, company code, inactive
 * flag, modify date, quantity on hand and store price. The abstract base declares one static
 * EntityColumn per column and a typed property that reads and writes that column through
 * GetColumnValue and SetColumnValue. The concrete class only forwards the DataRowBuilder to the
 * base.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InvSearchViewDataRow : Entity
    {
        protected InvSearchViewDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// ItemNum and QtyOnHand are the only columns here whose first flag is false. They are also
        /// the only properties typed without a nullable wrapper.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(InvSearchView), "ItemNum", typeof(long), false, true, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvSearchView), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(InvSearchView), "Inactive", typeof(bool), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvSearchView), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn QtyOnHandEntityColumn = new EntityColumn(typeof(InvSearchView), "QtyOnHand", typeof(int), false, false, false);
        public static readonly EntityColumn StorePriceEntityColumn = new EntityColumn(typeof(InvSearchView), "StorePrice", typeof(decimal), true, false, false);
        /// <summary>
        /// A null stored value reads as 0. The fallback is the literal 0L because unboxing a boxed
        /// int into long would throw InvalidCastException.
        /// </summary>
        public virtual long ItemNum { get { return (long)(GetColumnValue(ItemNumEntityColumn) ?? 0L); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        /// <summary>
        /// QtyOnHand is int here, while the quantity columns of InvStoreQuantity are long. The
        /// fallback is a plain int 0 so that it matches the (int) unboxing cast.
        /// </summary>
        public virtual int QtyOnHand { get { return (int)(GetColumnValue(QtyOnHandEntityColumn) ?? 0); } set { SetColumnValue(QtyOnHandEntityColumn, value); } }
        public virtual decimal? StorePrice { get { return (decimal?)GetColumnValue(StorePriceEntityColumn); } set { SetColumnValue(StorePriceEntityColumn, value); } }
    }

    public partial class InvSearchView : InvSearchViewDataRow
    {
        public InvSearchView(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
