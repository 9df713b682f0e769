/*
 * Binds a receipt-line row to typed properties: item identity and descriptions, prices, discounts,
 * tax, cost, quantities, return details, sale and modify dates, and several boolean markers.
 * Navigation properties resolve the receipt header, inventory item and employee parents. One self
 * relation gives a parent line and a child list of other lines, and further relations give
 * gift-card and pack-item children. Create allocates an id, fills company, group, location and
 * receipt number, stamps ModifyDate, and adds the entity to the persistence manager last.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ReceiptDetailDataRow : Entity
    {
        /// <summary>
        /// The row builder goes straight to the base. Callers get rows through pm.CreateEntity, as
        /// Create does, because System.Data offers no public DataRowBuilder constructor.
        /// </summary>
        protected ReceiptDetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Descriptors are static, shared by all rows, and bound to the concrete ReceiptDetail
        /// type. Four columns have a false first flag: Id, ExtPriceAdj, QtyComboMarked and
        /// QtySaleMarked. Those are exactly the four properties exposed as non-nullable with a
        /// fallback default.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Attribute", typeof(string), true, false, false);
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Barcode", typeof(string), true, false, false);
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "CategoryCode", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Cost", typeof(decimal), true, false, false);
        public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(ReceiptDetail), "DepartmentName", typeof(string), true, false, false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Description", typeof(string), true, false, false);
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(ReceiptDetail), "Description2", typeof(string), true, false, false);
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(ReceiptDetail), "Description3", typeof(string), true, false, false);
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(ReceiptDetail), "Description4", typeof(string), true, false, false);
        /// <summary>
        /// DiscAmount and DiscPerc are independent columns. Nothing in this type derives one from
        /// the other or from Price or ExtPrice; each holds exactly what was last written.
        /// </summary>
        public static readonly EntityColumn DiscAmountEntityColumn = new EntityColumn(typeof(ReceiptDetail), "DiscAmount", typeof(decimal), true, false, false);
        public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(ReceiptDetail), "DiscPerc", typeof(decimal), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "EmployeeId", typeof(long), true, false, false);
        /// <summary>
        /// ExtPrice is nullable but ExtPriceAdj is not, so for the same row the pair can read as
        /// null and 0m.
        /// </summary>
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ExtPrice", typeof(decimal), true, false, false);
        public static readonly EntityColumn ExtPriceAdjEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ExtPriceAdj", typeof(decimal), false, false, false);
        /// <summary>
        /// Create fills InvGroupId from its invGroupId argument, which may be null.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn IsARPaymentEntityColumn = new EntityColumn(typeof(ReceiptDetail), "IsARPayment", typeof(bool), true, false, false);
        public static readonly EntityColumn IsGCActivationEntityColumn = new EntityColumn(typeof(ReceiptDetail), "IsGCActivation", typeof(bool), true, false, false);
        public static readonly EntityColumn isLottoPayoutEntityColumn = new EntityColumn(typeof(ReceiptDetail), "isLottoPayout", typeof(bool), true, false, false);
        public static readonly EntityColumn IsSplitEntityColumn = new EntityColumn(typeof(ReceiptDetail), "IsSplit", typeof(bool), true, false, false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ModifyDate", typeof(DateTime), true, false, false);
        /// <summary>
        /// Notes and the four description columns are free strings; this type applies no length or
        /// content check to them.
        /// </summary>
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Notes", typeof(string), true, false, false);
        /// <summary>
        /// OrigPrice, Price and PriceAdj are three separate nullable decimals with no computed link
        /// between them in this type.
        /// </summary>
        public static readonly EntityColumn OrigPriceEntityColumn = new EntityColumn(typeof(ReceiptDetail), "OrigPrice", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Price", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceAdjEntityColumn = new EntityColumn(typeof(ReceiptDetail), "PriceAdj", typeof(decimal), true, false, false);
        /// <summary>
        /// QtyComboMarked and QtySaleMarked never surface as null through their properties, unlike
        /// Quantity and ReturnQty.
        /// </summary>
        public static readonly EntityColumn QtyComboMarkedEntityColumn = new EntityColumn(typeof(ReceiptDetail), "QtyComboMarked", typeof(decimal), false, false, false);
        public static readonly EntityColumn QtySaleMarkedEntityColumn = new EntityColumn(typeof(ReceiptDetail), "QtySaleMarked", typeof(decimal), false, false, false);
        /// <summary>
        /// QtyTemp is a long while Quantity is a decimal. Moving a quantity into QtyTemp needs an
        /// explicit cast that truncates toward zero: 2.75m becomes 2 and -1.5m becomes -1.
        /// </summary>
        public static readonly EntityColumn QtyTempEntityColumn = new EntityColumn(typeof(ReceiptDetail), "QtyTemp", typeof(long), true, false, false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Quantity", typeof(decimal), true, false, false);
        public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReceiptNum", typeof(long), true, false, false);
        public static readonly EntityColumn ReceiptTypeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReceiptType", typeof(long), true, false, false);
        /// <summary>
        /// ReturnDetailId, ReturnQty and ReturnType are all nullable, and Create assigns none of
        /// them.
        /// </summary>
        public static readonly EntityColumn ReturnDetailIdEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReturnDetailId", typeof(long), true, false, false);
        public static readonly EntityColumn ReturnQtyEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReturnQty", typeof(decimal), true, false, false);
        public static readonly EntityColumn ReturnTypeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "ReturnType", typeof(string), true, false, false);
        /// <summary>
        /// SaleDate is separate from ModifyDate. Create stamps only ModifyDate, so SaleDate stays
        /// unset until a caller writes it.
        /// </summary>
        public static readonly EntityColumn SaleDateEntityColumn = new EntityColumn(typeof(ReceiptDetail), "SaleDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Size", typeof(string), true, false, false);
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(ReceiptDetail), "Tax", typeof(decimal), true, false, false);
        /// <summary>
        /// TaxRateItems is stored as a single string; this type neither parses it nor relates it to
        /// the Tax amount.
        /// </summary>
        public static readonly EntityColumn TaxRateItemsEntityColumn = new EntityColumn(typeof(ReceiptDetail), "TaxRateItems", typeof(string), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Attribute { get { return (string)GetColumnValue(AttributeEntityColumn); } set { SetColumnValue(AttributeEntityColumn, value); } }
        public virtual string Barcode { get { return (string)GetColumnValue(BarcodeEntityColumn); } set { SetColumnValue(BarcodeEntityColumn, value); } }
        public virtual string CategoryCode { get { return (string)GetColumnValue(CategoryCodeEntityColumn); } set { SetColumnValue(CategoryCodeEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal? Cost { get { return (decimal?)GetColumnValue(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual string DepartmentName { get { return (string)GetColumnValue(DepartmentNameEntityColumn); } set { SetColumnValue(DepartmentNameEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual string Description2 { get { return (string)GetColumnValue(Description2EntityColumn); } set { SetColumnValue(Description2EntityColumn, value); } }
        public virtual string Description3 { get { return (string)GetColumnValue(Description3EntityColumn); } set { SetColumnValue(Description3EntityColumn, value); } }
        public virtual string Description4 { get { return (string)GetColumnValue(Description4EntityColumn); } set { SetColumnValue(Description4EntityColumn, value); } }
        public virtual decimal? DiscAmount { get { return (decimal?)GetColumnValue(DiscAmountEntityColumn); } set { SetColumnValue(DiscAmountEntityColumn, value); } }
        public virtual decimal? DiscPerc { get { return (decimal?)GetColumnValue(DiscPercEntityColumn); } set { SetColumnValue(DiscPercEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual decimal? ExtPrice { get { return (decimal?)GetColumnValue(ExtPriceEntityColumn); } set { SetColumnValue(ExtPriceEntityColumn, value); } }
        /// <summary>
        /// ExtPriceAdj, QtyComboMarked and QtySaleMarked all turn a null column value into 0m, so
        /// an unset adjustment or mark count reads as zero.
        /// </summary>
        public virtual decimal ExtPriceAdj { get { return (decimal)(GetColumnValue(ExtPriceAdjEntityColumn) ?? 0m); } set { SetColumnValue(ExtPriceAdjEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        /// <summary>
        /// The boolean markers are bool?. A stored null counts as true only under tests such as
        /// IsSplit != false, while IsSplit == true treats it as false. Use the same comparison
        /// everywhere.
        /// </summary>
        public virtual bool? IsARPayment { get { return (bool?)GetColumnValue(IsARPaymentEntityColumn); } set { SetColumnValue(IsARPaymentEntityColumn, value); } }
        public virtual bool? IsGCActivation { get { return (bool?)GetColumnValue(IsGCActivationEntityColumn); } set { SetColumnValue(IsGCActivationEntityColumn, value); } }
        public virtual bool? isLottoPayout { get { return (bool?)GetColumnValue(isLottoPayoutEntityColumn); } set { SetColumnValue(isLottoPayoutEntityColumn, value); } }
        public virtual bool? IsSplit { get { return (bool?)GetColumnValue(IsSplitEntityColumn); } set { SetColumnValue(IsSplitEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual string Notes { get { return (string)GetColumnValue(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual decimal? OrigPrice { get { return (decimal?)GetColumnValue(OrigPriceEntityColumn); } set { SetColumnValue(OrigPriceEntityColumn, value); } }
        /// <summary>
        /// The nullable decimals use lifted arithmetic. If Quantity is null, Quantity * Price is
        /// null rather than 0, and adding that to another total with + also gives null unless each
        /// term is defaulted with ?? 0m.
        /// </summary>
        public virtual decimal? Price { get { return (decimal?)GetColumnValue(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        public virtual decimal? PriceAdj { get { return (decimal?)GetColumnValue(PriceAdjEntityColumn); } set { SetColumnValue(PriceAdjEntityColumn, value); } }
        public virtual decimal QtyComboMarked { get { return (decimal)(GetColumnValue(QtyComboMarkedEntityColumn) ?? 0m); } set { SetColumnValue(QtyComboMarkedEntityColumn, value); } }
        public virtual decimal QtySaleMarked { get { return (decimal)(GetColumnValue(QtySaleMarkedEntityColumn) ?? 0m); } set { SetColumnValue(QtySaleMarkedEntityColumn, value); } }
        public virtual long? QtyTemp { get { return (long?)GetColumnValue(QtyTempEntityColumn); } set { SetColumnValue(QtyTempEntityColumn, value); } }
        public virtual decimal? Quantity { get { return (decimal?)GetColumnValue(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        /// <summary>
        /// ReceiptNum and ReceiptType unbox directly, so the stored value must be a boxed long or
        /// null; a boxed int would throw InvalidCastException.
        /// </summary>
        public virtual long? ReceiptNum { get { return (long?)GetColumnValue(ReceiptNumEntityColumn); } set { SetColumnValue(ReceiptNumEntityColumn, value); } }
        public virtual long? ReceiptType { get { return (long?)GetColumnValue(ReceiptTypeEntityColumn); } set { SetColumnValue(ReceiptTypeEntityColumn, value); } }
        public virtual long? ReturnDetailId { get { return (long?)GetColumnValue(ReturnDetailIdEntityColumn); } set { SetColumnValue(ReturnDetailIdEntityColumn, value); } }
        public virtual decimal? ReturnQty { get { return (decimal?)GetColumnValue(ReturnQtyEntityColumn); } set { SetColumnValue(ReturnQtyEntityColumn, value); } }
        public virtual string ReturnType { get { return (string)GetColumnValue(ReturnTypeEntityColumn); } set { SetColumnValue(ReturnTypeEntityColumn, value); } }
        public virtual DateTime? SaleDate { get { return (DateTime?)GetColumnValue(SaleDateEntityColumn); } set { SetColumnValue(SaleDateEntityColumn, value); } }
        public virtual string Size { get { return (string)GetColumnValue(SizeEntityColumn); } set { SetColumnValue(SizeEntityColumn, value); } }
        public virtual decimal? Tax { get { return (decimal?)GetColumnValue(TaxEntityColumn); } set { SetColumnValue(TaxEntityColumn, value); } }
        public virtual string TaxRateItems { get { return (string)GetColumnValue(TaxRateItemsEntityColumn); } set { SetColumnValue(TaxRateItemsEntityColumn, value); } }
        /// <summary>
        /// The three parent accessors each look up their row through a relation whenever they are
        /// read.
        /// </summary>
        public virtual ReceiptHeader ReceiptHeader { get { return GetParent<ReceiptHeader>(EntityRelations.ReceiptHeader_ReceiptDetail); } }
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_ReceiptDetail); } }
        public virtual Employee Employee { get { return GetParent<Employee>(EntityRelations.Employee_ReceiptDetail); } }
        /// <summary>
        /// ReceiptDetail and ReceiptDetails use the same self relation from opposite ends. The
        /// first yields this line's parent line; the second yields the lines that have this one as
        /// their parent.
        /// </summary>
        public virtual ReceiptDetail ReceiptDetail { get { return GetParent<ReceiptDetail>(EntityRelations.ReceiptDetail_ReceiptDetail); } }
        public virtual ReadOnlyEntityList<ReceiptDetail> ReceiptDetails { get { return GetChildren<ReceiptDetail>(EntityRelations.ReceiptDetail_ReceiptDetail); } }
        public virtual ReadOnlyEntityList<ReceiptGiftCard> ReceiptGiftCards { get { return GetChildren<ReceiptGiftCard>(EntityRelations.ReceiptDetail_ReceiptGiftCard); } }
        /// <summary>
        /// The gift-card and pack-item children are fetched under their own relations each time
        /// they are read.
        /// </summary>
        public virtual ReadOnlyEntityList<ReceiptPackItem> ReceiptPackItems { get { return GetChildren<ReceiptPackItem>(EntityRelations.ReceiptDetail_ReceiptPackItem); } }
    }

    public partial class ReceiptDetail : ReceiptDetailDataRow
    {
        public ReceiptDetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Builds a line by creating the entity, generating its Id, and filling company, inventory
        /// group, location and receipt number. It then stamps ModifyDate and only after that calls
        /// AddToManager, so all these fields are set before the entity is added.
        /// </summary>
        public static ReceiptDetail Create(PersistenceManager pm, long? companyCode, long? invGroupId, string locationId, long receiptNum)
        {
            var e = pm.CreateEntity<ReceiptDetail>();
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.InvGroupId = invGroupId;
            e.LocationId = locationId;
            // receiptNum is a non-nullable parameter, so every line built here gets a ReceiptNum
            // value even though the property accepts null. companyCode and invGroupId may still
            // arrive null.
            e.ReceiptNum = receiptNum;
            // ModifyDate takes local time from DateTime.Now, and unlike the charge factory, no UTC
            // column is stamped beside it.
            e.ModifyDate = DateTime.Now;
            // The entity is already added when returned, so any quantity, price or tax the caller
            // assigns afterwards lands on an entity already added.
            e.AddToManager();
            return e;
        }
    }

    public static class ReceiptDetailDT
    {
        /// <summary>
        /// Returns the concrete subclass, matching the type every descriptor above is bound to.
        /// </summary>
        public static Type GetMapping() { return typeof(ReceiptDetail); }
    }
}
