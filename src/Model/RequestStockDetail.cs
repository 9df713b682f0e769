/*
 * Maps one line of a stock request: a row with its request header id, an item number and a decimal
 * quantity, plus lookups for the parent RequestStockHeader and Inventory records.
 * RequestStockDetailDataRow holds the column definitions and the typed accessors that read and
 * write through GetColumnValue and SetColumnValue. The RequestStockDetail subclass adds read-only
 * item fields taken from the Inventory parent, and RequestStockDetailDT.GetMapping returns the
 * entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class RequestStockDetailDataRow : Entity
    {
        protected RequestStockDetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the one column declared with its last two flags set. Its getter turns an unset
        /// value into 0, so a row whose Id was never generated reads as 0 rather than null.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RequestStockDetail), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn RequestHeaderIdEntityColumn = new EntityColumn(typeof(RequestStockDetail), "RequestHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(RequestStockDetail), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(RequestStockDetail), "Quantity", typeof(decimal), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long? RequestHeaderId { get { return (long?)GetColumnValue(RequestHeaderIdEntityColumn); } set { SetColumnValue(RequestHeaderIdEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual decimal? Quantity { get { return (decimal?)GetColumnValue(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual RequestStockHeader RequestStockHeader { get { return GetParent<RequestStockHeader>(EntityRelations.RequestStockHeader_RequestStockDetail); } }
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_RequestStockDetail); } }
    }

    public partial class RequestStockDetail : RequestStockDetailDataRow
    {
        public RequestStockDetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// These five properties store nothing in this row. Each one reads the matching field of
        /// the Inventory parent on every call, and none of them has a setter.
        /// </summary>
        public string ItemNumber { get { return Inventory.Sku; } }
        public string Description { get { return Inventory.Description; } }
        public string Description2 { get { return Inventory.Description2; } }
        public string Attribute { get { return Inventory.Attribute; } }
        public string Size { get { return Inventory.Size; } }
    }

    public static class RequestStockDetailDT
    {
        public static Type GetMapping() { return typeof(RequestStockDetail); }
    }
}
