namespace FrontEndV1_4.Reports
{
    partial class xrSalesByItemLetter
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.mGroupBy1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.mItemNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.mQty = new DevExpress.XtraReports.UI.XRLabel();
            this.mExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.mExtPriceGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.mQtyGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.mGroupBy2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.mExtPriceTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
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
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTitle,
            this.xrLine4,
            this.mCompanyName,
            this.mAddress1Label,
            this.mCityStateZipLabel,
            this.mPhoneLabel,
            this.mStoreName,
            this.xDate,
            this.xrLine1,
            this.xrLabel1,
            this.xDate2});
            this.ReportHeader.HeightF = 125F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTitle
            // 
            this.xrTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrTitle.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 7.999992F);
            this.xrTitle.Name = "xrTitle";
            this.xrTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTitle.SizeF = new System.Drawing.SizeF(747F, 25F);
            this.xrTitle.StylePriority.UseFont = false;
            this.xrTitle.StylePriority.UseTextAlignment = false;
            this.xrTitle.Text = "Sales By Item";
            this.xrTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(730F, 7F);
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 32.99999F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(746.9999F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 48.99998F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(746.9999F, 16.99999F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 65.99998F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(746.9999F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 82.99999F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(746.9999F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mStoreName
            // 
            this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 100F);
            this.mStoreName.Name = "mStoreName";
            this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreName.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mStoreName.StylePriority.UseFont = false;
            this.mStoreName.Text = "mStoreName";
            // 
            // xDate
            // 
            this.xDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDate.LocationFloat = new DevExpress.Utils.PointFloat(127F, 100F);
            this.xDate.Name = "xDate";
            this.xDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDate.SizeF = new System.Drawing.SizeF(75F, 17.00002F);
            this.xDate.StylePriority.UseFont = false;
            this.xDate.Text = "12/12/2011";
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 117F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(738F, 7.999985F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(202F, 100F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(25.00002F, 17.00002F);
            this.xrLabel1.Text = "To";
            // 
            // xDate2
            // 
            this.xDate2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDate2.LocationFloat = new DevExpress.Utils.PointFloat(227F, 100F);
            this.xDate2.Name = "xDate2";
            this.xDate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDate2.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xDate2.StylePriority.UseFont = false;
            this.xDate2.Text = "12/12/2011";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mGroupBy1,
            this.xrLine3});
            this.GroupHeader2.HeightF = 35.00002F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // mGroupBy1
            // 
            this.mGroupBy1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.mGroupBy1.Name = "mGroupBy1";
            this.mGroupBy1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mGroupBy1.SizeF = new System.Drawing.SizeF(649.6667F, 17F);
            this.mGroupBy1.Text = "mDescription";
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 27.00001F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(649.6667F, 7.999998F);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mItemNumber,
            this.mDescription,
            this.mQty,
            this.mExtPrice});
            this.GroupFooter1.HeightF = 17F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // mItemNumber
            // 
            this.mItemNumber.LocationFloat = new DevExpress.Utils.PointFloat(2.000006F, 0F);
            this.mItemNumber.Name = "mItemNumber";
            this.mItemNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mItemNumber.SizeF = new System.Drawing.SizeF(200F, 17F);
            this.mItemNumber.Text = "123456789012345";
            // 
            // mDescription
            // 
            this.mDescription.LocationFloat = new DevExpress.Utils.PointFloat(202F, 0F);
            this.mDescription.Name = "mDescription";
            this.mDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mDescription.Text = "mDescription";
            // 
            // mQty
            // 
            this.mQty.LocationFloat = new DevExpress.Utils.PointFloat(460F, 0F);
            this.mQty.Name = "mQty";
            this.mQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQty.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mQty.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.mQty.Summary = xrSummary1;
            this.mQty.Text = "123456";
            this.mQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mExtPrice
            // 
            this.mExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(569F, 0F);
            this.mExtPrice.Name = "mExtPrice";
            this.mExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mExtPrice.SizeF = new System.Drawing.SizeF(142F, 17F);
            this.mExtPrice.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.mExtPrice.Summary = xrSummary2;
            this.mExtPrice.Text = "mExtPrice";
            this.mExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mExtPriceGroup,
            this.mQtyGroup,
            this.mGroupBy2,
            this.xrLine2});
            this.GroupFooter2.HeightF = 24.99999F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // mExtPriceGroup
            // 
            this.mExtPriceGroup.LocationFloat = new DevExpress.Utils.PointFloat(569F, 7.999992F);
            this.mExtPriceGroup.Name = "mExtPriceGroup";
            this.mExtPriceGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mExtPriceGroup.SizeF = new System.Drawing.SizeF(142F, 17F);
            this.mExtPriceGroup.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.mExtPriceGroup.Summary = xrSummary3;
            this.mExtPriceGroup.Text = "mExtPrice";
            this.mExtPriceGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mQtyGroup
            // 
            this.mQtyGroup.LocationFloat = new DevExpress.Utils.PointFloat(460F, 7.999992F);
            this.mQtyGroup.Name = "mQtyGroup";
            this.mQtyGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQtyGroup.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mQtyGroup.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.mQtyGroup.Summary = xrSummary4;
            this.mQtyGroup.Text = "123456";
            this.mQtyGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mGroupBy2
            // 
            this.mGroupBy2.LocationFloat = new DevExpress.Utils.PointFloat(202F, 7.999992F);
            this.mGroupBy2.Name = "mGroupBy2";
            this.mGroupBy2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mGroupBy2.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mGroupBy2.Text = "mDescription";
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(453F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(258F, 8F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mExtPriceTotal,
            this.xrLine5});
            this.ReportFooter.HeightF = 35.41667F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // mExtPriceTotal
            // 
            this.mExtPriceTotal.LocationFloat = new DevExpress.Utils.PointFloat(569.9999F, 7.999992F);
            this.mExtPriceTotal.Name = "mExtPriceTotal";
            this.mExtPriceTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mExtPriceTotal.SizeF = new System.Drawing.SizeF(142F, 17F);
            this.mExtPriceTotal.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.mExtPriceTotal.Summary = xrSummary5;
            this.mExtPriceTotal.Text = "mExtPrice";
            this.mExtPriceTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine5
            // 
            this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(569F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(142F, 7.999992F);
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1,
            this.xrPageInfo2,
            this.xrLabel2});
            this.PageFooter.HeightF = 23F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(648.9999F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(100F, 23F);
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Format = "{0:M/d/yyyy h:mm:ss tt}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(189.5833F, 23F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(603.1666F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(45.83334F, 23F);
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Page";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrSalesByItemLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.GroupHeader1,
            this.GroupHeader2,
            this.GroupFooter1,
            this.GroupFooter2,
            this.ReportFooter,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrTitle;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mStoreName;
        private DevExpress.XtraReports.UI.XRLabel xDate;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xDate2;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel mGroupBy1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel mItemNumber;
        private DevExpress.XtraReports.UI.XRLabel mDescription;
        private DevExpress.XtraReports.UI.XRLabel mQty;
        private DevExpress.XtraReports.UI.XRLabel mExtPrice;
        private DevExpress.XtraReports.UI.XRLabel mExtPriceGroup;
        private DevExpress.XtraReports.UI.XRLabel mQtyGroup;
        private DevExpress.XtraReports.UI.XRLabel mGroupBy2;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel mExtPriceTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
    }
}
