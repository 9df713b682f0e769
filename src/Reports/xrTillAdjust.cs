/*
 * Once SetupDataBindings has bound the rows and the dates, the rows are grouped by TenderType and
 * sorted by DateTime within each group. Each group footer sums that group's Amounts, and the
 * report footer sums Amount over every row.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // Paid in, paid out and cash drops of a date range, by tender type, with type totals and the net total.
    public class xrTillAdjust : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private GroupFooterBand GroupFooter1;
        private ReportFooterBand ReportFooter;

        public xrTillAdjust()
        {
            InitializeComponent();
        }

        public void SetupDataBindings(IEnumerable<cTillAdjustData> pData, DateTime pStart, DateTime pEnd)
        {
            DataSource = pData;
            StoreHeader(ReportHeader, 750F, DisplayName, pStart, pEnd);
        }

        private void InitializeComponent()
        {
            DisplayName = "Till Adjustments";
            Page(this, false);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            GroupHeader1 = AddBand<GroupHeaderBand>(this, RowHeight);
            GroupHeader1.GroupFields.Add(new GroupField("TenderType"));
            Field(GroupHeader1, 0F, 0F, 300F, "TenderType").Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            Detail = AddBand<DetailBand>(this, RowHeight);
            Detail.SortFields.Add(new GroupField("DateTime"));
            Field(Detail, 15F, 0F, 150F, "DateTime", "{0:g}");
            Field(Detail, 172.5F, 0F, 90F, "StationName");
            Field(Detail, 270F, 0F, 105F, "UserName");
            Field(Detail, 382.5F, 0F, 270F, "Reason");
            Money(Detail, 660F, 0F, 90F, "Amount");
            GroupFooter1 = AddBand<GroupFooterBand>(this, RowHeight);
            Label(GroupFooter1, 15F, 0F, 150F, "Type total");
            Total(GroupFooter1, 660F, 0F, 90F, "Amount", SummaryRunning.Group);
            ReportFooter = AddBand<ReportFooterBand>(this, RowHeight + 4F);
            Line(ReportFooter, 0F, 750F);
            Label(ReportFooter, 0F, 4F, 150F, "Net total", true);
            Total(ReportFooter, 660F, 4F, 90F, "Amount", SummaryRunning.Report);
        }
    }
}
