/*
 * Lays out a 1.25 by 1.00 label report and prints a list of label records straight to a named
 * printer. PrintLabels builds a fresh report, binds it to the list and prints it. Through the
 * Detail band, each list item becomes one label holding the company name, description, size,
 * attribute, a Code128 barcode and the price. ConfigureDataBindings must run before Print, because
 * it sets the data source and has the description, size and attribute text trimmed to their widths
 * as each label prints.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting;
using FrontEndV1_4.Helper_Classes;
using System.Drawing.Printing;
namespace FrontEndV1_4.Labels
{
    public class xrLabel1_25x1_00 : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRBarCode xrBarCode1;
        private XRLabel xDesc;
        private XRLabel xPrice;
        private XRLabel xSize;
        private XRLabel xAttr;
        private XRLabel xCompanyName;
        private System.ComponentModel.IContainer components = null;

        public xrLabel1_25x1_00()
        {
            InitializeComponent();
            DisplayName = "1.25W x 1.00L";
            ShowPrintMarginsWarning = false;
        }
        /// <summary>
        /// The report is printed without a preview and then disposed, so each call works on its own
        /// report instance.
        /// </summary>
        public static void PrintLabels(List<FrontEndV1_4.Helper_Classes.cLabelData> labelList, string printerName)
        {
            using (DevExpress.XtraPrinting.PrintingSystem ps = new DevExpress.XtraPrinting.PrintingSystem())
            {
                xrLabel1_25x1_00 report = new xrLabel1_25x1_00();
                try
                {
                    report.ConfigureDataBindings(labelList);
                    report.ShowPrintMarginsWarning = false;
                    report.Print(printerName);
                }
                finally
                {
                    report.Dispose();
                }
            }
        }
        /// <summary>
        /// Each control's Text is bound by property name to cLabelData: Barcode, Description1,
        /// Price, CompanyName, Size and Attribute1.
        /// </summary>
        public void ConfigureDataBindings(List<FrontEndV1_4.Helper_Classes.cLabelData> labelData)
        {
            DataSource = labelData;
            UPCAGenerator barCodeGenerator = new UPCAGenerator();
            xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            xDesc.DataBindings.Add("Text", DataSource, "Description1");
            xPrice.DataBindings.Add("Text", DataSource, "Price");
            xCompanyName.DataBindings.Add("Text", DataSource, "CompanyName");
            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttr.DataBindings.Add("Text", DataSource, "Attribute1");
            //Shrink size?
            xDesc.BeforePrint += cPrintHelper.TrimToWidth;
            xSize.BeforePrint += cPrintHelper.TrimToWidth;
            xAttr.BeforePrint += cPrintHelper.TrimToWidth;
        }

        /// <summary>
        /// components is only disposed when it is not null and disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are in hundredths of an inch, so a page of 125 by 100 is 1.25 by 1.00. Margins of
        /// 10 left and 5 right leave 110 of usable width, which holds the 109-wide controls. The
        /// height adds up as 0 top, 90 detail and 5 bottom, for 95 of 100.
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
            this.xCompanyName});
            this.Detail.HeightF = 90F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 5F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(109F, 36F);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "DALTELIX-PINK";
            this.xrBarCode1.TextAlignment = TextAlignment.BottomCenter;
            // 
            // xDesc
            // 
            this.xDesc.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.SizeF = new System.Drawing.SizeF(109F, 10F);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.Text = "xDesc";
            this.xDesc.WordWrap = false;
            // 
            // xPrice
            // 
            this.xPrice.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(7.999998F, 66F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(92F, 18F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "$99999.99";
            this.xPrice.TextAlignment = TextAlignment.TopCenter;
            this.xPrice.WordWrap = false;
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(7.999998F, 20F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(38F, 10F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            this.xSize.WordWrap = false;
            // 
            // xAttr
            // 
            this.xAttr.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAttr.LocationFloat = new DevExpress.Utils.PointFloat(66.00001F, 20F);
            this.xAttr.Name = "xAttr";
            this.xAttr.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttr.SizeF = new System.Drawing.SizeF(33F, 10F);
            this.xAttr.StylePriority.UseFont = false;
            this.xAttr.Text = "xAttr";
            this.xAttr.WordWrap = false;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(109F, 10F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = TextAlignment.TopCenter;
            this.xCompanyName.WordWrap = false;
            // 
            // xrLabel1_25x1_00
            // 
            this.Bands.AddRange(new Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 0, 5);
            this.PageHeight = 100;
            this.PageWidth = 125;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
