/*
 * Maps the item master row: identity, prices and price levels, costs, descriptions, category and
 * department text, vendor fields, unit-of-measure and style links, user-defined fields and many
 * yes-or-no flags. Each column is declared once as a static EntityColumn, and its property reads
 * and writes through GetColumnValue and SetColumnValue, so a new column needs both. The row
 * reaches its InvStoreQuantity, InvSN and child Inventory rows and its Vendor, SubCategory and
 * Categories parents through EntityRelations. Inventory adds a constructor and a wrapper around
 * IsNullEntity, and InventoryDT returns the type.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class InventoryDataRow : Entity
    {
        /// <summary>
        /// The constructor is protected because the class is abstract. Rows are built from a
        /// DataRowBuilder, and the concrete Inventory constructor forwards it here.
        /// </summary>
        protected InventoryDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// ItemNum is the only column in this list whose first flag is false, and the only property
        /// here that is not nullable. Its third flag is true, as on the Id columns that
        /// InvStoreQuantity.Create fills through GenerateId.
        /// </summary>
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(Inventory), "ItemNum", typeof(long), false, true, true);
        /// <summary>
        /// From here to the end of the list, every column is declared with true, false, false.
        /// Every matching property is nullable or a string, so unset values come back as null
        /// rather than a default.
        /// </summary>
        public static readonly EntityColumn AllowSalesEntityColumn = new EntityColumn(typeof(Inventory), "AllowSales", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowSalesOrderEntityColumn = new EntityColumn(typeof(Inventory), "AllowSalesOrder", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowServiceOrderEntityColumn = new EntityColumn(typeof(Inventory), "AllowServiceOrder", typeof(bool), true, false, false);
        public static readonly EntityColumn AllowTransferEntityColumn = new EntityColumn(typeof(Inventory), "AllowTransfer", typeof(bool), true, false, false);
        public static readonly EntityColumn AttributeEntityColumn = new EntityColumn(typeof(Inventory), "Attribute", typeof(string), true, false, false);
        public static readonly EntityColumn Attribute2EntityColumn = new EntityColumn(typeof(Inventory), "Attribute2", typeof(string), true, false, false);
        /// <summary>
        /// AvgCost, Cost, LastCost and the price columns are decimal, so amounts such as 0.10 are
        /// held exactly, with no binary rounding.
        /// </summary>
        public static readonly EntityColumn AvgCostEntityColumn = new EntityColumn(typeof(Inventory), "AvgCost", typeof(decimal), true, false, false);
        /// <summary>
        /// CategoryCode and CategoryName are text columns on the item row itself, held apart from
        /// the Categories parent reached through its relation.
        /// </summary>
        public static readonly EntityColumn CategoryCodeEntityColumn = new EntityColumn(typeof(Inventory), "CategoryCode", typeof(string), true, false, false);
        public static readonly EntityColumn CategoryNameEntityColumn = new EntityColumn(typeof(Inventory), "CategoryName", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Inventory), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(Inventory), "Cost", typeof(decimal), true, false, false);
        public static readonly EntityColumn DefaultReturnTypeEntityColumn = new EntityColumn(typeof(Inventory), "DefaultReturnType", typeof(string), true, false, false);
        /// <summary>
        /// DepartmentCode is a long? and DepartmentName a string. They are separate columns, and no
        /// code here keeps them in step.
        /// </summary>
        public static readonly EntityColumn DepartmentCodeEntityColumn = new EntityColumn(typeof(Inventory), "DepartmentCode", typeof(long), true, false, false);
        public static readonly EntityColumn DepartmentNameEntityColumn = new EntityColumn(typeof(Inventory), "DepartmentName", typeof(string), true, false, false);
        /// <summary>
        /// Description is the text InvStoreQuantity shows through its own Description property.
        /// Description2 to Description4 are further plain string columns.
        /// </summary>
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(Inventory), "Description", typeof(string), true, false, false);
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(Inventory), "Description2", typeof(string), true, false, false);
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(Inventory), "Description3", typeof(string), true, false, false);
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(Inventory), "Description4", typeof(string), true, false, false);
        /// <summary>
        /// Like every flag column here, EnforceSN is bool?, so a stored null stays null instead of
        /// reading as false.
        /// </summary>
        public static readonly EntityColumn EnforceSNEntityColumn = new EntityColumn(typeof(Inventory), "EnforceSN", typeof(bool), true, false, false);
        public static readonly EntityColumn ExtendedSkuEntityColumn = new EntityColumn(typeof(Inventory), "ExtendedSku", typeof(string), true, false, false);
        public static readonly EntityColumn ImageUrlEntityColumn = new EntityColumn(typeof(Inventory), "ImageUrl", typeof(string), true, false, false);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Inventory), "Inactive", typeof(bool), true, false, false);
        public static readonly EntityColumn InvStatusNameEntityColumn = new EntityColumn(typeof(Inventory), "InvStatusName", typeof(string), true, false, false);
        /// <summary>
        /// IsARPayment through IsUOMSubItem are independent nullable flags; the class enforces no
        /// combination among them.
        /// </summary>
        public static readonly EntityColumn IsARPaymentEntityColumn = new EntityColumn(typeof(Inventory), "IsARPayment", typeof(bool), true, false, false);
        public static readonly EntityColumn IsFlashItemEntityColumn = new EntityColumn(typeof(Inventory), "IsFlashItem", typeof(bool), true, false, false);
        public static readonly EntityColumn IsFoodItemEntityColumn = new EntityColumn(typeof(Inventory), "IsFoodItem", typeof(bool), true, false, false);
        public static readonly EntityColumn IsLottoPayoutEntityColumn = new EntityColumn(typeof(Inventory), "IsLottoPayout", typeof(bool), true, false, false);
        public static readonly EntityColumn IsNonInventoryEntityColumn = new EntityColumn(typeof(Inventory), "IsNonInventory", typeof(bool), true, false, false);
        public static readonly EntityColumn IsPackageEntityColumn = new EntityColumn(typeof(Inventory), "IsPackage", typeof(bool), true, false, false);
        public static readonly EntityColumn IsStyleMainItemEntityColumn = new EntityColumn(typeof(Inventory), "IsStyleMainItem", typeof(bool), true, false, false);
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(Inventory), "IsTaxable", typeof(bool), true, false, false);
        public static readonly EntityColumn IsUOMSubItemEntityColumn = new EntityColumn(typeof(Inventory), "IsUOMSubItem", typeof(bool), true, false, false);
        public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(Inventory), "LastCost", typeof(decimal), true, false, false);
        /// <summary>
        /// LocationOHQty is decimal here but long on InvStoreQuantity. InvStoreQuantity.Create
        /// takes a decimal and truncates it, so 3.5 on this row becomes 3 on a store row.
        /// </summary>
        public static readonly EntityColumn LocationOHQtyEntityColumn = new EntityColumn(typeof(Inventory), "LocationOHQty", typeof(decimal), true, false, false);
        public static readonly EntityColumn MinPriceEntityColumn = new EntityColumn(typeof(Inventory), "MinPrice", typeof(decimal), true, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Inventory), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn MsrpEntityColumn = new EntityColumn(typeof(Inventory), "Msrp", typeof(decimal), true, false, false);
        public static readonly EntityColumn NonReturnableEntityColumn = new EntityColumn(typeof(Inventory), "NonReturnable", typeof(bool), true, false, false);
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(Inventory), "Notes", typeof(string), true, false, false);
        public static readonly EntityColumn NotesInternalEntityColumn = new EntityColumn(typeof(Inventory), "NotesInternal", typeof(string), true, false, false);
        /// <summary>
        /// OnHand_other is a long, while LocationOHQty, OrdQty and TempQty on this row are decimal.
        /// Mixing them in arithmetic converts the long to decimal, so 4 + 2.5 gives 6.5.
        /// </summary>
        public static readonly EntityColumn OnHand_otherEntityColumn = new EntityColumn(typeof(Inventory), "OnHand_other", typeof(long), true, false, false);
        public static readonly EntityColumn OrdQtyEntityColumn = new EntityColumn(typeof(Inventory), "OrdQty", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(Inventory), "Price", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceLevel1EntityColumn = new EntityColumn(typeof(Inventory), "PriceLevel1", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceLevel2EntityColumn = new EntityColumn(typeof(Inventory), "PriceLevel2", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceLevel3EntityColumn = new EntityColumn(typeof(Inventory), "PriceLevel3", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceLevel4EntityColumn = new EntityColumn(typeof(Inventory), "PriceLevel4", typeof(decimal), true, false, false);
        public static readonly EntityColumn PriceLevel5EntityColumn = new EntityColumn(typeof(Inventory), "PriceLevel5", typeof(decimal), true, false, false);
        /// <summary>
        /// PromoEligibleAfter and ModifyDate are DateTime?, where null means no value. A lifted
        /// comparison such as &lt; or &gt; against a null operand returns false.
        /// </summary>
        public static readonly EntityColumn PromoEligibleAfterEntityColumn = new EntityColumn(typeof(Inventory), "PromoEligibleAfter", typeof(DateTime), true, false, false);
        public static readonly EntityColumn SellByWeightEntityColumn = new EntityColumn(typeof(Inventory), "SellByWeight", typeof(bool), true, false, false);
        public static readonly EntityColumn SizeEntityColumn = new EntityColumn(typeof(Inventory), "Size", typeof(string), true, false, false);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(Inventory), "Sku", typeof(string), true, false, false);
        public static readonly EntityColumn StorePriceTempEntityColumn = new EntityColumn(typeof(Inventory), "StorePriceTemp", typeof(decimal), true, false, false);
        /// <summary>
        /// StyleParentItemNum and UOMParentItemNum share the long type of ItemNum, so each can hold
        /// another row's ItemNum. This class stores whatever value is set.
        /// </summary>
        public static readonly EntityColumn StyleParentItemNumEntityColumn = new EntityColumn(typeof(Inventory), "StyleParentItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn SubCategoryIdEntityColumn = new EntityColumn(typeof(Inventory), "SubCategoryId", typeof(long), true, false, false);
        public static readonly EntityColumn TempQtyEntityColumn = new EntityColumn(typeof(Inventory), "TempQty", typeof(decimal), true, false, false);
        /// <summary>
        /// Udf1 to Udf5 are five free string columns with identical handling.
        /// </summary>
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(Inventory), "Udf1", typeof(string), true, false, false);
        public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(Inventory), "Udf2", typeof(string), true, false, false);
        public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(Inventory), "Udf3", typeof(string), true, false, false);
        public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(Inventory), "Udf4", typeof(string), true, false, false);
        public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(Inventory), "Udf5", typeof(string), true, false, false);
        public static readonly EntityColumn UOMParentItemNumEntityColumn = new EntityColumn(typeof(Inventory), "UOMParentItemNum", typeof(long), true, false, false);
        /// <summary>
        /// UOMQtyMultiplyer is nullable. Any decimal? arithmetic with it yields null while it is
        /// unset, for example 6 * null is null rather than 0.
        /// </summary>
        public static readonly EntityColumn UOMQtyMultiplyerEntityColumn = new EntityColumn(typeof(Inventory), "UOMQtyMultiplyer", typeof(decimal), true, false, false);
        public static readonly EntityColumn UseUnitOfMeasureEntityColumn = new EntityColumn(typeof(Inventory), "UseUnitOfMeasure", typeof(bool), true, false, false);
        public static readonly EntityColumn UseUOMPromptEntityColumn = new EntityColumn(typeof(Inventory), "UseUOMPrompt", typeof(bool), true, false, false);
        /// <summary>
        /// VendorCode, VendorCompany and VendorItemNum are text columns on the item row, held apart
        /// from the Vendor parent reached through Vendor_Inventory.
        /// </summary>
        public static readonly EntityColumn VendorCodeEntityColumn = new EntityColumn(typeof(Inventory), "VendorCode", typeof(string), true, false, false);
        public static readonly EntityColumn VendorCompanyEntityColumn = new EntityColumn(typeof(Inventory), "VendorCompany", typeof(string), true, false, false);
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(Inventory), "VendorItemNum", typeof(string), true, false, false);
        /// <summary>
        /// EmpSpiffAmt is the last declared column and, like the other money columns, is decimal.
        /// </summary>
        public static readonly EntityColumn EmpSpiffAmtEntityColumn = new EntityColumn(typeof(Inventory), "EmpSpiffAmt", typeof(decimal), true, false, false);
        /// <summary>
        /// A null ItemNum reads as 0L. The fallback must be a boxed long, because unboxing a boxed
        /// int into long throws InvalidCastException.
        /// </summary>
        public virtual long ItemNum { get { return (long)(GetColumnValue(ItemNumEntityColumn) ?? 0L); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        /// <summary>
        /// The bool? flags have three states, and null is neither true nor false. Callers compare
        /// with == true or use GetValueOrDefault instead of testing the value directly.
        /// </summary>
        public virtual bool? AllowSales { get { return (bool?)GetColumnValue(AllowSalesEntityColumn); } set { SetColumnValue(AllowSalesEntityColumn, value); } }
        public virtual bool? AllowSalesOrder { get { return (bool?)GetColumnValue(AllowSalesOrderEntityColumn); } set { SetColumnValue(AllowSalesOrderEntityColumn, value); } }
        public virtual bool? AllowServiceOrder { get { return (bool?)GetColumnValue(AllowServiceOrderEntityColumn); } set { SetColumnValue(AllowServiceOrderEntityColumn, value); } }
        public virtual bool? AllowTransfer { get { return (bool?)GetColumnValue(AllowTransferEntityColumn); } set { SetColumnValue(AllowTransferEntityColumn, value); } }
        /// <summary>
        /// String properties cast the stored object to string. The cast yields null when
        /// GetColumnValue gives null, and it throws if the column holds a non-string value.
        /// </summary>
        public virtual string Attribute { get { return (string)GetColumnValue(AttributeEntityColumn); } set { SetColumnValue(AttributeEntityColumn, value); } }
        public virtual string Attribute2 { get { return (string)GetColumnValue(Attribute2EntityColumn); } set { SetColumnValue(Attribute2EntityColumn, value); } }
        /// <summary>
        /// Each cast such as (decimal?) unboxes the stored object, which must be exactly a boxed
        /// decimal or null. A value stored as another numeric type would throw
        /// InvalidCastException.
        /// </summary>
        public virtual decimal? AvgCost { get { return (decimal?)GetColumnValue(AvgCostEntityColumn); } set { SetColumnValue(AvgCostEntityColumn, value); } }
        public virtual string CategoryCode { get { return (string)GetColumnValue(CategoryCodeEntityColumn); } set { SetColumnValue(CategoryCodeEntityColumn, value); } }
        public virtual string CategoryName { get { return (string)GetColumnValue(CategoryNameEntityColumn); } set { SetColumnValue(CategoryNameEntityColumn, value); } }
        /// <summary>
        /// CompanyCode is a long? on each of these entities, and ApplyChanges matches
        /// InvStoreQuantity rows on it.
        /// </summary>
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal? Cost { get { return (decimal?)GetColumnValue(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual string DefaultReturnType { get { return (string)GetColumnValue(DefaultReturnTypeEntityColumn); } set { SetColumnValue(DefaultReturnTypeEntityColumn, value); } }
        public virtual long? DepartmentCode { get { return (long?)GetColumnValue(DepartmentCodeEntityColumn); } set { SetColumnValue(DepartmentCodeEntityColumn, value); } }
        public virtual string DepartmentName { get { return (string)GetColumnValue(DepartmentNameEntityColumn); } set { SetColumnValue(DepartmentNameEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual string Description2 { get { return (string)GetColumnValue(Description2EntityColumn); } set { SetColumnValue(Description2EntityColumn, value); } }
        public virtual string Description3 { get { return (string)GetColumnValue(Description3EntityColumn); } set { SetColumnValue(Description3EntityColumn, value); } }
        public virtual string Description4 { get { return (string)GetColumnValue(Description4EntityColumn); } set { SetColumnValue(Description4EntityColumn, value); } }
        public virtual bool? EnforceSN { get { return (bool?)GetColumnValue(EnforceSNEntityColumn); } set { SetColumnValue(EnforceSNEntityColumn, value); } }
        public virtual string ExtendedSku { get { return (string)GetColumnValue(ExtendedSkuEntityColumn); } set { SetColumnValue(ExtendedSkuEntityColumn, value); } }
        public virtual string ImageUrl { get { return (string)GetColumnValue(ImageUrlEntityColumn); } set { SetColumnValue(ImageUrlEntityColumn, value); } }
        /// <summary>
        /// Inactive is nullable here, as it is on InvStoreQuantity, where Create writes the
        /// negation of its active argument.
        /// </summary>
        public virtual bool? Inactive { get { return (bool?)GetColumnValue(InactiveEntityColumn); } set { SetColumnValue(InactiveEntityColumn, value); } }
        public virtual string InvStatusName { get { return (string)GetColumnValue(InvStatusNameEntityColumn); } set { SetColumnValue(InvStatusNameEntityColumn, value); } }
        public virtual bool? IsARPayment { get { return (bool?)GetColumnValue(IsARPaymentEntityColumn); } set { SetColumnValue(IsARPaymentEntityColumn, value); } }
        public virtual bool? IsFlashItem { get { return (bool?)GetColumnValue(IsFlashItemEntityColumn); } set { SetColumnValue(IsFlashItemEntityColumn, value); } }
        public virtual bool? IsFoodItem { get { return (bool?)GetColumnValue(IsFoodItemEntityColumn); } set { SetColumnValue(IsFoodItemEntityColumn, value); } }
        public virtual bool? IsLottoPayout { get { return (bool?)GetColumnValue(IsLottoPayoutEntityColumn); } set { SetColumnValue(IsLottoPayoutEntityColumn, value); } }
        public virtual bool? IsNonInventory { get { return (bool?)GetColumnValue(IsNonInventoryEntityColumn); } set { SetColumnValue(IsNonInventoryEntityColumn, value); } }
        public virtual bool? IsPackage { get { return (bool?)GetColumnValue(IsPackageEntityColumn); } set { SetColumnValue(IsPackageEntityColumn, value); } }
        public virtual bool? IsStyleMainItem { get { return (bool?)GetColumnValue(IsStyleMainItemEntityColumn); } set { SetColumnValue(IsStyleMainItemEntityColumn, value); } }
        public virtual bool? IsTaxable { get { return (bool?)GetColumnValue(IsTaxableEntityColumn); } set { SetColumnValue(IsTaxableEntityColumn, value); } }
        public virtual bool? IsUOMSubItem { get { return (bool?)GetColumnValue(IsUOMSubItemEntityColumn); } set { SetColumnValue(IsUOMSubItemEntityColumn, value); } }
        public virtual decimal? LastCost { get { return (decimal?)GetColumnValue(LastCostEntityColumn); } set { SetColumnValue(LastCostEntityColumn, value); } }
        public virtual decimal? LocationOHQty { get { return (decimal?)GetColumnValue(LocationOHQtyEntityColumn); } set { SetColumnValue(LocationOHQtyEntityColumn, value); } }
        public virtual decimal? MinPrice { get { return (decimal?)GetColumnValue(MinPriceEntityColumn); } set { SetColumnValue(MinPriceEntityColumn, value); } }
        /// <summary>
        /// ModifyDate is not set by any property in this class. Only InvStoreQuantity.Create and
        /// ApplyChanges stamp DateTime.Now, and they do so on InvStoreQuantity rows.
        /// </summary>
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal? Msrp { get { return (decimal?)GetColumnValue(MsrpEntityColumn); } set { SetColumnValue(MsrpEntityColumn, value); } }
        public virtual bool? NonReturnable { get { return (bool?)GetColumnValue(NonReturnableEntityColumn); } set { SetColumnValue(NonReturnableEntityColumn, value); } }
        public virtual string Notes { get { return (string)GetColumnValue(NotesEntityColumn); } set { SetColumnValue(NotesEntityColumn, value); } }
        public virtual string NotesInternal { get { return (string)GetColumnValue(NotesInternalEntityColumn); } set { SetColumnValue(NotesInternalEntityColumn, value); } }
        public virtual long? OnHand_other { get { return (long?)GetColumnValue(OnHand_otherEntityColumn); } set { SetColumnValue(OnHand_otherEntityColumn, value); } }
        public virtual decimal? OrdQty { get { return (decimal?)GetColumnValue(OrdQtyEntityColumn); } set { SetColumnValue(OrdQtyEntityColumn, value); } }
        /// <summary>
        /// Price and PriceLevel1 to PriceLevel5 are independent columns; no property here derives
        /// one from another.
        /// </summary>
        public virtual decimal? Price { get { return (decimal?)GetColumnValue(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        public virtual decimal? PriceLevel1 { get { return (decimal?)GetColumnValue(PriceLevel1EntityColumn); } set { SetColumnValue(PriceLevel1EntityColumn, value); } }
        public virtual decimal? PriceLevel2 { get { return (decimal?)GetColumnValue(PriceLevel2EntityColumn); } set { SetColumnValue(PriceLevel2EntityColumn, value); } }
        public virtual decimal? PriceLevel3 { get { return (decimal?)GetColumnValue(PriceLevel3EntityColumn); } set { SetColumnValue(PriceLevel3EntityColumn, value); } }
        public virtual decimal? PriceLevel4 { get { return (decimal?)GetColumnValue(PriceLevel4EntityColumn); } set { SetColumnValue(PriceLevel4EntityColumn, value); } }
        public virtual decimal? PriceLevel5 { get { return (decimal?)GetColumnValue(PriceLevel5EntityColumn); } set { SetColumnValue(PriceLevel5EntityColumn, value); } }
        public virtual DateTime? PromoEligibleAfter { get { return (DateTime?)GetColumnValue(PromoEligibleAfterEntityColumn); } set { SetColumnValue(PromoEligibleAfterEntityColumn, value); } }
        public virtual bool? SellByWeight { get { return (bool?)GetColumnValue(SellByWeightEntityColumn); } set { SetColumnValue(SellByWeightEntityColumn, value); } }
        public virtual string Size { get { return (string)GetColumnValue(SizeEntityColumn); } set { SetColumnValue(SizeEntityColumn, value); } }
        /// <summary>
        /// Sku is the value InvStoreQuantity exposes as ItemNumber through its Inventory parent.
        /// </summary>
        public virtual string Sku { get { return (string)GetColumnValue(SkuEntityColumn); } set { SetColumnValue(SkuEntityColumn, value); } }
        public virtual decimal? StorePriceTemp { get { return (decimal?)GetColumnValue(StorePriceTempEntityColumn); } set { SetColumnValue(StorePriceTempEntityColumn, value); } }
        public virtual long? StyleParentItemNum { get { return (long?)GetColumnValue(StyleParentItemNumEntityColumn); } set { SetColumnValue(StyleParentItemNumEntityColumn, value); } }
        public virtual long? SubCategoryId { get { return (long?)GetColumnValue(SubCategoryIdEntityColumn); } set { SetColumnValue(SubCategoryIdEntityColumn, value); } }
        /// <summary>
        /// TempQty is decimal? here but a non-nullable long on InvStoreQuantity. Copying between
        /// them needs a null check and an explicit cast, which drops any fraction.
        /// </summary>
        public virtual decimal? TempQty { get { return (decimal?)GetColumnValue(TempQtyEntityColumn); } set { SetColumnValue(TempQtyEntityColumn, value); } }
        public virtual string Udf1 { get { return (string)GetColumnValue(Udf1EntityColumn); } set { SetColumnValue(Udf1EntityColumn, value); } }
        public virtual string Udf2 { get { return (string)GetColumnValue(Udf2EntityColumn); } set { SetColumnValue(Udf2EntityColumn, value); } }
        public virtual string Udf3 { get { return (string)GetColumnValue(Udf3EntityColumn); } set { SetColumnValue(Udf3EntityColumn, value); } }
        public virtual string Udf4 { get { return (string)GetColumnValue(Udf4EntityColumn); } set { SetColumnValue(Udf4EntityColumn, value); } }
        public virtual string Udf5 { get { return (string)GetColumnValue(Udf5EntityColumn); } set { SetColumnValue(Udf5EntityColumn, value); } }
        public virtual long? UOMParentItemNum { get { return (long?)GetColumnValue(UOMParentItemNumEntityColumn); } set { SetColumnValue(UOMParentItemNumEntityColumn, value); } }
        public virtual decimal? UOMQtyMultiplyer { get { return (decimal?)GetColumnValue(UOMQtyMultiplyerEntityColumn); } set { SetColumnValue(UOMQtyMultiplyerEntityColumn, value); } }
        public virtual bool? UseUnitOfMeasure { get { return (bool?)GetColumnValue(UseUnitOfMeasureEntityColumn); } set { SetColumnValue(UseUnitOfMeasureEntityColumn, value); } }
        public virtual bool? UseUOMPrompt { get { return (bool?)GetColumnValue(UseUOMPromptEntityColumn); } set { SetColumnValue(UseUOMPromptEntityColumn, value); } }
        public virtual string VendorCode { get { return (string)GetColumnValue(VendorCodeEntityColumn); } set { SetColumnValue(VendorCodeEntityColumn, value); } }
        public virtual string VendorCompany { get { return (string)GetColumnValue(VendorCompanyEntityColumn); } set { SetColumnValue(VendorCompanyEntityColumn, value); } }
        public virtual string VendorItemNum { get { return (string)GetColumnValue(VendorItemNumEntityColumn); } set { SetColumnValue(VendorItemNumEntityColumn, value); } }
        /// <summary>
        /// EmpSpiffAmt reads and writes like the other decimal? properties; null means no amount is
        /// set, not zero.
        /// </summary>
        public virtual decimal? EmpSpiffAmt { get { return (decimal?)GetColumnValue(EmpSpiffAmtEntityColumn); } set { SetColumnValue(EmpSpiffAmtEntityColumn, value); } }
        /// <summary>
        /// Each child collection is requested over its EntityRelations entry every time the
        /// property is read. InvStoreQuantities is the counterpart of InvStoreQuantity.Inventory.
        /// </summary>
        public virtual ReadOnlyEntityList<InvStoreQuantity> InvStoreQuantities { get { return GetChildren<InvStoreQuantity>(EntityRelations.Inventory_InvStoreQuantity); } }
        /// <summary>
        /// Inventories uses the self relation Inventory_Inventory, so both ends of the link are
        /// rows of this same class.
        /// </summary>
        public virtual ReadOnlyEntityList<Inventory> Inventories { get { return GetChildren<Inventory>(EntityRelations.Inventory_Inventory); } }
        public virtual ReadOnlyEntityList<InvSN> InvSNs { get { return GetChildren<InvSN>(EntityRelations.Inventory_InvSN); } }
        /// <summary>
        /// The parent properties mirror the child lists: each one looks up the related row over its
        /// EntityRelations entry when it is read.
        /// </summary>
        public virtual Vendor Vendor { get { return GetParent<Vendor>(EntityRelations.Vendor_Inventory); } }
        public virtual SubCategory SubCategory { get { return GetParent<SubCategory>(EntityRelations.SubCategory_Inventory); } }
        /// <summary>
        /// Categories is a single parent despite its plural name, typed as the Categories class.
        /// </summary>
        public virtual Categories Categories { get { return GetParent<Categories>(EntityRelations.Categories_Inventory); } }
    }

    public partial class Inventory : InventoryDataRow
    {
        /// <summary>
        /// The public constructor only forwards the builder to InventoryDataRow, which holds all
        /// the columns and relations.
        /// </summary>
        public Inventory(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Exposes the framework's IsNullEntity flag through a method. Code holding an Inventory,
        /// such as one returned by InvStoreQuantity.Inventory, can test it this way.
        /// </summary>
        public bool isNullEntity() { return IsNullEntity; }
    }

    public static class InventoryDT
    {
        /// <summary>
        /// Returns typeof(Inventory), the same concrete type named in every EntityColumn declared
        /// above.
        /// </summary>
        public static Type GetMapping() { return typeof(Inventory); }
    }
}
