/*
 * Prints a report of rows holding a description, a quantity and an extended price over a date
 * range, with totals for the whole report. The constructor fills the header with company and
 * workstation details and the time it was built. PrintReport then creates a report, calls
 * SetupDataBindings with a result's rows and dates, turns off two print dialogs and hands the
 * report to cPrinter. The footer totals bind to the same fields as the detail rows.
 */
using System;
using System.Drawing.Printing;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;

namespace FrontEndV1_4.Reports {
     public class xrSalesByCatg : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private XRLine xrLine4;
        private XRLabel xPhoneLabel;
        private XRLabel xCityStateZipLabel;
        private XRLabel xAddress1Label;
        private XRLabel xCompanyName;
        private XRLabel xReportTitle;
        private XRLabel xTimeStamp;
        private XRLine xrLine1;
        private XRLabel xStartDate;
        private XRLabel xEndDate;
        private XRLabel xrLabel4;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel xDescription;
        private XRLabel xQuantity;
        private XRLabel xExtPrice;
        private ReportFooterBand ReportFooter;
        private XRLabel xlOrphanRecordNote;
        private XRLine xrLine2;
        private XRLine xrLine3;
        private XRLabel xQuantityTotal;
        private XRLabel xExtPriceTotal;
        private System.ComponentModel.IContainer components = null;

        public xrSalesByCatg() {
            InitializeComponent();

            DisplayName = "Sales By Category";

            xCompanyName.Text = cCompany.CompanyName;
            xAddress1Label.Text = cWkst.Address1;
            xCityStateZipLabel.Text = cWkst.CityStateZip;
            xPhoneLabel.Text = cWkst.Phone;
            // The time stamp records when the report object was created, not when it prints.
            xTimeStamp.Text = DateTime.Now.ToString();
        }

        public static void PrintReport(cSalesByCatgResult result) {
            xrSalesByCatg report = new xrSalesByCatg();
            report.SetupDataBindings(result);
            // With both dialogs off, the report goes to the printer without margin or status
            // prompts.
            report.PrintingSystem.ShowMarginsWarning = false;
            report.PrintingSystem.ShowPrintStatusDialog = false;
            cPrinter.PrintReport(report);
        }

        /// <summary>
        /// This must run after construction and before printing, because the labels have no
        /// bindings until it runs.
        /// </summary>
        public void SetupDataBindings(cSalesByCatgResult result) {
            DataSource = result.reportData;
            // Labels
            xStartDate.Text = result.dateRange.StartDate.ToShortDateString();
            xEndDate.Text = result.dateRange.EndDate.ToShortDateString();

            xDescription.DataBindings.Add("Text", DataSource, "Description");
            xQuantity.DataBindings.Add("Text", DataSource, "Quantity");
            xExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");
            
            // Each total binds the same field as its detail label, and the Report-running
            // XRSummary built in InitializeComponent makes it show a value for the whole report,
            // not the last row's value.
            xQuantityTotal.DataBindings.Add("Text", DataSource, "Quantity");
            xExtPriceTotal.DataBindings.Add("Text", DataSource, "ExtPrice");

            // The designer setup also hides this note, and no shown code makes it visible.
            xlOrphanRecordNote.Visible = false;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Detail rows are 17 units high, and the page is 267 wide with zero side margins.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xlOrphanRecordNote = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xQuantityTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtPriceTotal = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xDescription,
            this.xQuantity,
            this.xExtPrice});
            this.Detail.HeightF = 17;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xPhoneLabel,
            this.xCityStateZipLabel,
            this.xAddress1Label,
            this.xCompanyName,
            this.xReportTitle,
            this.xTimeStamp,
            this.xrLine1,
            this.xStartDate,
            this.xEndDate,
            this.xrLabel4,
            this.xrLabel1,
            this.xrLabel2});
            this.ReportHeader.HeightF = 199.5F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLine4
            // 
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(16.99999F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xPhoneLabel
            // 
            this.xPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 92.00001F);
            this.xPhoneLabel.Name = "xPhoneLabel";
            this.xPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPhoneLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.xPhoneLabel.StylePriority.UseFont = false;
            this.xPhoneLabel.StylePriority.UseTextAlignment = false;
            this.xPhoneLabel.Text = "xPhoneLabel";
            this.xPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCityStateZipLabel
            // 
            this.xCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.xCityStateZipLabel.Name = "xCityStateZipLabel";
            this.xCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCityStateZipLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.xCityStateZipLabel.StylePriority.UseFont = false;
            this.xCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.xCityStateZipLabel.Text = "xCityStateZipLabel";
            this.xCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xAddress1Label
            // 
            this.xAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 57.99999F);
            this.xAddress1Label.Name = "xAddress1Label";
            this.xAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddress1Label.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.xAddress1Label.StylePriority.UseFont = false;
            this.xAddress1Label.StylePriority.UseTextAlignment = false;
            this.xAddress1Label.Text = "xAddress1Label";
            this.xAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42.00001F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.999992F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(265F, 25F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "Sales By Category";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 117F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(265F, 17.00001F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8.00005F, 191.5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(16.99999F, 150F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(142F, 150F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(117F, 150F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "To";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(125F, 174.5F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Qty";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(175.0001F, 174.5F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Amount";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xDescription
            // 
            this.xDescription.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(8.000119F, 0F);
            this.xDescription.Name = "xDescription";
            this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xDescription.StylePriority.UseFont = false;
            this.xDescription.Text = "xDescription";
            // 
            // xQuantity
            // 
            this.xQuantity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(125.0001F, 0F);
            this.xQuantity.Name = "xQuantity";
            this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantity.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.xQuantity.StylePriority.UseFont = false;
            this.xQuantity.Text = "xQuantity";
            // 
            // xExtPrice
            // 
            this.xExtPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(175.0001F, 0F);
            this.xExtPrice.Name = "xExtPrice";
            this.xExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPrice.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xExtPrice.StylePriority.UseFont = false;
            this.xExtPrice.StylePriority.UseTextAlignment = false;
            this.xExtPrice.Text = "xExtPrice";
            this.xExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlOrphanRecordNote,
            this.xrLine2,
            this.xrLine3,
            this.xQuantityTotal,
            this.xExtPriceTotal});
            this.ReportFooter.HeightF = 74.04164F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xlOrphanRecordNote
            // 
            this.xlOrphanRecordNote.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlOrphanRecordNote.LocationFloat = new DevExpress.Utils.PointFloat(8.000135F, 58.04164F);
            this.xlOrphanRecordNote.Multiline = true;
            this.xlOrphanRecordNote.Name = "xlOrphanRecordNote";
            this.xlOrphanRecordNote.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOrphanRecordNote.SizeF = new System.Drawing.SizeF(250.0001F, 16F);
            this.xlOrphanRecordNote.StylePriority.UseFont = false;
            this.xlOrphanRecordNote.StylePriority.UseTextAlignment = false;
            this.xlOrphanRecordNote.Text = "xlOprhanRecordNote";
            this.xlOrphanRecordNote.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xlOrphanRecordNote.Visible = false;
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8.000135F, 50F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(125.0001F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(133.0001F, 8F);
            // 
            // xQuantityTotal
            // 
            this.xQuantityTotal.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xQuantityTotal.LocationFloat = new DevExpress.Utils.PointFloat(125.0001F, 7.999992F);
            this.xQuantityTotal.Name = "xQuantityTotal";
            this.xQuantityTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantityTotal.SizeF = new System.Drawing.SizeF(50F, 17F);
            this.xQuantityTotal.StylePriority.UseFont = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xQuantityTotal.Summary = xrSummary1;
            this.xQuantityTotal.Text = "xQuantity";
            // 
            // xExtPriceTotal
            // 
            this.xExtPriceTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xExtPriceTotal.LocationFloat = new DevExpress.Utils.PointFloat(175.0001F, 7.999992F);
            this.xExtPriceTotal.Name = "xExtPriceTotal";
            this.xExtPriceTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPriceTotal.SizeF = new System.Drawing.SizeF(82.99998F, 17F);
            this.xExtPriceTotal.StylePriority.UseFont = false;
            this.xExtPriceTotal.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xExtPriceTotal.Summary = xrSummary2;
            this.xExtPriceTotal.Text = "xExtPrice";
            this.xExtPriceTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrSalesByCatg
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 9999;
            this.PageWidth = 267;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
