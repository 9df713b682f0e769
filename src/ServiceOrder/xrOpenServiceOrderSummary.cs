/*
 * Groups the orders from xrServiceOrderCurrentStatus.OpenServiceOrders by status, one row each,
 * and prints them on a 750-wide page with report totals of orders, estimates and actuals.
 */
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.ServiceOrder
{
    // One line a status: how many of the store's open service orders stand in it, their estimated and actual totals.
    public class xrOpenServiceOrderSummary : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;

        public xrOpenServiceOrderSummary()
        {
            InitializeComponent();
        }

        public static void PrintReport()
        {
            var report = new xrOpenServiceOrderSummary();
            // A null status is grouped as an empty one and sorts first; null totals count as 0, so
            // two orders with estimates 100 and null give Count 2 and Estimate 100.
            report.DataSource = xrServiceOrderCurrentStatus.OpenServiceOrders()
                .GroupBy(h => h.Status ?? "")
                .Select(g => new { Status = g.Key, Count = g.Count(), Estimate = g.Sum(h => h.TotalEstimate ?? 0m), Actual = g.Sum(h => h.TotalActual ?? 0m) })
                .OrderBy(r => r.Status).ToList();
            StoreHeader(report.ReportHeader, 750F, report.DisplayName);
            cPrinter.PrintReport(report);
        }

        private void InitializeComponent()
        {
            DisplayName = "Open Service Order Summary";
            Page(this, false);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            PageHeader = AddBand<PageHeaderBand>(this, RowHeight + 4F);
            Label(PageHeader, 0F, 0F, 300F, "Status", true);
            Label(PageHeader, 300F, 0F, 90F, "Orders", true, TextAlignment.TopRight);
            Label(PageHeader, 405F, 0F, 150F, "Estimate", true, TextAlignment.TopRight);
            Label(PageHeader, 570F, 0F, 150F, "Actual", true, TextAlignment.TopRight);
            Line(PageHeader, RowHeight + 1F, 750F);
            Detail = AddBand<DetailBand>(this, RowHeight);
            Field(Detail, 0F, 0F, 300F, "Status");
            Field(Detail, 300F, 0F, 90F, "Count", "", TextAlignment.TopRight);
            Money(Detail, 405F, 0F, 150F, "Estimate");
            Money(Detail, 570F, 0F, 150F, "Actual");
            ReportFooter = AddBand<ReportFooterBand>(this, RowHeight + 4F);
            Line(ReportFooter, 0F, 750F);
            Label(ReportFooter, 0F, 4F, 300F, "Total", true);
            Total(ReportFooter, 300F, 4F, 90F, "Count", SummaryRunning.Report, SummaryFunc.Sum, "{0:n0}");
            Total(ReportFooter, 405F, 4F, 150F, "Estimate", SummaryRunning.Report);
            Total(ReportFooter, 570F, 4F, 150F, "Actual", SummaryRunning.Report);
        }
    }
}
