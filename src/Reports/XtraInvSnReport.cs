/*
 * A letter-page report that groups the supplied serial-number records by item Sku and sorts them
 * by serial number within each item. It adds a per-item count and a report-wide count of serial
 * numbers, and it shows every record passed in without filtering on sale status itself.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // Serial numbers in stock (not sold) by item, with the count of each item and the total.
    public class XtraInvSnReport : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private GroupFooterBand GroupFooter1;
        private ReportFooterBand ReportFooter;

        public XtraInvSnReport()
        {
            InitializeComponent();
        }

        public void SetupDataSources(IEnumerable<InvSN> pList)
        {
            DataSource = pList;
            StoreHeader(ReportHeader, 750F, DisplayName);
        }

        private void InitializeComponent()
        {
            DisplayName = "Available Serial Numbers";
            Page(this, false);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            GroupHeader1 = AddBand<GroupHeaderBand>(this, RowHeight);
            GroupHeader1.GroupFields.Add(new GroupField("Inventory.Sku"));
            Field(GroupHeader1, 0F, 0F, 150F, "Inventory.Sku").Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            Field(GroupHeader1, 157.5F, 0F, 592.5F, "Inventory.Description");
            Detail = AddBand<DetailBand>(this, RowHeight);
            Detail.SortFields.Add(new GroupField("Sn"));
            Field(Detail, 30F, 0F, 225F, "Sn");
            Field(Detail, 262.5F, 0F, 150F, "Size");
            Field(Detail, 420F, 0F, 150F, "Attribute");
            GroupFooter1 = AddBand<GroupFooterBand>(this, RowHeight);
            Label(GroupFooter1, 30F, 0F, 150F, "Count");
            Total(GroupFooter1, 180F, 0F, 75F, "Sn", SummaryRunning.Group, SummaryFunc.Count, "{0}");
            ReportFooter = AddBand<ReportFooterBand>(this, RowHeight + 4F);
            Line(ReportFooter, 0F, 750F);
            Label(ReportFooter, 0F, 4F, 150F, "Total serial numbers", true);
            Total(ReportFooter, 180F, 4F, 75F, "Sn", SummaryRunning.Report, SummaryFunc.Count, "{0}");
        }
    }
}
