namespace FrontEndV1_4.Labels
{
    partial class xrLabel2_20x0_50
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xPrice;
        private DevExpress.XtraReports.UI.XRLabel xDesc;
        private DevExpress.XtraReports.UI.XRLabel xAttr;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLabel xBarcode;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.XRLabel xrBarcode2;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttr = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xBarcode = new DevExpress.XtraReports.UI.XRLabel();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xrBarcode2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xPrice,
            this.xDesc,
            this.xAttr,
            this.xSize,
            this.xBarcode,
            this.xrBarCode1,
            this.xrBarcode2});
            this.Detail.HeightF = 50F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 10F;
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
            this.xPrice.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(150.8333F, 20F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(59.16667F, 10F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "$12345.00";
            this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xPrice.WordWrap = false;
            // 
            // xDesc
            // 
            this.xDesc.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.SizeF = new System.Drawing.SizeF(59.27083F, 10F);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.Text = "xDesc";
            this.xDesc.WordWrap = false;
            // 
            // xAttr
            // 
            this.xAttr.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAttr.LocationFloat = new DevExpress.Utils.PointFloat(39.75694F, 10F);
            this.xAttr.Name = "xAttr";
            this.xAttr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttr.SizeF = new System.Drawing.SizeF(29.5139F, 10F);
            this.xAttr.StylePriority.UseFont = false;
            this.xAttr.Text = "xAttr";
            this.xAttr.WordWrap = false;
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(10F, 10F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(29.75695F, 9.999999F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            this.xSize.WordWrap = false;
            // 
            // xBarcode
            // 
            this.xBarcode.Font = new System.Drawing.Font("Arial", 5.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xBarcode.LocationFloat = new DevExpress.Utils.PointFloat(10F, 20F);
            this.xBarcode.Name = "xBarcode";
            this.xBarcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xBarcode.SizeF = new System.Drawing.SizeF(59.27085F, 10F);
            this.xBarcode.StylePriority.UseFont = false;
            this.xBarcode.StylePriority.UseTextAlignment = false;
            this.xBarcode.Text = "123456789012345";
            this.xBarcode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xBarcode.WordWrap = false;
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.BorderWidth = 1F;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(141.5833F, 5.000003F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 2, 0, 0, 100F);
            this.xrBarCode1.ShowText = false;
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(74.41667F, 15F);
            this.xrBarCode1.StylePriority.UseBorderWidth = false;
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            code128Generator1.CharacterSet = DevExpress.XtraPrinting.BarCode.Code128Charset.CharsetAuto;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "DALTELIX-Pink";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xrBarcode2
            // 
            this.xrBarcode2.Font = new System.Drawing.Font("Arial", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBarcode2.LocationFloat = new DevExpress.Utils.PointFloat(141.5833F, 4.999998F);
            this.xrBarcode2.Name = "xrBarcode2";
            this.xrBarcode2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrBarcode2.SizeF = new System.Drawing.SizeF(74.41666F, 15F);
            this.xrBarcode2.StylePriority.UseFont = false;
            this.xrBarcode2.StylePriority.UseTextAlignment = false;
            this.xrBarcode2.Text = "123456789012345";
            this.xrBarcode2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrBarcode2.Visible = false;
            this.xrBarcode2.WordWrap = false;
            // 
            // xrLabel2_20x0_50
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Margins = new System.Drawing.Printing.Margins(4, 0, 10, 5);
            this.PageHeight = 50;
            this.PageWidth = 220;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
