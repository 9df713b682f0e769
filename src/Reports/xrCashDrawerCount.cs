/*
 * Prints the slip for one cash drawer count on the receipt printer. The PrintReport overload that
 * takes a CashDrawerCount wraps it in cCashDrawerAuditData and passes it on. The other overload
 * binds the data as a one-element data source, titles the header and prints. InitializeComponent
 * lays out station, date and employee rows, one row per denomination, then the counted total and
 * carry-over.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // The slip of one cash drawer count: the count of each denomination, the counted total and the carry-over.
    public class xrCashDrawerCount : XtraReport
    {
        /// <summary>
        /// Parallel to Captions: entry i of each array makes one denomination row, so both arrays
        /// must keep the same order and length (eleven here).
        /// </summary>
        private static readonly string[] Denominations = { "OneHundredDollarCount", "FiftyDollarCount", "TwentyDollarCount", "TenDollarCount", "FiveDollarCount", "OneDollarCount", "TwentyFiveCentCount", "TenCentCount", "FiveCentCount", "OneCentCount", "OtherDenomCount" };
        private static readonly string[] Captions = { "100", "50", "20", "10", "5", "1", "0.25", "0.10", "0.05", "0.01", "Other" };
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;

        public xrCashDrawerCount()
        {
            InitializeComponent();
        }

        public static void PrintReport(CashDrawerCount pCount, string pTitle)
        {
            PrintReport(new cCashDrawerAuditData(pCount), pTitle);
        }

        public static void PrintReport(cCashDrawerAuditData pCount, string pTitle)
        {
            var report = new xrCashDrawerCount();
            report.DisplayName = pTitle;
            report.DataSource = new[] { pCount };
            StoreHeader(report.ReportHeader, 300F, pTitle);
            cPrinter.PrintReceipt(report);
        }

        private void InitializeComponent()
        {
            Page(this, true);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            Detail = AddBand<DetailBand>(this, RowHeight * (Denominations.Length + 6));
            Label(Detail, 0F, 0F, 90F, "Station:");
            Field(Detail, 90F, 0F, 210F, "WkstName");
            Label(Detail, 0F, 17F, 90F, "Date:");
            Field(Detail, 90F, 17F, 210F, "TimeStamp", "{0:g}");
            Label(Detail, 0F, 34F, 90F, "Employee:");
            Field(Detail, 90F, 34F, 210F, "Username");
            float y = 59F;
            for (int i = 0; i < Denominations.Length; i++, y += RowHeight)
            {
                Label(Detail, 0F, y, 150F, (i < Denominations.Length - 1 ? cCompany.CurrencySymbol : "") + Captions[i]);
                Field(Detail, 150F, y, 90F, Denominations[i], "{0:0.##}", TextAlignment.TopRight);
            }
            Line(Detail, y, 300F);
            Label(Detail, 0F, y + 4F, 150F, "Total counted", true);
            Field(Detail, 180F, y + 4F, 120F, "TotalAmount", "{0:n2}", TextAlignment.TopRight);
            Label(Detail, 0F, y + 21F, 150F, "Carry-over");
            Field(Detail, 180F, y + 21F, 120F, "CarryOverAmount", "{0:n2}", TextAlignment.TopRight);
        }
    }
}
