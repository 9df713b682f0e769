/*
 * Carries boolean switches and integer timing values that Json.NET maps by the exact key in each
 * JsonProperty attribute. The class has no access modifier, so it is internal to its assembly. Any
 * key absent from the JSON leaves its property at the type default, false or 0, and no property
 * checks its range.
 */
using Newtonsoft.Json;

namespace FrontEndV1_4.Settings.Model
{
    [JsonObject("AsyncSettings")]
    class AsyncSettings
    {
        /// <summary>
        /// The switches from here through PoDetail, and the three after the delays, are independent
        /// booleans; none depends on another within this class.
        /// </summary>
        [JsonProperty(propertyName: "TransferDefect")]
        public bool TransferDefect { get; set; }

        [JsonProperty(propertyName: "OldReceipt")]
        public bool OldReceipt { get; set; }

        [JsonProperty(propertyName: "OldSalesOrder")]
        public bool OldSalesOrder { get; set; }

        [JsonProperty(propertyName: "OldReceiptCharge")]
        public bool OldReceiptCharge { get; set; }

        [JsonProperty(propertyName: "OldTransfer")]
        public bool OldTransfer { get; set; }

        [JsonProperty(propertyName: "OldServiceOrder")]
        public bool OldServiceOrder { get; set; }

        [JsonProperty(propertyName: "OldCustomer")]
        public bool OldCustomer { get; set; }

        [JsonProperty(propertyName: "WebOrder")]
        public bool WebOrder { get; set; }

        [JsonProperty(propertyName: "PoDetail")]
        public bool PoDetail { get; set; }

        /// <summary>
        /// This is the first of nineteen numbered delay values, async01Delay through async19Delay,
        /// each keyed by its own property name; the class stores no unit or bound, so a missing,
        /// zero or negative value passes through unchanged.
        /// </summary>
        [JsonProperty(propertyName: "async01Delay")]
        public int async01Delay { get; set; }

        [JsonProperty(propertyName: "async02Delay")]
        public int async02Delay { get; set; }

        [JsonProperty(propertyName: "async03Delay")]
        public int async03Delay { get; set; }

        [JsonProperty(propertyName: "async04Delay")]
        public int async04Delay { get; set; }

        [JsonProperty(propertyName: "async05Delay")]
        public int async05Delay { get; set; }

        [JsonProperty(propertyName: "async06Delay")]
        public int async06Delay { get; set; }

        [JsonProperty(propertyName: "async07Delay")]
        public int async07Delay { get; set; }

        [JsonProperty(propertyName: "async08Delay")]
        public int async08Delay { get; set; }

        [JsonProperty(propertyName: "async09Delay")]
        public int async09Delay { get; set; }

        [JsonProperty(propertyName: "async10Delay")]
        public int async10Delay { get; set; }

        [JsonProperty(propertyName: "async11Delay")]
        public int async11Delay { get; set; }

        [JsonProperty(propertyName: "async12Delay")]
        public int async12Delay { get; set; }

        [JsonProperty(propertyName: "async13Delay")]
        public int async13Delay { get; set; }

        [JsonProperty(propertyName: "async14Delay")]
        public int async14Delay { get; set; }

        [JsonProperty(propertyName: "async15Delay")]
        public int async15Delay { get; set; }

        [JsonProperty(propertyName: "async16Delay")]
        public int async16Delay { get; set; }

        [JsonProperty(propertyName: "async17Delay")]
        public int async17Delay { get; set; }

        [JsonProperty(propertyName: "async18Delay")]
        public int async18Delay { get; set; }

        [JsonProperty(propertyName: "async19Delay")]
        public int async19Delay { get; set; }

        [JsonProperty(propertyName: "PackagesGroup")]
        public bool PackagesGroup { get; set; }

        [JsonProperty(propertyName: "EmpAssignStore")]
        public bool EmpAssignStore { get; set; }

        [JsonProperty(propertyName: "OldInventory")]
        public bool OldInventory { get; set; }

        /// <summary>
        /// This is an integer cutoff with no range check here; it is 0 if the key is absent.
        /// </summary>
        [JsonProperty(propertyName: "AsyncBandwidthBadCutoff")]
        public int AsyncBandwidthBadCutoff { get; set; }

        /// <summary>
        /// The base, second and long period values are separate integers; nothing in this class
        /// orders them or relates them to each other.
        /// </summary>
        [JsonProperty(propertyName: "mAsyncPeriod")]
        public int mAsyncPeriod { get; set; }

        [JsonProperty(propertyName: "mAsyncPeriod2")]
        public int mAsyncPeriod2 { get; set; }

        [JsonProperty(propertyName: "mAsyncPeriodLong")]
        public int mAsyncPeriodLong { get; set; }

        /// <summary>
        /// Its name pairs it with the HistoryCutoffEnable flag at the end of the class, but the
        /// class does not link the two, so the cutoff keeps its value whichever way the flag is
        /// set.
        /// </summary>
        [JsonProperty(propertyName: "HistoryCutoff")]
        public int HistoryCutoff { get; set; }

        [JsonProperty(propertyName: "RunAsyncQueries")]
        public bool RunAsyncQueries { get; set; }

        [JsonProperty(propertyName: "HistoryCutoffEnable")]
        public bool HistoryCutoffEnable { get; set; }
    }
}
