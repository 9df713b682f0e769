/*
 * SetupDataBindings binds one WebOrderHeader and titles the header with its order number. The main
 * detail band prints the header's fields once. The DetailReportBand, bound to the WebOrderDetails
 * member, prints one row per order line, and its footer counts those lines by Id.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Helper_Classes
{
    // One web order as a letter page (the web-order watcher prints, saves as PDF or mails it): the order's
    // number, dates, customer and shipping, and its lines (item, quantity, price).
    public class xtraWebReceipt : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private DetailReportBand DetailReport;
        private DetailBand DetailLines;
        private ReportFooterBand LinesFooter;

        public xtraWebReceipt()
        {
            InitializeComponent();
        }

        public void SetupDataBindings(WebOrderHeader pHeader)
        {
            DataSource = new[] { pHeader };
            StoreHeader(ReportHeader, 750F, "Web Order " + pHeader.OrderNumber);
        }

        private void InitializeComponent()
        {
            DisplayName = "Web Order";
            Page(this, false);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            Detail = AddBand<DetailBand>(this, RowHeight * 4);
            Label(Detail, 0F, 0F, 150F, "Order number:");
            Field(Detail, 150F, 0F, 300F, "OrderNumber");
            Label(Detail, 0F, 17F, 150F, "Order date:");
            Field(Detail, 150F, 17F, 300F, "OrderDate", "{0:g}");
            Label(Detail, 0F, 34F, 150F, "Customer:");
            Field(Detail, 150F, 34F, 300F, "CustomerCode");
            Label(Detail, 0F, 51F, 150F, "Ship via:");
            Field(Detail, 150F, 51F, 300F, "ShippedVia");
            DetailReport = new DetailReportBand { Name = "DetailReport", DataMember = "WebOrderDetails" };
            Bands.Add(DetailReport);
            DetailLines = new DetailBand { Name = "DetailLines", HeightF = RowHeight };
            DetailReport.Bands.Add(DetailLines);
            Field(DetailLines, 15F, 0F, 120F, "Sku");
            Field(DetailLines, 135F, 0F, 400F, "Description");
            Field(DetailLines, 535F, 0F, 80F, "Quantity", "{0:0.##}", TextAlignment.TopRight);
            Field(DetailLines, 615F, 0F, 100F, "Price", "{0:0.00}", TextAlignment.TopRight);
            LinesFooter = new ReportFooterBand { Name = "LinesFooter", HeightF = RowHeight };
            DetailReport.Bands.Add(LinesFooter);
            Label(LinesFooter, 15F, 0F, 75F, "Lines:", true);
            Total(LinesFooter, 90F, 0F, 60F, "Id", SummaryRunning.Report, SummaryFunc.Count, "{0}");
        }
    }
}
