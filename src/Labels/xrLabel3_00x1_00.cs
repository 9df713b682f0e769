/*
 * Lays out and prints 3 by 1 inch shelf labels. Each cLabelData item in the list becomes one
 * Detail band showing a bold description, the vendor abbreviation, a price, a Code128 barcode and
 * the same barcode value as plain text. PrintLabels builds a fresh report and calls
 * ConfigureDataBindings to attach the list and bind each control. It then sends the report
 * straight to the named printer and disposes it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using FrontEndV1_4.Helper_Classes;
using System;
using System.Reflection.Emit;
using System.Windows.Forms;
using FrontEndV1_4;

namespace FrontEndV1_4.Labels
{
    public class xrLabel3_00x1_00 : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xPrice;
        private XRLabel xDesc;
        private XRBarCode xrBarCode1;
        private XRLabel xlVendorAbvName;
        private XRLabel xrBarCode2;
        private System.ComponentModel.IContainer components = null;

        public xrLabel3_00x1_00()
        {
            InitializeComponent();
            this.DisplayName = "3.00W x 1.00L";
            this.ShowPrintMarginsWarning = false;
        }
        public static void PrintLabels(List<cLabelData> labelList, string printerName)
        {
            using (PrintingSystem ps = new PrintingSystem())
            using (xrLabel3_00x1_00 rlabel = new xrLabel3_00x1_00())
            {
                rlabel.ConfigureDataBindings(labelList);
                rlabel.ShowPrintMarginsWarning = false;
                rlabel.Print(printerName);
            }
        }

        public void ConfigureDataBindings(List<cLabelData> labelData)
        {
            this.DataSource = labelData;
            UPCAGenerator gen = new UPCAGenerator();
            // Barcode is bound twice: to the Code128 bars here and to the plain-text xrBarCode2
            // label. Binding member strings must match cLabelData property names exactly.
            this.xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            this.xDesc.DataBindings.Add("Text", DataSource, "Description1");
            this.xPrice.DataBindings.Add("Text", DataSource, "Price");
            this.xrBarCode2.DataBindings.Add("Text", DataSource, "Barcode");
            this.xlVendorAbvName.DataBindings.Add("Text", DataSource, "VendorAbvName");
            // TRUNCATE DESCRIPTION IF EXTENDED LENGTH
            this.xDesc.BeforePrint += cPrintHelper.TrimToWidth;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        
        /// <summary>
        /// PageWidth 300 by PageHeight 100, in hundredths of an inch, give the 3.00 by 1.00 label.
        /// The 90-unit Detail band plus the 5-unit bottom margin fits inside that height.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrBarCode2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlVendorAbvName = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlVendorAbvName,
            this.xrBarCode2,
            this.xPrice,
            this.xDesc,
            this.xrBarCode1});
            this.Detail.HeightF = 90.00001F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 5F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xPrice
            // 
            this.xPrice.CanGrow = false;
            this.xPrice.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(202.5F, 20.5F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(92.50003F, 32.875F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "999.99";
            this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xPrice.WordWrap = false;
            // 
            // xDesc
            // 
            this.xDesc.CanGrow = false;
            this.xDesc.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.SizeF = new System.Drawing.SizeF(295F, 20.5F);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.StylePriority.UseTextAlignment = false;
            this.xDesc.Text = "Running For Your Life Shoes";
            this.xDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xDesc.WordWrap = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 43.70834F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(169.5F, 46.29167F);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "1008";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrBarCode2
            // 
            this.xrBarCode2.LocationFloat = new DevExpress.Utils.PointFloat(169.5F, 67.00001F);
            this.xrBarCode2.Name = "xrBarCode2";
            this.xrBarCode2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrBarCode2.SizeF = new System.Drawing.SizeF(125.5F, 23F);
            this.xrBarCode2.StylePriority.UseTextAlignment = false;
            this.xrBarCode2.Text = "xrBarCode2";
            this.xrBarCode2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlVendorAbvName
            // 
            this.xlVendorAbvName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20.70833F);
            this.xlVendorAbvName.Name = "xlVendorAbvName";
            this.xlVendorAbvName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlVendorAbvName.SizeF = new System.Drawing.SizeF(169.5F, 23F);
            this.xlVendorAbvName.StylePriority.UseTextAlignment = false;
            this.xlVendorAbvName.Text = "xrBarCode2";
            this.xlVendorAbvName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrLabel3_00x1_00
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(0, 5, 0, 5);
            this.PageHeight = 100;
            this.PageWidth = 300;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
