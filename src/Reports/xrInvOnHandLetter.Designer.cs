namespace FrontEndV1_4.Reports
{
	partial class xrInvOnHandLetter
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		private void InitializeComponent()
		{
			DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
			DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xProduct = new DevExpress.XtraReports.UI.XRLabel();
			this.xQty = new DevExpress.XtraReports.UI.XRLabel();
			this.xSize = new DevExpress.XtraReports.UI.XRLabel();
			this.xAttribute = new DevExpress.XtraReports.UI.XRLabel();
			this.xSku = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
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
			this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
			this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
			this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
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
			this.Detail.MultiColumn.ColumnCount = 3;
			this.Detail.MultiColumn.Layout = DevExpress.XtraPrinting.ColumnLayout.AcrossThenDown;
			this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
			// TopMargin
			// 
			this.TopMargin.HeightF = 50F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.HeightF = 50F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xReportTitle
			// 
			this.xReportTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(8.99989F, 7.999994F);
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
			this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(10.00009F, 112.5F);
			this.xrLine3.Name = "xrLine3";
			this.xrLine3.SizeF = new System.Drawing.SizeF(240F, 8F);
			// 
			// xrLine4
			// 
			this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(8.99989F, 0F);
			this.xrLine4.Name = "xrLine4";
			this.xrLine4.SizeF = new System.Drawing.SizeF(731F, 8.000001F);
			// 
			// xTimeStamp
			// 
			this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
			this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(14.99993F, 68.00005F);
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
			this.xPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(264.9999F, 68.00002F);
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
			this.xCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(264.9999F, 51.00003F);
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
			this.xAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(264.9999F, 34.00002F);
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
			this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(264.9999F, 15.99999F);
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
			this.xrLabelProduct.LocationFloat = new DevExpress.Utils.PointFloat(10.00009F, 95.49995F);
			this.xrLabelProduct.Name = "xrLabelProduct";
			this.xrLabelProduct.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabelProduct.SizeF = new System.Drawing.SizeF(117F, 17F);
			this.xrLabelProduct.StylePriority.UseFont = false;
			this.xrLabelProduct.Text = "Product";
			// 
			// xrLabelQty
			// 
			this.xrLabelQty.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabelQty.LocationFloat = new DevExpress.Utils.PointFloat(152.0001F, 95.49995F);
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
			this.xStoreNum.LocationFloat = new DevExpress.Utils.PointFloat(141.9999F, 51.00003F);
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
			this.xStoreNumLabel.LocationFloat = new DevExpress.Utils.PointFloat(25.99989F, 51.00003F);
			this.xStoreNumLabel.Name = "xStoreNumLabel";
			this.xStoreNumLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xStoreNumLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
			this.xStoreNumLabel.StylePriority.UseFont = false;
			this.xStoreNumLabel.StylePriority.UseTextAlignment = false;
			this.xStoreNumLabel.Text = "Store #";
			this.xStoreNumLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLine2
			// 
			this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(10.00002F, 0F);
			this.xrLine2.Name = "xrLine2";
			this.xrLine2.SizeF = new System.Drawing.SizeF(729.9999F, 7.999999F);
			// 
			// xrLabel2
			// 
			this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(402.0002F, 95.49995F);
			this.xrLabel2.Name = "xrLabel2";
			this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel2.SizeF = new System.Drawing.SizeF(92.00002F, 17F);
			this.xrLabel2.StylePriority.UseFont = false;
			this.xrLabel2.StylePriority.UseTextAlignment = false;
			this.xrLabel2.Text = "Quantity";
			this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel3
			// 
			this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(260.0002F, 95.49995F);
			this.xrLabel3.Name = "xrLabel3";
			this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel3.SizeF = new System.Drawing.SizeF(117F, 17F);
			this.xrLabel3.StylePriority.UseFont = false;
			this.xrLabel3.Text = "Product";
			// 
			// xrLine6
			// 
			this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(250.0001F, 112.5F);
			this.xrLine6.Name = "xrLine6";
			this.xrLine6.SizeF = new System.Drawing.SizeF(250F, 8F);
			// 
			// xrLabel4
			// 
			this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(652.0001F, 95.49995F);
			this.xrLabel4.Name = "xrLabel4";
			this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel4.SizeF = new System.Drawing.SizeF(92.00002F, 17F);
			this.xrLabel4.StylePriority.UseFont = false;
			this.xrLabel4.StylePriority.UseTextAlignment = false;
			this.xrLabel4.Text = "Quantity";
			this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel5
			// 
			this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
			this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(510.0001F, 95.49995F);
			this.xrLabel5.Name = "xrLabel5";
			this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel5.SizeF = new System.Drawing.SizeF(117F, 17F);
			this.xrLabel5.StylePriority.UseFont = false;
			this.xrLabel5.Text = "Product";
			// 
			// xrLine7
			// 
			this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(500F, 112.5F);
			this.xrLine7.Name = "xrLine7";
			this.xrLine7.SizeF = new System.Drawing.SizeF(244.0001F, 8F);
			// 
			// xrPageInfo1
			// 
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(681.2499F, 7.999994F);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(68.74994F, 17F);
			// 
			// xrLabel6
			// 
			this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 9.75F);
			this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(589.2499F, 7.999994F);
			this.xrLabel6.Name = "xrLabel6";
			this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.xrLabel6.SizeF = new System.Drawing.SizeF(92.00002F, 17F);
			this.xrLabel6.StylePriority.UseFont = false;
			this.xrLabel6.StylePriority.UseTextAlignment = false;
			this.xrLabel6.Text = "Page";
			this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// PageHeader
			// 
			this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel4,
			this.xrLabel5,
			this.xrLine7,
			this.xrLabel2,
			this.xrLabel3,
			this.xrLine6,
			this.xReportTitle,
			this.xrLine3,
			this.xStoreNumLabel,
			this.xTimeStamp,
			this.xPhoneLabel,
			this.xCityStateZipLabel,
			this.xAddress1Label,
			this.xCompanyName,
			this.xrLabelProduct,
			this.xrLabelQty,
			this.xStoreNum,
			this.xrLine4});
			this.PageHeader.HeightF = 120.5F;
			this.PageHeader.Name = "PageHeader";
			// 
			// PageFooter
			// 
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrLabel6,
			this.xrPageInfo1,
			this.xrLine2});
			this.PageFooter.HeightF = 24.99999F;
			this.PageFooter.Name = "PageFooter";
			// 
			// xrInvOnHandLetter
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail,
			this.TopMargin,
			this.BottomMargin,
			this.PageHeader,
			this.PageFooter});
			this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.Version = "17.1";
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		#endregion

		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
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
		private DevExpress.XtraReports.UI.XRLabel xProduct;
		private DevExpress.XtraReports.UI.XRLabel xQty;
		private DevExpress.XtraReports.UI.XRLabel xSize;
		private DevExpress.XtraReports.UI.XRLabel xAttribute;
		private DevExpress.XtraReports.UI.XRLabel xSku;
		private DevExpress.XtraReports.UI.XRLine xrLine1;
		private DevExpress.XtraReports.UI.XRLabel xrLabel1;
		private DevExpress.XtraReports.UI.XRLine xrLine5;
		private DevExpress.XtraReports.UI.XRLine xrLine2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel4;
		private DevExpress.XtraReports.UI.XRLabel xrLabel5;
		private DevExpress.XtraReports.UI.XRLine xrLine7;
		private DevExpress.XtraReports.UI.XRLabel xrLabel2;
		private DevExpress.XtraReports.UI.XRLabel xrLabel3;
		private DevExpress.XtraReports.UI.XRLine xrLine6;
		private DevExpress.XtraReports.UI.XRLabel xrLabel6;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
	}
}
