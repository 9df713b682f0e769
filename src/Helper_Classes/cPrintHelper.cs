/*
 * Sends finished DevExpress reports to the printer configured for their kind and falls back to an
 * on-screen preview. It also fills pivot-grid page headers and footers, and provides a BeforePrint
 * handler that shortens label text to its field width. Receipt and report printer names come from
 * cPrinter; sales and service order printer names come from cPrintSettings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.Helper_Classes
{
    public class cPrintHelper
    {
        /// <summary>
        /// Fills the passed header and footer in place and returns the same object. The header
        /// holds an empty title and then the layout name, in bold at the given size, using the
        /// family of the current header font. The footer holds page count, current user and print
        /// date.
        /// </summary>
        public static PageHeaderFooter BuildPivotHeaderFooter(PageHeaderFooter phf, String pLayoutName, int headerFontSize)
        {
            String Title = "";
            String HeaderString = pLayoutName;
            phf.Header.Content.Clear();
            phf.Header.Content.AddRange(new[] { Title, HeaderString });
            phf.Header.LineAlignment = BrickAlignment.Center;
            Font headerFont = new Font(phf.Header.Font.FontFamily, headerFontSize, FontStyle.Bold);
            phf.Header.Font = headerFont;
            // The bracketed parts are DevExpress placeholders that are filled in at print time
            // with page numbers and the print date.
            String[] FooterString = new[] { "Pages: [Page # of Pages #]",
                                            "User: " + cEmployee.Username,
                                            "Date: [Date Printed]" };
            phf.Footer.Content.Clear();
            phf.Footer.Content.AddRange(FooterString);
            phf.Footer.LineAlignment = BrickAlignment.Center;
            return phf;
        }
        /// <summary>
        /// An empty printer name goes straight to the ribbon preview. A named printer is printed to
        /// directly, and any exception from that print also falls back to the preview.
        /// </summary>
        public static void Print_ReceiptPrinter(XtraReport pReport)
        {
            if (cPrinter.ReceiptPrinterName != "")
            {
                try
                {
                    pReport.Print(cPrinter.ReceiptPrinterName);
                }
                catch
                {
                    pReport.ShowRibbonPreviewDialog();
                }
            }
            else pReport.ShowRibbonPreviewDialog();
        }
        public static void Print_SalesOrderPrinter(XtraReport pReport)
        {
            if (cPrintSettings.SalesOrderPrinter != "")
            {
                try
                {
                    pReport.Print(cPrintSettings.SalesOrderPrinter);
                }
                catch
                {
                    pReport.ShowRibbonPreviewDialog();
                }
            }
            else pReport.ShowRibbonPreviewDialog();
        }
        public static void Print_ServiceOrderPrinter(XtraReport pReport)
        {
            if (cPrintSettings.ServiceOrderPrinter != "")
            {
                try
                {
                    pReport.Print(cPrintSettings.ServiceOrderPrinter);
                }
                catch
                {
                    pReport.ShowRibbonPreviewDialog();
                }
            }
            else pReport.ShowRibbonPreviewDialog();
        }
        public static void Print_ReportPrinter(XtraReport pReport)
        {
            if (cPrinter.ReportPrinterName != "")
            {
                try
                {
                    pReport.Print(cPrinter.ReportPrinterName);
                }
                catch
                {
                    pReport.ShowRibbonPreviewDialog();
                }
            }
            else pReport.ShowRibbonPreviewDialog();
        }
        /// <summary>
        /// BeforePrint handler for a label's text field: drops the last character until the
        /// measured text, converted from screen pixels to report units (hundredths of an inch),
        /// fits the field's width. A failure is logged and leaves the text as it was.
        /// </summary>
        public static void TrimToWidth(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            XRControl label = (XRControl)sender;
            try
            {
                string txt = label.Text ?? string.Empty;
                using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
                {
                    // Report units are hundredths of an inch, so at 96 DPI one pixel is 100/96 ≈
                    // 1.04 units. A text measuring 192 pixels is therefore 200 units and fits a
                    // field 200 wide. If nothing fits, the loop stops at empty text.
                    float unitsPerPixel = 100f / g.DpiX;
                    while (txt.Length > 0 && TextRenderer.MeasureText(g, txt, label.Font).Width * unitsPerPixel > label.SizeF.Width)
                        txt = txt.Substring(0, txt.Length - 1);
                }
                label.Text = txt;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
    }
}
