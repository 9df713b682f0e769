/*
 * Maps a service detail line onto an IdeaBlade Entity and adds a factory and two display
 * properties. The abstract DataRow class declares one static EntityColumn per column, with prices,
 * cost, quantity and discount percent as nullable decimals. Its properties read or write through
 * GetColumnValue and SetColumnValue, and ServiceHeader, Inventory and CompanyInfo are resolved
 * through named relations. Create builds a line in a PersistenceManager for a given company and
 * header. ItemNumber reads the Sku from the Inventory parent, and DiscPercAndOrigAmount turns the
 * discount fields into one text line.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ServiceDetailDataRow : Entity
    {
        protected ServiceDetailDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is the only column built with the false, true, true flags and the only non-nullable
        /// column property; every other column takes true, false, false.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ServiceDetail), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn BarcodeEntityColumn = new EntityColumn(typeof(ServiceDetail), "Barcode", typeof(string), true, false, false);
        public static readonly EntityColumn CommentsEntityColumn = new EntityColumn(typeof(ServiceDetail), "Comments", typeof(string), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ServiceDetail), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(ServiceDetail), "Cost", typeof(decimal), true, false, false);
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(ServiceDetail), "Description", typeof(string), true, false, false);
        public static readonly EntityColumn DiscPercEntityColumn = new EntityColumn(typeof(ServiceDetail), "DiscPerc", typeof(decimal), true, false, false);
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(ServiceDetail), "ExtPrice", typeof(decimal), true, false, false);
        public static readonly EntityColumn FlashItemNumEntityColumn = new EntityColumn(typeof(ServiceDetail), "FlashItemNum", typeof(string), true, false, false);
        /// <summary>
        /// InvGroupId_ServiceHeader is its own nullable column on the line, apart from
        /// ServiceHeaderId, and Create leaves it unset.
        /// </summary>
        public static readonly EntityColumn InvGroupId_ServiceHeaderEntityColumn = new EntityColumn(typeof(ServiceDetail), "InvGroupId_ServiceHeader", typeof(long), true, false, false);
        public static readonly EntityColumn ItemNumEntityColumn = new EntityColumn(typeof(ServiceDetail), "ItemNum", typeof(long), true, false, false);
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(ServiceDetail), "Price", typeof(decimal), true, false, false);
        /// <summary>
        /// PriceOriginal is read by DiscPercAndOrigAmount, which shows a null value as zero.
        /// </summary>
        public static readonly EntityColumn PriceOriginalEntityColumn = new EntityColumn(typeof(ServiceDetail), "PriceOriginal", typeof(decimal), true, false, false);
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(ServiceDetail), "Quantity", typeof(decimal), true, false, false);
        public static readonly EntityColumn SaleCouponIdEntityColumn = new EntityColumn(typeof(ServiceDetail), "SaleCouponId", typeof(long), true, false, false);
        /// <summary>
        /// ServiceHeaderId is nullable on the row, though Create always gives it a value.
        /// </summary>
        public static readonly EntityColumn ServiceHeaderIdEntityColumn = new EntityColumn(typeof(ServiceDetail), "ServiceHeaderId", typeof(long), true, false, false);
        public static readonly EntityColumn ServiceIntakeIdEntityColumn = new EntityColumn(typeof(ServiceDetail), "ServiceIntakeId", typeof(long), true, false, false);
        /// <summary>
        /// TaxRateItems is kept as a plain string; nothing here parses it.
        /// </summary>
        public static readonly EntityColumn TaxRateItemsEntityColumn = new EntityColumn(typeof(ServiceDetail), "TaxRateItems", typeof(string), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual string Barcode { get { return (string)GetColumnValue(BarcodeEntityColumn); } set { SetColumnValue(BarcodeEntityColumn, value); } }
        public virtual string Comments { get { return (string)GetColumnValue(CommentsEntityColumn); } set { SetColumnValue(CommentsEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal? Cost { get { return (decimal?)GetColumnValue(CostEntityColumn); } set { SetColumnValue(CostEntityColumn, value); } }
        public virtual string Description { get { return (string)GetColumnValue(DescriptionEntityColumn); } set { SetColumnValue(DescriptionEntityColumn, value); } }
        public virtual decimal? DiscPerc { get { return (decimal?)GetColumnValue(DiscPercEntityColumn); } set { SetColumnValue(DiscPercEntityColumn, value); } }
        public virtual decimal? ExtPrice { get { return (decimal?)GetColumnValue(ExtPriceEntityColumn); } set { SetColumnValue(ExtPriceEntityColumn, value); } }
        public virtual string FlashItemNum { get { return (string)GetColumnValue(FlashItemNumEntityColumn); } set { SetColumnValue(FlashItemNumEntityColumn, value); } }
        public virtual long? InvGroupId_ServiceHeader { get { return (long?)GetColumnValue(InvGroupId_ServiceHeaderEntityColumn); } set { SetColumnValue(InvGroupId_ServiceHeaderEntityColumn, value); } }
        public virtual long? ItemNum { get { return (long?)GetColumnValue(ItemNumEntityColumn); } set { SetColumnValue(ItemNumEntityColumn, value); } }
        public virtual decimal? Price { get { return (decimal?)GetColumnValue(PriceEntityColumn); } set { SetColumnValue(PriceEntityColumn, value); } }
        public virtual decimal? PriceOriginal { get { return (decimal?)GetColumnValue(PriceOriginalEntityColumn); } set { SetColumnValue(PriceOriginalEntityColumn, value); } }
        public virtual decimal? Quantity { get { return (decimal?)GetColumnValue(QuantityEntityColumn); } set { SetColumnValue(QuantityEntityColumn, value); } }
        public virtual long? SaleCouponId { get { return (long?)GetColumnValue(SaleCouponIdEntityColumn); } set { SetColumnValue(SaleCouponIdEntityColumn, value); } }
        public virtual long? ServiceHeaderId { get { return (long?)GetColumnValue(ServiceHeaderIdEntityColumn); } set { SetColumnValue(ServiceHeaderIdEntityColumn, value); } }
        public virtual long? ServiceIntakeId { get { return (long?)GetColumnValue(ServiceIntakeIdEntityColumn); } set { SetColumnValue(ServiceIntakeIdEntityColumn, value); } }
        public virtual string TaxRateItems { get { return (string)GetColumnValue(TaxRateItemsEntityColumn); } set { SetColumnValue(TaxRateItemsEntityColumn, value); } }
        /// <summary>
        /// Each parent is fetched through GetParent with its EntityRelations entry on every read,
        /// not held in a field.
        /// </summary>
        public virtual ServiceHeader ServiceHeader { get { return GetParent<ServiceHeader>(EntityRelations.ServiceHeader_ServiceDetail); } }
        public virtual Inventory Inventory { get { return GetParent<Inventory>(EntityRelations.Inventory_ServiceDetail); } }
        public virtual CompanyInfo CompanyInfo { get { return GetParent<CompanyInfo>(EntityRelations.CompanyInfo_ServiceDetail); } }
    }

    public partial class ServiceDetail : ServiceDetailDataRow
    {
        public ServiceDetail(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Creates a line in the given PersistenceManager, gives it a generated Id, sets its
        /// company and header, and attaches it with AddToManager before returning it. The price,
        /// quantity and discount columns are not set here. companyCode may be null and is stored as
        /// given.
        /// </summary>
        public static ServiceDetail Create(PersistenceManager pm, long? companyCode, long serviceHeaderId)
        {
            var e = pm.CreateEntity<ServiceDetail>();
            // The Id comes from the manager's GenerateId before the entity is attached, so the
            // entity already carries its key when AddToManager runs.
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.ServiceHeaderId = serviceHeaderId;
            // Attaching comes last, after the key and both links are filled in.
            e.AddToManager();
            return e;
        }

        /// <summary>
        /// Reads Sku from the Inventory parent, so the result depends on that relation resolving
        /// for this line; no fallback is applied here.
        /// </summary>
        public string ItemNumber { get { return Inventory.Sku; } }
        /// <summary>
        /// Returns an empty string when DiscPerc is null or zero. Otherwise it shows the percent
        /// with up to two decimals and the original price in the fixed-point format, with a null
        /// PriceOriginal shown as 0. For example, DiscPerc 12.5 and PriceOriginal 40 give "12.5%
        /// Disc   40.00 Orig Price", with the decimal separator following the current culture.
        /// </summary>
        public string DiscPercAndOrigAmount { get { return (DiscPerc ?? 0) == 0 ? "" : String.Format("{0:0.##}% Disc   {1:f} Orig Price", DiscPerc, PriceOriginal ?? 0); } }
    }

    public static class ServiceDetailDT
    {
        /// <summary>
        /// Returns the concrete ServiceDetail class, not the abstract DataRow base.
        /// </summary>
        public static Type GetMapping() { return typeof(ServiceDetail); }
    }
}
