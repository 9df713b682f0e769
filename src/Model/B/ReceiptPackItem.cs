using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptPackItemDataRow : Entity
    {
        protected ReceiptPackItemDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "ItemNum", typeof(long), false, false, false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ReceiptPackItem), "Quantity", typeof(long), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long ItemNum { get { return (long)(GetColumnValue(ItemNumEntityColumn) ?? 0L); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual long? Quantity { get { return (long?)GetColumnValue(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
    }

    public partial class ReceiptPackItem : ReceiptPackItemDataRow
    {
        public ReceiptPackItem(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
