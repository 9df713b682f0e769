/*
 * A receipt-width subreport that lists the given sales-order payments sorted by PaymentDate, each
 * with its tender type and amount, followed by the sum of all amounts. SetupDataBindings only sets
 * the rows; headings and formats are fixed at construction.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // The deposits subreport of a sales order receipt or invoice: each payment's date, tender and amount, and their total.
    public class XtraSOReceiptPayments : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;

        public XtraSOReceiptPayments()
        {
            InitializeComponent();
        }

        public void SetupDataBindings(IEnumerable<SOPayment> pPayments)
        {
            DataSource = pPayments;
        }

        private void InitializeComponent()
        {
            DisplayName = "Deposits";
            Page(this, true);
            ReportHeader = AddBand<ReportHeaderBand>(this, RowHeight);
            Label(ReportHeader, 0F, 0F, 300F, "Deposits", true);
            Detail = AddBand<DetailBand>(this, RowHeight);
            Detail.SortFields.Add(new GroupField("PaymentDate"));
            Field(Detail, 0F, 0F, 90F, "PaymentDate", "{0:d}");
            Field(Detail, 97.5F, 0F, 120F, "TenderType");
            Money(Detail, 217.5F, 0F, 82.5F, "Amount");
            ReportFooter = AddBand<ReportFooterBand>(this, RowHeight);
            Label(ReportFooter, 97.5F, 0F, 120F, "Total deposits");
            Total(ReportFooter, 217.5F, 0F, 82.5F, "Amount", SummaryRunning.Report);
        }
    }
}
