// The register's settings, saved per user by ApplicationSettingsBase (user.config); defaults fit a new register on this machine.
using System;
using System.Configuration;

namespace FrontEndV1_4.Settings
{
    public sealed partial class TerminalSettings : SettingsFile
    {
        /// <summary>
        /// The settings object is created once, when the type is first initialized, and every
        /// caller shares it through Default. The cast back to TerminalSettings works because
        /// Synchronized marks the same instance as synchronized and returns it. After that, each
        /// single get or set through the indexer runs under a lock on that instance. Values come
        /// from the provider when settings are first read, and are written to user.config only when
        /// Save is called.
        /// </summary>
        public static TerminalSettings Default { get; } = (TerminalSettings)Synchronized(new TerminalSettings());
        /// <summary>
        /// Every property follows the same pattern. The string key must match the property name
        /// exactly, because ApplicationSettingsBase builds its Properties collection from the
        /// attributed property names, and a key it does not know makes the indexer throw. The
        /// indexer returns object, so the cast unboxes the stored value. The default text is
        /// converted to the declared type, here bool, so the cast only succeeds while the
        /// attribute's type and the cast's type stay the same.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool AllowSavedSoEdit { get => (bool)this["AllowSavedSoEdit"]; set => this["AllowSavedSoEdit"] = value; }
        /// <summary>
        /// This key is independent of SellBelowOnHand further down. Nothing in this class keeps the
        /// two in step, and they share the same True default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool AllowSellBelowOnHand { get => (bool)this["AllowSellBelowOnHand"]; set => this["AllowSellBelowOnHand"] = value; }
        /// <summary>
        /// The batch size (50) and page size (500) are plain stored integers. Nothing here checks
        /// that one is smaller than the other, or that either is above zero, so any int a caller
        /// sets is kept and saved as given.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("50")] public int AsyncFillBatchSaveSize { get => (int)this["AsyncFillBatchSaveSize"]; set => this["AsyncFillBatchSaveSize"] = value; }
        [UserScopedSetting, DefaultSettingValue("500")] public int AsyncFillPageSize { get => (int)this["AsyncFillPageSize"]; set => this["AsyncFillPageSize"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool AutoPrintTimeClockReport { get => (bool)this["AutoPrintTimeClockReport"]; set => this["AutoPrintTimeClockReport"] = value; }
        /// <summary>
        /// The beep duration and frequency defaults (200 and 1000) are stored with no range check,
        /// so a zero or negative value set by a caller is saved unchanged.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("200")] public int BeepDuration { get => (int)this["BeepDuration"]; set => this["BeepDuration"] = value; }
        [UserScopedSetting, DefaultSettingValue("1000")] public int BeepFrequency { get => (int)this["BeepFrequency"]; set => this["BeepFrequency"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool BeepItemNotFound { get => (bool)this["BeepItemNotFound"]; set => this["BeepItemNotFound"] = value; }
        /// <summary>
        /// String settings with an empty default read back as an empty string until something
        /// assigns a value and the file is saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string CacheKey { get => (string)this["CacheKey"]; set => this["CacheKey"] = value; }
        /// <summary>
        /// The same name is also used for a setting in TestSettings, and UseCashDrawerCount sits
        /// further down in this class. Each class is its own settings group in user.config, so
        /// these are separate values that do not share state.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool CashDrawerCount { get => (bool)this["CashDrawerCount"]; set => this["CashDrawerCount"] = value; }
        /// <summary>
        /// This flag, like PingLastResultGood below, is saved with the other user settings. A value
        /// written during one run therefore comes back on the next start, unless it is reassigned
        /// before use.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool Connected { get => (bool)this["Connected"]; set => this["Connected"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool ConsolidateLikeItems { get => (bool)this["ConsolidateLikeItems"]; set => this["ConsolidateLikeItems"] = value; }
        /// <summary>
        /// The five customer-info lines are five separate keys with empty defaults. Adding a sixth
        /// means adding a new attributed property whose key string matches its name.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string CustInfoLine1 { get => (string)this["CustInfoLine1"]; set => this["CustInfoLine1"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string CustInfoLine2 { get => (string)this["CustInfoLine2"]; set => this["CustInfoLine2"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string CustInfoLine3 { get => (string)this["CustInfoLine3"]; set => this["CustInfoLine3"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string CustInfoLine4 { get => (string)this["CustInfoLine4"]; set => this["CustInfoLine4"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string CustInfoLine5 { get => (string)this["CustInfoLine5"]; set => this["CustInfoLine5"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool CustSearchSimple { get => (bool)this["CustSearchSimple"]; set => this["CustSearchSimple"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool DebugPerform { get => (bool)this["DebugPerform"]; set => this["DebugPerform"] = value; }
        /// <summary>
        /// Declared as long, so the "0" default is converted to a long and the cast unboxes
        /// correctly. Assigning an int literal through the setter is widened to long before it is
        /// boxed, which keeps the cast valid.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long DefaultDocType { get => (long)this["DefaultDocType"]; set => this["DefaultDocType"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool isDemoVersion { get => (bool)this["isDemoVersion"]; set => this["isDemoVersion"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool ItemCountOnReceipt { get => (bool)this["ItemCountOnReceipt"]; set => this["ItemCountOnReceipt"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string LogoFile { get => (string)this["LogoFile"]; set => this["LogoFile"] = value; }
        /// <summary>
        /// The stored file path and its on/off flag are separate settings. Either one can change
        /// without the other.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool LogoFile_Use { get => (bool)this["LogoFile_Use"]; set => this["LogoFile_Use"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string mReceiptPrinterName { get => (string)this["mReceiptPrinterName"]; set => this["mReceiptPrinterName"] = value; }
        /// <summary>
        /// The names mTaxGroupId and mReceiptPrinterName are also the keys in user.config. Renaming
        /// either property changes its key, so a value saved under the old name would no longer be
        /// read.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long mTaxGroupId { get => (long)this["mTaxGroupId"]; set => this["mTaxGroupId"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool NotifyNotEnoughOnHand { get => (bool)this["NotifyNotEnoughOnHand"]; set => this["NotifyNotEnoughOnHand"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool OnHandExcludeRsvd { get => (bool)this["OnHandExcludeRsvd"]; set => this["OnHandExcludeRsvd"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool PingLastResultGood { get => (bool)this["PingLastResultGood"]; set => this["PingLastResultGood"] = value; }
        /// <summary>
        /// With defaults of 1000 and 3000, the normal timeout sits below the higher limit. Nothing
        /// here enforces that order when either value is changed.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1000")] public int PingTimeOut { get => (int)this["PingTimeOut"]; set => this["PingTimeOut"] = value; }
        [UserScopedSetting, DefaultSettingValue("3000")] public int PingTimeOutVeryHighLimit { get => (int)this["PingTimeOutVeryHighLimit"]; set => this["PingTimeOutVeryHighLimit"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool PreventOverReceive { get => (bool)this["PreventOverReceive"]; set => this["PreventOverReceive"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool QtyUpdateStoredProc { get => (bool)this["QtyUpdateStoredProc"]; set => this["QtyUpdateStoredProc"] = value; }
        /// <summary>
        /// The default layout is the literal text "40col". Since this is a free string, any other
        /// text can be stored, and only readers of the value decide what it means.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("40col")] public string ReceiptLayout { get => (string)this["ReceiptLayout"]; set => this["ReceiptLayout"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool ReceiptNotesReq { get => (bool)this["ReceiptNotesReq"]; set => this["ReceiptNotesReq"] = value; }
        /// <summary>
        /// The default is 30000. Like the other int settings here, it is stored without bounds.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("30000")] public int ReconnectTimer { get => (int)this["ReconnectTimer"]; set => this["ReconnectTimer"] = value; }
        /// <summary>
        /// Both this key and AllowSellBelowOnHand default to True, and each is read and written on
        /// its own.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool SellBelowOnHand { get => (bool)this["SellBelowOnHand"]; set => this["SellBelowOnHand"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool ShowAllItems { get => (bool)this["ShowAllItems"]; set => this["ShowAllItems"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool standardSale { get => (bool)this["standardSale"]; set => this["standardSale"] = value; }
        /// <summary>
        /// The receipt and sales-order starting numbers default to 1, while the service one (below)
        /// defaults to 0. All three are long, so their defaults and any assigned values must stay
        /// long for the casts to succeed.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")] public long StartingDocNumReceipt { get => (long)this["StartingDocNumReceipt"]; set => this["StartingDocNumReceipt"] = value; }
        [UserScopedSetting, DefaultSettingValue("1")] public long StartingDocNumSalesOrder { get => (long)this["StartingDocNumSalesOrder"]; set => this["StartingDocNumSalesOrder"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public long StartingDocNumService { get => (long)this["StartingDocNumService"]; set => this["StartingDocNumService"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int TimeClockReportFormat { get => (int)this["TimeClockReportFormat"]; set => this["TimeClockReportFormat"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool TransferVerifyQtyShip { get => (bool)this["TransferVerifyQtyShip"]; set => this["TransferVerifyQtyShip"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool UseCashDrawerCount { get => (bool)this["UseCashDrawerCount"]; set => this["UseCashDrawerCount"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool UseLocalDB { get => (bool)this["UseLocalDB"]; set => this["UseLocalDB"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool UseMultiCacheFiles { get => (bool)this["UseMultiCacheFiles"]; set => this["UseMultiCacheFiles"] = value; }
        /// <summary>
        /// Declared as decimal, so "100" is converted to 100m. Assigning a double would box a
        /// double, and the next read's decimal cast would then fail.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("100")] public decimal UserMaxPerc { get => (decimal)this["UserMaxPerc"]; set => this["UserMaxPerc"] = value; }
    }

    public sealed partial class AsyncSettings : SettingsFile
    {
        /// <summary>
        /// This is the same single shared, synchronized instance pattern as TerminalSettings. It
        /// belongs to its own settings group, so its key names can repeat names used in other
        /// classes without clashing.
        /// </summary>
        public static AsyncSettings Default { get; } = (AsyncSettings)Synchronized(new AsyncSettings());
        [UserScopedSetting, DefaultSettingValue("True")] public bool Address { get => (bool)this["Address"]; set => this["Address"] = value; }
        /// <summary>
        /// There are twenty numbered delay settings, each an independent int defaulting to 60.
        /// Changing one leaves the others untouched, and none has a range check.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("60")] public int async01Delay { get => (int)this["async01Delay"]; set => this["async01Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async02Delay { get => (int)this["async02Delay"]; set => this["async02Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async03Delay { get => (int)this["async03Delay"]; set => this["async03Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async04Delay { get => (int)this["async04Delay"]; set => this["async04Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async05Delay { get => (int)this["async05Delay"]; set => this["async05Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async06Delay { get => (int)this["async06Delay"]; set => this["async06Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async07Delay { get => (int)this["async07Delay"]; set => this["async07Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async08Delay { get => (int)this["async08Delay"]; set => this["async08Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async09Delay { get => (int)this["async09Delay"]; set => this["async09Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async10Delay { get => (int)this["async10Delay"]; set => this["async10Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async11Delay { get => (int)this["async11Delay"]; set => this["async11Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async12Delay { get => (int)this["async12Delay"]; set => this["async12Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async13Delay { get => (int)this["async13Delay"]; set => this["async13Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async14Delay { get => (int)this["async14Delay"]; set => this["async14Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async15Delay { get => (int)this["async15Delay"]; set => this["async15Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async16Delay { get => (int)this["async16Delay"]; set => this["async16Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async17Delay { get => (int)this["async17Delay"]; set => this["async17Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async18Delay { get => (int)this["async18Delay"]; set => this["async18Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async19Delay { get => (int)this["async19Delay"]; set => this["async19Delay"] = value; }
        [UserScopedSetting, DefaultSettingValue("60")] public int async20Delay { get => (int)this["async20Delay"]; set => this["async20Delay"] = value; }
        /// <summary>
        /// Every bool in this class defaults to True. A fresh user.config therefore reads all of
        /// them as enabled until one is set to False and saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool Barcode { get => (bool)this["Barcode"]; set => this["Barcode"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool CommLvl { get => (bool)this["CommLvl"]; set => this["CommLvl"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool CompanyLocation { get => (bool)this["CompanyLocation"]; set => this["CompanyLocation"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool CustDiscLvl { get => (bool)this["CustDiscLvl"]; set => this["CustDiscLvl"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Customer { get => (bool)this["Customer"]; set => this["Customer"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool DiscountLvl { get => (bool)this["DiscountLvl"]; set => this["DiscountLvl"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool EmpAssignStore { get => (bool)this["EmpAssignStore"]; set => this["EmpAssignStore"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Employee { get => (bool)this["Employee"]; set => this["Employee"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool GiftCardHeader { get => (bool)this["GiftCardHeader"]; set => this["GiftCardHeader"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool InvAvgCost { get => (bool)this["InvAvgCost"]; set => this["InvAvgCost"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Inventory { get => (bool)this["Inventory"]; set => this["Inventory"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool InvGroup { get => (bool)this["InvGroup"]; set => this["InvGroup"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool InvKitItems { get => (bool)this["InvKitItems"]; set => this["InvKitItems"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool InvSn { get => (bool)this["InvSn"]; set => this["InvSn"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool InvSnOther { get => (bool)this["InvSnOther"]; set => this["InvSnOther"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool InvStoreQtyOther { get => (bool)this["InvStoreQtyOther"]; set => this["InvStoreQtyOther"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool InvStoreQuantity { get => (bool)this["InvStoreQuantity"]; set => this["InvStoreQuantity"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool PackagesGroup { get => (bool)this["PackagesGroup"]; set => this["PackagesGroup"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool PoDetail { get => (bool)this["PoDetail"]; set => this["PoDetail"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Purchasing { get => (bool)this["Purchasing"]; set => this["Purchasing"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool ReceiptHeader { get => (bool)this["ReceiptHeader"]; set => this["ReceiptHeader"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool ReceiptTender { get => (bool)this["ReceiptTender"]; set => this["ReceiptTender"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Receiving { get => (bool)this["Receiving"]; set => this["Receiving"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Role { get => (bool)this["Role"]; set => this["Role"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool SaleCoupon { get => (bool)this["SaleCoupon"]; set => this["SaleCoupon"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool SaleOrder { get => (bool)this["SaleOrder"]; set => this["SaleOrder"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool ServiceHeader { get => (bool)this["ServiceHeader"]; set => this["ServiceHeader"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool ServiceItem { get => (bool)this["ServiceItem"]; set => this["ServiceItem"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool ServiceObject { get => (bool)this["ServiceObject"]; set => this["ServiceObject"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool SpeedMenu { get => (bool)this["SpeedMenu"]; set => this["SpeedMenu"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool SpeedPage { get => (bool)this["SpeedPage"]; set => this["SpeedPage"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool TaxGroup { get => (bool)this["TaxGroup"]; set => this["TaxGroup"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool TimeClock { get => (bool)this["TimeClock"]; set => this["TimeClock"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Transfer { get => (bool)this["Transfer"]; set => this["Transfer"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool TransferDefect { get => (bool)this["TransferDefect"]; set => this["TransferDefect"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool TransferDetail { get => (bool)this["TransferDetail"]; set => this["TransferDetail"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Vendor { get => (bool)this["Vendor"]; set => this["Vendor"] = value; }
        [UserScopedSetting, DefaultSettingValue("True")] public bool Wkst { get => (bool)this["Wkst"]; set => this["Wkst"] = value; }
        /// <summary>
        /// The key Zout also appears in DebugSettings, where it defaults to False. The two live in
        /// different groups and hold separate values.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool Zout { get => (bool)this["Zout"]; set => this["Zout"] = value; }
    }

    public sealed partial class TestSettings : SettingsFile
    {
        /// <summary>
        /// Shared synchronized instance, like the classes above. All its bools default to False
        /// except UseLayaways.
        /// </summary>
        public static TestSettings Default { get; } = (TestSettings)Synchronized(new TestSettings());
        [UserScopedSetting, DefaultSettingValue("False")] public bool ArChargeOnSoPrintout { get => (bool)this["ArChargeOnSoPrintout"]; set => this["ArChargeOnSoPrintout"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool CacheAltSave { get => (bool)this["CacheAltSave"]; set => this["CacheAltSave"] = value; }
        /// <summary>
        /// This is the same name as TerminalSettings.CashDrawerCount, but it is a separate setting
        /// in this class's group. Setting one does not change the other.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool CashDrawerCount { get => (bool)this["CashDrawerCount"]; set => this["CashDrawerCount"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool CheckDuplicateOnCacheSave { get => (bool)this["CheckDuplicateOnCacheSave"]; set => this["CheckDuplicateOnCacheSave"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool DisableQtyTracking { get => (bool)this["DisableQtyTracking"]; set => this["DisableQtyTracking"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool ForceRedModeTime { get => (bool)this["ForceRedModeTime"]; set => this["ForceRedModeTime"] = value; }
        /// <summary>
        /// The end and start defaults are the same instant, given as ISO 8601 text with no offset
        /// and converted to a DateTime. Nothing here checks that a stored end comes after a stored
        /// start.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2000-01-01T00:00:00")] public DateTime ForceRedModeTimeEnd { get => (DateTime)this["ForceRedModeTimeEnd"]; set => this["ForceRedModeTimeEnd"] = value; }
        [UserScopedSetting, DefaultSettingValue("2000-01-01T00:00:00")] public DateTime ForceRedModeTimeStart { get => (DateTime)this["ForceRedModeTimeStart"]; set => this["ForceRedModeTimeStart"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool InventoryListV2 { get => (bool)this["InventoryListV2"]; set => this["InventoryListV2"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool InvListForceDefaultLayout { get => (bool)this["InvListForceDefaultLayout"]; set => this["InvListForceDefaultLayout"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool InvPiV2 { get => (bool)this["InvPiV2"]; set => this["InvPiV2"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool PingAlt { get => (bool)this["PingAlt"]; set => this["PingAlt"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SalesOrder { get => (bool)this["SalesOrder"]; set => this["SalesOrder"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SalesScreenSearchDescription { get => (bool)this["SalesScreenSearchDescription"]; set => this["SalesScreenSearchDescription"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SalesShowEmpColAlways { get => (bool)this["SalesShowEmpColAlways"]; set => this["SalesShowEmpColAlways"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SoApplyLocationTax { get => (bool)this["SoApplyLocationTax"]; set => this["SoApplyLocationTax"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SqlEntityUpdate { get => (bool)this["SqlEntityUpdate"]; set => this["SqlEntityUpdate"] = value; }
        /// <summary>
        /// This is the only setting in the class with a True default.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool UseLayaways { get => (bool)this["UseLayaways"]; set => this["UseLayaways"] = value; }
    }

    public sealed partial class DebugSettings : SettingsFile
    {
        /// <summary>
        /// Shared synchronized instance. Every flag here defaults to False, so a fresh user.config
        /// reads all of them as off.
        /// </summary>
        public static DebugSettings Default { get; } = (DebugSettings)Synchronized(new DebugSettings());
        [UserScopedSetting, DefaultSettingValue("False")] public bool AsyncQueries { get => (bool)this["AsyncQueries"]; set => this["AsyncQueries"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Connection { get => (bool)this["Connection"]; set => this["Connection"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Customers { get => (bool)this["Customers"]; set => this["Customers"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool DatabaseVersion { get => (bool)this["DatabaseVersion"]; set => this["DatabaseVersion"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool DebugMercuryXmlLog { get => (bool)this["DebugMercuryXmlLog"]; set => this["DebugMercuryXmlLog"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool EPS { get => (bool)this["EPS"]; set => this["EPS"] = value; }
        /// <summary>
        /// This is the one numeric setting in the class, with a default of 0 and no bounds check on
        /// assigned values.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public int ExpectedTempIdCount { get => (int)this["ExpectedTempIdCount"]; set => this["ExpectedTempIdCount"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool General { get => (bool)this["General"]; set => this["General"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool InvList { get => (bool)this["InvList"]; set => this["InvList"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Reports { get => (bool)this["Reports"]; set => this["Reports"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SalesDoc { get => (bool)this["SalesDoc"]; set => this["SalesDoc"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SalesScreenSave { get => (bool)this["SalesScreenSave"]; set => this["SalesScreenSave"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SavingDebug { get => (bool)this["SavingDebug"]; set => this["SavingDebug"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool SOCreateForm { get => (bool)this["SOCreateForm"]; set => this["SOCreateForm"] = value; }
        /// <summary>
        /// Separate from AsyncSettings.Zout, because each class keeps its own settings group.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool Zout { get => (bool)this["Zout"]; set => this["Zout"] = value; }
    }

    public sealed partial class TempSettings : SettingsFile
    {
        /// <summary>
        /// Shared synchronized instance. These settings are user-scoped like the rest, so values
        /// assigned here stay in memory and are written to user.config when Save runs. The saving
        /// hook in SettingsFile reassigns every one of them at that point, read or not.
        /// </summary>
        public static TempSettings Default { get; } = (TempSettings)Synchronized(new TempSettings());
        [UserScopedSetting, DefaultSettingValue("False")] public bool GiftCardHistVoid { get => (bool)this["GiftCardHistVoid"]; set => this["GiftCardHistVoid"] = value; }
        /// <summary>
        /// String settings here default to empty, and int settings to 0, until they are assigned.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string GiftCardNumber { get => (string)this["GiftCardNumber"]; set => this["GiftCardNumber"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string manualCardNum { get => (string)this["manualCardNum"]; set => this["manualCardNum"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string manualCVV2 { get => (string)this["manualCVV2"]; set => this["manualCVV2"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string manualExpDate { get => (string)this["manualExpDate"]; set => this["manualExpDate"] = value; }
        /// <summary>
        /// The expiry month and year are ints kept apart from the manualExpDate string. Nothing in
        /// this class derives one from the other or keeps them in agreement.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public int manualExpMonth { get => (int)this["manualExpMonth"]; set => this["manualExpMonth"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int manualExpYear { get => (int)this["manualExpYear"]; set => this["manualExpYear"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string manualTax { get => (string)this["manualTax"]; set => this["manualTax"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string manualZipCode { get => (string)this["manualZipCode"]; set => this["manualZipCode"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool voiceAuth { get => (bool)this["voiceAuth"]; set => this["voiceAuth"] = value; }
    }

    public sealed partial class CacheSettings : SettingsFile
    {
        /// <summary>
        /// Shared synchronized instance holding two persisted flags, both False on a fresh
        /// user.config.
        /// </summary>
        public static CacheSettings Default { get; } = (CacheSettings)Synchronized(new CacheSettings());
        [UserScopedSetting, DefaultSettingValue("False")] public bool CacheSaved { get => (bool)this["CacheSaved"]; set => this["CacheSaved"] = value; }
        /// <summary>
        /// Each single read or write of this flag is locked by the synchronized wrapper. A read
        /// followed by a write is two separate locked steps, not one. The value persists across
        /// runs only after Save is called.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool ThreadLock { get => (bool)this["ThreadLock"]; set => this["ThreadLock"] = value; }
    }
}
