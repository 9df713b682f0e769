/*
 * Chooses where printed output goes for the workstation. Printer names and horizontal offsets come
 * from PrintingSettings. PrintReceipt and PrintReport both pass through Print, which applies the
 * offset and sends the report to the named printer. Print falls back to an on-screen preview.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4
{
    // The workstation's printers (from the printing settings) and the two ways a report goes out:
    // receipts to the receipt printer, reports to the report printer; a preview when none is set or printing fails.
    public static class cPrinter
    {
        /// <summary>
        /// Each name falls back to an empty string, and Print reads an empty name as no printer.
        /// </summary>
        public static string ReceiptPrinterName { get { return PrintingSettings.Default.ReceiptPrinterName ?? ""; } }
        public static string ReportPrinterName { get { return PrintingSettings.Default.mReportPrinterName ?? ""; } }
        public static string ReceiptLayout { get { return PrintingSettings.Default.ReceiptLayout ?? ""; } }
        public static bool ReceiptAutoPrint { get { return PrintingSettings.Default.ReceiptAutoPrint; } }

        // The system's printers, and the printers that already have a spool folder.
        public static PrinterSettings.StringCollection InstalledPrinters
        {
            get { return new PrinterSettings.StringCollection(InstalledPrintersList.ToArray()); }
        }
        /// <summary>
        /// Each source is read in its own try, so a failure in one still returns the other.
        /// Installed printers come first.
        /// </summary>
        public static List<string> InstalledPrintersList
        {
            get
            {
                var list = new List<string>();
                try { foreach (string p in PrinterSettings.InstalledPrinters) list.Add(p); }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try
                {
                    if (Directory.Exists(PrinterSpool.Folder))
                        list.AddRange(Directory.GetDirectories(PrinterSpool.Folder).Select(Path.GetFileName));
                }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                // Removes names that differ only in case; the first occurrence is kept.
                return list.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            }
        }

        public static void PrintReceipt(XtraReport pReport)
        {
            Print(pReport, ReceiptPrinterName, PrintingSettings.Default.ReceiptPrinterHorzAdjust);
        }

        public static void PrintReport(XtraReport pReport)
        {
            Print(pReport, ReportPrinterName, PrintingSettings.Default.ReportPrinterHorzAdjust);
        }

        /// <summary>
        /// Both the page width and the left margin grow by the offset, so content moves right
        /// without losing width. Example: offset 10 shifts everything 10 report units. Both print
        /// dialogs are switched off.
        /// </summary>
        private static void Print(XtraReport pReport, string pPrinter, int pHorzAdjust)
        {
            pReport.PrintingSystem.ShowMarginsWarning = false;
            pReport.PrintingSystem.ShowPrintStatusDialog = false;
            pReport.PageWidth += pHorzAdjust;
            pReport.Margins.Left += pHorzAdjust;
            // Without a printer name, or when Print throws, the report is shown in a preview
            // instead.
            if (pPrinter != "")
            {
                try
                {
                    pReport.Print(pPrinter);
                    return;
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            pReport.ShowPreviewDialog();
        }
    }
}
