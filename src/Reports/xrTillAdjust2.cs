/*
 * Binds one ReceiptTender as a one-element data source, titles the header with its tender type and
 * prints on the receipt printer.
 */
using DevExpress.XtraReports.UI;
using Model;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // The slip of one paid in, paid out or cash drop, printed on the receipt printer when it is entered.
    public class xrTillAdjust2 : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;

        public xrTillAdjust2()
        {
            InitializeComponent();
        }

        public static void PrintReport(ReceiptTender pTender)
        {
            var report = new xrTillAdjust2();
            report.DataSource = new[] { pTender };
            StoreHeader(report.ReportHeader, 300F, pTender.TenderType);
            cPrinter.PrintReceipt(report);
        }

        /// <summary>
        /// The station name is read from cWkst.Name when the report is built, not from the tender;
        /// a blank row comes before the signature line.
        /// </summary>
        private void InitializeComponent()
        {
            DisplayName = "Till Adjustment";
            Page(this, true);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            Detail = AddBand<DetailBand>(this, RowHeight * 7);
            Label(Detail, 0F, 0F, 90F, "Station:");
            Label(Detail, 90F, 0F, 210F, cWkst.Name);
            Label(Detail, 0F, 17F, 90F, "Date:");
            Field(Detail, 90F, 17F, 210F, "DateTime", "{0:g}");
            Label(Detail, 0F, 34F, 90F, "Type:");
            Field(Detail, 90F, 34F, 210F, "TenderType");
            Label(Detail, 0F, 51F, 90F, "Amount:", true);
            Field(Detail, 90F, 51F, 120F, "Amount", "{0:n2}");
            Label(Detail, 0F, 68F, 90F, "Reason:");
            Field(Detail, 90F, 68F, 210F, "Reason");
            Label(Detail, 0F, 102F, 300F, "Signature: ______________________");
        }
    }
}
