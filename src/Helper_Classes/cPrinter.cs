using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4
{
    // The terminal's receipt and report printers (PrintingSettings) and printing to them; an empty
    // printer name means the system's default printer.
    public static class cPrinter
    {
        public static string ReceiptPrinterName { get { return PrintingSettings.Default.ReceiptPrinterName ?? ""; } }
        public static string ReportPrinterName { get { return PrintingSettings.Default.ReportPrinterName ?? ""; } }
        public static string ReceiptLayout { get { return PrintingSettings.Default.ReceiptLayout ?? ""; } }
        public static bool ReceiptAutoPrint { get { return PrintingSettings.Default.ReceiptAutoPrint; } }

        public static PrinterSettings.StringCollection InstalledPrinters { get { return PrinterSettings.InstalledPrinters; } }
        public static List<string> InstalledPrintersList { get { return PrinterSettings.InstalledPrinters.Cast<string>().ToList(); } }

        public static void PrintReceipt(XtraReport pReport) { pReport.Print(ReceiptPrinterName); }
        public static void PrintReport(XtraReport pReport) { pReport.Print(ReportPrinterName); }
    }
}
