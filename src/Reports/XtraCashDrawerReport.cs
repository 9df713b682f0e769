/*
 * A receipt-width report that groups the supplied tender rows by their TenderType field. Under
 * each type it lists receipt, user and amount, followed by a group sum, and it ends with a
 * report-wide sum. SetDataSourceAndBindings supplies the rows and title and adds the store header
 * dated today.
 */
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // Today's tenders of the drawer, grouped by tender type, with type totals and the grand total.
    public class XtraCashDrawerReport : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private GroupFooterBand GroupFooter1;
        private ReportFooterBand ReportFooter;

        public XtraCashDrawerReport()
        {
            InitializeComponent();
        }

        public void SetDataSourceAndBindings(List<cCashDrawerData> pData, string pTitle)
        {
            DisplayName = pTitle;
            DataSource = pData;
            StoreHeader(ReportHeader, 300F, pTitle, System.DateTime.Today);
        }

        private void InitializeComponent()
        {
            Page(this, true);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            GroupHeader1 = AddBand<GroupHeaderBand>(this, RowHeight);
            GroupHeader1.GroupFields.Add(new GroupField("TenderType"));
            Field(GroupHeader1, 0F, 0F, 300F, "TenderType").Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            Detail = AddBand<DetailBand>(this, RowHeight);
            Field(Detail, 7.5F, 0F, 120F, "ReceiptNum");
            Field(Detail, 135F, 0F, 90F, "Username");
            Money(Detail, 225F, 0F, 75F, "Amount");
            GroupFooter1 = AddBand<GroupFooterBand>(this, RowHeight);
            Label(GroupFooter1, 7.5F, 0F, 150F, "Type total");
            Total(GroupFooter1, 225F, 0F, 75F, "Amount", SummaryRunning.Group);
            ReportFooter = AddBand<ReportFooterBand>(this, RowHeight * 2);
            Line(ReportFooter, 0F, 300F);
            Label(ReportFooter, 0F, 4F, 150F, "Total", true);
            Total(ReportFooter, 225F, 4F, 75F, "Amount", SummaryRunning.Report);
        }
    }
}
