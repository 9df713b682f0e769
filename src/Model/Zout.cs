/*
 * Maps the Zout table onto an IdeaBlade Entity and gives it a factory. ZoutDataRow declares one
 * EntityColumn descriptor per column and, for each, a virtual property that reads and writes the
 * row through GetColumnValue and SetColumnValue. CompanyLocation reaches a parent row through a
 * named relation. Zout.Create asks a PersistenceManager for a new entity, has it generate the Id,
 * fills the identifying fields and timestamps, and only then adds the entity to the manager. The
 * totals and counts are left for callers to set on the returned entity.
 */
using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ZoutDataRow : Entity
    {
        /// <summary>
        /// Protected, so only subclasses such as Zout can build it; the DataRowBuilder goes
        /// straight on to Entity.
        /// </summary>
        protected ZoutDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Id is declared with the flags false, true, true. Three columns further down use false,
        /// false, false, and all the rest use true, false, false.
        /// </summary>
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Zout), "Id", typeof(long), false, true, true);
        /// <summary>
        /// AmexCount and the other card counts are long columns paired with decimal totals; the
        /// properties below follow the same split as long? and decimal?.
        /// </summary>
        public static readonly EntityColumn AmexCountEntityColumn = new EntityColumn(typeof(Zout), "AmexCount", typeof(long), true, false, false);
        public static readonly EntityColumn AmexTotalEntityColumn = new EntityColumn(typeof(Zout), "AmexTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn ArChargeTotalEntityColumn = new EntityColumn(typeof(Zout), "ArChargeTotal", typeof(decimal), true, false, false);
        /// <summary>
        /// AvgPricePerUnit, AvgUnitsSold and CashDiscrepency are the three columns with the flags
        /// false, false, false. Apart from Id, they are also the only columns whose properties are
        /// non-nullable with a fallback to 0.
        /// </summary>
        public static readonly EntityColumn AvgPricePerUnitEntityColumn = new EntityColumn(typeof(Zout), "AvgPricePerUnit", typeof(decimal), false, false, false);
        public static readonly EntityColumn AvgUnitsSoldEntityColumn = new EntityColumn(typeof(Zout), "AvgUnitsSold", typeof(decimal), false, false, false);
        public static readonly EntityColumn CashDiscrepencyEntityColumn = new EntityColumn(typeof(Zout), "CashDiscrepency", typeof(decimal), false, false, false);
        public static readonly EntityColumn CashDropEntityColumn = new EntityColumn(typeof(Zout), "CashDrop", typeof(decimal), true, false, false);
        public static readonly EntityColumn CashTotalEntityColumn = new EntityColumn(typeof(Zout), "CashTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn CheckTotalEntityColumn = new EntityColumn(typeof(Zout), "CheckTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Zout), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CreditCardTotalEntityColumn = new EntityColumn(typeof(Zout), "CreditCardTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn CreditOtherCountEntityColumn = new EntityColumn(typeof(Zout), "CreditOtherCount", typeof(long), true, false, false);
        public static readonly EntityColumn CreditOtherTotalEntityColumn = new EntityColumn(typeof(Zout), "CreditOtherTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn CustomTenderEntityColumn = new EntityColumn(typeof(Zout), "CustomTender", typeof(decimal), true, false, false);
        public static readonly EntityColumn DiscoverCountEntityColumn = new EntityColumn(typeof(Zout), "DiscoverCount", typeof(long), true, false, false);
        public static readonly EntityColumn DiscoverTotalEntityColumn = new EntityColumn(typeof(Zout), "DiscoverTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn DrawerCarryOverAmountEntityColumn = new EntityColumn(typeof(Zout), "DrawerCarryOverAmount", typeof(decimal), true, false, false);
        public static readonly EntityColumn DrawerOpenAmountEntityColumn = new EntityColumn(typeof(Zout), "DrawerOpenAmount", typeof(decimal), true, false, false);
        /// <summary>
        /// The denomination counts, from OneCentCount through OneHundredDollarCount plus
        /// OtherDenomCount, are typed decimal rather than long, unlike the card, receipt, return
        /// and void counts.
        /// </summary>
        public static readonly EntityColumn FiftyDollarCountEntityColumn = new EntityColumn(typeof(Zout), "FiftyDollarCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn FiveCentCountEntityColumn = new EntityColumn(typeof(Zout), "FiveCentCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn FiveDollarCountEntityColumn = new EntityColumn(typeof(Zout), "FiveDollarCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn GiftCardTotalEntityColumn = new EntityColumn(typeof(Zout), "GiftCardTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn InvValueEntityColumn = new EntityColumn(typeof(Zout), "InvValue", typeof(decimal), true, false, false);
        /// <summary>
        /// LocationId is a string, and Create copies its argument into it unchanged, null included.
        /// </summary>
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(Zout), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn MasterCountEntityColumn = new EntityColumn(typeof(Zout), "MasterCount", typeof(long), true, false, false);
        public static readonly EntityColumn MasterTotalEntityColumn = new EntityColumn(typeof(Zout), "MasterTotal", typeof(decimal), true, false, false);
        /// <summary>
        /// ModifyDate is set by Create to the current local time; no other code in this file writes
        /// it.
        /// </summary>
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Zout), "ModifyDate", typeof(DateTime), true, false, false);
        public static readonly EntityColumn NetTotalEntityColumn = new EntityColumn(typeof(Zout), "NetTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn OneCentCountEntityColumn = new EntityColumn(typeof(Zout), "OneCentCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn OneDollarCountEntityColumn = new EntityColumn(typeof(Zout), "OneDollarCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn OneHundredDollarCountEntityColumn = new EntityColumn(typeof(Zout), "OneHundredDollarCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn OtherDenomCountEntityColumn = new EntityColumn(typeof(Zout), "OtherDenomCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn PaidInEntityColumn = new EntityColumn(typeof(Zout), "PaidIn", typeof(decimal), true, false, false);
        public static readonly EntityColumn PaidOutEntityColumn = new EntityColumn(typeof(Zout), "PaidOut", typeof(decimal), true, false, false);
        /// <summary>
        /// ReceiptCount, ReturnCount and VoidCount are long counts paired with decimal totals,
        /// following the same split as the card columns.
        /// </summary>
        public static readonly EntityColumn ReceiptCountEntityColumn = new EntityColumn(typeof(Zout), "ReceiptCount", typeof(long), true, false, false);
        public static readonly EntityColumn ReceiptsTotalEntityColumn = new EntityColumn(typeof(Zout), "ReceiptsTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn ReturnCountEntityColumn = new EntityColumn(typeof(Zout), "ReturnCount", typeof(long), true, false, false);
        public static readonly EntityColumn ReturnTotalEntityColumn = new EntityColumn(typeof(Zout), "ReturnTotal", typeof(decimal), true, false, false);
        /// <summary>
        /// StartTime and TimeStamp are both filled by Create, which falls back to the current local
        /// time when the caller passes null.
        /// </summary>
        public static readonly EntityColumn StartTimeEntityColumn = new EntityColumn(typeof(Zout), "StartTime", typeof(DateTime), true, false, false);
        public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(Zout), "StoreCredit", typeof(decimal), true, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(Zout), "StoreName", typeof(string), true, false, false);
        public static readonly EntityColumn TaxTotalEntityColumn = new EntityColumn(typeof(Zout), "TaxTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn TenCentCountEntityColumn = new EntityColumn(typeof(Zout), "TenCentCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn TenDollarCountEntityColumn = new EntityColumn(typeof(Zout), "TenDollarCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn TillAdjustEntityColumn = new EntityColumn(typeof(Zout), "TillAdjust", typeof(decimal), true, false, false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(Zout), "TimeStamp", typeof(DateTime), true, false, false);
        public static readonly EntityColumn TwentyDollarCountEntityColumn = new EntityColumn(typeof(Zout), "TwentyDollarCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn TwentyFiveCentCountEntityColumn = new EntityColumn(typeof(Zout), "TwentyFiveCentCount", typeof(decimal), true, false, false);
        public static readonly EntityColumn UnitsSoldEntityColumn = new EntityColumn(typeof(Zout), "UnitsSold", typeof(decimal), true, false, false);
        public static readonly EntityColumn VisaCountEntityColumn = new EntityColumn(typeof(Zout), "VisaCount", typeof(long), true, false, false);
        public static readonly EntityColumn VisaTotalEntityColumn = new EntityColumn(typeof(Zout), "VisaTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn VoidCountEntityColumn = new EntityColumn(typeof(Zout), "VoidCount", typeof(long), true, false, false);
        public static readonly EntityColumn VoidSubTotalEntityColumn = new EntityColumn(typeof(Zout), "VoidSubTotal", typeof(decimal), true, false, false);
        public static readonly EntityColumn VoidTaxEntityColumn = new EntityColumn(typeof(Zout), "VoidTax", typeof(decimal), true, false, false);
        public static readonly EntityColumn VoidTotalEntityColumn = new EntityColumn(typeof(Zout), "VoidTotal", typeof(decimal), true, false, false);
        /// <summary>
        /// WkstName is a plain string column, and Create does not set it.
        /// </summary>
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(Zout), "WkstName", typeof(string), true, false, false);
        /// <summary>
        /// InvGroupId and EmployeeId come after the alphabetical run but behave like the other
        /// nullable long columns; Create fills both from its arguments.
        /// </summary>
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Zout), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Zout), "EmployeeId", typeof(long), true, false, false);
        /// <summary>
        /// If the column holds no value, the ?? turns it into 0, so an entity whose Id has not yet
        /// been generated reads 0 here.
        /// </summary>
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        /// <summary>
        /// Nullable getters cast directly, so no value gives null. The unboxing cast succeeds only
        /// when the stored object is exactly a long, so the descriptor's typeof and this property
        /// type must change together.
        /// </summary>
        public virtual long? AmexCount { get { return (long?)GetColumnValue(AmexCountEntityColumn); } set { SetColumnValue(AmexCountEntityColumn, value); } }
        public virtual decimal? AmexTotal { get { return (decimal?)GetColumnValue(AmexTotalEntityColumn); } set { SetColumnValue(AmexTotalEntityColumn, value); } }
        public virtual decimal? ArChargeTotal { get { return (decimal?)GetColumnValue(ArChargeTotalEntityColumn); } set { SetColumnValue(ArChargeTotalEntityColumn, value); } }
        /// <summary>
        /// When the column holds no value this reads 0, so callers cannot tell an unset average
        /// from a real zero.
        /// </summary>
        public virtual decimal AvgPricePerUnit { get { return (decimal)(GetColumnValue(AvgPricePerUnitEntityColumn) ?? 0m); } set { SetColumnValue(AvgPricePerUnitEntityColumn, value); } }
        public virtual decimal AvgUnitsSold { get { return (decimal)(GetColumnValue(AvgUnitsSoldEntityColumn) ?? 0m); } set { SetColumnValue(AvgUnitsSoldEntityColumn, value); } }
        /// <summary>
        /// Uses the same 0 fallback as the averages, so a discrepancy of 0 may also mean no value
        /// was stored.
        /// </summary>
        public virtual decimal CashDiscrepency { get { return (decimal)(GetColumnValue(CashDiscrepencyEntityColumn) ?? 0m); } set { SetColumnValue(CashDiscrepencyEntityColumn, value); } }
        /// <summary>
        /// From here on, every decimal property is decimal?, so sums over several of them need null
        /// handling. With CashTotal 100 and CheckTotal null, lifted addition gives null, while
        /// (CashTotal ?? 0) + (CheckTotal ?? 0) gives 100.
        /// </summary>
        public virtual decimal? CashDrop { get { return (decimal?)GetColumnValue(CashDropEntityColumn); } set { SetColumnValue(CashDropEntityColumn, value); } }
        public virtual decimal? CashTotal { get { return (decimal?)GetColumnValue(CashTotalEntityColumn); } set { SetColumnValue(CashTotalEntityColumn, value); } }
        public virtual decimal? CheckTotal { get { return (decimal?)GetColumnValue(CheckTotalEntityColumn); } set { SetColumnValue(CheckTotalEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal? CreditCardTotal { get { return (decimal?)GetColumnValue(CreditCardTotalEntityColumn); } set { SetColumnValue(CreditCardTotalEntityColumn, value); } }
        public virtual long? CreditOtherCount { get { return (long?)GetColumnValue(CreditOtherCountEntityColumn); } set { SetColumnValue(CreditOtherCountEntityColumn, value); } }
        public virtual decimal? CreditOtherTotal { get { return (decimal?)GetColumnValue(CreditOtherTotalEntityColumn); } set { SetColumnValue(CreditOtherTotalEntityColumn, value); } }
        public virtual decimal? CustomTender { get { return (decimal?)GetColumnValue(CustomTenderEntityColumn); } set { SetColumnValue(CustomTenderEntityColumn, value); } }
        public virtual long? DiscoverCount { get { return (long?)GetColumnValue(DiscoverCountEntityColumn); } set { SetColumnValue(DiscoverCountEntityColumn, value); } }
        public virtual decimal? DiscoverTotal { get { return (decimal?)GetColumnValue(DiscoverTotalEntityColumn); } set { SetColumnValue(DiscoverTotalEntityColumn, value); } }
        public virtual decimal? DrawerCarryOverAmount { get { return (decimal?)GetColumnValue(DrawerCarryOverAmountEntityColumn); } set { SetColumnValue(DrawerCarryOverAmountEntityColumn, value); } }
        public virtual decimal? DrawerOpenAmount { get { return (decimal?)GetColumnValue(DrawerOpenAmountEntityColumn); } set { SetColumnValue(DrawerOpenAmountEntityColumn, value); } }
        /// <summary>
        /// The denomination properties are decimal? to match their decimal columns. Assigning an
        /// int count converts implicitly, so FiftyDollarCount = 3 passes 3m to SetColumnValue.
        /// </summary>
        public virtual decimal? FiftyDollarCount { get { return (decimal?)GetColumnValue(FiftyDollarCountEntityColumn); } set { SetColumnValue(FiftyDollarCountEntityColumn, value); } }
        public virtual decimal? FiveCentCount { get { return (decimal?)GetColumnValue(FiveCentCountEntityColumn); } set { SetColumnValue(FiveCentCountEntityColumn, value); } }
        public virtual decimal? FiveDollarCount { get { return (decimal?)GetColumnValue(FiveDollarCountEntityColumn); } set { SetColumnValue(FiveDollarCountEntityColumn, value); } }
        public virtual decimal? GiftCardTotal { get { return (decimal?)GetColumnValue(GiftCardTotalEntityColumn); } set { SetColumnValue(GiftCardTotalEntityColumn, value); } }
        public virtual decimal? InvValue { get { return (decimal?)GetColumnValue(InvValueEntityColumn); } set { SetColumnValue(InvValueEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long? MasterCount { get { return (long?)GetColumnValue(MasterCountEntityColumn); } set { SetColumnValue(MasterCountEntityColumn, value); } }
        public virtual decimal? MasterTotal { get { return (decimal?)GetColumnValue(MasterTotalEntityColumn); } set { SetColumnValue(MasterTotalEntityColumn, value); } }
        public virtual DateTime? ModifyDate { get { return (DateTime?)GetColumnValue(ModifyDateEntityColumn); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal? NetTotal { get { return (decimal?)GetColumnValue(NetTotalEntityColumn); } set { SetColumnValue(NetTotalEntityColumn, value); } }
        public virtual decimal? OneCentCount { get { return (decimal?)GetColumnValue(OneCentCountEntityColumn); } set { SetColumnValue(OneCentCountEntityColumn, value); } }
        public virtual decimal? OneDollarCount { get { return (decimal?)GetColumnValue(OneDollarCountEntityColumn); } set { SetColumnValue(OneDollarCountEntityColumn, value); } }
        public virtual decimal? OneHundredDollarCount { get { return (decimal?)GetColumnValue(OneHundredDollarCountEntityColumn); } set { SetColumnValue(OneHundredDollarCountEntityColumn, value); } }
        public virtual decimal? OtherDenomCount { get { return (decimal?)GetColumnValue(OtherDenomCountEntityColumn); } set { SetColumnValue(OtherDenomCountEntityColumn, value); } }
        public virtual decimal? PaidIn { get { return (decimal?)GetColumnValue(PaidInEntityColumn); } set { SetColumnValue(PaidInEntityColumn, value); } }
        public virtual decimal? PaidOut { get { return (decimal?)GetColumnValue(PaidOutEntityColumn); } set { SetColumnValue(PaidOutEntityColumn, value); } }
        public virtual long? ReceiptCount { get { return (long?)GetColumnValue(ReceiptCountEntityColumn); } set { SetColumnValue(ReceiptCountEntityColumn, value); } }
        public virtual decimal? ReceiptsTotal { get { return (decimal?)GetColumnValue(ReceiptsTotalEntityColumn); } set { SetColumnValue(ReceiptsTotalEntityColumn, value); } }
        public virtual long? ReturnCount { get { return (long?)GetColumnValue(ReturnCountEntityColumn); } set { SetColumnValue(ReturnCountEntityColumn, value); } }
        public virtual decimal? ReturnTotal { get { return (decimal?)GetColumnValue(ReturnTotalEntityColumn); } set { SetColumnValue(ReturnTotalEntityColumn, value); } }
        /// <summary>
        /// Holds the startTime that Create received or, when that was null, the local time at
        /// creation.
        /// </summary>
        public virtual DateTime? StartTime { get { return (DateTime?)GetColumnValue(StartTimeEntityColumn); } set { SetColumnValue(StartTimeEntityColumn, value); } }
        public virtual decimal? StoreCredit { get { return (decimal?)GetColumnValue(StoreCreditEntityColumn); } set { SetColumnValue(StoreCreditEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual decimal? TaxTotal { get { return (decimal?)GetColumnValue(TaxTotalEntityColumn); } set { SetColumnValue(TaxTotalEntityColumn, value); } }
        public virtual decimal? TenCentCount { get { return (decimal?)GetColumnValue(TenCentCountEntityColumn); } set { SetColumnValue(TenCentCountEntityColumn, value); } }
        public virtual decimal? TenDollarCount { get { return (decimal?)GetColumnValue(TenDollarCountEntityColumn); } set { SetColumnValue(TenDollarCountEntityColumn, value); } }
        public virtual decimal? TillAdjust { get { return (decimal?)GetColumnValue(TillAdjustEntityColumn); } set { SetColumnValue(TillAdjustEntityColumn, value); } }
        /// <summary>
        /// Filled by Create like StartTime, either from its own argument or from a separate
        /// DateTime.Now call.
        /// </summary>
        public virtual DateTime? TimeStamp { get { return (DateTime?)GetColumnValue(TimeStampEntityColumn); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual decimal? TwentyDollarCount { get { return (decimal?)GetColumnValue(TwentyDollarCountEntityColumn); } set { SetColumnValue(TwentyDollarCountEntityColumn, value); } }
        public virtual decimal? TwentyFiveCentCount { get { return (decimal?)GetColumnValue(TwentyFiveCentCountEntityColumn); } set { SetColumnValue(TwentyFiveCentCountEntityColumn, value); } }
        public virtual decimal? UnitsSold { get { return (decimal?)GetColumnValue(UnitsSoldEntityColumn); } set { SetColumnValue(UnitsSoldEntityColumn, value); } }
        public virtual long? VisaCount { get { return (long?)GetColumnValue(VisaCountEntityColumn); } set { SetColumnValue(VisaCountEntityColumn, value); } }
        public virtual decimal? VisaTotal { get { return (decimal?)GetColumnValue(VisaTotalEntityColumn); } set { SetColumnValue(VisaTotalEntityColumn, value); } }
        public virtual long? VoidCount { get { return (long?)GetColumnValue(VoidCountEntityColumn); } set { SetColumnValue(VoidCountEntityColumn, value); } }
        public virtual decimal? VoidSubTotal { get { return (decimal?)GetColumnValue(VoidSubTotalEntityColumn); } set { SetColumnValue(VoidSubTotalEntityColumn, value); } }
        public virtual decimal? VoidTax { get { return (decimal?)GetColumnValue(VoidTaxEntityColumn); } set { SetColumnValue(VoidTaxEntityColumn, value); } }
        public virtual decimal? VoidTotal { get { return (decimal?)GetColumnValue(VoidTotalEntityColumn); } set { SetColumnValue(VoidTotalEntityColumn, value); } }
        public virtual string WkstName { get { return (string)GetColumnValue(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        /// <summary>
        /// Reads the parent CompanyLocation through the CompanyLocation_Zout relation. There is no
        /// setter, so the link cannot be changed through this property.
        /// </summary>
        public virtual CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_Zout); } }
    }

    public partial class Zout : ZoutDataRow
    {
        /// <summary>
        /// Adds nothing to the base constructor beyond making it public.
        /// </summary>
        public Zout(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        /// <summary>
        /// Builds a new Zout inside the given PersistenceManager. The caller supplies the company,
        /// inventory group, location and employee values, while startTime and timeStamp may be null
        /// and then default to the current time. Only those fields, ModifyDate and the generated Id
        /// are set, so every total and count starts as whatever the new entity holds.
        /// </summary>
        public static Zout Create(PersistenceManager pm, long? companyCode, long? invGroupId, string locationId, long? employeeId, DateTime? startTime, DateTime? timeStamp)
        {
            // The manager creates the entity; this method never calls the public constructor
            // directly.
            var e = pm.CreateEntity<Zout>();
            // The Id comes from the manager's generator and is assigned before any other field and
            // before the entity is added to the manager.
            pm.GenerateId(e, IdEntityColumn);
            // The nullable arguments are copied as given, so a null companyCode, invGroupId or
            // employeeId leaves that column without a value.
            e.CompanyCode = companyCode;
            e.InvGroupId = invGroupId;
            e.LocationId = locationId;
            e.EmployeeId = employeeId;
            // For example, Create(pm, 1, 2, "S1", 9, null, t) sets StartTime to the local time now
            // and TimeStamp to t.
            e.StartTime = startTime ?? DateTime.Now;
            // TimeStamp falls back on its own. With both arguments null, StartTime, TimeStamp and
            // ModifyDate come from three separate DateTime.Now calls and may differ by a few
            // ticks.
            e.TimeStamp = timeStamp ?? DateTime.Now;
            // Set to the current local time whatever the arguments are.
            e.ModifyDate = DateTime.Now;
            // The entity joins the manager only after every field above is filled, as the last
            // step before returning.
            e.AddToManager();
            // The returned entity is already in the manager, so callers set the remaining totals
            // and counts on this same object.
            return e;
        }
    }

    /// <summary>
    /// Exposes the entity type used for the Zout mapping.
    /// </summary>
    public static class ZoutDT
    {
        /// <summary>
        /// Returns typeof(Zout) on every call.
        /// </summary>
        public static Type GetMapping() { return typeof(Zout); }
    }
}
