using System.Drawing;
using DevExpress.XtraReports.UI;

namespace FrontEndV1_4.Setup
{
    // A one-message slip for the receipt printer (the terminal setup's test print).
    public class xrPrinterMessage : XtraReport
    {
        private readonly XRLabel xlMessage = new XRLabel { WidthF = 270, HeightF = 60, Multiline = true, Font = new Font("Courier New", 9F) };

        public xrPrinterMessage(string message)
        {
            var detail = new DetailBand { HeightF = 70 };
            detail.Controls.Add(xlMessage);
            Bands.AddRange(new Band[] { new TopMarginBand { HeightF = 10 }, detail, new BottomMarginBand { HeightF = 10 } });
            Margins = new System.Drawing.Printing.Margins(5, 5, 10, 10);
            PageWidth = 300;
            ShowPrintMarginsWarning = false;
            ShowPrintStatusDialog = false;
            xlMessage.Text = message;
        }

        // Prints the message on the named printer, shifted right by the printer's horizontal adjustment.
        public static void PrintMessage(string message, string printerName, int horzAdjust)
        {
            var r = new xrPrinterMessage(message);
            r.PageWidth += horzAdjust;
            r.Margins.Left += horzAdjust;
            r.Print(printerName);
        }
    }
}
