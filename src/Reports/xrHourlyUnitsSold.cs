/*
 * Lays out prepared hourly rows on a letter-width page, sorted by Hour, with captions on every
 * page and Units and Sales totals at the end. The caller supplies the computed data and the date
 * range shown in the header.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Filters;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // Units and sales by hour of the day over a date range, with the daily averages of each hour.
    public class xrHourlyUnitsSold : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;

        public xrHourlyUnitsSold()
        {
            InitializeComponent();
        }

        public static void PrintReport(IEnumerable<cHourlyUnitsData> pData, cDateRange pFilter)
        {
            var report = new xrHourlyUnitsSold();
            report.DataSource = pData;
            StoreHeader(report.ReportHeader, 750F, report.DisplayName, pFilter.StartDate, pFilter.EndDate);
            cPrinter.PrintReport(report);
        }

        /// <summary>
        /// Columns start at 90 + i × 120 (90, 210, 330, 450, 570); only i = 1 and 2 (Units and
        /// Sales) get footer totals.
        /// </summary>
        private void InitializeComponent()
        {
            DisplayName = "Hourly Units Sold";
            Page(this, false);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            PageHeader = AddBand<PageHeaderBand>(this, RowHeight + 4F);
            Detail = AddBand<DetailBand>(this, RowHeight);
            Detail.SortFields.Add(new GroupField("Hour"));
            ReportFooter = AddBand<ReportFooterBand>(this, RowHeight + 4F);
            string[] captions = { "Days", "Units", "Sales", "Avg Units", "Avg Sales" };
            string[] fields = { "NumDays", "Quantity", "ExtPrice", "AvgQuantity", "AvgPrice" };
            Label(PageHeader, 0F, 0F, 75F, "Hour", true);
            Field(Detail, 0F, 0F, 75F, "HourString");
            Line(ReportFooter, 0F, 750F);
            Label(ReportFooter, 0F, 4F, 75F, "Total", true);
            for (int i = 0; i < fields.Length; i++)
            {
                float x = 90F + i * 120F;
                Label(PageHeader, x, 0F, 112.5F, captions[i], true, TextAlignment.TopRight);
                Field(Detail, x, 0F, 112.5F, fields[i], i == 0 ? "{0}" : "{0:n2}", TextAlignment.TopRight);
                if (i == 1 || i == 2) Total(ReportFooter, x, 4F, 112.5F, fields[i], SummaryRunning.Report);
            }
            Line(PageHeader, RowHeight + 1F, 750F);
        }
    }
}
