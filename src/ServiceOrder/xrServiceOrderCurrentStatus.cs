/*
 * Loads the open service orders of the current company and inventory group and prints them grouped
 * by status, sorted by number within each group, with an order count and estimate total for each
 * status and for the whole report. OpenServiceOrders also feeds the summary report.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Reports;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.ServiceOrder
{
    // The store's open service orders (not complete, not voided) by status: number, customer, dates and estimate.
    public class xrServiceOrderCurrentStatus : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private GroupHeaderBand GroupHeader1;
        private DetailBand Detail;
        private GroupFooterBand GroupFooter1;
        private ReportFooterBand ReportFooter;

        public xrServiceOrderCurrentStatus()
        {
            InitializeComponent();
        }

        // The open service orders of the current store.
        public static List<ServiceHeader> OpenServiceOrders()
        {
            var query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeader.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            // Company and group are filtered in the query, completion and voiding in memory, where
            // != true keeps orders whose flags are null.
            return cPersMgr.GetEntities<ServiceHeader>(query, QueryStrategy.Normal)
                .Where(h => h.IsComplete != true && h.IsVoided != true).ToList();
        }

        public static void PrintReport()
        {
            var report = new xrServiceOrderCurrentStatus();
            report.DataSource = OpenServiceOrders();
            StoreHeader(report.ReportHeader, 750F, report.DisplayName);
            cPrinter.PrintReport(report);
        }

        private void InitializeComponent()
        {
            DisplayName = "Service Order Current Status";
            Page(this, false);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            GroupHeader1 = AddBand<GroupHeaderBand>(this, RowHeight * 2);
            GroupHeader1.GroupFields.Add(new GroupField("Status"));
            Field(GroupHeader1, 0F, 0F, 300F, "Status").Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            string[] captions = { "Number", "Customer", "", "Started", "Est. Done", "Status Set", "Estimate" };
            float[] xs = { 15F, 105F, 0F, 322.5F, 420F, 517.5F, 637.5F };
            for (int i = 0; i < captions.Length; i++) if (captions[i] != "") Label(GroupHeader1, xs[i], 17F, i == 6 ? 112.5F : 90F, captions[i], true, i == 6 ? TextAlignment.TopRight : TextAlignment.TopLeft);
            Detail = AddBand<DetailBand>(this, RowHeight);
            Detail.SortFields.Add(new GroupField("ServiceNum"));
            Field(Detail, 15F, 0F, 82.5F, "ServiceNum");
            Field(Detail, 105F, 0F, 105F, "Customer.LastName");
            Field(Detail, 217.5F, 0F, 97.5F, "Customer.FirstName");
            Field(Detail, 322.5F, 0F, 90F, "StartDate", "{0:d}");
            Field(Detail, 420F, 0F, 90F, "EstCompleteDate", "{0:d}");
            Field(Detail, 517.5F, 0F, 112.5F, "StatusModifyDate", "{0:d}");
            Money(Detail, 637.5F, 0F, 112.5F, "TotalEstimate");
            GroupFooter1 = AddBand<GroupFooterBand>(this, RowHeight);
            Label(GroupFooter1, 15F, 0F, 60F, "Orders:");
            Total(GroupFooter1, 75F, 0F, 45F, "ServiceNum", SummaryRunning.Group, SummaryFunc.Count, "{0}");
            Total(GroupFooter1, 637.5F, 0F, 112.5F, "TotalEstimate", SummaryRunning.Group);
            ReportFooter = AddBand<ReportFooterBand>(this, RowHeight + 4F);
            Line(ReportFooter, 0F, 750F);
            Label(ReportFooter, 0F, 4F, 75F, "Open orders:", true);
            Total(ReportFooter, 75F, 4F, 45F, "ServiceNum", SummaryRunning.Report, SummaryFunc.Count, "{0}");
            Total(ReportFooter, 637.5F, 4F, 112.5F, "TotalEstimate", SummaryRunning.Report);
        }
    }
}
