/*
 * Prints a transfer order whose rows are projected from the transfer details into anonymous
 * objects. InitializeComponent lays out the column headings, detail fields and footer totals once.
 * SetDataSourceAndBindings must then be called to bind the rows and fill the report header, which
 * grows by the store header plus three rows of transfer information.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports.InvReports
{
    // A transfer order (printed, saved as PDF or mailed by the transfer watcher): from and to stores, dates,
    // status, and its items with quantities and costs.
    public class xrTransferOrder : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private ReportFooterBand ReportFooter;

        public xrTransferOrder()
        {
            InitializeComponent();
        }

        public void SetDataSourceAndBindings(TransferHeader pHeader, IEnumerable<TransferDetail> pDetails)
        {
            // A missing quantity or cost counts as zero in ExtCost. For example, a quantity of 3
            // at a cost of 2.50 gives 7.50, and a null cost gives 0.
            DataSource = pDetails.Select(d => new { d.Inventory.Sku, d.Inventory.Description, d.Quantity, d.Cost, ExtCost = (d.Quantity ?? 0) * (d.Cost ?? 0m) }).ToList();
            StoreHeader(ReportHeader, 750F, "Transfer Order " + pHeader.TransferNum);
            // StoreHeader has just set HeightF to the end of its own rows, so the from/to,
            // date/status and comment rows start directly below it.
            float y = ReportHeader.HeightF;
            Label(ReportHeader, 0F, y, 375F, "From: " + pHeader.StoreNameSource);
            Label(ReportHeader, 375F, y, 375F, "To: " + pHeader.StoreNameDest);
            Label(ReportHeader, 0F, y + RowHeight, 375F, "Date: " + pHeader.TransferDateTime);
            Label(ReportHeader, 375F, y + RowHeight, 375F, "Status: " + pHeader.CurrentStatus);
            Label(ReportHeader, 0F, y + RowHeight * 2, 750F, pHeader.Comment ?? "");
            ReportHeader.HeightF = y + RowHeight * 3;
        }

        private void InitializeComponent()
        {
            DisplayName = "Transfer Order";
            Page(this, false);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            PageHeader = AddBand<PageHeaderBand>(this, RowHeight + 4F);
            Label(PageHeader, 0F, 0F, 150F, "Item", true);
            Label(PageHeader, 157.5F, 0F, 330F, "Description", true);
            Label(PageHeader, 495F, 0F, 75F, "Qty", true, TextAlignment.TopRight);
            Label(PageHeader, 577.5F, 0F, 82.5F, "Cost", true, TextAlignment.TopRight);
            Label(PageHeader, 667.5F, 0F, 82.5F, "Ext Cost", true, TextAlignment.TopRight);
            Line(PageHeader, RowHeight + 1F, 750F);
            Detail = AddBand<DetailBand>(this, RowHeight);
            Field(Detail, 0F, 0F, 150F, "Sku");
            Field(Detail, 157.5F, 0F, 330F, "Description");
            Field(Detail, 495F, 0F, 75F, "Quantity", "{0:0.##}", TextAlignment.TopRight);
            Money(Detail, 577.5F, 0F, 82.5F, "Cost");
            Money(Detail, 667.5F, 0F, 82.5F, "ExtCost");
            ReportFooter = AddBand<ReportFooterBand>(this, RowHeight + 4F);
            Line(ReportFooter, 0F, 750F);
            Label(ReportFooter, 0F, 4F, 150F, "Total", true);
            Total(ReportFooter, 495F, 4F, 75F, "Quantity", SummaryRunning.Report, SummaryFunc.Sum, "{0:0.##}");
            Total(ReportFooter, 667.5F, 4F, 82.5F, "ExtCost", SummaryRunning.Report);
        }
    }
}
