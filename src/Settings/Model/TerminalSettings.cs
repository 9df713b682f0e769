/*
 * Holds one terminal's saved configuration as flat auto-properties that Newtonsoft.Json reads and
 * writes. Each JsonProperty key equals its property's current name. The stored key therefore stays
 * fixed if the C# member is renamed. Editing an attribute string instead leaves older saved files'
 * values unread. The class has no constructor or initializers. Any key absent from the JSON leaves
 * its member at the type default: false, 0, null or DateTime.MinValue.
 */
namespace FrontEndV1_4.Settings.Model
{
    using System;
    using System.Windows.Forms;
    using System.CodeDom.Compiler;
    using System.ComponentModel.Design;
    using System.Xml.Serialization;
    using Newtonsoft.Json;

    [JsonObject("TerminalSettings")]
    public class TerminalSettings
    {
        /// <summary>
        /// The five customer-information lines are independent strings, and a line missing from the
        /// JSON loads as null rather than as an empty string.
        /// </summary>
        [JsonProperty("CustInfoLine1")]
        public string CustInfoLine1 { get; set; }
        [JsonProperty("CustInfoLine2")]
        public string CustInfoLine2 { get; set; }
        [JsonProperty("CustInfoLine3")]
        public string CustInfoLine3 { get; set; }
        [JsonProperty("CustInfoLine4")]
        public string CustInfoLine4 { get; set; }
        [JsonProperty("CustInfoLine5")]
        public string CustInfoLine5 { get; set; }
        [JsonProperty("SellBelowOnHand")]
        public bool SellBelowOnHand { get; set; }
        [JsonProperty("NotifyNotEnoughOnHand")]
        public bool NotifyNotEnoughOnHand { get; set; }
        [JsonProperty("ConsolidateLikeItems")]
        public bool ConsolidateLikeItems { get; set; }
        [JsonProperty("CashDrawerCount")]
        public bool CashDrawerCount { get; set; }

        [JsonProperty("isDemoVersion")]
        public bool isDemoVersion { get; set; }
        /// <summary>
        /// Connected and PingLastResultGood are serialized like every other member, so a freshly
        /// loaded instance carries whatever values were last saved.
        /// </summary>
        [JsonProperty("Connected")]
        public bool Connected { get; set; }
        [JsonProperty("PingLastResultGood")]
        public bool PingLastResultGood { get; set; }
        [JsonProperty("QtyUpdateStoredProc")]
        public bool QtyUpdateStoredProc { get; set; }
        [JsonProperty("AllowSavedSoEdit")]
        public bool AllowSavedSoEdit { get; set; }
        [JsonProperty("CacheKey")]
        public string CacheKey { get; set; }
        [JsonProperty("mReceiptPrinterName")]
        public string mReceiptPrinterName { get; set; }
        [JsonProperty("ReceiptLayout")]
        public string ReceiptLayout { get; set; }

        [JsonProperty("mTaxGroupId")]
        public int mTaxGroupId { get; set; }
        /// <summary>
        /// Kept as a decimal, so a saved value such as 12.5 round-trips without binary
        /// floating-point rounding.
        /// </summary>
        [JsonProperty("UserMaxPerc")]
        public decimal UserMaxPerc { get; set; }
        [JsonProperty("LogoFile")]
        public string LogoFile { get; set; }
        [JsonProperty("LogoFile_Use")]
        public bool LogoFile_Use { get; set; }

        [JsonProperty("UseMultiCacheFiles")]
        public bool UseMultiCacheFiles { get; set; }

        [JsonProperty("ArRequireSignature")]
        public bool ArRequireSignature { get; set; }
        [JsonProperty("DebugPerform")]
        public bool DebugPerform { get; set; }

        [JsonProperty("ReceiptNotesReq")]
        public bool ReceiptNotesReq { get; set; }

        [JsonProperty("standardSale")]
        public bool standardSale { get; set; }

        [JsonProperty("UseCustomerLookupv2")]
        public bool UseCustomerLookupv2 { get; set; }

        /// <summary>
        /// These two starting numbers are separate from the StartingDocNum values further down, and
        /// each falls back to 0 when its key is missing.
        /// </summary>
        [JsonProperty("startingPONum")]
        public int startingPONum { get; set; }
        [JsonProperty("startingSoNum")]
        public int startingSoNum { get; set; }
        [JsonProperty("SalesOrderFillMethod")]
        public string SalesOrderFillMethod { get; set; }

        [JsonProperty("EstimateToSalesOrder")]
        public bool EstimateToSalesOrder { get; set; }

        [JsonProperty("useSpeedMenu")]
        public bool useSpeedMenu { get; set; }
        [JsonProperty("HistoryCutoffEnable")]
        public bool HistoryCutoffEnable { get; set; }
        /// <summary>
        /// The three async periods, the ping limits and ReconnectTimer are bare ints with no unit
        /// or range enforced in this class, so a missing key yields 0.
        /// </summary>
        [JsonProperty("mAsyncPeriod")]
        public int mAsyncPeriod { get; set; }
        [JsonProperty("mAsyncPeriod2")]
        public int mAsyncPeriod2 { get; set; }
        [JsonProperty("mAsyncPeriodLong")]
        public int mAsyncPeriodLong { get; set; }
        /// <summary>
        /// Json.NET writes a TimeSpan as a string in the constant format, for example 18:30:00, and
        /// parses that same form on load.
        /// </summary>
        [JsonProperty("AsyncCutoffTime")]
        public TimeSpan AsyncCutoffTime { get; set; }
        [JsonProperty("PingTimeOut")]
        public int PingTimeOut { get; set; }
        [JsonProperty("PingTimeOutVeryHighLimit")]
        public int PingTimeOutVeryHighLimit { get; set; }
        [JsonProperty("HistoryCutoff")]
        public int HistoryCutoff { get; set; }
        [JsonProperty("ReconnectTimer")]
        public int ReconnectTimer { get; set; }
        [JsonProperty("isLAN")]
        public bool isLAN { get; set; }
        [JsonProperty("PreventOverReceive")]
        public bool PreventOverReceive { get; set; }
        [JsonProperty("ShowAllItems")]
        public bool ShowAllItems { get; set; }

        [JsonProperty("UseLocalDB")]
        public bool UseLocalDB { get; set; }
        [JsonProperty("SupportPhone")]
        public string SupportPhone { get; set; }
        [JsonProperty("SupportPhoneExt")]
        public string SupportPhoneExt { get; set; }

        [JsonProperty("CanHandleWebOrders")]
        public bool CanHandleWebOrders { get; set; }

        /// <summary>
        /// Both sizes accept any int here, including 0 when the key is absent.
        /// </summary>
        [JsonProperty("AsyncFillPageSize")]
        public int AsyncFillPageSize { get; set; }
        [JsonProperty("AsyncFillBatchSaveSize")]
        public int AsyncFillBatchSaveSize { get; set; }

        [JsonProperty("UseCashDrawerCount")]
        public bool UseCashDrawerCount { get; set; }
        [JsonProperty("ItemCountOnReceipt")]
        public bool ItemCountOnReceipt { get; set; }

        [JsonProperty("TimeClockReportFormat")]
        public int TimeClockReportFormat { get; set; }
        [JsonProperty("AutoPrintTimeClockReport")]
        public bool AutoPrintTimeClockReport { get; set; }

        [JsonProperty("TransferVerifyQtyShip")]
        public bool TransferVerifyQtyShip { get; set; }

        [JsonProperty("DefaultDocType")]
        public int DefaultDocType { get; set; }

        /// <summary>
        /// Frequency and duration are plain ints with no bounds applied in this class.
        /// </summary>
        [JsonProperty("BeepFrequency")]
        public int BeepFrequency { get; set; }
        [JsonProperty("BeepDuration")]
        public int BeepDuration { get; set; }
        [JsonProperty("BeepItemNotFound")]
        public bool BeepItemNotFound { get; set; }
        [JsonProperty("AdvLoyaltyLookup")]
        public bool AdvLoyaltyLookup { get; set; }
        [JsonProperty("PrintLoyaltyChit")]
        public bool PrintLoyaltyChit { get; set; }
        /// <summary>
        /// Each document kind has its own starting counter, and this class does nothing to keep
        /// their ranges from overlapping.
        /// </summary>
        [JsonProperty("StartingDocNumReceipt")]
        public int StartingDocNumReceipt { get; set; }
        [JsonProperty("StartingDocNumSalesOrder")]
        public int StartingDocNumSalesOrder { get; set; }
        [JsonProperty("StartingDocNumService")]
        public int StartingDocNumService { get; set; }

        /// <summary>
        /// Json.NET writes DateTime values as ISO 8601 strings by default. Both bounds become
        /// DateTime.MinValue when absent, and no start-before-end order is enforced here.
        /// </summary>
        [JsonProperty("mDateFilter1start")]
        public DateTime mDateFilter1start { get; set; }

        [JsonProperty("mDateFilter1end")]
        public DateTime mDateFilter1end { get; set; }
    }
}
