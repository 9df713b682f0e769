/*
 * Maps one purchase order line row to typed properties and links it to its order header and its
 * inventory item. Scalar columns go through GetColumnValue and SetColumnValue with static
 * EntityColumn descriptors. The navigation properties ask the entity base for the parent row by a
 * named relation. The concrete partial class adds read-only shortcuts that fetch item fields
 * through the Inventory parent, and PODetailDT returns the entity type for code that needs the
 * mapping.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class PODetailDataRow : Entity
    {
        protected PODetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is built with flags false, true, true, unlike the data columns, and its getter turns
        /// null into 0.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PODetail), "Id", typeof(long), false, true, true);
        /// <summary>
        /// Cost and ExtCost are separate stored columns; nothing here derives ExtCost from Cost and
        /// a quantity, so setting one leaves the other as it was.
        /// </summary>
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(PODetail), "Cost", typeof(decimal), true, false, false);
        public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(PODetail), "ExtCost", typeof(decimal), true, false, false);
        public static readonly EntityColumn FlashItemNumEntityColumn = new EntityColumn(typeof(PODetail), "FlashItemNum", typeof(string), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(PODetail), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(PODetail), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(PODetail), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(PODetail), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(PODetail), "Notes", typeof(string), true, false, false);
        /// <summary>
        /// Each setter writes only its own column, so POId and PONum are assigned separately.
        /// </summary>
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(PODetail), "POId", typeof(long), true, false, false);
        public static readonly EntityColumn PONumEntityColumn = new EntityColumn(typeof(PODetail), "PONum", typeof(long), true, false, false);
        /// <summary>
        /// printLabel and printPickTicket use flags false, false, false and non-nullable bool
        /// getters that read a null column as false.
        /// </summary>
        public static readonly EntityColumn printLabelEntityColumn = new EntityColumn(typeof(PODetail), "printLabel", typeof(bool), false, false, false);
        public static readonly EntityColumn printPickTicketEntityColumn = new EntityColumn(typeof(PODetail), "printPickTicket", typeof(bool), false, false, false);
        public static readonly EntityColumn QtyDueEntityColumn = new EntityColumn(typeof(PODetail), "QtyDue", typeof(decimal), true, false, false);
        /// <summary>
        /// The string passed here is the column name that the getter and setter use, so it stays
        /// spelled as QtyFullfiled.
        /// </summary>
        public static readonly EntityColumn QtyFullfiledEntityColumn = new EntityColumn(typeof(PODetail), "QtyFullfiled", typeof(decimal), true, false, false);
        public static readonly EntityColumn QtyReceiveTempEntityColumn = new EntityColumn(typeof(PODetail), "QtyReceiveTemp", typeof(decimal), true, false, false);
        /// <summary>
        /// Quantity is a long, while QtyDue, QtyFullfiled, QtyReceiveTemp, RsvdQty and TempQty are
        /// decimal, so only those five hold fractional amounts.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(PODetail), "Quantity", typeof(long), true, false, false);
        public static readonly EntityColumn RsvdQtyEntityColumn = new EntityColumn(typeof(PODetail), "RsvdQty", typeof(decimal), true, false, false);
        public static readonly EntityColumn TempQtyEntityColumn = new EntityColumn(typeof(PODetail), "TempQty", typeof(decimal), true, false, false);
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(PODetail), "VendorItemNum", typeof(string), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal? Cost { get { return (decimal?)GetColumnValue(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual decimal? ExtCost { get { return (decimal?)GetColumnValue(ExtCostEntityColumn); } set { SetColumnValue(ExtCostEntityColumn, value); } }
        public virtual string FlashItemNum { get { return (string)GetColumnValue(FlashItemNumEntityColumn); } set { SetColumnValue(FlashItemNumEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        /// <summary>
        /// ModifyDate is a plain column; no setter here stamps it when other columns change.
        /// </summary>
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Notes { get { return (string)GetColumnValue(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual long? POId { get { return (long?)GetColumnValue(POIdEntityColumn); } set { SetColumnValue(POIdEntityColumn, value); } }
        public virtual long? PONum { get { return (long?)GetColumnValue(PONumEntityColumn); } set { SetColumnValue(PONumEntityColumn, value); } }
        public virtual bool printLabel { get { return (bool)(GetColumnValue(printLabelEntityColumn) ?? false); } set { SetColumnValue(printLabelEntityColumn, value); } }
        public virtual bool printPickTicket { get { return (bool)(GetColumnValue(printPickTicketEntityColumn) ?? false); } set { SetColumnValue(printPickTicketEntityColumn, value); } }
        public virtual decimal? QtyDue { get { return (decimal?)GetColumnValue(QtyDueEntityColumn); } set { SetColumnValue(QtyDueEntityColumn, value); } }
        public virtual decimal? QtyFullfiled { get { return (decimal?)GetColumnValue(QtyFullfiledEntityColumn); } set { SetColumnValue(QtyFullfiledEntityColumn, value); } }
        public virtual decimal? QtyReceiveTemp { get { return (decimal?)GetColumnValue(QtyReceiveTempEntityColumn); } set { SetColumnValue(QtyReceiveTempEntityColumn, value); } }
        public virtual long? Quantity { get { return (long?)GetColumnValue(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual decimal? RsvdQty { get { return (decimal?)GetColumnValue(RsvdQtyEntityColumn); } set { SetColumnValue(RsvdQtyEntityColumn, value); } }
        public virtual decimal? TempQty { get { return (decimal?)GetColumnValue(TempQtyEntityColumn); } set { SetColumnValue(TempQtyEntityColumn, value); } }
        public virtual string VendorItemNum { get { return (string)GetColumnValue(VendorItemNumEntityColumn); } set { SetColumnValue(VendorItemNumEntityColumn, value); } }
        /// <summary>
        /// Nothing is cached here; every read of POHeader or Inventory calls GetParent again with
        /// its relation.
        /// </summary>
        public virtual POHeader POHeader { get { return GetParent<POHeader>(EntityRelations.POHeader_PODetail); } }
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_PODetail); } }
    }

    public partial class PODetail : PODetailDataRow
    {
        /// <summary>
        /// The row builder passes straight to the base, and the constructor adds no state.
        /// </summary>
        public PODetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// These shortcuts dereference Inventory on every read, so they depend on the parent item
        /// being reachable. ItemNumber returns the item's Sku, not the ItemNum column.
        /// </summary>
        public string ItemNumber { get { return Inventory.Sku; } }
        public string Description { get { return Inventory.Description; } }
        public string Description2 { get { return Inventory.Description2; } }
        public string Attribute { get { return Inventory.Attribute; } }
        public string Size { get { return Inventory.Size; } }
    }

    public static class PODetailDT
    {
        /// <summary>
        /// Returns the entity class itself, not a table or a list of rows.
        /// </summary>
        public static Type GetMapping() { return typeof(PODetail); }
    }
}
