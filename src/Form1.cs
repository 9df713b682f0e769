/*
 * Declares the state of the main application form, which every other screen reaches through its
 * static members: the network flag and its change event, three shared persistence managers, cached
 * entity lists for setup data, the hosted tab screens, ping and voucher-sync background workers,
 * an anonymous pipe with timers for async table queries, and the designer controls for the login
 * panel. Only fields and constants appear here, with no logic. Static members are shared
 * process-wide, while instance fields belong to the single form object.
 */
using System;
using System.ComponentModel;
using System.Security.Principal;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraBars;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms.VisualStyles;
using Microsoft.SqlServer.Management.Smo;
using FrontEndV1_4.SalesForms;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Setup;
using DevExpress.XtraReports.UI;
using System.Net.Http;
using Newtonsoft.Json;
using FrontEndV1_4.EpsClasses.EConduit;
using System.Net.Http.Headers;

namespace FrontEndV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The private setter means only Form1 can change this flag, while every other class can
        /// read it. Until it is first assigned it is false by the C# default.
        /// </summary>
        public static bool IsNetworkAvailable { get; private set; }
        /// <summary>
        /// Being static, this event holds a reference to each subscriber's target object, so a form
        /// that subscribes and never unsubscribes stays reachable for the life of the process.
        /// </summary>
        public static event EventHandler<EventArgs> NetworkStatChanged;

        /// <summary>
        /// These three managers are static, so every form shares the same instances through Form1.
        /// Each is null until assigned, so code that runs before setup must not dereference them.
        /// </summary>
        public static IdeaBlade.Persistence.PersistenceManager mPersMgr;
        public static IdeaBlade.Persistence.PersistenceManager localPersMgr;
        public static IdeaBlade.Persistence.PersistenceManager remotePersMgr;
        /// <summary>
        /// Unlike the three static managers above, this manager belongs to the form instance and is
        /// not visible to other classes.
        /// </summary>
        IdeaBlade.Persistence.PersistenceManager aPersMgr;
        private IdeaBlade.Persistence.EntityList<Model.CompanyInfo> mCompanyList;
        public static string modelUpdateResult;
        /// <summary>
        /// Starts false, so until something sets it, code that checks this flag takes its
        /// non-stored-procedure path.
        /// </summary>
        public static bool qtyStoredProcEnabled = false;
        /// <summary>
        /// Each of these lists holds one model entity type and is null until filled.
        /// </summary>
        EntityList<Model.CompanyInfo> vCompanyInfo;
        EntityList<Model.InvGroup> vInvGroup;
        EntityList<Model.CompanyLocation> vWkst;
        EntityList<Model.Addresses> vAddress;
        EntityList<Model.SecurityRights> vSecRights;
        EntityList<Model.Tenders> vTenders;
        EntityList<Model.TenderType> vTenderType;
        EntityList<Model.Employee> vEmployee;
        EntityList<Model.DB_Upgrade> vDBUpgrade;
        /// <summary>
        /// Zero is the starting value here, before any address id has been assigned.
        /// </summary>
        long vAddressId = 0;
        byte[] aMemArray;
        /// <summary>
        /// These start as empty strings rather than null, so string methods called on them before a
        /// login is entered do not throw.
        /// </summary>
        string loginUsername = "";
        string loginPassword = "";
        string loginDomain = "";
        /// <summary>
        /// Each hosted screen has its own field and type, so one screen can be created or replaced
        /// without touching the others.
        /// </summary>
        private FrontEndV1_4.SalesForms.xSalesScreenTab tabSalesScreen;
        private FrontEndV1_4.Setup.xManagerMenuTab tabManagerMenu;
        private FrontEndV1_4.Setup.cMainMenuTab tabMainMenu;
        private FrontEndV1_4.SalesForms.xSpeedMenuTab tabSpeedMenu;
        private FrontEndV1_4.InvForms.Transfer.xTransferListTab tabTransferList;
        private FrontEndV1_4.Reports.xReportTab tabReports;
        private FrontEndV1_4.PurchasingForms.xReceiveListTab tabReceive;
        /// <summary>
        /// Static, so the same header object is shared by every form that reads
        /// Form1.docHeaderTemp.
        /// </summary>
        public static cTempHeader docHeaderTemp;
        public static bool cardswipeManual = false;
        /// <summary>
        /// These internal static flags are false by default and are shared across the assembly.
        /// </summary>
        internal static bool triggerPMDisReconnect;
        internal static bool timerControlStop;
        internal static bool forceQtyQueryBeforeSave;
        internal static bool timerControlStart;
        internal static bool autoLogoffOtherFormReset;
        /// <summary>
        /// Static and null until loaded, so readers in other forms must allow for it not yet being
        /// filled.
        /// </summary>
        public static EntityList<Model.AutoAction> mAutoActions;
        private Ping aPing;
        private string aPingAddress;
        private byte[] aPingBuffer;
        /// <summary>
        /// pingCountdown starts at 0 and pingRunning starts false, by C# defaults for int and bool.
        /// </summary>
        private int pingCountdown;
        private bool pingRunning;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread, so any UI change from it has to
        /// go through ProgressChanged, RunWorkerCompleted or Invoke.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgPing;
        private IdeaBlade.Util.IdeaBladeConfig config;
        /// <summary>
        /// Created empty at construction, so items can be added or enumerated without a null check.
        /// </summary>
        List<RealTimeQtyUpdate> qtyUpdates = new List<RealTimeQtyUpdate>();

        // eConduit Card Processor
        cEConduit eConduit;

        // ASYNC
        private System.IO.Pipes.AnonymousPipeServerStream pipeServer;
        private System.IO.StreamWriter rtr;
        /// <summary>
        /// Static, so a command written here is visible to every class that reads
        /// Form1.asyncListenerInputCommand.
        /// </summary>
        public static string asyncListenerInputCommand;
        /// <summary>
        /// Following the example comments below, a command such as asyncInventoryupdateSingle-42
        /// joins this prefix, the table name in async_Inventory, the asyncSuffix_updateSingle
        /// suffix, a hyphen and the inventory id 42.
        /// </summary>
        private const string asyncPrefix_token = "async";
        private const string asyncSuffix_cutoff = "cutoff"; // example:  asyncXXXcutoff
        private const string asyncSuffix_query = "query";   // example:  asyncXXXquery
        private const string asyncSuffix_update = "update"; // example:  asyncXXXupdate
        /// <summary>
        /// This suffix itself begins with "update", so any code matching suffixes by text must test
        /// "updateSingle" before "update", or a single-row command would be read as a full update.
        /// </summary>
        private const string asyncSuffix_updateSingle = "updateSingle"; // example:  asyncInventoryupdateSingle-<inventoryId>
        /// <summary>
        /// Keeping this marker as one constant means every place that compares against it uses
        /// exactly the same text.
        /// </summary>
        private const string async_errorCheck = "ERROR HAPPENED";
        /// <summary>
        /// These are WinForms timers, so their Tick handlers run on the UI thread and a slow
        /// handler blocks the form while it runs.
        /// </summary>
        System.Windows.Forms.Timer asyncTimer01;
        System.Windows.Forms.Timer asyncTimer02;
        System.Windows.Forms.Timer asyncTimer03;
        System.Windows.Forms.Timer asyncTimer04;
        System.Windows.Forms.Timer asyncTimer05;
        System.Windows.Forms.Timer asyncTimer06;
        System.Windows.Forms.Timer asyncTimer07;
        System.Windows.Forms.Timer asyncTimer08;
        System.Windows.Forms.Timer asyncTimer09;
        /// <summary>
        /// Each read returns cAsyncQueries.GetInstance directly, with nothing cached in Form1, so
        /// every access goes through that accessor.
        /// </summary>
        private cAsyncQueries asyncQueries { get { return cAsyncQueries.GetInstance; } }
        //------AccountAudit
        private const string async_AccountAudit = "AccountAudit";
        //------Addresses
        private const string async_Addresses = "Addresses";
        //------AutoAction
        private const string async_AutoAction = "AutoAction";
        //------AutoActionAudit
        private const string async_AutoActionAudit = "AutoActionAudit";
        //------Barcodes
        private const string async_Barcodes = "Barcodes";
        //------CashDrawerAudit
        private const string async_CashDrawerAudit = "CashDrawerAudit";
        //------CashDrawerCount
        private const string async_CashDrawerCount = "CashDrawerCount";
        //------Categories
        private const string async_Categories = "Categories";
        //------CommissionLevels
        private const string async_CommissionLevels = "CommissionLevels";
        //------CompanyAddress
        private const string async_CompanyAddress = "CompanyAddress";
        //------CompanyInfo
        private const string async_CompanyInfo = "CompanyInfo";
        //------Customer
        private const string async_Customer = "Customer";
        //------CustomerDiscLvls
        private const string async_CustomerDiscLvls = "CustomerDiscLvls";
        //------Departments
        private const string async_Departments = "Departments";
        //------DiscountLevels
        private const string async_DiscountLevels = "DiscountLevels";
        //------DocComment
        private const string async_DocComment = "DocComment";
        //------Employee
        private const string async_Employee = "Employee";
        //------EmployeeAssignStore
        private const string async_EmployeeAssignStore = "EmployeeAssignStore";
        //------EmployeeRole
        private const string async_EmployeeRole = "EmployeeRole";
        //------InvChangeHistory
        private const string async_InvChangeHistory = "InvChangeHistory";
        //------Inventory
        private const string async_Inventory = "Inventory";
        //------InvGroup
        private const string async_InvGroup = "InvGroup";
        //------InvKitItems
        private const string async_InvKitItems = "InvKitItems";
        //------InvQtyAudit
        private const string async_InvQtyAudit = "InvQtyAudit";
        //------InvSN
        private const string async_InvSN = "InvSN";
        //------InvStoreQuantity
        private const string async_InvStoreQuantity = "InvStoreQuantity";
        //------InvVend
        private const string async_InvWebField = "InvWebField";
        private const string async_InvVend = "InvVend";
        //------PackagesGroup
        private const string async_PackagesGroup = "PackagesGroup";
        //------PODetail
        private const string async_PODetail = "PODetail";
        //------POHeader
        private const string async_POHeader = "POHeader";
        //------ReceiptCharge
        private const string async_ReceiptCharge = "ReceiptCharge";
        //------ReceiptDetail
        private const string async_ReceiptDetail = "ReceiptDetail";
        //------ReceiptHeader
        private const string async_ReceiptHeader = "ReceiptHeader";
        //------ReceiptTender
        private const string async_ReceiptTender = "ReceiptTender";
        //------ReceivingHeader
        private const string async_ReceivingHeader = "ReceivingHeader";
        //------RequestStockHeader
        private const string async_RequestStockHeader = "RequestStockHeader";
        //------Role
        private const string async_Role = "Role";
        //------RoleRights
        private const string async_RoleRights = "RoleRights";
        //------SaleCouponHeader
        private const string async_SaleCouponHeader = "SaleCouponHeader";
        //------SecurityRights
        private const string async_SecurityRights = "SecurityRights";
        //------ServiceHeader
        private const string async_ServiceHeader = "ServiceHeader";
        //------ServiceItem
        private const string async_ServiceItem = "ServiceItem";
        //------ServiceObject
        private const string async_ServiceObject = "ServiceObject";
        //------SODetail
        private const string async_SODetail = "SODetail";
        //------SOHeader
        private const string async_SOHeader = "SOHeader";
        //------SOPayment
        private const string async_SOPayment = "SOPayment";
        //------SpeedMenu
        private const string async_SpeedMenu = "SpeedMenu";
        //------SpeedPage
        private const string async_SpeedPage = "SpeedPage";
        //------SubCategory
        private const string async_SubCategory = "SubCategory";
        //------TaxGroups
        private const string async_TaxGroups = "TaxGroups";
        //------TenderType
        private const string async_TenderType = "TenderType";
        //------TimeClock
        private const string async_TimeClock = "TimeClock";
        //------TransferDefectHeader
        private const string async_TransferDefectHeader = "TransferDefectHeader";
        //------TransferDetail
        private const string async_TransferDetail = "TransferDetail";
        //------TransferHeader
        private const string async_TransferHeader = "TransferHeader";
        //------WebOrderHeader
        private const string async_WebOrderHeader = "WebOrderHeader";
        //------WkstDailyTotal
        private const string async_WkstDailyTotal = "WkstDailyTotal";
        //------WkstMothlyTotal
        private const string async_WkstMothlyTotal = "WkstMothlyTotal";
        //------WkstWeeklyTotal
        private const string async_WkstWeeklyTotal = "WkstWeeklyTotal";
        //------Vendor
        private const string async_Vendor = "Vendor";
        //------Zout
        private const string async_Zout = "Zout";

        // CASH DRAWER STUFF
        private bool cashDrawerGood = false;

        /// <summary>
        /// The tab control hosts the login page and a blank page, and the feature tabs declared
        /// above are kept in their own fields.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabLogin;
        private DevExpress.XtraEditors.PanelControl panelLogin;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.SimpleButton buttonLogin;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textPassword;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textUsername;
        private DevExpress.XtraTab.XtraTabPage tabBlank;
        /// <summary>
        /// Like the async timers, these fire on the UI thread, so their work shares time with input
        /// handling and painting.
        /// </summary>
        private System.Windows.Forms.Timer timerMain;
        private System.Windows.Forms.Timer timerLogin;
        private DevExpress.XtraEditors.LabelControl labelLocalDbNotice;
        private DevExpress.XtraEditors.LabelControl labelNoDatabaseCreated;
        private DevExpress.XtraEditors.LabelControl labelConnectionStatus;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private System.Windows.Forms.Timer timerUpdateQtys;
        /// <summary>
        /// This worker's DoWork also runs off the UI thread, so any result shown on the form has to
        /// come back through its completion or progress events.
        /// </summary>
        private BackgroundWorker bgwVoucherSync;
        /// <summary>
        /// Declared alongside bgwVoucherSync, so the timer and the worker can be managed together.
        /// </summary>
        private System.Windows.Forms.Timer timerVoucherSync;
    }
}
