/*
 * Prints a three-line page straight to the named printer: the company name, the message, and the
 * time the report object was built.
 */
using DevExpress.XtraReports.UI;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // A one-message page to a named printer (the receipt printer test of the terminal setup).
    public class xrPrinterMessage : XtraReport
    {
        private DetailBand Detail;
        private XRLabel xlMessage;

        public xrPrinterMessage()
        {
            InitializeComponent();
        }

        public static void PrintMessage(string pMessage, string pPrinterName, int pHorzAdjust)
        {
            var report = new xrPrinterMessage();
            report.xlMessage.Text = pMessage;
            // Widening both the page and the left margin by pHorzAdjust shifts the content right
            // by that amount; a negative value shifts it left.
            report.PageWidth += pHorzAdjust;
            report.Margins.Left += pHorzAdjust;
            report.Print(pPrinterName);
        }

        private void InitializeComponent()
        {
            DisplayName = "Printer Message";
            Page(this, true);
            Detail = AddBand<DetailBand>(this, RowHeight * 3);
            Label(Detail, 0F, 0F, 300F, cCompany.CompanyName, true);
            xlMessage = Label(Detail, 0F, 17F, 300F, "");
            xlMessage.Multiline = true;
            Label(Detail, 0F, 34F, 300F, System.DateTime.Now.ToString());
        }
    }
}
