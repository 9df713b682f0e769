/*
 * Lays out and prints the inventory-on-hand report on a long, narrow custom page. The constructor
 * fills the header labels with company and workstation details and the current time. PrintReport
 * then makes SetupDataBindings bind a cInvOnHandResult's rows, sorted by Sku, to the detail
 * labels, turns off two printing-system prompts and hands the report to cPrinter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;

namespace FrontEndV1_4.Reports {
    public class xrInvOnHand : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because it creates the labels and gives each one
        /// placeholder text that the lines below overwrite.
        /// </summary>
        public xrInvOnHand()
        {
            InitializeComponent();
            this.DisplayName = "Inventory On Hand";
            this.xCompanyName.Text = cCompany.CompanyName;
            this.xAddress1Label.Text = cWkst.Address1;
            this.xCityStateZipLabel.Text = cWkst.CityStateZip;
            this.xPhoneLabel.Text = cWkst.Phone;
            this.xTimeStamp.Text = System.DateTime.Now.ToString();
            this.xStoreNum.Text = cWkst.Name;
        }

        public static void PrintReport(cInvOnHandResult result)
        {
            // A fresh report is built on each call, so header text and the timestamp reflect the
            // moment of printing.
            xrInvOnHand thisreport = new xrInvOnHand();

            thisreport.SetupDataBindings(result);

            // The layout sets the left and right margins to 0; the margins warning and the
            // print-status dialog are both switched off before printing.
            thisreport.PrintingSystem.ShowMarginsWarning = false;
            thisreport.PrintingSystem.ShowPrintStatusDialog = false;

            cPrinter.PrintReport(thisreport);
        }

        /// <summary>
        /// Binds by property name, so each name here must match a property of the items in
        /// reportData.
        /// </summary>
        public void SetupDataBindings(cInvOnHandResult result)
        {

            this.DataSource = result.reportData;

            // The Sku GroupField is used only as a sort field of the Detail band, so rows print in
            // ascending Sku order with no group headers.
            DevExpress.XtraReports.UI.GroupField gf = new DevExpress.XtraReports.UI.GroupField("Sku");
            gf.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;

            this.Detail.SortFields.Add(gf);

            this.xProduct.DataBindings.Add("Text", this.DataSource, "Description");
            this.xQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xSku.DataBindings.Add("Text", this.DataSource, "Sku");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// The Detail band stacks Sku and Qty on its first row, Description and the small Count:
        /// label on the second, and Size and Attribute on the third, then a dashed separator.
        /// Custom paper with PageWidth 267 and PageHeight 9999 gives a long, narrow page, and every
        /// control fits between 10 and 244 across.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelProduct = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreNumLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xProduct = new DevExpress.XtraReports.UI.XRLabel();
            this.xQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xSku = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xProduct,
            this.xQty,
            this.xSize,
            this.xAttribute,
            this.xSku,
            this.xrLine1,
            this.xrLabel1,
            this.xrLine5});
            this.Detail.HeightF = 58.99992F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xReportTitle,
            this.xrLine3,
            this.xrLine4,
            this.xTimeStamp,
            this.xPhoneLabel,
            this.xCityStateZipLabel,
            this.xAddress1Label,
            this.xCompanyName,
            this.xrLabelProduct,
            this.xrLabelQty,
            this.xStoreNum,
            this.xStoreNumLabel});
            this.ReportHeader.HeightF = 183F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 7.999992F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(234F, 25F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "Inventory On Hand";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 175F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(234F, 8F);
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(234F, 8.000001F);
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 133F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(234F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xPhoneLabel
            // 
            this.xPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 92.00001F);
            this.xPhoneLabel.Name = "xPhoneLabel";
            this.xPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPhoneLabel.SizeF = new System.Drawing.SizeF(234F, 17F);
            this.xPhoneLabel.StylePriority.UseFont = false;
            this.xPhoneLabel.StylePriority.UseTextAlignment = false;
            this.xPhoneLabel.Text = "xPhoneLabel";
            this.xPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCityStateZipLabel
            // 
            this.xCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 75F);
            this.xCityStateZipLabel.Name = "xCityStateZipLabel";
            this.xCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCityStateZipLabel.SizeF = new System.Drawing.SizeF(234F, 17F);
            this.xCityStateZipLabel.StylePriority.UseFont = false;
            this.xCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.xCityStateZipLabel.Text = "xCityStateZipLabel";
            this.xCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xAddress1Label
            // 
            this.xAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 57.99999F);
            this.xAddress1Label.Name = "xAddress1Label";
            this.xAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddress1Label.SizeF = new System.Drawing.SizeF(234F, 17F);
            this.xAddress1Label.StylePriority.UseFont = false;
            this.xAddress1Label.StylePriority.UseTextAlignment = false;
            this.xAddress1Label.Text = "xAddress1Label";
            this.xAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 39.99999F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(234F, 17F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelProduct
            // 
            this.xrLabelProduct.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabelProduct.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 158F);
            this.xrLabelProduct.Name = "xrLabelProduct";
            this.xrLabelProduct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelProduct.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabelProduct.StylePriority.UseFont = false;
            this.xrLabelProduct.Text = "Product";
            // 
            // xrLabelQty
            // 
            this.xrLabelQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabelQty.LocationFloat = new DevExpress.Utils.PointFloat(152F, 158F);
            this.xrLabelQty.Name = "xrLabelQty";
            this.xrLabelQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelQty.SizeF = new System.Drawing.SizeF(92.00002F, 17F);
            this.xrLabelQty.StylePriority.UseFont = false;
            this.xrLabelQty.StylePriority.UseTextAlignment = false;
            this.xrLabelQty.Text = "Quantity";
            this.xrLabelQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xStoreNum
            // 
            this.xStoreNum.Font = new System.Drawing.Font("Arial", 8F);
            this.xStoreNum.LocationFloat = new DevExpress.Utils.PointFloat(135F, 110F);
            this.xStoreNum.Name = "xStoreNum";
            this.xStoreNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreNum.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStoreNum.StylePriority.UseFont = false;
            this.xStoreNum.StylePriority.UseTextAlignment = false;
            this.xStoreNum.Text = "xStoreNum";
            this.xStoreNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xStoreNumLabel
            // 
            this.xStoreNumLabel.Font = new System.Drawing.Font("Arial", 8F);
            this.xStoreNumLabel.LocationFloat = new DevExpress.Utils.PointFloat(19F, 110F);
            this.xStoreNumLabel.Name = "xStoreNumLabel";
            this.xStoreNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreNumLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStoreNumLabel.StylePriority.UseFont = false;
            this.xStoreNumLabel.StylePriority.UseTextAlignment = false;
            this.xStoreNumLabel.Text = "Store #";
            this.xStoreNumLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
            this.ReportFooter.HeightF = 19.79167F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 9.999974F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(234F, 8F);
            // 
            // xProduct
            // 
            this.xProduct.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xProduct.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 17.00001F);
            this.xProduct.Name = "xProduct";
            this.xProduct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xProduct.SizeF = new System.Drawing.SizeF(175F, 17F);
            this.xProduct.StylePriority.UseFont = false;
            this.xProduct.StylePriority.UseTextAlignment = false;
            this.xProduct.Text = "xProduct";
            this.xProduct.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xQty
            // 
            this.xQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xQty.LocationFloat = new DevExpress.Utils.PointFloat(184.9999F, 0F);
            this.xQty.Name = "xQty";
            this.xQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQty.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xQty.StylePriority.UseFont = false;
            this.xQty.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#.00}";
            this.xQty.Summary = xrSummary1;
            this.xQty.Text = "xQty";
            this.xQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xSize
            // 
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 34.00002F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(109F, 16F);
            this.xSize.Text = "xSize";
            // 
            // xAttribute
            // 
            this.xAttribute.LocationFloat = new DevExpress.Utils.PointFloat(119F, 34.00002F);
            this.xAttribute.Name = "xAttribute";
            this.xAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttribute.SizeF = new System.Drawing.SizeF(125F, 17F);
            this.xAttribute.Text = "xAttribute";
            // 
            // xSku
            // 
            this.xSku.LocationFloat = new DevExpress.Utils.PointFloat(10.00003F, 0F);
            this.xSku.Name = "xSku";
            this.xSku.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSku.SizeF = new System.Drawing.SizeF(175F, 17F);
            this.xSku.Text = "xSku";
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(10.00009F, 50.99996F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(234F, 7.999958F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 6.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(184.9999F, 17.00001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(34F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#.00}";
            this.xrLabel1.Summary = xrSummary2;
            this.xrLabel1.Text = "Count:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLine5
            // 
            this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(218.9998F, 26.00006F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(25.0002F, 7.99996F);
            // 
            // xrInvOnHand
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

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel xCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel xAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xrLabelProduct;
        private DevExpress.XtraReports.UI.XRLabel xrLabelQty;
        private DevExpress.XtraReports.UI.XRLabel xStoreNum;
        private DevExpress.XtraReports.UI.XRLabel xStoreNumLabel;
        /// <summary>
        /// These detail-band labels are bound in SetupDataBindings; the header labels are filled in
        /// the constructor instead.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xProduct;
        private DevExpress.XtraReports.UI.XRLabel xQty;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLabel xAttribute;
        private DevExpress.XtraReports.UI.XRLabel xSku;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
    }
}
