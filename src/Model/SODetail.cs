/*
 * Maps a sales order line: the item with its SKU and description, the quantities ordered, due,
 * received, delivered and returned, prices, discounts, cost, tax items and dates. It also gives
 * lookups for the order header, the inventory item and the employee, and the line's InvSN
 * children. SODetailDataRow declares each column once as a static EntityColumn and exposes it
 * through a typed property. The Description and Sku getters fall back to other values when their
 * own column is null. SODetail.Create makes a new line inside a PersistenceManager, and
 * SODetailDT.GetMapping returns the entity type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class SODetailDataRow : Entity
    {
        protected SODetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Every column below is built the same way: the owning entity type, the column name, the
        /// CLR type and three flags. In this class the first flag is false only for Id,
        /// OrigExtPrice and QtyDeliverable. Those are exactly the properties that are non-nullable
        /// and fall back to 0 when unset.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SODetail), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(SODetail), "Category", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SODetail), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(SODetail), "Cost", typeof(decimal), true, false, false);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(SODetail), "CreateDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(SODetail), "DepartmentName", typeof(string), true, false, false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(SODetail), "Description", typeof(string), true, false, false);
        public static readonly EntityColumn DiscAmtEntityColumn = new EntityColumn(typeof(SODetail), "DiscAmt", typeof(decimal), true, false, false);
        public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(SODetail), "DiscPerc", typeof(decimal), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(SODetail), "EmployeeId", typeof(long), true, false, false);
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(SODetail), "ExtPrice", typeof(decimal), true, false, false);
        public static readonly EntityColumn FlashDescriptionEntityColumn = new EntityColumn(typeof(SODetail), "FlashDescription", typeof(string), true, false, false);
        public static readonly EntityColumn FlashItemNumEntityColumn = new EntityColumn(typeof(SODetail), "FlashItemNum", typeof(string), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(SODetail), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(SODetail), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(SODetail), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(SODetail), "Notes", typeof(string), true, false, false);
        public static readonly EntityColumn OrderCompleteDateEntityColumn = new EntityColumn(typeof(SODetail), "OrderCompleteDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn OrigExtPriceEntityColumn = new EntityColumn(typeof(SODetail), "OrigExtPrice", typeof(decimal), false, false, false);
        public static readonly EntityColumn OrigPriceEntityColumn = new EntityColumn(typeof(SODetail), "OrigPrice", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(SODetail), "Price", typeof(decimal), true, false, false);
        public static readonly EntityColumn QtyDeliverableEntityColumn = new EntityColumn(typeof(SODetail), "QtyDeliverable", typeof(long), false, false, false);
        public static readonly EntityColumn QtyDeliveredEntityColumn = new EntityColumn(typeof(SODetail), "QtyDelivered", typeof(long), true, false, false);
        public static readonly EntityColumn QtyDueEntityColumn = new EntityColumn(typeof(SODetail), "QtyDue", typeof(long), true, false, false);
        public static readonly EntityColumn QtyReceivedEntityColumn = new EntityColumn(typeof(SODetail), "QtyReceived", typeof(long), true, false, false);
        public static readonly EntityColumn QtyReturnedEntityColumn = new EntityColumn(typeof(SODetail), "QtyReturned", typeof(long), true, false, false);
        /// <summary>
        /// Quantity is a long column here, while ReturnQty and the Quantity of a stock request line
        /// are decimal. Create converts its decimal argument to long before storing it.
        /// </summary>
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(SODetail), "Quantity", typeof(long), true, false, false);
        public static readonly EntityColumn ReturnQtyEntityColumn = new EntityColumn(typeof(SODetail), "ReturnQty", typeof(decimal), true, false, false);
        public static readonly EntityColumn SaleCouponIdEntityColumn = new EntityColumn(typeof(SODetail), "SaleCouponId", typeof(long), true, false, false);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(SODetail), "Sku", typeof(string), true, false, false);
        public static readonly EntityColumn SOIdEntityColumn = new EntityColumn(typeof(SODetail), "SOId", typeof(long), true, false, false);
        /// <summary>
        /// TaxRateItems is a plain string column, and nothing in this class parses it.
        /// </summary>
        public static readonly EntityColumn TaxRateItemsEntityColumn = new EntityColumn(typeof(SODetail), "TaxRateItems", typeof(string), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Category { get { return (string)GetColumnValue(CategoryEntityColumn); } set { SetColumnValue(CategoryEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal? Cost { get { return (decimal?)GetColumnValue(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual DateTime? CreateDate { get { return (DateTime?)GetColumnValue(CreateDateEntityColumn); } set { SetColumnValue(CreateDateEntityColumn, value); } }
        public virtual string DepartmentName { get { return (string)GetColumnValue(DepartmentNameEntityColumn); } set { SetColumnValue(DepartmentNameEntityColumn, value); } }
        /// <summary>
        /// Description checks three sources in turn: its own column, then FlashDescription, then
        /// the Inventory parent's description. For example, with the column null and
        /// FlashDescription "Gift wrap", it returns "Gift wrap". With both null and no Inventory
        /// parent found, it returns null. The setter writes only the column, so assigning null
        /// brings the fallback back.
        /// </summary>
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn) ?? FlashDescription ?? Inventory?.Description; } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual decimal? DiscAmt { get { return (decimal?)GetColumnValue(DiscAmtEntityColumn); } set { SetColumnValue(DiscAmtEntityColumn, value); } }
        public virtual decimal? DiscPerc { get { return (decimal?)GetColumnValue(DiscPercEntityColumn); } set { SetColumnValue(DiscPercEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual decimal? ExtPrice { get { return (decimal?)GetColumnValue(ExtPriceEntityColumn); } set { SetColumnValue(ExtPriceEntityColumn, value); } }
        public virtual string FlashDescription { get { return (string)GetColumnValue(FlashDescriptionEntityColumn); } set { SetColumnValue(FlashDescriptionEntityColumn, value); } }
        public virtual string FlashItemNum { get { return (string)GetColumnValue(FlashItemNumEntityColumn); } set { SetColumnValue(FlashItemNumEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Notes { get { return (string)GetColumnValue(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual DateTime? OrderCompleteDate { get { return (DateTime?)GetColumnValue(OrderCompleteDateEntityColumn); } set { SetColumnValue(OrderCompleteDateEntityColumn, value); } }
        /// <summary>
        /// OrigExtPrice reads as 0 when unset, unlike ExtPrice and OrigPrice, which read as null.
        /// </summary>
        public virtual decimal OrigExtPrice { get { return (decimal)(GetColumnValue(OrigExtPriceEntityColumn) ?? 0m); } set { SetColumnValue(OrigExtPriceEntityColumn, value); } }
        public virtual decimal? OrigPrice { get { return (decimal?)GetColumnValue(OrigPriceEntityColumn); } set { SetColumnValue(OrigPriceEntityColumn, value); } }
        public virtual decimal? Price { get { return (decimal?)GetColumnValue(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        /// <summary>
        /// QtyDeliverable likewise reads as 0 when unset, while the other quantity columns stay
        /// nullable.
        /// </summary>
        public virtual long QtyDeliverable { get { return (long)(GetColumnValue(QtyDeliverableEntityColumn) ?? 0L); } set { SetColumnValue(QtyDeliverableEntityColumn, value); } }
        public virtual long? QtyDelivered { get { return (long?)GetColumnValue(QtyDeliveredEntityColumn); } set { SetColumnValue(QtyDeliveredEntityColumn, value); } }
        public virtual long? QtyDue { get { return (long?)GetColumnValue(QtyDueEntityColumn); } set { SetColumnValue(QtyDueEntityColumn, value); } }
        public virtual long? QtyReceived { get { return (long?)GetColumnValue(QtyReceivedEntityColumn); } set { SetColumnValue(QtyReceivedEntityColumn, value); } }
        public virtual long? QtyReturned { get { return (long?)GetColumnValue(QtyReturnedEntityColumn); } set { SetColumnValue(QtyReturnedEntityColumn, value); } }
        public virtual long? Quantity { get { return (long?)GetColumnValue(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual decimal? ReturnQty { get { return (decimal?)GetColumnValue(ReturnQtyEntityColumn); } set { SetColumnValue(ReturnQtyEntityColumn, value); } }
        public virtual long? SaleCouponId { get { return (long?)GetColumnValue(SaleCouponIdEntityColumn); } set { SetColumnValue(SaleCouponIdEntityColumn, value); } }
        /// <summary>
        /// Sku falls back to the Inventory parent's Sku only when its own column is null. An empty
        /// string in the column is returned as it is, because ?? tests only for null; the same
        /// holds for Description.
        /// </summary>
        public virtual string Sku { get { return (string)GetColumnValue(SkuEntityColumn) ?? Inventory?.Sku; } set { SetColumnValue(SkuEntityColumn, value); } }
        public virtual long? SOId { get { return (long?)GetColumnValue(SOIdEntityColumn); } set { SetColumnValue(SOIdEntityColumn, value); } }
        public virtual string TaxRateItems { get { return (string)GetColumnValue(TaxRateItemsEntityColumn); } set { SetColumnValue(TaxRateItemsEntityColumn, value); } }
        /// <summary>
        /// The three parent lookups and the InvSN child list each go through a relation named in
        /// EntityRelations on every read, and none of them has a setter here.
        /// </summary>
        public virtual SOHeader SOHeader { get { return GetParent<SOHeader>(EntityRelations.SOHeader_SODetail); } }
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_SODetail); } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_SODetail); } }
        public virtual ReadOnlyEntityList<InvSN> InvSNs { get { return GetChildren<InvSN>(EntityRelations.SODetail_InvSN); } }
    }

    public partial class SODetail : SODetailDataRow
    {
        public SODetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Builds a line inside the given manager. The entity is created and its Id generated, then
        /// the company, item, quantity and both dates are set before AddToManager attaches it.
        /// SOId, the prices and the other quantities are left unset, so Description and Sku resolve
        /// from Inventory until their columns are written.
        /// </summary>
        public static SODetail Create(PersistenceManager pm, long? companyCode, long itemNum, decimal quantity)
        {
            var e = pm.CreateEntity<SODetail>();
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.ItemNum = itemNum;
            // Casting the decimal quantity to long drops any fraction toward zero: 2.7 becomes 2
            // and -1.5 becomes -1. A value outside the long range makes the cast throw
            // OverflowException.
            e.Quantity = (long)quantity;
            // CreateDate and ModifyDate come from two separate reads of local time, so they may
            // differ by a few ticks.
            e.CreateDate = DateTime.Now;
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            return e;
        }
    }

    public static class SODetailDT
    {
        public static Type GetMapping() { return typeof(SODetail); }
    }
}
