namespace FrontEndV1_4.Settings.Model
{
    using Newtonsoft.Json;

    [JsonObject(nameof(PrintingSettings))]
    public class PrintingSettings
    {
        /// <summary>
        ///     Gets or sets m receipt printer name.
        /// </summary>
        [JsonProperty(nameof(ReceiptPrinterName))] public string ReceiptPrinterName { get; set; }

        /// <summary>
        ///     Gets or sets m receipt printer horz adjust.
        /// </summary>
        [JsonProperty(nameof(ReceiptPrinterHorzAdjust))] public int ReceiptPrinterHorzAdjust { get; set; }

        /// <summary>
        ///     Gets or sets m receipt layout.
        /// </summary>
        [JsonProperty(nameof(ReceiptLayout))] public string ReceiptLayout { get; set; }

        [JsonProperty(nameof(ReceiptAutoPrint))] public bool ReceiptAutoPrint { get; set; }
        [JsonProperty(nameof(ZoutPrinter))] public string ZoutPrinter { get; set; }
        [JsonProperty(nameof(ZoutLayout))] public string ZoutLayout { get; set; }
        [JsonProperty(nameof(EpsPrintItemized))] public bool EpsPrintItemized { get; set; }
        [JsonProperty(nameof(PoleDisplayScreenId))] public string PoleDisplayScreenId { get; set; }
        [JsonProperty(nameof(GreetingLine1))] public string GreetingLine1 { get; set; }
        [JsonProperty(nameof(GreetingLine2))] public string GreetingLine2 { get; set; }
        [JsonProperty(nameof(PoleDisplayType))] public string PoleDisplayType { get; set; }
        [JsonProperty(nameof(PoleDisplay_Port))] public string PoleDisplay_Port { get; set; }
        [JsonProperty(nameof(PoleDisplay_Baud))] public string PoleDisplay_Baud { get; set; }
        [JsonProperty(nameof(PoleDisplay_DataBits))] public string PoleDisplay_DataBits { get; set; }
        [JsonProperty(nameof(PoleDisplay_Parity))] public string PoleDisplay_Parity { get; set; }
        [JsonProperty(nameof(PoleDisplay_StopBits))] public string PoleDisplay_StopBits { get; set; }

        [JsonProperty(nameof(printSecondReceiptPrinter))]
        public bool printSecondReceiptPrinter { get; set; }

        [JsonProperty(nameof(SecondReceiptLayout))]
        public string SecondReceiptLayout { get; set; }

        /// <summary>
        ///     Gets or sets m 40 col.
        /// </summary>
        [JsonProperty(nameof(Layout40col))] public string Layout40col { get; set; }

        /// <summary>
        ///     Gets or sets m layout letter.
        /// </summary>
        [JsonProperty(nameof(LayoutLetter))] public string LayoutLetter { get; set; }

        /// <summary>
        ///     Gets or sets m m receipt printer name.
        /// </summary>
        [JsonProperty(nameof(mReceiptPrinterName))] public string mReceiptPrinterName { get; set; }

        /// <summary>
        ///     Gets or sets m so log printer.
        /// </summary>
        [JsonProperty(nameof(ServiceOrderPrinter))] public string ServiceOrderPrinter { get; set; }

        /// <summary>
        ///     Gets or sets m so log layout.
        /// </summary>
        [JsonProperty(nameof(ServiceOrderLayout))] public string ServiceOrderLayout { get; set; }

        /// <summary>
        ///     Gets or sets msales order printer.
        /// </summary>
        [JsonProperty(nameof(SalesOrderPrinter))] public string SalesOrderPrinter { get; set; }

        /// <summary>
        ///     Gets or sets msales order layout.
        /// </summary>
        [JsonProperty(nameof(SalesOrderLayout))] public string SalesOrderLayout { get; set; }

        /// <summary>
        ///     Gets or sets m estimate layout.
        /// </summary>
        [JsonProperty(nameof(EstimateLayout))] public string EstimateLayout { get; set; }

        /// <summary>
        ///     Gets or sets m estimate printer.
        /// </summary>
        [JsonProperty(nameof(EstimatePrinter))] public string EstimatePrinter { get; set; }

        /// <summary>
        ///     Gets or sets mdrawerC od ep1.
        /// </summary>
        [JsonProperty(nameof(DrawerCodeP1))] public string DrawerCodeP1 { get; set; }

        /// <summary>
        ///     Gets or sets mdraw erC od ep2.
        /// </summary>
        [JsonProperty(nameof(DrawerCodeP2))] public string DrawerCodeP2 { get; set; }

        /// <summary>
        ///     Gets or sets mdrawerC od ep3.
        /// </summary>
        [JsonProperty(nameof(DrawerCodeP3))] public string DrawerCodeP3 { get; set; }

        /// <summary>
        ///     Gets or sets mdrawerC od ep4.
        /// </summary>
        [JsonProperty(nameof(DrawerCodeP4))] public string DrawerCodeP4 { get; set; }

        /// <summary>
        ///     Gets or sets mdrawerC od ep5.
        /// </summary>
        [JsonProperty(nameof(DrawerCodeP5))] public string DrawerCodeP5 { get; set; }

        /// <summary>
        ///     Gets or sets mr eport layout.
        /// </summary>
        [JsonProperty(nameof(ReportLayout))] public string ReportLayout { get; set; }

        /// <summary>
        ///     Gets or sets m report printer name.
        /// </summary>
        [JsonProperty(nameof(ReportPrinterName))] public string ReportPrinterName { get; set; }

        /// <summary>
        ///     Gets or sets m label printer name.
        /// </summary>
        [JsonProperty(nameof(Label_DefaultPrinter))] public string Label_DefaultPrinter { get; set; }

        /// <summary>
        ///     Gets or sets m label layout name.
        /// </summary>
        [JsonProperty(nameof(Label_DefaultLayout))] public string Label_DefaultLayout { get; set; }

        /// <summary>
        ///     Gets or sets m open drawer on credit.
        /// </summary>
        [JsonProperty(nameof(OpenDrawerOnCredit))] public bool OpenDrawerOnCredit { get; set; }

        /// <summary>
        ///     Gets or sets m cash drawer attached.
        /// </summary>
        [JsonProperty(nameof(CashDrawerAttached))] public bool CashDrawerAttached { get; set; }

        /// <summary>
        ///     Gets or sets m report printer horz adjust.
        /// </summary>
        [JsonProperty(nameof(ReportPrinterHorzAdjust))] public int ReportPrinterHorzAdjust { get; set; }

        /// <summary>
        ///     Gets or sets m m report printer name.
        /// </summary>
        [JsonProperty(nameof(mReportPrinterName))] public string mReportPrinterName { get; set; }

        /// <summary>
        ///     Gets or sets mauto printtime clock report.
        /// </summary>
        [JsonProperty(nameof(AutoPrintTimeClockReport))] public bool AutoPrintTimeClockReport { get; set; }

        /// <summary>
        ///     Gets or sets m report default layout.
        /// </summary>
        [JsonProperty(nameof(ReportDefaultLayout))] public string ReportDefaultLayout { get; set; }

        [JsonProperty(nameof(ReceiptPrintItemCount))] public bool ReceiptPrintItemCount { get; set; }
        [JsonProperty(nameof(EmailWithoutCustEmail))] public bool EmailWithoutCustEmail { get; set; }
    }
}
