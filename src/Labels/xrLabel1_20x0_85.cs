/*
 * Defines a one-row-per-tag price label report and prints it directly to a named printer.
 * PrintLabels creates the report, calls ConfigureDataBindings to attach the label list and bind
 * each field to a cLabelData property, then prints and disposes it. The description, size and
 * attribute fields are shortened one character at a time until their measured text fits the field
 * width. Layout is fixed in InitializeComponent.
 */
#region Using Directives

using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using FrontEndV1_4.Helper_Classes;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using System;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

#endregion Using Directives

namespace FrontEndV1_4.Labels {
    public class xrLabel1_20x0_85 : XtraReport {

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRBarCode xrBarCode1;
        private XRLabel xDesc;
        private XRLabel xPrice;
        private XRLabel xSize;
        private XRLabel xAttr;
        private XRLabel xStoreName;
        private XRLabel xCompanyName;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Suppresses the margins warning because the layout uses near-zero margins on a 120 by 85
        /// page.
        /// </summary>
        public xrLabel1_20x0_85() {
            InitializeComponent();
            DisplayName = ("1.2W x 0.85L");
            this.ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Each call builds its own report instance and disposes it after printing, with no preview
        /// shown.
        /// </summary>
        public static void PrintLabels(List<cLabelData> labelList, String printerName)
        {
            using (PrintingSystem ps = new PrintingSystem())
            using (var report = new xrLabel1_20x0_85())
            {
                report.ConfigureDataBindings(labelList);
                report.ShowPrintMarginsWarning = false;
                report.Print(printerName);
            }
        }

        public void ConfigureDataBindings(List<cLabelData> labelData)
        {
            // Each item in the list renders as one Detail band, which is one tag.
            this.DataSource = labelData;
            UPCAGenerator gen = new UPCAGenerator();

            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xDesc.DataBindings.Add("Text", this.DataSource, "Description1");
            this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");
            this.xCompanyName.DataBindings.Add("Text", this.DataSource, "CompanyName");
            this.xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Size"); 
            this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute1");
            this.xDesc.BeforePrint += cPrintHelper.TrimToWidth;
            this.xSize.BeforePrint += cPrintHelper.TrimToWidth;
            this.xAttr.BeforePrint += cPrintHelper.TrimToWidth;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Units are hundredths of an inch. The middle row splits the 110 width as price 0–39, size
        /// 39–77 and attribute 77–110. Vertically, the top margin (0), the Detail band (77) and the
        /// bottom margin (5) total 82, which fits the page height of 85.
        /// </summary>
        private void InitializeComponent()
        {
            Code128Generator code128Generator1 = new Code128Generator();
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrBarCode1 = new XRBarCode();
            this.xDesc = new XRLabel();
            this.xPrice = new XRLabel();
            this.xSize = new XRLabel();
            this.xAttr = new XRLabel();
            this.xStoreName = new XRLabel();
            this.xCompanyName = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new XRControl[] {
            this.xrBarCode1,
            this.xDesc,
            this.xPrice,
            this.xSize,
            this.xAttr,
            this.xStoreName,
            this.xCompanyName});
            this.Detail.HeightF = 77F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 5F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.SizeF = new SizeF(110F, 36F);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "1008";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xDesc
            // 
            this.xDesc.CanGrow = false;
            this.xDesc.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.SizeF = new SizeF(110F, 11F);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.Text = "xDesc";
            this.xDesc.WordWrap = false;
            // 
            // xPrice
            // 
            this.xPrice.CanGrow = false;
            this.xPrice.Font = new Font("Arial", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(0F, 21F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new SizeF(39F, 11F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.Text = "999.99";
            this.xPrice.WordWrap = false;
            // 
            // xSize
            // 
            this.xSize.CanGrow = false;
            this.xSize.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(39F, 21F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new SizeF(38F, 11F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            this.xSize.WordWrap = false;
            // 
            // xAttr
            // 
            this.xAttr.CanGrow = false;
            this.xAttr.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xAttr.LocationFloat = new DevExpress.Utils.PointFloat(77F, 21F);
            this.xAttr.Name = "xAttr";
            this.xAttr.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttr.SizeF = new SizeF(33F, 11F);
            this.xAttr.StylePriority.UseFont = false;
            this.xAttr.Text = "xAttr";
            this.xAttr.WordWrap = false;
            // 
            // xStoreName
            // 
            this.xStoreName.CanGrow = false;
            this.xStoreName.Font = new Font("Arial", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 68F);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.SizeF = new SizeF(110F, 9F);
            this.xStoreName.StylePriority.UseFont = false;
            this.xStoreName.Text = "xStoreName";
            this.xStoreName.WordWrap = false;
            // 
            // xCompanyName
            // 
            this.xCompanyName.CanGrow = false;
            this.xCompanyName.Font = new Font("Arial", 6F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new SizeF(110F, 10F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.WordWrap = false;
            // 
            // xrLabel1_20x0_85
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(0, 5, 0, 5);
            this.PageHeight = 85;
            this.PageWidth = 120;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }

}
