/*
 * Holds the state the main form keeps for its timers, ping checks and background sync work. That
 * state covers network and ping flags, a reconnect countdown, and nine named groups of table
 * names, each with its own timing fields and interval. There is also one table-info object per
 * mapped table, and per-table counters with SQL string lists. All of it is set by field
 * initializers, which C# runs before the constructor body, so the terminal settings and every
 * GetMapping call are read once, when a Form1 is created. The constructor then builds the designer
 * controls, sets the window title, hides the tab strip and subscribes to network availability
 * changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;

using System.Data.SqlClient;

using IdeaBlade.Persistence;
using IdeaBlade.Util;

using Model;

namespace FrontEndV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        #region "Member Variable"

        /// <summary>
        /// Starts as an empty string rather than null, so string operations on it before the first
        /// assignment do not throw.
        /// </summary>
        String storedProcResult = "";
        /// <summary>
        /// Starts false, and datasourceExtension below starts empty, so the flag and the extension
        /// text begin in the same unset state and are meant to change together.
        /// </summary>
        bool useDataSourceExtension = false;
        /// <summary>
        /// Starts false. The designer wires Enter and KeyPress handlers on textUsername, the
        /// control this flag refers to.
        /// </summary>
        bool focusUsername = false;
        String datasourceExtension = "";

        /// <summary>
        /// Both fields start at 5 * 60 = 300. Keeping the starting value in its own field lets the
        /// working value change and later be set back to 300 without repeating the literal.
        /// </summary>
        int verifyQtyTimer = 5 * 60;
        int verifyQtyTimerDefault = 5 * 60;

        /// <summary>
        /// Field initializers run before the constructor body, so TerminalSettings.Default is read
        /// once per Form1 instance, at construction. The int is a copy, so changing the setting
        /// later does not reach this field.
        /// </summary>
        int aPingTimeOut = FrontEndV1_4.Settings.TerminalSettings.Default.PingTimeOut;
        /// <summary>
        /// A second limit read from the same settings object at construction. Like the timeout
        /// above, it is a plain int copy fixed for the life of the form.
        /// </summary>
        int aPingTimeOutVeryHighLimit = FrontEndV1_4.Settings.TerminalSettings.Default.PingTimeOutVeryHighLimit;

        /// <summary>
        /// Initial ping bookkeeping: the done flag starts true, the first-ping flag starts true, no
        /// second failure is recorded, and the address is an empty string rather than null.
        /// </summary>
        bool aPingDone = true;
        bool aPingFirst = true;
        bool aPingSecondFailure = false;
        string aPingIpAddress = "";

        /// <summary>
        /// pingCountdownDef is 20. autoActionCountdown starts at 0 beside its default of 30, so the
        /// working count begins at zero, not at its default value.
        /// </summary>
        int pingCountdownDef = 20;
        int autoActionCountdown = 0;
        int autoActionCountdownDef = 30;

        /// <summary>
        /// Starts true, so the adapter counts as available until a change arrives through the
        /// NetworkAvailabilityChanged subscription made in the constructor.
        /// </summary>
        bool aNetAdapterAvailable = true;
        /// <summary>
        /// Starts at 0, so no reconnect count is under way when the form opens. The value it is
        /// reset to comes from the field below.
        /// </summary>
        int aNetReconnectedCountDown = 0;

        /// <summary>
        /// Computed once at construction from the ReconnectTimer setting and the number 100 via
        /// cConvert.MillisecondToTimerUnit. The 100 passed here equals the 100 ms Interval that
        /// InitializeComponent gives timerMain and timerLogin. Changing either interval without
        /// changing this argument would make the two disagree.
        /// </summary>
        int aNetReconnectedCountDown_Default = cConvert.MillisecondToTimerUnit(FrontEndV1_4.Settings.TerminalSettings.Default.ReconnectTimer, 100);

        /// <summary>
        /// Public, so code outside the form can read or reset it. It starts true.
        /// </summary>
        public bool mAsyncFirstRun = true;
        /// <summary>
        /// Only a Process object is created here. Constructing System.Diagnostics.Process does not
        /// launch anything, so no program runs until its StartInfo is filled in and Start is
        /// called. asyncListenerID beside it starts at 0.
        /// </summary>
        public System.Diagnostics.Process asyncListener = new System.Diagnostics.Process();
        int asyncListenerID = 0;
        /// <summary>
        /// An object with no data of its own. Its only use can be as a monitor for lock statements
        /// or as an identity token. Each Form1 instance gets its own, so it does not serialize work
        /// across two forms.
        /// </summary>
        Object asyncLock = new Object();

        /// <summary>
        /// Nine groups of table names, numbered to match the Async01 to Async09 regions below. The
        /// first name in each list is the table named in that region's title; for example
        /// async_set02 starts with Inventory and its region is Async02 - Inventory. Every name in
        /// these lists has a matching counter block in the Async Disable region. Each list is a
        /// mutable List&lt;string&gt; created per instance.
        /// </summary>
        private List<string> async_set01 = new List<string> { "InvStoreQuantity" };
        /// <summary>
        /// Six inventory-side tables: Inventory, Barcodes, InvWebField, PackagesGroup, InvSN and
        /// InvKitItems.
        /// </summary>
        private List<string> async_set02 = new List<string> { "Inventory", "Barcodes", "InvWebField", "PackagesGroup", "InvSN", "InvKitItems" };
        /// <summary>
        /// Four customer-side tables. Addresses is listed here, while the separate CustomerAddress
        /// table-info field does not appear in any of the nine lists.
        /// </summary>
        private List<string> async_set03 = new List<string> { "Customer", "CustomerDiscLvls", "CommissionLevels", "Addresses" };
        /// <summary>
        /// Thirteen names, tied with async_set07 as the largest group. CompanyAddress here matches
        /// the _tableInfo_CompanyAddress field, which is built from CompanyLocationDT's mapping.
        /// </summary>
        private List<string> async_set04 = new List<string> { "Departments", "Categories", "SubCategory", "InvVend", "CompanyInfo", "CompanyAddress", "InvGroup", "SpeedMenu", "SpeedPage", "SaleCouponHeader", "Vendor", "TaxGroups", "DiscountLevels" };
        /// <summary>
        /// Four employee-side tables, including TimeClock.
        /// </summary>
        private List<string> async_set05 = new List<string> { "Employee", "TimeClock", "EmployeeAssignStore", "EmployeeRole" };
        /// <summary>
        /// Eight names in one group: four receipt tables, three sales-order tables and
        /// WebOrderHeader.
        /// </summary>
        private List<string> async_set06 = new List<string> { "ReceiptHeader", "ReceiptDetail", "ReceiptTender", "ReceiptCharge", "SOHeader", "SODetail", "SOPayment", "WebOrderHeader" };
        /// <summary>
        /// Thirteen names, including Zout, which is declared apart from the alphabetical table-info
        /// and counter fields under the Class Reference comment.
        /// </summary>
        private List<string> async_set07 = new List<string> { "Role", "RoleRights", "Zout", "ServiceHeader", "ServiceItem", "ServiceObject", "TenderType", "SecurityRights", "CashDrawerAudit", "CashDrawerCount", "RequestStockHeader", "AutoAction", "DocComment" };
        /// <summary>
        /// Three audit tables grouped together as async_set08.
        /// </summary>
        private List<string> async_set08 = new List<string> { "InvQtyAudit", "AccountAudit", "AutoActionAudit" };
        /// <summary>
        /// Six names. Both POHeader and PODetail, and both TransferHeader and TransferDetail, are
        /// listed, but only ReceivingHeader and only TransferDefectHeader are listed on their
        /// sides.
        /// </summary>
        private List<string> async_set09 = new List<string> { "POHeader", "PODetail", "ReceivingHeader", "TransferHeader", "TransferDetail", "TransferDefectHeader" };

        /// <summary>
        /// new DateTime() is DateTime.MinValue, the earliest value a DateTime can hold, so any real
        /// timestamp compares later than this default.
        /// </summary>
        DateTime async_cutoffDefault = new DateTime();

        /// <summary>
        /// Both flags start true: nothing is marked as running, and async work is enabled from the
        /// moment the form is constructed.
        /// </summary>
        bool async_notRunning = true;
        bool async_enable = true;
        /// <summary>
        /// Set to DateTime.Now, the local clock at construction, while each group's lastStart field
        /// below uses DateTime.Today, which is midnight of the same day. For example, a form built
        /// at 09:00 has async00_lastLog at 09:00 but async01_lastStart at 00:00.
        /// </summary>
        DateTime async00_lastLog = DateTime.Now;
        /// <summary>
        /// A threshold of 10 paired with the span below. new TimeSpan(0, 5, 0) takes hours, minutes
        /// and seconds, so the span is exactly five minutes.
        /// </summary>
        int async00_logMinCount = 10;
        TimeSpan async00_logSpan = new TimeSpan(0, 5, 0);

        #endregion  // "Member Variable"

        #region "TableInfo"

        /// <summary>
        /// One cTableInfo per mapped table, each built from the static GetMapping of the matching
        /// DT class. All of them are created during Form1's field initialization. Every GetMapping
        /// call therefore runs when the form is constructed, and an exception from any one of them
        /// propagates out of the Form1 constructor.
        /// </summary>
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_AccountAudit = new FrontEndV1_4.Common.ModelInfo.cTableInfo(AccountAuditDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_Addresses = new FrontEndV1_4.Common.ModelInfo.cTableInfo(AddressesDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_AutoAction = new FrontEndV1_4.Common.ModelInfo.cTableInfo(AutoActionDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_AutoActionAudit = new FrontEndV1_4.Common.ModelInfo.cTableInfo(AutoActionAuditDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_Barcodes = new FrontEndV1_4.Common.ModelInfo.cTableInfo(BarcodesDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_CashDrawerAudit = new FrontEndV1_4.Common.ModelInfo.cTableInfo(CashDrawerAuditDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_CashDrawerCount = new FrontEndV1_4.Common.ModelInfo.cTableInfo(CashDrawerCountDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_Categories = new FrontEndV1_4.Common.ModelInfo.cTableInfo(CategoriesDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_CommissionLevels = new FrontEndV1_4.Common.ModelInfo.cTableInfo(CommissionLevelsDT.GetMapping());
        /// <summary>
        /// The field named CompanyAddress is built from CompanyLocationDT, not from a class named
        /// after the field. Anything that looks this field up by its table name must use
        /// CompanyAddress, as async_set04 does.
        /// </summary>
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_CompanyAddress = new FrontEndV1_4.Common.ModelInfo.cTableInfo(CompanyLocationDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_CompanyInfo = new FrontEndV1_4.Common.ModelInfo.cTableInfo(CompanyInfoDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_Customer = new FrontEndV1_4.Common.ModelInfo.cTableInfo(CustomerDT.GetMapping());
        /// <summary>
        /// Several table-info fields name tables that appear in none of the nine async_set lists.
        /// Examples are CustomerAddress, PackagesItem, ReceivingDetail, RequestStockDetail,
        /// SaleCouponFilter, SaleCouponStore, ServiceDetail, SpeedPageItem, TaxCategory,
        /// TaxGroupItems, WebOrderDetail and WebOrderShipping.
        /// </summary>
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_CustomerAddress = new FrontEndV1_4.Common.ModelInfo.cTableInfo(CustomerAddressDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_CustomerDiscLvls = new FrontEndV1_4.Common.ModelInfo.cTableInfo(CustomerDiscLvlsDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_Departments = new FrontEndV1_4.Common.ModelInfo.cTableInfo(DepartmentsDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_DiscountLevels = new FrontEndV1_4.Common.ModelInfo.cTableInfo(DiscountLevelsDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_DocComment = new FrontEndV1_4.Common.ModelInfo.cTableInfo(DocCommentDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_Employee = new FrontEndV1_4.Common.ModelInfo.cTableInfo(EmployeeDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_EmployeeAssignStore = new FrontEndV1_4.Common.ModelInfo.cTableInfo(EmployeeAssignStoreDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_EmployeeRole = new FrontEndV1_4.Common.ModelInfo.cTableInfo(EmployeeRoleDT.GetMapping());
        /// <summary>
        /// InvChangeHistory has both a table-info field and a counter block but is in none of the
        /// nine async_set lists.
        /// </summary>
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_InvChangeHistory = new FrontEndV1_4.Common.ModelInfo.cTableInfo(InvChangeHistoryDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_Inventory = new FrontEndV1_4.Common.ModelInfo.cTableInfo(InventoryDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_InvGroup = new FrontEndV1_4.Common.ModelInfo.cTableInfo(InvGroupDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_InvKitItems = new FrontEndV1_4.Common.ModelInfo.cTableInfo(InvKitItemsDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_InvQtyAudit = new FrontEndV1_4.Common.ModelInfo.cTableInfo(InvQtyAuditDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_InvSN = new FrontEndV1_4.Common.ModelInfo.cTableInfo(InvSNDT.GetMapping());
        /// <summary>
        /// InvStoreQuantity is the only member of async_set01, and Async01 below is the region
        /// named after it.
        /// </summary>
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_InvStoreQuantity = new FrontEndV1_4.Common.ModelInfo.cTableInfo(InvStoreQuantityDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_InvWebField = new FrontEndV1_4.Common.ModelInfo.cTableInfo(InvWebFieldDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_InvVend = new FrontEndV1_4.Common.ModelInfo.cTableInfo(InvVendDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_PackagesGroup = new FrontEndV1_4.Common.ModelInfo.cTableInfo(PackagesGroupDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_PackagesItem = new FrontEndV1_4.Common.ModelInfo.cTableInfo(PackagesItemDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_PODetail = new FrontEndV1_4.Common.ModelInfo.cTableInfo(PODetailDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_POHeader = new FrontEndV1_4.Common.ModelInfo.cTableInfo(POHeaderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ReceiptCharge = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ReceiptChargeDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ReceiptDetail = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ReceiptDetailDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ReceiptHeader = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ReceiptHeaderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ReceiptTender = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ReceiptTenderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ReceivingDetail = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ReceivingDetailDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ReceivingHeader = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ReceivingHeaderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_RequestStockDetail = new FrontEndV1_4.Common.ModelInfo.cTableInfo(RequestStockDetailDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_RequestStockHeader = new FrontEndV1_4.Common.ModelInfo.cTableInfo(RequestStockHeaderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_Role = new FrontEndV1_4.Common.ModelInfo.cTableInfo(RoleDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_RoleRights = new FrontEndV1_4.Common.ModelInfo.cTableInfo(RoleRightsDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_SaleCouponHeader = new FrontEndV1_4.Common.ModelInfo.cTableInfo(SaleCouponHeaderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_SaleCouponFilter = new FrontEndV1_4.Common.ModelInfo.cTableInfo(SaleCouponFilterDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_SaleCouponStore = new FrontEndV1_4.Common.ModelInfo.cTableInfo(SaleCouponStoreDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_SecurityRights = new FrontEndV1_4.Common.ModelInfo.cTableInfo(SecurityRightsDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ServiceDetail = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ServiceDetailDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ServiceHeader = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ServiceHeaderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ServiceItem = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ServiceItemDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ServiceObject = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ServiceObjectDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ServiceTender = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ServiceTenderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_ServiceWork = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ServiceWorkDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_SODetail = new FrontEndV1_4.Common.ModelInfo.cTableInfo(SODetailDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_SOHeader = new FrontEndV1_4.Common.ModelInfo.cTableInfo(SOHeaderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_SOPayment = new FrontEndV1_4.Common.ModelInfo.cTableInfo(SOPaymentDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_SpeedMenu = new FrontEndV1_4.Common.ModelInfo.cTableInfo(SpeedMenuDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_SpeedPage = new FrontEndV1_4.Common.ModelInfo.cTableInfo(SpeedPageDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_SpeedPageItem = new FrontEndV1_4.Common.ModelInfo.cTableInfo(SpeedPageItemDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_SubCategory = new FrontEndV1_4.Common.ModelInfo.cTableInfo(SubCategoryDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_TaxCategory = new FrontEndV1_4.Common.ModelInfo.cTableInfo(TaxCategoryDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_TaxDepartment = new FrontEndV1_4.Common.ModelInfo.cTableInfo(TaxDepartmentDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_TaxGroups = new FrontEndV1_4.Common.ModelInfo.cTableInfo(TaxGroupsDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_TaxGroupItems = new FrontEndV1_4.Common.ModelInfo.cTableInfo(TaxGroupItemsDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_TenderType = new FrontEndV1_4.Common.ModelInfo.cTableInfo(TenderTypeDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_TimeClock = new FrontEndV1_4.Common.ModelInfo.cTableInfo(TimeClockDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_TransferDefectDetail = new FrontEndV1_4.Common.ModelInfo.cTableInfo(TransferDefectDetailDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_TransferDefectHeader = new FrontEndV1_4.Common.ModelInfo.cTableInfo(TransferDefectHeaderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_TransferDetail = new FrontEndV1_4.Common.ModelInfo.cTableInfo(TransferDetailDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_TransferHeader = new FrontEndV1_4.Common.ModelInfo.cTableInfo(TransferHeaderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_WebOrderDetail = new FrontEndV1_4.Common.ModelInfo.cTableInfo(WebOrderDetailDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_WebOrderHeader = new FrontEndV1_4.Common.ModelInfo.cTableInfo(WebOrderHeaderDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_WebOrderShipping = new FrontEndV1_4.Common.ModelInfo.cTableInfo(WebOrderShippingDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_WkstDailyTotal = new FrontEndV1_4.Common.ModelInfo.cTableInfo(WkstDailyTotalDT.GetMapping());
        /// <summary>
        /// The Mothly spelling is the same in the DT class, the table-info field and the counter
        /// fields, so searches for this table must use it as written.
        /// </summary>
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_WkstMothlyTotal = new FrontEndV1_4.Common.ModelInfo.cTableInfo(WkstMothlyTotalDT.GetMapping());
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_WkstWeeklyTotal = new FrontEndV1_4.Common.ModelInfo.cTableInfo(WkstWeeklyTotalDT.GetMapping());

        // Class Reference
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_Vendor = new FrontEndV1_4.Common.ModelInfo.cTableInfo(VendorDT.GetMapping());
        /// <summary>
        /// Vendor and Zout sit after the alphabetical run, under the Class Reference comment. Both
        /// are in the async sets, Vendor in async_set04 and Zout in async_set07.
        /// </summary>
        FrontEndV1_4.Common.ModelInfo.cTableInfo _tableInfo_Zout = new FrontEndV1_4.Common.ModelInfo.cTableInfo(ZoutDT.GetMapping());

        #endregion  // "TableInfo"

        #region "Async01 - InvStoreQuantity" - 1

        /// <summary>
        /// Timing state for group 01, repeated in the same shape for groups 02 to 09. A total and
        /// an average span both start at zero, the run count starts at 0, and the last start is
        /// DateTime.Today. Because that start is midnight, time measured from it before a real
        /// start is recorded includes every hour since midnight. For example, at 09:00 DateTime.Now
        /// - async01_lastStart is already nine hours.
        /// </summary>
        TimeSpan async01_AvgSpan = new TimeSpan();
        int async01_count = 0;
        DateTime async01_lastStart = DateTime.Today;
        TimeSpan async01_TotalSpan = new TimeSpan();
        /// <summary>
        /// 5 * 1000 = 5000. Read as milliseconds, in the way the designer's timer Interval values
        /// are given, that is five seconds. Groups 01 to 05 all use 5000.
        /// </summary>
        int asyncTimer01_Interval = 5 * 1000;

        #endregion  // "Async01 - InvStoreQuantity" - 1

        #region "Async02 - Inventory" - 2

        /// <summary>
        /// Group 02 covers the six tables in async_set02, starting with Inventory.
        /// </summary>
        TimeSpan async02_AvgSpan = new TimeSpan();
        int async02_count = 0;
        DateTime async02_lastStart = DateTime.Today;
        TimeSpan async02_TotalSpan = new TimeSpan();
        /// <summary>
        /// The same 5000 as group 01.
        /// </summary>
        int asyncTimer02_Interval = 5 * 1000;

        #endregion  // "Async02 - Inventory" - 2

        #region "Async03 - Customer" - 3

        /// <summary>
        /// Group 03 covers the four customer-side tables in async_set03.
        /// </summary>
        TimeSpan async03_AvgSpan = new TimeSpan();
        int async03_count = 0;
        DateTime async03_lastStart = DateTime.Today;
        TimeSpan async03_TotalSpan = new TimeSpan();
        int asyncTimer03_Interval = 5 * 1000;

        #endregion  // "Async03 - Customer" - 3

        #region "Async04 - Departments" - 4

        /// <summary>
        /// Group 04 covers all thirteen names in async_set04, the largest group together with group
        /// 07.
        /// </summary>
        TimeSpan async04_AvgSpan = new TimeSpan();
        int async04_count = 0;
        DateTime async04_lastStart = DateTime.Today;
        TimeSpan async04_TotalSpan = new TimeSpan();
        int asyncTimer04_Interval = 5 * 1000;

        #endregion  // "Async04 - Departments" - 4

        #region "Async05 - Employee" - 5

        /// <summary>
        /// Group 05 covers the four employee-side tables in async_set05.
        /// </summary>
        TimeSpan async05_AvgSpan = new TimeSpan();
        int async05_count = 0;
        DateTime async05_lastStart = DateTime.Today;
        TimeSpan async05_TotalSpan = new TimeSpan();
        int asyncTimer05_Interval = 5 * 1000;

        #endregion  // "Async05 - Employee" - 5

        #region "Async06 - ReceiptHeader" - 6

        /// <summary>
        /// Group 06 covers the eight receipt, sales-order and web-order names in async_set06.
        /// </summary>
        TimeSpan async06_AvgSpan = new TimeSpan();
        int async06_count = 0;
        DateTime async06_lastStart = DateTime.Today;
        TimeSpan async06_TotalSpan = new TimeSpan();
        /// <summary>
        /// From group 06 on, the interval grows with the group number: 6000, 7000, 8000 and 9000.
        /// With equal start times, two intervals coincide only at common multiples. For example,
        /// 5000 and 6000 meet every 30000, and 7000 and 9000 meet every 63000.
        /// </summary>
        int asyncTimer06_Interval = 6 * 1000;

        #endregion  // "Async06 - ReceiptHeader" - 6

        #region "Async07 - Role" - 7

        /// <summary>
        /// Group 07 covers the thirteen names in async_set07, including Zout and the cash drawer
        /// tables.
        /// </summary>
        TimeSpan async07_AvgSpan = new TimeSpan();
        int async07_count = 0;
        DateTime async07_lastStart = DateTime.Today;
        TimeSpan async07_TotalSpan = new TimeSpan();
        int asyncTimer07_Interval = 7 * 1000;

        #endregion  // "Async07 - Role" - 7

        #region "Async08 - InvQtyAudit" - 8

        /// <summary>
        /// Group 08 covers the three audit tables in async_set08.
        /// </summary>
        TimeSpan async08_AvgSpan = new TimeSpan();
        int async08_count = 0;
        DateTime async08_lastStart = DateTime.Today;
        TimeSpan async08_TotalSpan = new TimeSpan();
        /// <summary>
        /// 8 * 1000 = 8000, one step below group 09.
        /// </summary>
        int asyncTimer08_Interval = 8 * 1000;

        #endregion  // "Async08 - InvQtyAudit" - 8

        #region "Async09 - POHeader" - 9

        /// <summary>
        /// Group 09 covers the six purchase, receiving and transfer names in async_set09.
        /// </summary>
        TimeSpan async09_AvgSpan = new TimeSpan();
        int async09_count = 0;
        DateTime async09_lastStart = DateTime.Today;
        TimeSpan async09_TotalSpan = new TimeSpan();
        /// <summary>
        /// 9 * 1000 = 9000, the longest of the nine intervals.
        /// </summary>
        int asyncTimer09_Interval = 9 * 1000;

        #endregion  // "Async09 - POHeader" - 9

        #region "Async Disable - Count Variable"

        /// <summary>
        /// One block per table, all with the same shape: four long counters starting at 0, two
        /// List&lt;string&gt; fields created empty for each instance, and one string starting
        /// empty. Using long rather than int means a count can pass int.MaxValue (2,147,483,647)
        /// without wrapping to a negative number.
        /// </summary>
        long async_AccountAudit_countCutoff = 0;
        long async_AccountAudit_countDelta = 0;
        long async_AccountAudit_countUpdate = 0;
        long async_AccountAudit_countSingle = 0;
        /// <summary>
        /// sqlList and sqlTemp are separate list objects, so changing one does not change the
        /// other. Both start empty rather than null, so Count, Clear and foreach work before
        /// anything has been added.
        /// </summary>
        List<string> async_AccountAudit_sqlList = new List<string>();
        List<string> async_AccountAudit_sqlTemp = new List<string>();
        /// <summary>
        /// Starts as an empty string, not null, like every sqlSingle field in this region.
        /// </summary>
        string async_AccountAudit_sqlSingle = "";

        long async_Addresses_countCutoff = 0;
        long async_Addresses_countDelta = 0;
        long async_Addresses_countUpdate = 0;
        long async_Addresses_countSingle = 0;
        List<string> async_Addresses_sqlList = new List<string>();
        List<string> async_Addresses_sqlTemp = new List<string>();
        string async_Addresses_sqlSingle = "";

        long async_AutoAction_countCutoff = 0;
        long async_AutoAction_countDelta = 0;
        long async_AutoAction_countUpdate = 0;
        long async_AutoAction_countSingle = 0;
        List<string> async_AutoAction_sqlList = new List<string>();
        List<string> async_AutoAction_sqlTemp = new List<string>();
        string async_AutoAction_sqlSingle = "";

        long async_AutoActionAudit_countCutoff = 0;
        long async_AutoActionAudit_countDelta = 0;
        long async_AutoActionAudit_countUpdate = 0;
        long async_AutoActionAudit_countSingle = 0;
        List<string> async_AutoActionAudit_sqlList = new List<string>();
        List<string> async_AutoActionAudit_sqlTemp = new List<string>();
        string async_AutoActionAudit_sqlSingle = "";

        long async_Barcodes_countCutoff = 0;
        long async_Barcodes_countDelta = 0;
        long async_Barcodes_countUpdate = 0;
        long async_Barcodes_countSingle = 0;
        List<string> async_Barcodes_sqlList = new List<string>();
        List<string> async_Barcodes_sqlTemp = new List<string>();
        string async_Barcodes_sqlSingle = "";

        long async_CashDrawerAudit_countCutoff = 0;
        long async_CashDrawerAudit_countDelta = 0;
        long async_CashDrawerAudit_countUpdate = 0;
        long async_CashDrawerAudit_countSingle = 0;
        List<string> async_CashDrawerAudit_sqlList = new List<string>();
        List<string> async_CashDrawerAudit_sqlTemp = new List<string>();
        string async_CashDrawerAudit_sqlSingle = "";

        long async_CashDrawerCount_countCutoff = 0;
        long async_CashDrawerCount_countDelta = 0;
        long async_CashDrawerCount_countUpdate = 0;
        long async_CashDrawerCount_countSingle = 0;
        List<string> async_CashDrawerCount_sqlList = new List<string>();
        List<string> async_CashDrawerCount_sqlTemp = new List<string>();
        string async_CashDrawerCount_sqlSingle = "";

        long async_Categories_countCutoff = 0;
        long async_Categories_countDelta = 0;
        long async_Categories_countUpdate = 0;
        long async_Categories_countSingle = 0;
        List<string> async_Categories_sqlList = new List<string>();
        List<string> async_Categories_sqlTemp = new List<string>();
        string async_Categories_sqlSingle = "";

        long async_CommissionLevels_countCutoff = 0;
        long async_CommissionLevels_countDelta = 0;
        long async_CommissionLevels_countUpdate = 0;
        long async_CommissionLevels_countSingle = 0;
        List<string> async_CommissionLevels_sqlList = new List<string>();
        List<string> async_CommissionLevels_sqlTemp = new List<string>();
        string async_CommissionLevels_sqlSingle = "";

        long async_CompanyAddress_countCutoff = 0;
        long async_CompanyAddress_countDelta = 0;
        long async_CompanyAddress_countUpdate = 0;
        long async_CompanyAddress_countSingle = 0;
        List<string> async_CompanyAddress_sqlList = new List<string>();
        List<string> async_CompanyAddress_sqlTemp = new List<string>();
        string async_CompanyAddress_sqlSingle = "";

        long async_CompanyInfo_countCutoff = 0;
        long async_CompanyInfo_countDelta = 0;
        long async_CompanyInfo_countUpdate = 0;
        long async_CompanyInfo_countSingle = 0;
        List<string> async_CompanyInfo_sqlList = new List<string>();
        List<string> async_CompanyInfo_sqlTemp = new List<string>();
        string async_CompanyInfo_sqlSingle = "";

        /// <summary>
        /// Customer is one of the four names in async_set03. Each of them has a block like this.
        /// </summary>
        long async_Customer_countCutoff = 0;
        long async_Customer_countDelta = 0;
        long async_Customer_countUpdate = 0;
        long async_Customer_countSingle = 0;
        List<string> async_Customer_sqlList = new List<string>();
        List<string> async_Customer_sqlTemp = new List<string>();
        string async_Customer_sqlSingle = "";

        long async_CustomerDiscLvls_countCutoff = 0;
        long async_CustomerDiscLvls_countDelta = 0;
        long async_CustomerDiscLvls_countUpdate = 0;
        long async_CustomerDiscLvls_countSingle = 0;
        List<string> async_CustomerDiscLvls_sqlList = new List<string>();
        List<string> async_CustomerDiscLvls_sqlTemp = new List<string>();
        string async_CustomerDiscLvls_sqlSingle = "";

        long async_Departments_countCutoff = 0;
        long async_Departments_countDelta = 0;
        long async_Departments_countUpdate = 0;
        long async_Departments_countSingle = 0;
        List<string> async_Departments_sqlList = new List<string>();
        List<string> async_Departments_sqlTemp = new List<string>();
        string async_Departments_sqlSingle = "";

        long async_DiscountLevels_countCutoff = 0;
        long async_DiscountLevels_countDelta = 0;
        long async_DiscountLevels_countUpdate = 0;
        long async_DiscountLevels_countSingle = 0;
        List<string> async_DiscountLevels_sqlList = new List<string>();
        List<string> async_DiscountLevels_sqlTemp = new List<string>();
        string async_DiscountLevels_sqlSingle = "";

        long async_DocComment_countCutoff = 0;
        long async_DocComment_countDelta = 0;
        long async_DocComment_countUpdate = 0;
        long async_DocComment_countSingle = 0;
        List<string> async_DocComment_sqlList = new List<string>();
        List<string> async_DocComment_sqlTemp = new List<string>();
        string async_DocComment_sqlSingle = "";

        long async_Employee_countCutoff = 0;
        long async_Employee_countDelta = 0;
        long async_Employee_countUpdate = 0;
        long async_Employee_countSingle = 0;
        List<string> async_Employee_sqlList = new List<string>();
        List<string> async_Employee_sqlTemp = new List<string>();
        string async_Employee_sqlSingle = "";

        long async_EmployeeAssignStore_countCutoff = 0;
        long async_EmployeeAssignStore_countDelta = 0;
        long async_EmployeeAssignStore_countUpdate = 0;
        long async_EmployeeAssignStore_countSingle = 0;
        List<string> async_EmployeeAssignStore_sqlList = new List<string>();
        List<string> async_EmployeeAssignStore_sqlTemp = new List<string>();
        string async_EmployeeAssignStore_sqlSingle = "";

        long async_EmployeeRole_countCutoff = 0;
        long async_EmployeeRole_countDelta = 0;
        long async_EmployeeRole_countUpdate = 0;
        long async_EmployeeRole_countSingle = 0;
        List<string> async_EmployeeRole_sqlList = new List<string>();
        List<string> async_EmployeeRole_sqlTemp = new List<string>();
        string async_EmployeeRole_sqlSingle = "";

        /// <summary>
        /// InvChangeHistory has a counter block even though it is in none of the nine async_set
        /// lists. The three Wkst total tables at the end of the run are the same.
        /// </summary>
        long async_InvChangeHistory_countCutoff = 0;
        long async_InvChangeHistory_countDelta = 0;
        long async_InvChangeHistory_countUpdate = 0;
        long async_InvChangeHistory_countSingle = 0;
        List<string> async_InvChangeHistory_sqlList = new List<string>();
        List<string> async_InvChangeHistory_sqlTemp = new List<string>();
        string async_InvChangeHistory_sqlSingle = "";

        long async_Inventory_countCutoff = 0;
        long async_Inventory_countDelta = 0;
        long async_Inventory_countUpdate = 0;
        long async_Inventory_countSingle = 0;
        List<string> async_Inventory_sqlList = new List<string>();
        List<string> async_Inventory_sqlTemp = new List<string>();
        string async_Inventory_sqlSingle = "";

        long async_InvGroup_countCutoff = 0;
        long async_InvGroup_countDelta = 0;
        long async_InvGroup_countUpdate = 0;
        long async_InvGroup_countSingle = 0;
        List<string> async_InvGroup_sqlList = new List<string>();
        List<string> async_InvGroup_sqlTemp = new List<string>();
        string async_InvGroup_sqlSingle = "";

        long async_InvKitItems_countCutoff = 0;
        long async_InvKitItems_countDelta = 0;
        long async_InvKitItems_countUpdate = 0;
        long async_InvKitItems_countSingle = 0;
        List<string> async_InvKitItems_sqlList = new List<string>();
        List<string> async_InvKitItems_sqlTemp = new List<string>();
        string async_InvKitItems_sqlSingle = "";

        long async_InvQtyAudit_countCutoff = 0;
        long async_InvQtyAudit_countDelta = 0;
        long async_InvQtyAudit_countUpdate = 0;
        long async_InvQtyAudit_countSingle = 0;
        List<string> async_InvQtyAudit_sqlList = new List<string>();
        List<string> async_InvQtyAudit_sqlTemp = new List<string>();
        string async_InvQtyAudit_sqlSingle = "";

        long async_InvSN_countCutoff = 0;
        long async_InvSN_countDelta = 0;
        long async_InvSN_countUpdate = 0;
        long async_InvSN_countSingle = 0;
        List<string> async_InvSN_sqlList = new List<string>();
        List<string> async_InvSN_sqlTemp = new List<string>();
        string async_InvSN_sqlSingle = "";

        /// <summary>
        /// The block for the only table in async_set01.
        /// </summary>
        long async_InvStoreQuantity_countCutoff = 0;
        long async_InvStoreQuantity_countDelta = 0;
        long async_InvStoreQuantity_countUpdate = 0;
        long async_InvStoreQuantity_countSingle = 0;
        List<string> async_InvStoreQuantity_sqlList = new List<string>();
        List<string> async_InvStoreQuantity_sqlTemp = new List<string>();
        string async_InvStoreQuantity_sqlSingle = "";

        long async_InvWebField_countCutoff = 0;
        long async_InvWebField_countDelta = 0;
        long async_InvWebField_countUpdate = 0;
        long async_InvWebField_countSingle = 0;
        List<string> async_InvWebField_sqlList = new List<string>();
        List<string> async_InvWebField_sqlTemp = new List<string>();
        string async_InvWebField_sqlSingle = "";

        long async_InvVend_countCutoff = 0;
        long async_InvVend_countDelta = 0;
        long async_InvVend_countUpdate = 0;
        long async_InvVend_countSingle = 0;
        List<string> async_InvVend_sqlList = new List<string>();
        List<string> async_InvVend_sqlTemp = new List<string>();
        string async_InvVend_sqlSingle = "";

        long async_PackagesGroup_countCutoff = 0;
        long async_PackagesGroup_countDelta = 0;
        long async_PackagesGroup_countUpdate = 0;
        long async_PackagesGroup_countSingle = 0;
        List<string> async_PackagesGroup_sqlList = new List<string>();
        List<string> async_PackagesGroup_sqlTemp = new List<string>();
        string async_PackagesGroup_sqlSingle = "";

        /// <summary>
        /// PODetail and POHeader each have their own block, and both appear in async_set09.
        /// </summary>
        long async_PODetail_countCutoff = 0;
        long async_PODetail_countDelta = 0;
        long async_PODetail_countUpdate = 0;
        long async_PODetail_countSingle = 0;
        List<string> async_PODetail_sqlList = new List<string>();
        List<string> async_PODetail_sqlTemp = new List<string>();
        string async_PODetail_sqlSingle = "";

        long async_POHeader_countCutoff = 0;
        long async_POHeader_countDelta = 0;
        long async_POHeader_countUpdate = 0;
        long async_POHeader_countSingle = 0;
        List<string> async_POHeader_sqlList = new List<string>();
        List<string> async_POHeader_sqlTemp = new List<string>();
        string async_POHeader_sqlSingle = "";

        long async_ReceiptCharge_countCutoff = 0;
        long async_ReceiptCharge_countDelta = 0;
        long async_ReceiptCharge_countUpdate = 0;
        long async_ReceiptCharge_countSingle = 0;
        List<string> async_ReceiptCharge_sqlList = new List<string>();
        List<string> async_ReceiptCharge_sqlTemp = new List<string>();
        string async_ReceiptCharge_sqlSingle = "";

        long async_ReceiptDetail_countCutoff = 0;
        long async_ReceiptDetail_countDelta = 0;
        long async_ReceiptDetail_countUpdate = 0;
        long async_ReceiptDetail_countSingle = 0;
        List<string> async_ReceiptDetail_sqlList = new List<string>();
        List<string> async_ReceiptDetail_sqlTemp = new List<string>();
        string async_ReceiptDetail_sqlSingle = "";

        long async_ReceiptHeader_countCutoff = 0;
        long async_ReceiptHeader_countDelta = 0;
        long async_ReceiptHeader_countUpdate = 0;
        long async_ReceiptHeader_countSingle = 0;
        List<string> async_ReceiptHeader_sqlList = new List<string>();
        List<string> async_ReceiptHeader_sqlTemp = new List<string>();
        string async_ReceiptHeader_sqlSingle = "";

        long async_ReceiptTender_countCutoff = 0;
        long async_ReceiptTender_countDelta = 0;
        long async_ReceiptTender_countUpdate = 0;
        long async_ReceiptTender_countSingle = 0;
        List<string> async_ReceiptTender_sqlList = new List<string>();
        List<string> async_ReceiptTender_sqlTemp = new List<string>();
        string async_ReceiptTender_sqlSingle = "";

        /// <summary>
        /// ReceivingHeader has a block, while ReceivingDetail has a table-info field only, matching
        /// async_set09, which lists the header alone.
        /// </summary>
        long async_ReceivingHeader_countCutoff = 0;
        long async_ReceivingHeader_countDelta = 0;
        long async_ReceivingHeader_countUpdate = 0;
        long async_ReceivingHeader_countSingle = 0;
        List<string> async_ReceivingHeader_sqlList = new List<string>();
        List<string> async_ReceivingHeader_sqlTemp = new List<string>();
        string async_ReceivingHeader_sqlSingle = "";

        long async_RequestStockHeader_countCutoff = 0;
        long async_RequestStockHeader_countDelta = 0;
        long async_RequestStockHeader_countUpdate = 0;
        long async_RequestStockHeader_countSingle = 0;
        List<string> async_RequestStockHeader_sqlList = new List<string>();
        List<string> async_RequestStockHeader_sqlTemp = new List<string>();
        string async_RequestStockHeader_sqlSingle = "";

        long async_Role_countCutoff = 0;
        long async_Role_countDelta = 0;
        long async_Role_countUpdate = 0;
        long async_Role_countSingle = 0;
        List<string> async_Role_sqlList = new List<string>();
        List<string> async_Role_sqlTemp = new List<string>();
        string async_Role_sqlSingle = "";

        long async_RoleRights_countCutoff = 0;
        long async_RoleRights_countDelta = 0;
        long async_RoleRights_countUpdate = 0;
        long async_RoleRights_countSingle = 0;
        List<string> async_RoleRights_sqlList = new List<string>();
        List<string> async_RoleRights_sqlTemp = new List<string>();
        string async_RoleRights_sqlSingle = "";

        long async_SaleCouponHeader_countCutoff = 0;
        long async_SaleCouponHeader_countDelta = 0;
        long async_SaleCouponHeader_countUpdate = 0;
        long async_SaleCouponHeader_countSingle = 0;
        List<string> async_SaleCouponHeader_sqlList = new List<string>();
        List<string> async_SaleCouponHeader_sqlTemp = new List<string>();
        string async_SaleCouponHeader_sqlSingle = "";

        long async_SecurityRights_countCutoff = 0;
        long async_SecurityRights_countDelta = 0;
        long async_SecurityRights_countUpdate = 0;
        long async_SecurityRights_countSingle = 0;
        List<string> async_SecurityRights_sqlList = new List<string>();
        List<string> async_SecurityRights_sqlTemp = new List<string>();
        string async_SecurityRights_sqlSingle = "";

        long async_ServiceHeader_countCutoff = 0;
        long async_ServiceHeader_countDelta = 0;
        long async_ServiceHeader_countUpdate = 0;
        long async_ServiceHeader_countSingle = 0;
        List<string> async_ServiceHeader_sqlList = new List<string>();
        List<string> async_ServiceHeader_sqlTemp = new List<string>();
        string async_ServiceHeader_sqlSingle = "";

        long async_ServiceItem_countCutoff = 0;
        long async_ServiceItem_countDelta = 0;
        long async_ServiceItem_countUpdate = 0;
        long async_ServiceItem_countSingle = 0;
        List<string> async_ServiceItem_sqlList = new List<string>();
        List<string> async_ServiceItem_sqlTemp = new List<string>();
        string async_ServiceItem_sqlSingle = "";

        long async_ServiceObject_countCutoff = 0;
        long async_ServiceObject_countDelta = 0;
        long async_ServiceObject_countUpdate = 0;
        long async_ServiceObject_countSingle = 0;
        List<string> async_ServiceObject_sqlList = new List<string>();
        List<string> async_ServiceObject_sqlTemp = new List<string>();
        string async_ServiceObject_sqlSingle = "";

        long async_SODetail_countCutoff = 0;
        long async_SODetail_countDelta = 0;
        long async_SODetail_countUpdate = 0;
        long async_SODetail_countSingle = 0;
        List<string> async_SODetail_sqlList = new List<string>();
        List<string> async_SODetail_sqlTemp = new List<string>();
        string async_SODetail_sqlSingle = "";

        long async_SOHeader_countCutoff = 0;
        long async_SOHeader_countDelta = 0;
        long async_SOHeader_countUpdate = 0;
        long async_SOHeader_countSingle = 0;
        List<string> async_SOHeader_sqlList = new List<string>();
        List<string> async_SOHeader_sqlTemp = new List<string>();
        string async_SOHeader_sqlSingle = "";

        long async_SOPayment_countCutoff = 0;
        long async_SOPayment_countDelta = 0;
        long async_SOPayment_countUpdate = 0;
        long async_SOPayment_countSingle = 0;
        List<string> async_SOPayment_sqlList = new List<string>();
        List<string> async_SOPayment_sqlTemp = new List<string>();
        string async_SOPayment_sqlSingle = "";

        long async_SpeedMenu_countCutoff = 0;
        long async_SpeedMenu_countDelta = 0;
        long async_SpeedMenu_countUpdate = 0;
        long async_SpeedMenu_countSingle = 0;
        List<string> async_SpeedMenu_sqlList = new List<string>();
        List<string> async_SpeedMenu_sqlTemp = new List<string>();
        string async_SpeedMenu_sqlSingle = "";

        long async_SpeedPage_countCutoff = 0;
        long async_SpeedPage_countDelta = 0;
        long async_SpeedPage_countUpdate = 0;
        long async_SpeedPage_countSingle = 0;
        List<string> async_SpeedPage_sqlList = new List<string>();
        List<string> async_SpeedPage_sqlTemp = new List<string>();
        string async_SpeedPage_sqlSingle = "";

        long async_SubCategory_countCutoff = 0;
        long async_SubCategory_countDelta = 0;
        long async_SubCategory_countUpdate = 0;
        long async_SubCategory_countSingle = 0;
        List<string> async_SubCategory_sqlList = new List<string>();
        List<string> async_SubCategory_sqlTemp = new List<string>();
        string async_SubCategory_sqlSingle = "";

        long async_TaxGroups_countCutoff = 0;
        long async_TaxGroups_countDelta = 0;
        long async_TaxGroups_countUpdate = 0;
        long async_TaxGroups_countSingle = 0;
        List<string> async_TaxGroups_sqlList = new List<string>();
        List<string> async_TaxGroups_sqlTemp = new List<string>();
        string async_TaxGroups_sqlSingle = "";

        long async_TenderType_countCutoff = 0;
        long async_TenderType_countDelta = 0;
        long async_TenderType_countUpdate = 0;
        long async_TenderType_countSingle = 0;
        List<string> async_TenderType_sqlList = new List<string>();
        List<string> async_TenderType_sqlTemp = new List<string>();
        string async_TenderType_sqlSingle = "";

        long async_TimeClock_countCutoff = 0;
        long async_TimeClock_countDelta = 0;
        long async_TimeClock_countUpdate = 0;
        long async_TimeClock_countSingle = 0;
        List<string> async_TimeClock_sqlList = new List<string>();
        List<string> async_TimeClock_sqlTemp = new List<string>();
        string async_TimeClock_sqlSingle = "";

        /// <summary>
        /// TransferDefectHeader has a block, while TransferDefectDetail has a table-info field
        /// only, again matching async_set09.
        /// </summary>
        long async_TransferDefectHeader_countCutoff = 0;
        long async_TransferDefectHeader_countDelta = 0;
        long async_TransferDefectHeader_countUpdate = 0;
        long async_TransferDefectHeader_countSingle = 0;
        List<string> async_TransferDefectHeader_sqlList = new List<string>();
        List<string> async_TransferDefectHeader_sqlTemp = new List<string>();
        string async_TransferDefectHeader_sqlSingle = "";

        /// <summary>
        /// TransferDetail and TransferHeader both have blocks and both appear in async_set09.
        /// </summary>
        long async_TransferDetail_countCutoff = 0;
        long async_TransferDetail_countDelta = 0;
        long async_TransferDetail_countUpdate = 0;
        long async_TransferDetail_countSingle = 0;
        List<string> async_TransferDetail_sqlList = new List<string>();
        List<string> async_TransferDetail_sqlTemp = new List<string>();
        string async_TransferDetail_sqlSingle = "";

        long async_TransferHeader_countCutoff = 0;
        long async_TransferHeader_countDelta = 0;
        long async_TransferHeader_countUpdate = 0;
        long async_TransferHeader_countSingle = 0;
        List<string> async_TransferHeader_sqlList = new List<string>();
        List<string> async_TransferHeader_sqlTemp = new List<string>();
        string async_TransferHeader_sqlSingle = "";

        long async_WebOrderHeader_countCutoff = 0;
        long async_WebOrderHeader_countDelta = 0;
        long async_WebOrderHeader_countUpdate = 0;
        long async_WebOrderHeader_countSingle = 0;
        List<string> async_WebOrderHeader_sqlList = new List<string>();
        List<string> async_WebOrderHeader_sqlTemp = new List<string>();
        string async_WebOrderHeader_sqlSingle = "";

        /// <summary>
        /// The three Wkst total tables have blocks but are in none of the nine async_set lists.
        /// </summary>
        long async_WkstDailyTotal_countCutoff = 0;
        long async_WkstDailyTotal_countDelta = 0;
        long async_WkstDailyTotal_countUpdate = 0;
        long async_WkstDailyTotal_countSingle = 0;
        List<string> async_WkstDailyTotal_sqlList = new List<string>();
        List<string> async_WkstDailyTotal_sqlTemp = new List<string>();
        string async_WkstDailyTotal_sqlSingle = "";

        long async_WkstMothlyTotal_countCutoff = 0;
        long async_WkstMothlyTotal_countDelta = 0;
        long async_WkstMothlyTotal_countUpdate = 0;
        long async_WkstMothlyTotal_countSingle = 0;
        List<string> async_WkstMothlyTotal_sqlList = new List<string>();
        List<string> async_WkstMothlyTotal_sqlTemp = new List<string>();
        string async_WkstMothlyTotal_sqlSingle = "";

        long async_WkstWeeklyTotal_countCutoff = 0;
        long async_WkstWeeklyTotal_countDelta = 0;
        long async_WkstWeeklyTotal_countUpdate = 0;
        long async_WkstWeeklyTotal_countSingle = 0;
        List<string> async_WkstWeeklyTotal_sqlList = new List<string>();
        List<string> async_WkstWeeklyTotal_sqlTemp = new List<string>();
        string async_WkstWeeklyTotal_sqlSingle = "";

        // Class Reference
        long async_Vendor_countCutoff = 0;
        /// <summary>
        /// Vendor's counters follow the alphabetical run under Class Reference, as its table-info
        /// field does. Vendor itself is listed in async_set04.
        /// </summary>
        long async_Vendor_countDelta = 0;
        long async_Vendor_countUpdate = 0;
        long async_Vendor_countSingle = 0;
        List<string> async_Vendor_sqlList = new List<string>();
        List<string> async_Vendor_sqlTemp = new List<string>();
        string async_Vendor_sqlSingle = "";

        /// <summary>
        /// Zout's counters close the region. Zout is listed in async_set07.
        /// </summary>
        long async_Zout_countCutoff = 0;
        long async_Zout_countDelta = 0;
        long async_Zout_countUpdate = 0;
        long async_Zout_countSingle = 0;
        List<string> async_Zout_sqlList = new List<string>();
        List<string> async_Zout_sqlTemp = new List<string>();
        string async_Zout_sqlSingle = "";

        #endregion  // "Async Disable - Count Variable"

        /// <summary>
        /// Starts null and is assigned first thing in InitializeComponent. The DefaultLookAndFeel
        /// and all four timers are constructed with this container, which registers them in it. The
        /// two BackgroundWorkers are created without it and are not in the container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Field initializers have already run when this body starts, so settings values,
        /// table-info objects and lists all exist before any control is created.
        /// </summary>
        public Form1()
        {
            // Must stay first. It creates every control, and the next lines dereference
            // xtraTabControl1, which is null until this call has run.
            InitializeComponent();
            // InitializeComponent sets the form's Name but gives it no Text, so this line is where
            // the window title comes from.
            this.Text = "RealTimePOS";
            // Hides the tab headers, so neither the Login nor the Blank page shows a strip the
            // user can click. The SelectedPageChanging and SelectedPageChanged handlers wired in
            // the designer still fire when the selected page is changed from code.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // NetworkChange is static, so this subscription holds a reference to the form until it
            // is removed with -=. The framework raises this event on a thread other than the UI
            // thread. Windows Forms controls may only be touched from the thread that created
            // them, so the handler cannot use them directly.
            NetworkChange.NetworkAvailabilityChanged += new NetworkAvailabilityChangedEventHandler(NetworkChange_NetworkAvailabilityChanged);
        }

    }
}
