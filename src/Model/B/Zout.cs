using System;
using IdeaBlade.Persistence;

namespace Model
{
    public abstract partial class ZoutDataRow : Entity
    {
        protected ZoutDataRow(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Zout), "Id", typeof(long), false, true, true);
        public static readonly EntityColumn AmexCountEntityColumn = new EntityColumn(typeof(Zout), "AmexCount", typeof(long), false, false, false);
        public static readonly EntityColumn AmexTotalEntityColumn = new EntityColumn(typeof(Zout), "AmexTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn ArChargeTotalEntityColumn = new EntityColumn(typeof(Zout), "ArChargeTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn AvgPricePerUnitEntityColumn = new EntityColumn(typeof(Zout), "AvgPricePerUnit", typeof(decimal), false, false, false);
        public static readonly EntityColumn AvgUnitsSoldEntityColumn = new EntityColumn(typeof(Zout), "AvgUnitsSold", typeof(decimal), false, false, false);
        public static readonly EntityColumn CashDiscrepencyEntityColumn = new EntityColumn(typeof(Zout), "CashDiscrepency", typeof(decimal), false, false, false);
        public static readonly EntityColumn CashDropEntityColumn = new EntityColumn(typeof(Zout), "CashDrop", typeof(decimal), false, false, false);
        public static readonly EntityColumn CashTotalEntityColumn = new EntityColumn(typeof(Zout), "CashTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn CheckTotalEntityColumn = new EntityColumn(typeof(Zout), "CheckTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Zout), "CompanyCode", typeof(long), true, false, false);
        public static readonly EntityColumn CreditCardTotalEntityColumn = new EntityColumn(typeof(Zout), "CreditCardTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn CreditOtherCountEntityColumn = new EntityColumn(typeof(Zout), "CreditOtherCount", typeof(long), false, false, false);
        public static readonly EntityColumn CreditOtherTotalEntityColumn = new EntityColumn(typeof(Zout), "CreditOtherTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn CustomTenderEntityColumn = new EntityColumn(typeof(Zout), "CustomTender", typeof(decimal), true, false, false);
        public static readonly EntityColumn DiscoverCountEntityColumn = new EntityColumn(typeof(Zout), "DiscoverCount", typeof(long), false, false, false);
        public static readonly EntityColumn DiscoverTotalEntityColumn = new EntityColumn(typeof(Zout), "DiscoverTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn DrawerCarryOverAmountEntityColumn = new EntityColumn(typeof(Zout), "DrawerCarryOverAmount", typeof(decimal), false, false, false);
        public static readonly EntityColumn DrawerOpenAmountEntityColumn = new EntityColumn(typeof(Zout), "DrawerOpenAmount", typeof(decimal), false, false, false);
        public static readonly EntityColumn FiftyDollarCountEntityColumn = new EntityColumn(typeof(Zout), "FiftyDollarCount", typeof(decimal), false, false, false);
        public static readonly EntityColumn FiveCentCountEntityColumn = new EntityColumn(typeof(Zout), "FiveCentCount", typeof(decimal), false, false, false);
        public static readonly EntityColumn FiveDollarCountEntityColumn = new EntityColumn(typeof(Zout), "FiveDollarCount", typeof(decimal), false, false, false);
        public static readonly EntityColumn GiftCardTotalEntityColumn = new EntityColumn(typeof(Zout), "GiftCardTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn InvValueEntityColumn = new EntityColumn(typeof(Zout), "InvValue", typeof(decimal), false, false, false);
        public static readonly EntityColumn LocationIdEntityColumn = new EntityColumn(typeof(Zout), "LocationId", typeof(string), true, false, false);
        public static readonly EntityColumn MasterCountEntityColumn = new EntityColumn(typeof(Zout), "MasterCount", typeof(long), false, false, false);
        public static readonly EntityColumn MasterTotalEntityColumn = new EntityColumn(typeof(Zout), "MasterTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Zout), "ModifyDate", typeof(DateTime), false, false, false);
        public static readonly EntityColumn NetTotalEntityColumn = new EntityColumn(typeof(Zout), "NetTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn OneCentCountEntityColumn = new EntityColumn(typeof(Zout), "OneCentCount", typeof(decimal), false, false, false);
        public static readonly EntityColumn OneDollarCountEntityColumn = new EntityColumn(typeof(Zout), "OneDollarCount", typeof(decimal), false, false, false);
        public static readonly EntityColumn OneHundredDollarCountEntityColumn = new EntityColumn(typeof(Zout), "OneHundredDollarCount", typeof(decimal), false, false, false);
        public static readonly EntityColumn OtherDenomCountEntityColumn = new EntityColumn(typeof(Zout), "OtherDenomCount", typeof(decimal), false, false, false);
        public static readonly EntityColumn PaidInEntityColumn = new EntityColumn(typeof(Zout), "PaidIn", typeof(decimal), false, false, false);
        public static readonly EntityColumn PaidOutEntityColumn = new EntityColumn(typeof(Zout), "PaidOut", typeof(decimal), false, false, false);
        public static readonly EntityColumn ReceiptCountEntityColumn = new EntityColumn(typeof(Zout), "ReceiptCount", typeof(long), false, false, false);
        public static readonly EntityColumn ReceiptsTotalEntityColumn = new EntityColumn(typeof(Zout), "ReceiptsTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn ReturnCountEntityColumn = new EntityColumn(typeof(Zout), "ReturnCount", typeof(long), false, false, false);
        public static readonly EntityColumn ReturnTotalEntityColumn = new EntityColumn(typeof(Zout), "ReturnTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn StartTimeEntityColumn = new EntityColumn(typeof(Zout), "StartTime", typeof(DateTime), false, false, false);
        public static readonly EntityColumn StoreCreditEntityColumn = new EntityColumn(typeof(Zout), "StoreCredit", typeof(decimal), false, false, false);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(Zout), "StoreName", typeof(string), true, false, false);
        public static readonly EntityColumn TaxTotalEntityColumn = new EntityColumn(typeof(Zout), "TaxTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn TenCentCountEntityColumn = new EntityColumn(typeof(Zout), "TenCentCount", typeof(decimal), false, false, false);
        public static readonly EntityColumn TenDollarCountEntityColumn = new EntityColumn(typeof(Zout), "TenDollarCount", typeof(decimal), false, false, false);
        public static readonly EntityColumn TillAdjustEntityColumn = new EntityColumn(typeof(Zout), "TillAdjust", typeof(decimal), true, false, false);
        public static readonly EntityColumn TimeStampEntityColumn = new EntityColumn(typeof(Zout), "TimeStamp", typeof(DateTime), false, false, false);
        public static readonly EntityColumn TwentyDollarCountEntityColumn = new EntityColumn(typeof(Zout), "TwentyDollarCount", typeof(decimal), false, false, false);
        public static readonly EntityColumn TwentyFiveCentCountEntityColumn = new EntityColumn(typeof(Zout), "TwentyFiveCentCount", typeof(decimal), false, false, false);
        public static readonly EntityColumn UnitsSoldEntityColumn = new EntityColumn(typeof(Zout), "UnitsSold", typeof(decimal), true, false, false);
        public static readonly EntityColumn VisaCountEntityColumn = new EntityColumn(typeof(Zout), "VisaCount", typeof(long), false, false, false);
        public static readonly EntityColumn VisaTotalEntityColumn = new EntityColumn(typeof(Zout), "VisaTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn VoidCountEntityColumn = new EntityColumn(typeof(Zout), "VoidCount", typeof(long), false, false, false);
        public static readonly EntityColumn VoidSubTotalEntityColumn = new EntityColumn(typeof(Zout), "VoidSubTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn VoidTaxEntityColumn = new EntityColumn(typeof(Zout), "VoidTax", typeof(decimal), false, false, false);
        public static readonly EntityColumn VoidTotalEntityColumn = new EntityColumn(typeof(Zout), "VoidTotal", typeof(decimal), false, false, false);
        public static readonly EntityColumn WkstNameEntityColumn = new EntityColumn(typeof(Zout), "WkstName", typeof(string), true, false, false);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Zout), "InvGroupId", typeof(long), true, false, false);
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(Zout), "EmployeeId", typeof(long), true, false, false);
        public virtual long Id { get { return (long)(GetColumnValue(IdEntityColumn) ?? 0L); } set { SetColumnValue(IdEntityColumn, value); } }
        public virtual long AmexCount { get { return (long)(GetColumnValue(AmexCountEntityColumn) ?? 0L); } set { SetColumnValue(AmexCountEntityColumn, value); } }
        public virtual decimal AmexTotal { get { return (decimal)(GetColumnValue(AmexTotalEntityColumn) ?? 0m); } set { SetColumnValue(AmexTotalEntityColumn, value); } }
        public virtual decimal ArChargeTotal { get { return (decimal)(GetColumnValue(ArChargeTotalEntityColumn) ?? 0m); } set { SetColumnValue(ArChargeTotalEntityColumn, value); } }
        public virtual decimal AvgPricePerUnit { get { return (decimal)(GetColumnValue(AvgPricePerUnitEntityColumn) ?? 0m); } set { SetColumnValue(AvgPricePerUnitEntityColumn, value); } }
        public virtual decimal AvgUnitsSold { get { return (decimal)(GetColumnValue(AvgUnitsSoldEntityColumn) ?? 0m); } set { SetColumnValue(AvgUnitsSoldEntityColumn, value); } }
        public virtual decimal CashDiscrepency { get { return (decimal)(GetColumnValue(CashDiscrepencyEntityColumn) ?? 0m); } set { SetColumnValue(CashDiscrepencyEntityColumn, value); } }
        public virtual decimal CashDrop { get { return (decimal)(GetColumnValue(CashDropEntityColumn) ?? 0m); } set { SetColumnValue(CashDropEntityColumn, value); } }
        public virtual decimal CashTotal { get { return (decimal)(GetColumnValue(CashTotalEntityColumn) ?? 0m); } set { SetColumnValue(CashTotalEntityColumn, value); } }
        public virtual decimal CheckTotal { get { return (decimal)(GetColumnValue(CheckTotalEntityColumn) ?? 0m); } set { SetColumnValue(CheckTotalEntityColumn, value); } }
        public virtual long? CompanyCode { get { return (long?)GetColumnValue(CompanyCodeEntityColumn); } set { SetColumnValue(CompanyCodeEntityColumn, value); } }
        public virtual decimal CreditCardTotal { get { return (decimal)(GetColumnValue(CreditCardTotalEntityColumn) ?? 0m); } set { SetColumnValue(CreditCardTotalEntityColumn, value); } }
        public virtual long CreditOtherCount { get { return (long)(GetColumnValue(CreditOtherCountEntityColumn) ?? 0L); } set { SetColumnValue(CreditOtherCountEntityColumn, value); } }
        public virtual decimal CreditOtherTotal { get { return (decimal)(GetColumnValue(CreditOtherTotalEntityColumn) ?? 0m); } set { SetColumnValue(CreditOtherTotalEntityColumn, value); } }
        public virtual decimal? CustomTender { get { return (decimal?)GetColumnValue(CustomTenderEntityColumn); } set { SetColumnValue(CustomTenderEntityColumn, value); } }
        public virtual long DiscoverCount { get { return (long)(GetColumnValue(DiscoverCountEntityColumn) ?? 0L); } set { SetColumnValue(DiscoverCountEntityColumn, value); } }
        public virtual decimal DiscoverTotal { get { return (decimal)(GetColumnValue(DiscoverTotalEntityColumn) ?? 0m); } set { SetColumnValue(DiscoverTotalEntityColumn, value); } }
        public virtual decimal DrawerCarryOverAmount { get { return (decimal)(GetColumnValue(DrawerCarryOverAmountEntityColumn) ?? 0m); } set { SetColumnValue(DrawerCarryOverAmountEntityColumn, value); } }
        public virtual decimal DrawerOpenAmount { get { return (decimal)(GetColumnValue(DrawerOpenAmountEntityColumn) ?? 0m); } set { SetColumnValue(DrawerOpenAmountEntityColumn, value); } }
        public virtual decimal FiftyDollarCount { get { return (decimal)(GetColumnValue(FiftyDollarCountEntityColumn) ?? 0m); } set { SetColumnValue(FiftyDollarCountEntityColumn, value); } }
        public virtual decimal FiveCentCount { get { return (decimal)(GetColumnValue(FiveCentCountEntityColumn) ?? 0m); } set { SetColumnValue(FiveCentCountEntityColumn, value); } }
        public virtual decimal FiveDollarCount { get { return (decimal)(GetColumnValue(FiveDollarCountEntityColumn) ?? 0m); } set { SetColumnValue(FiveDollarCountEntityColumn, value); } }
        public virtual decimal GiftCardTotal { get { return (decimal)(GetColumnValue(GiftCardTotalEntityColumn) ?? 0m); } set { SetColumnValue(GiftCardTotalEntityColumn, value); } }
        public virtual decimal InvValue { get { return (decimal)(GetColumnValue(InvValueEntityColumn) ?? 0m); } set { SetColumnValue(InvValueEntityColumn, value); } }
        public virtual string LocationId { get { return (string)GetColumnValue(LocationIdEntityColumn); } set { SetColumnValue(LocationIdEntityColumn, value); } }
        public virtual long MasterCount { get { return (long)(GetColumnValue(MasterCountEntityColumn) ?? 0L); } set { SetColumnValue(MasterCountEntityColumn, value); } }
        public virtual decimal MasterTotal { get { return (decimal)(GetColumnValue(MasterTotalEntityColumn) ?? 0m); } set { SetColumnValue(MasterTotalEntityColumn, value); } }
        public virtual DateTime ModifyDate { get { return (DateTime)(GetColumnValue(ModifyDateEntityColumn) ?? default(DateTime)); } set { SetColumnValue(ModifyDateEntityColumn, value); } }
        public virtual decimal NetTotal { get { return (decimal)(GetColumnValue(NetTotalEntityColumn) ?? 0m); } set { SetColumnValue(NetTotalEntityColumn, value); } }
        public virtual decimal OneCentCount { get { return (decimal)(GetColumnValue(OneCentCountEntityColumn) ?? 0m); } set { SetColumnValue(OneCentCountEntityColumn, value); } }
        public virtual decimal OneDollarCount { get { return (decimal)(GetColumnValue(OneDollarCountEntityColumn) ?? 0m); } set { SetColumnValue(OneDollarCountEntityColumn, value); } }
        public virtual decimal OneHundredDollarCount { get { return (decimal)(GetColumnValue(OneHundredDollarCountEntityColumn) ?? 0m); } set { SetColumnValue(OneHundredDollarCountEntityColumn, value); } }
        public virtual decimal OtherDenomCount { get { return (decimal)(GetColumnValue(OtherDenomCountEntityColumn) ?? 0m); } set { SetColumnValue(OtherDenomCountEntityColumn, value); } }
        public virtual decimal PaidIn { get { return (decimal)(GetColumnValue(PaidInEntityColumn) ?? 0m); } set { SetColumnValue(PaidInEntityColumn, value); } }
        public virtual decimal PaidOut { get { return (decimal)(GetColumnValue(PaidOutEntityColumn) ?? 0m); } set { SetColumnValue(PaidOutEntityColumn, value); } }
        public virtual long ReceiptCount { get { return (long)(GetColumnValue(ReceiptCountEntityColumn) ?? 0L); } set { SetColumnValue(ReceiptCountEntityColumn, value); } }
        public virtual decimal ReceiptsTotal { get { return (decimal)(GetColumnValue(ReceiptsTotalEntityColumn) ?? 0m); } set { SetColumnValue(ReceiptsTotalEntityColumn, value); } }
        public virtual long ReturnCount { get { return (long)(GetColumnValue(ReturnCountEntityColumn) ?? 0L); } set { SetColumnValue(ReturnCountEntityColumn, value); } }
        public virtual decimal ReturnTotal { get { return (decimal)(GetColumnValue(ReturnTotalEntityColumn) ?? 0m); } set { SetColumnValue(ReturnTotalEntityColumn, value); } }
        public virtual DateTime StartTime { get { return (DateTime)(GetColumnValue(StartTimeEntityColumn) ?? default(DateTime)); } set { SetColumnValue(StartTimeEntityColumn, value); } }
        public virtual decimal StoreCredit { get { return (decimal)(GetColumnValue(StoreCreditEntityColumn) ?? 0m); } set { SetColumnValue(StoreCreditEntityColumn, value); } }
        public virtual string StoreName { get { return (string)GetColumnValue(StoreNameEntityColumn); } set { SetColumnValue(StoreNameEntityColumn, value); } }
        public virtual decimal TaxTotal { get { return (decimal)(GetColumnValue(TaxTotalEntityColumn) ?? 0m); } set { SetColumnValue(TaxTotalEntityColumn, value); } }
        public virtual decimal TenCentCount { get { return (decimal)(GetColumnValue(TenCentCountEntityColumn) ?? 0m); } set { SetColumnValue(TenCentCountEntityColumn, value); } }
        public virtual decimal TenDollarCount { get { return (decimal)(GetColumnValue(TenDollarCountEntityColumn) ?? 0m); } set { SetColumnValue(TenDollarCountEntityColumn, value); } }
        public virtual decimal? TillAdjust { get { return (decimal?)GetColumnValue(TillAdjustEntityColumn); } set { SetColumnValue(TillAdjustEntityColumn, value); } }
        public virtual DateTime TimeStamp { get { return (DateTime)(GetColumnValue(TimeStampEntityColumn) ?? default(DateTime)); } set { SetColumnValue(TimeStampEntityColumn, value); } }
        public virtual decimal TwentyDollarCount { get { return (decimal)(GetColumnValue(TwentyDollarCountEntityColumn) ?? 0m); } set { SetColumnValue(TwentyDollarCountEntityColumn, value); } }
        public virtual decimal TwentyFiveCentCount { get { return (decimal)(GetColumnValue(TwentyFiveCentCountEntityColumn) ?? 0m); } set { SetColumnValue(TwentyFiveCentCountEntityColumn, value); } }
        public virtual decimal? UnitsSold { get { return (decimal?)GetColumnValue(UnitsSoldEntityColumn); } set { SetColumnValue(UnitsSoldEntityColumn, value); } }
        public virtual long VisaCount { get { return (long)(GetColumnValue(VisaCountEntityColumn) ?? 0L); } set { SetColumnValue(VisaCountEntityColumn, value); } }
        public virtual decimal VisaTotal { get { return (decimal)(GetColumnValue(VisaTotalEntityColumn) ?? 0m); } set { SetColumnValue(VisaTotalEntityColumn, value); } }
        public virtual long VoidCount { get { return (long)(GetColumnValue(VoidCountEntityColumn) ?? 0L); } set { SetColumnValue(VoidCountEntityColumn, value); } }
        public virtual decimal VoidSubTotal { get { return (decimal)(GetColumnValue(VoidSubTotalEntityColumn) ?? 0m); } set { SetColumnValue(VoidSubTotalEntityColumn, value); } }
        public virtual decimal VoidTax { get { return (decimal)(GetColumnValue(VoidTaxEntityColumn) ?? 0m); } set { SetColumnValue(VoidTaxEntityColumn, value); } }
        public virtual decimal VoidTotal { get { return (decimal)(GetColumnValue(VoidTotalEntityColumn) ?? 0m); } set { SetColumnValue(VoidTotalEntityColumn, value); } }
        public virtual string WkstName { get { return (string)GetColumnValue(WkstNameEntityColumn); } set { SetColumnValue(WkstNameEntityColumn, value); } }
        public virtual long? InvGroupId { get { return (long?)GetColumnValue(InvGroupIdEntityColumn); } set { SetColumnValue(InvGroupIdEntityColumn, value); } }
        public virtual long? EmployeeId { get { return (long?)GetColumnValue(EmployeeIdEntityColumn); } set { SetColumnValue(EmployeeIdEntityColumn, value); } }
        public virtual CompanyLocation CompanyLocation { get { return GetParent<CompanyLocation>(EntityRelations.CompanyLocation_Zout); } }
    }

    public partial class Zout : ZoutDataRow
    {
        public Zout(System.Data.DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Zout Create(PersistenceManager pm, long? companyCode, long? invGroupId, string locationId, long? employeeId, DateTime? startTime, DateTime? timeStamp)
        {
            var e = pm.CreateEntity<Zout>();
            pm.GenerateId(e, IdEntityColumn);
            e.CompanyCode = companyCode;
            e.InvGroupId = invGroupId;
            e.LocationId = locationId;
            e.EmployeeId = employeeId;
            e.StartTime = startTime;
            e.TimeStamp = timeStamp;
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            return e;
        }
    }
}
