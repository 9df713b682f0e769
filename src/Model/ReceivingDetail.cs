/*
 * Defines the receiving-detail entity row, one received line. It holds item, quantity, cost,
 * extended cost, previous and original costs, notes, print flags, and the receiving number and
 * time. The abstract data row wraps each EntityColumn in a virtual typed property and reaches the
 * parent ReceivingHeader and Inventory, reading item number and description off the Inventory row.
 * The concrete class overrides the Quantity and Cost setters so that ExtCost is recomputed
 * whenever either changes, and it adds more Inventory lookups. ReceivingDetailDT returns the
 * entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceivingDetailDataRow : Entity
    {
        protected ReceivingDetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Cost", typeof(decimal), true, false, false);
        public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ExtCost", typeof(decimal), true, false, false);
        public static readonly EntityColumn FlashItemNumEntityColumn = new EntityColumn(typeof(ReceivingDetail), "FlashItemNum", typeof(string), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceivingDetail), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Notes", typeof(string), true, false, false);
        public static readonly EntityColumn OldAvgCostEntityColumn = new EntityColumn(typeof(ReceivingDetail), "OldAvgCost", typeof(decimal), true, false, false);
        public static readonly EntityColumn OldLastCostEntityColumn = new EntityColumn(typeof(ReceivingDetail), "OldLastCost", typeof(decimal), true, false, false);
        public static readonly EntityColumn OrigCostEntityColumn = new EntityColumn(typeof(ReceivingDetail), "OrigCost", typeof(decimal), true, false, false);
        /// <summary>
        /// printLabel and printPickTicket are the only columns besides Id whose first flag is
        /// false; their properties are non-nullable bool.
        /// </summary>
        public static readonly EntityColumn printLabelEntityColumn = new EntityColumn(typeof(ReceivingDetail), "printLabel", typeof(bool), false, false, false);
        public static readonly EntityColumn printPickTicketEntityColumn = new EntityColumn(typeof(ReceivingDetail), "printPickTicket", typeof(bool), false, false, false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ReceivingDetail), "Quantity", typeof(decimal), true, false, false);
        public static readonly EntityColumn ReceivingNumEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ReceivingNum", typeof(long), true, false, false);
        public static readonly EntityColumn ReceiveDateTimeEntityColumn = new EntityColumn(typeof(ReceivingDetail), "ReceiveDateTime", typeof(DateTime), true, false, false);
        /// <summary>
        /// A null Id reads as 0. Nullable decimals such as Cost and Quantity read null when unset,
        /// and the ExtCost setters below treat that null as 0.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual decimal? Cost { get { return (decimal?)GetColumnValue(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual decimal? ExtCost { get { return (decimal?)GetColumnValue(ExtCostEntityColumn); } set { SetColumnValue(ExtCostEntityColumn, value); } }
        public virtual string FlashItemNum { get { return (string)GetColumnValue(FlashItemNumEntityColumn); } set { SetColumnValue(FlashItemNumEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual string Notes { get { return (string)GetColumnValue(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual decimal? OldAvgCost { get { return (decimal?)GetColumnValue(OldAvgCostEntityColumn); } set { SetColumnValue(OldAvgCostEntityColumn, value); } }
        public virtual decimal? OldLastCost { get { return (decimal?)GetColumnValue(OldLastCostEntityColumn); } set { SetColumnValue(OldLastCostEntityColumn, value); } }
        public virtual decimal? OrigCost { get { return (decimal?)GetColumnValue(OrigCostEntityColumn); } set { SetColumnValue(OrigCostEntityColumn, value); } }
        /// <summary>
        /// A missing flag reads as false instead of failing the unboxing cast.
        /// </summary>
        public virtual bool printLabel { get { return (bool)(GetColumnValue(printLabelEntityColumn) ?? false); } set { SetColumnValue(printLabelEntityColumn, value); } }
        public virtual bool printPickTicket { get { return (bool)(GetColumnValue(printPickTicketEntityColumn) ?? false); } set { SetColumnValue(printPickTicketEntityColumn, value); } }
        public virtual decimal? Quantity { get { return (decimal?)GetColumnValue(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual long? ReceivingNum { get { return (long?)GetColumnValue(ReceivingNumEntityColumn); } set { SetColumnValue(ReceivingNumEntityColumn, value); } }
        public virtual DateTime? ReceiveDateTime { get { return (DateTime?)GetColumnValue(ReceiveDateTimeEntityColumn); } set { SetColumnValue(ReceiveDateTimeEntityColumn, value); } }
        public virtual ReceivingHeader ReceivingHeader { get { return GetParent<ReceivingHeader>(EntityRelations.ReceivingHeader_ReceivingDetail); } }
        /// <summary>
        /// Each lookup below goes through this parent on every read; nothing caches the sku or
        /// description.
        /// </summary>
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_ReceivingDetail); } }
        // the item's number (sku) and description, as the receiving document prints them
        public virtual string ItemNumber { get { return Inventory.Sku; } }
        public virtual string Description { get { return Inventory.Description; } }
    }

    public partial class ReceivingDetail : ReceivingDetailDataRow
    {
        public ReceivingDetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        // the line's extended cost follows its quantity and cost, as a line consolidated from several scans grows
        public override decimal? Quantity { get { return base.Quantity; } set { base.Quantity = value; ExtCost = (Cost ?? 0m) * (value ?? 0m); } }
        /// <summary>
        /// Mirrors the Quantity setter: base.Cost is stored before ExtCost is rebuilt from the new
        /// cost and the stored Quantity. Either field may be set first, and the last set decides
        /// ExtCost. Writing ExtCost directly leaves Cost and Quantity alone, and the next set of
        /// either overwrites it.
        /// </summary>
        public override decimal? Cost { get { return base.Cost; } set { base.Cost = value; ExtCost = (value ?? 0m) * (Quantity ?? 0m); } }
        /// <summary>
        /// These repeat the base lookups on the same Inventory parent, so ItemNumber and
        /// Description give the same values through either type. Attribute and Size are read the
        /// same way.
        /// </summary>
        public string ItemNumber { get { return Inventory.Sku; } }
        public string Description { get { return Inventory.Description; } }
        public string Attribute { get { return Inventory.Attribute; } }
        public string Size { get { return Inventory.Size; } }
    }

    /// <summary>
    /// GetMapping returns the ReceivingDetail entity type for the DT name.
    /// </summary>
    public static class ReceivingDetailDT
    {
        public static Type GetMapping() { return typeof(ReceivingDetail); }
    }
}
