/*
 * A landscape daily summary whose eleven numeric columns come from the parallel Columns and
 * Captions arrays. Each caption must stay at the same index as its field name, and every column
 * gets a report-wide sum in the footer.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // Daily sales: one X-out line a day (sales and tender totals) and the totals of the range.
    public class XtraXReport : XtraReport
    {
        /// <summary>
        /// The index here must match Captions: index 0 becomes the narrow count column, and the
        /// others are formatted as money.
        /// </summary>
        private static readonly string[] Columns = { "ReceiptCount", "Net", "TaxSum", "SalesTotal", "CashSum", "ChargeSum", "CheckSum", "GiftCardSum", "StoreCreditSum", "ArChargeTotal", "TenderTotal" };
        private static readonly string[] Captions = { "Rcpts", "Net", "Tax", "Sales", "Cash", "Credit", "Check", "Gift Card", "Store Cr", "AR", "Tenders" };
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;

        public XtraXReport()
        {
            InitializeComponent();
        }

        public void SetDataSourceAndBindings(IEnumerable<cXZdata> pData, string pTitle, DateTime pStart, DateTime pEnd)
        {
            DisplayName = pTitle;
            DataSource = pData;
            StoreHeader(ReportHeader, 1000F, pTitle, pStart, pEnd);
        }

        /// <summary>
        /// The columns start at x 82.5. Index 0 is the 45-wide receipt count, index 1 starts at
        /// 127.5, and index 10 starts at 870 and ends at 952.5, inside the 1000-wide rule.
        /// </summary>
        private void InitializeComponent()
        {
            Page(this, false);
            Landscape = true;
            PageWidth = 1100;
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            PageHeader = AddBand<PageHeaderBand>(this, RowHeight + 4F);
            Detail = AddBand<DetailBand>(this, RowHeight);
            Detail.SortFields.Add(new GroupField("dateStart"));
            ReportFooter = AddBand<ReportFooterBand>(this, RowHeight + 4F);
            Label(PageHeader, 0F, 0F, 75F, "Date", true);
            Field(Detail, 0F, 0F, 75F, "dateStart", "{0:d}");
            Line(ReportFooter, 0F, 1000F);
            Label(ReportFooter, 0F, 4F, 75F, "Total", true);
            for (int i = 0; i < Columns.Length; i++)
            {
                float x = 82.5F + (i == 0 ? 0F : 45F + (i - 1) * 82.5F), w = i == 0 ? 45F : 82.5F;
                Label(PageHeader, x, 0F, w, Captions[i], true, DevExpress.XtraPrinting.TextAlignment.TopRight);
                if (i == 0)
                {
                    Field(Detail, x, 0F, w, Columns[i], "", DevExpress.XtraPrinting.TextAlignment.TopRight);
                    Total(ReportFooter, x, 4F, w, Columns[i], SummaryRunning.Report, SummaryFunc.Sum, "{0:n0}");
                }
                else
                {
                    Money(Detail, x, 0F, w, Columns[i]);
                    Total(ReportFooter, x, 4F, w, Columns[i], SummaryRunning.Report);
                }
            }
            Line(PageHeader, RowHeight + 1F, 1000F);
        }
    }
}
