/*
 * Builds the gift receipt's bands in the constructor. Print then binds the sale's detail lines,
 * writes the store header, receipt number and date into the report header, sets the barcode to the
 * header's Id and sends the report to the receipt printer. The subclass reuses all of it at width
 * 750.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.SalesForms
{
    // The gift receipt on the receipt printer: the sale's items and quantities without prices, and its barcode.
    public class xrReceiptGift : XtraReport
    {
        protected ReportHeaderBand ReportHeader;
        protected DetailBand Detail;
        protected ReportFooterBand ReportFooter;
        protected XRBarCode xrBarcode;
        protected float Width;

        public xrReceiptGift() : this(true) { }

        protected xrReceiptGift(bool p40Col)
        {
            // The column positions below depend on Width: at 300 the description gets 240 and the
            // quantity the last 60; at 750 they get 690 and 60.
            Width = p40Col ? 300F : 750F;
            InitializeComponent(p40Col);
        }

        public static void PrintGiftReceipt(ReceiptHeader pHeader, EntityList<ReceiptDetail> pDetails)
        {
            Print(new xrReceiptGift(), pHeader, pDetails);
        }

        protected static void Print(xrReceiptGift pReport, ReceiptHeader pHeader, EntityList<ReceiptDetail> pDetails)
        {
            pReport.DataSource = pDetails;
            StoreHeader(pReport.ReportHeader, pReport.Width, "Gift Receipt");
            float y = pReport.ReportHeader.HeightF;
            Label(pReport.ReportHeader, 0F, y, pReport.Width, "Receipt: " + pHeader.ReceiptNumFull);
            Label(pReport.ReportHeader, 0F, y + RowHeight, pReport.Width, "Date: " + pHeader.ReceiptDateTime);
            // The header band starts at height 0; after StoreHeader has filled it, this grows it
            // to hold the two added rows plus 4 of space.
            pReport.ReportHeader.HeightF = y + RowHeight * 2 + 4F;
            pReport.xrBarcode.Text = pHeader.Id.ToString();
            cPrinter.PrintReceipt(pReport);
        }

        private void InitializeComponent(bool p40Col)
        {
            DisplayName = "Gift Receipt";
            Page(this, p40Col);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            Detail = AddBand<DetailBand>(this, RowHeight * 2);
            Field(Detail, 0F, 0F, Width - 60F, "Description");
            Field(Detail, Width - 60F, 0F, 60F, "Quantity", "{0:0.##}", TextAlignment.TopRight);
            Field(Detail, 15F, 17F, Width - 15F, "Inventory.Sku");
            ReportFooter = AddBand<ReportFooterBand>(this, 60F);
            Label(ReportFooter, 0F, 0F, Width, FrontEndV1_4.Settings.PrintingSettings.Default.GreetingLine2, false, TextAlignment.TopCenter);
            xrBarcode = new XRBarCode { LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F), SizeF = new System.Drawing.SizeF(Width, 40F), ShowText = false };
            ReportFooter.Controls.Add(xrBarcode);
        }
    }

    // The letter-page gift receipt.
    public class xrReceiptGiftLetter : xrReceiptGift
    {
        public xrReceiptGiftLetter() : base(false) { }

        public static new void PrintGiftReceipt(ReceiptHeader pHeader, EntityList<ReceiptDetail> pDetails)
        {
            Print(new xrReceiptGiftLetter(), pHeader, pDetails);
        }
    }
}
