namespace FrontEndV1_4.Reports {
    partial class XtraSOReceipt {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.mDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xReceiptDetailId = new DevExpress.XtraReports.UI.XRLabel();
            this.mPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.mQty = new DevExpress.XtraReports.UI.XRLabel();
            this.mExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.mItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xlCustCompanyLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xFulfillText = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashier = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashierLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.mOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.mReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labelDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xMemoLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCommentLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.mSubTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mChangeDueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderAmountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTaxLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.mTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.mTax = new DevExpress.XtraReports.UI.XRLabel();
            this.mChangeDue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSerialNum = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xPaytmentAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaymentType = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaymentDate = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xReceiptNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAmtDue = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mDescription2,
            this.xNotes,
            this.xReceiptDetailId,
            this.mPrice,
            this.mQty,
            this.mExtPrice,
            this.mDescription,
            this.mItemNum});
            this.Detail.HeightF = 68.00002F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mDescription2
            // 
            this.mDescription2.CanShrink = true;
            this.mDescription2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mDescription2.LocationFloat = new DevExpress.Utils.PointFloat(8.000016F, 34.00002F);
            this.mDescription2.Name = "mDescription2";
            this.mDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription2.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.mDescription2.StylePriority.UseFont = false;
            this.mDescription2.Text = "mDescription2";
            // 
            // xNotes
            // 
            this.xNotes.CanShrink = true;
            this.xNotes.LocationFloat = new DevExpress.Utils.PointFloat(25F, 51.00002F);
            this.xNotes.Name = "xNotes";
            this.xNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xNotes.SizeF = new System.Drawing.SizeF(233F, 17F);
            this.xNotes.Text = "xNotes";
            // 
            // xReceiptDetailId
            // 
            this.xReceiptDetailId.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            this.xReceiptDetailId.Name = "xReceiptDetailId";
            this.xReceiptDetailId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptDetailId.SizeF = new System.Drawing.SizeF(7F, 17F);
            this.xReceiptDetailId.Text = "xReceiptDetailId";
            this.xReceiptDetailId.Visible = false;
            // 
            // mPrice
            // 
            this.mPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPrice.LocationFloat = new DevExpress.Utils.PointFloat(142F, 0F);
            this.mPrice.Name = "mPrice";
            this.mPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPrice.SizeF = new System.Drawing.SizeF(58F, 16F);
            this.mPrice.StylePriority.UseFont = false;
            this.mPrice.StylePriority.UseTextAlignment = false;
            this.mPrice.Text = "mPrice";
            this.mPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mQty
            // 
            this.mQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mQty.LocationFloat = new DevExpress.Utils.PointFloat(92F, 0F);
            this.mQty.Name = "mQty";
            this.mQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQty.SizeF = new System.Drawing.SizeF(42F, 16F);
            this.mQty.StylePriority.UseFont = false;
            this.mQty.StylePriority.UseTextAlignment = false;
            this.mQty.Text = "mQty";
            this.mQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mExtPrice
            // 
            this.mExtPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.mExtPrice.Name = "mExtPrice";
            this.mExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mExtPrice.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.mExtPrice.StylePriority.UseFont = false;
            this.mExtPrice.StylePriority.UseTextAlignment = false;
            this.mExtPrice.Text = "mExtPrice";
            this.mExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mDescription
            // 
            this.mDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mDescription.LocationFloat = new DevExpress.Utils.PointFloat(8F, 17F);
            this.mDescription.Name = "mDescription";
            this.mDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.mDescription.StylePriority.UseFont = false;
            this.mDescription.Text = "mDescription";
            // 
            // mItemNum
            // 
            this.mItemNum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mItemNum.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.mItemNum.Name = "mItemNum";
            this.mItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mItemNum.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.mItemNum.StylePriority.UseFont = false;
            this.mItemNum.Text = "mItemNum";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCustCompanyLabel,
            this.xlCustCompany,
            this.xFulfillText,
            this.xCustomer,
            this.xrLabel7,
            this.mCashier,
            this.mCashierLabel,
            this.xrLine4,
            this.mOrderDate,
            this.mReceiptNum,
            this.mStoreName,
            this.mPhoneLabel,
            this.mCityStateZipLabel,
            this.mAddress1Label,
            this.mCompanyName,
            this.mTitleLabel});
            this.PageHeader.HeightF = 248.8333F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlCustCompanyLabel
            // 
            this.xlCustCompanyLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlCustCompanyLabel.LocationFloat = new DevExpress.Utils.PointFloat(8.000016F, 231.8333F);
            this.xlCustCompanyLabel.Multiline = true;
            this.xlCustCompanyLabel.Name = "xlCustCompanyLabel";
            this.xlCustCompanyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustCompanyLabel.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xlCustCompanyLabel.StylePriority.UseFont = false;
            this.xlCustCompanyLabel.Text = "Company:";
            // 
            // xlCustCompany
            // 
            this.xlCustCompany.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlCustCompany.LocationFloat = new DevExpress.Utils.PointFloat(75F, 231.8333F);
            this.xlCustCompany.Multiline = true;
            this.xlCustCompany.Name = "xlCustCompany";
            this.xlCustCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustCompany.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xlCustCompany.StylePriority.UseFont = false;
            this.xlCustCompany.Text = "xlCustCompany";
            // 
            // xFulfillText
            // 
            this.xFulfillText.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFulfillText.LocationFloat = new DevExpress.Utils.PointFloat(8F, 181.8333F);
            this.xFulfillText.Name = "xFulfillText";
            this.xFulfillText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFulfillText.SizeF = new System.Drawing.SizeF(225F, 17F);
            this.xFulfillText.StylePriority.UseFont = false;
            this.xFulfillText.Text = "xFulfillText";
            // 
            // xCustomer
            // 
            this.xCustomer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCustomer.LocationFloat = new DevExpress.Utils.PointFloat(75F, 214.8333F);
            this.xCustomer.Name = "xCustomer";
            this.xCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomer.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xCustomer.StylePriority.UseFont = false;
            this.xCustomer.Text = "xCustomer";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(8F, 214.8333F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Customer:";
            // 
            // mCashier
            // 
            this.mCashier.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashier.LocationFloat = new DevExpress.Utils.PointFloat(158F, 117F);
            this.mCashier.Name = "mCashier";
            this.mCashier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashier.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mCashier.StylePriority.UseFont = false;
            this.mCashier.StylePriority.UseTextAlignment = false;
            this.mCashier.Text = "mCashier";
            this.mCashier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mCashierLabel
            // 
            this.mCashierLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashierLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 117F);
            this.mCashierLabel.Name = "mCashierLabel";
            this.mCashierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashierLabel.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mCashierLabel.StylePriority.UseFont = false;
            this.mCashierLabel.Text = "Cashier";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // mOrderDate
            // 
            this.mOrderDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(158F, 133F);
            this.mOrderDate.Name = "mOrderDate";
            this.mOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mOrderDate.SizeF = new System.Drawing.SizeF(100F, 31.83331F);
            this.mOrderDate.StylePriority.UseFont = false;
            this.mOrderDate.StylePriority.UseTextAlignment = false;
            this.mOrderDate.Text = "12/12/2014 12:59:59 PM";
            this.mOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mReceiptNum
            // 
            this.mReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.mReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(8F, 164.8333F);
            this.mReceiptNum.Name = "mReceiptNum";
            this.mReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReceiptNum.SizeF = new System.Drawing.SizeF(225F, 16F);
            this.mReceiptNum.StylePriority.UseFont = false;
            this.mReceiptNum.Text = "mReceiptNum";
            // 
            // mStoreName
            // 
            this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 133F);
            this.mStoreName.Name = "mStoreName";
            this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreName.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mStoreName.StylePriority.UseFont = false;
            this.mStoreName.Text = "mStoreName";
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 92F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(258F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Sales Order Receipt";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelDescription2,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLine3,
            this.xrLine1});
            this.GroupHeader1.HeightF = 65.99999F;
            this.GroupHeader1.Level = 2;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // labelDescription2
            // 
            this.labelDescription2.CanShrink = true;
            this.labelDescription2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelDescription2.LocationFloat = new DevExpress.Utils.PointFloat(8.000016F, 42.00001F);
            this.labelDescription2.Name = "labelDescription2";
            this.labelDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDescription2.SizeF = new System.Drawing.SizeF(250F, 16F);
            this.labelDescription2.StylePriority.UseFont = false;
            this.labelDescription2.Text = "Description 2";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(142F, 8F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(58F, 16F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Price";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(92F, 8F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(42F, 16F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Qty";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(200F, 8F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "ExtPrice";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Description";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "ItemNum";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 57.99999F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xMemoLabel,
            this.mCommentLabel});
            this.ReportFooter.HeightF = 53F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // xMemoLabel
            // 
            this.xMemoLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xMemoLabel.Name = "xMemoLabel";
            this.xMemoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMemoLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xMemoLabel.Text = "xMemoLabel";
            this.xMemoLabel.Visible = false;
            // 
            // mCommentLabel
            // 
            this.mCommentLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCommentLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
            this.mCommentLabel.Multiline = true;
            this.mCommentLabel.Name = "mCommentLabel";
            this.mCommentLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCommentLabel.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.mCommentLabel.StylePriority.UseFont = false;
            this.mCommentLabel.StylePriority.UseTextAlignment = false;
            this.mCommentLabel.Text = "Thanks For Shopping With Us!";
            this.mCommentLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xlAmtDue,
            this.mSubTotalLabel,
            this.mChangeDueLabel,
            this.mTenderAmountLabel,
            this.mTenderLabel,
            this.mTotalLabel,
            this.mTaxLabel,
            this.mSubTotal,
            this.mTotal,
            this.mTax,
            this.mChangeDue,
            this.xrLine2});
            this.GroupFooter1.HeightF = 165F;
            this.GroupFooter1.Level = 2;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // mSubTotalLabel
            // 
            this.mSubTotalLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mSubTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(83F, 8F);
            this.mSubTotalLabel.Name = "mSubTotalLabel";
            this.mSubTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mSubTotalLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mSubTotalLabel.StylePriority.UseFont = false;
            this.mSubTotalLabel.StylePriority.UseTextAlignment = false;
            this.mSubTotalLabel.Text = "Sub Total:";
            this.mSubTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mChangeDueLabel
            // 
            this.mChangeDueLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mChangeDueLabel.LocationFloat = new DevExpress.Utils.PointFloat(83F, 133F);
            this.mChangeDueLabel.Name = "mChangeDueLabel";
            this.mChangeDueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mChangeDueLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mChangeDueLabel.StylePriority.UseFont = false;
            this.mChangeDueLabel.StylePriority.UseTextAlignment = false;
            this.mChangeDueLabel.Text = "Change Due:";
            this.mChangeDueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.mChangeDueLabel.Visible = false;
            // 
            // mTenderAmountLabel
            // 
            this.mTenderAmountLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderAmountLabel.LocationFloat = new DevExpress.Utils.PointFloat(192F, 83F);
            this.mTenderAmountLabel.Name = "mTenderAmountLabel";
            this.mTenderAmountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderAmountLabel.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mTenderAmountLabel.StylePriority.UseFont = false;
            this.mTenderAmountLabel.StylePriority.UseTextAlignment = false;
            this.mTenderAmountLabel.Text = "mTenderAmountLabel";
            this.mTenderAmountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTenderLabel
            // 
            this.mTenderLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderLabel.LocationFloat = new DevExpress.Utils.PointFloat(67F, 83F);
            this.mTenderLabel.Name = "mTenderLabel";
            this.mTenderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderLabel.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.mTenderLabel.StylePriority.UseFont = false;
            this.mTenderLabel.StylePriority.UseTextAlignment = false;
            this.mTenderLabel.Text = "Payment Amount:";
            this.mTenderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTotalLabel
            // 
            this.mTotalLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(83F, 58F);
            this.mTotalLabel.Name = "mTotalLabel";
            this.mTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTotalLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mTotalLabel.StylePriority.UseFont = false;
            this.mTotalLabel.StylePriority.UseTextAlignment = false;
            this.mTotalLabel.Text = "Total:";
            this.mTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTaxLabel
            // 
            this.mTaxLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTaxLabel.LocationFloat = new DevExpress.Utils.PointFloat(83F, 25F);
            this.mTaxLabel.Name = "mTaxLabel";
            this.mTaxLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTaxLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mTaxLabel.StylePriority.UseFont = false;
            this.mTaxLabel.StylePriority.UseTextAlignment = false;
            this.mTaxLabel.Text = "Tax:";
            this.mTaxLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mSubTotal
            // 
            this.mSubTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(192F, 8F);
            this.mSubTotal.Name = "mSubTotal";
            this.mSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mSubTotal.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mSubTotal.StylePriority.UseFont = false;
            this.mSubTotal.StylePriority.UseTextAlignment = false;
            this.mSubTotal.Text = "mSubTotal";
            this.mSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTotal
            // 
            this.mTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTotal.LocationFloat = new DevExpress.Utils.PointFloat(192F, 58F);
            this.mTotal.Name = "mTotal";
            this.mTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTotal.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mTotal.StylePriority.UseFont = false;
            this.mTotal.StylePriority.UseTextAlignment = false;
            this.mTotal.Text = "mTotal";
            this.mTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTax
            // 
            this.mTax.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTax.LocationFloat = new DevExpress.Utils.PointFloat(192F, 25F);
            this.mTax.Name = "mTax";
            this.mTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTax.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mTax.StylePriority.UseFont = false;
            this.mTax.StylePriority.UseTextAlignment = false;
            this.mTax.Text = "mTax";
            this.mTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mChangeDue
            // 
            this.mChangeDue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mChangeDue.LocationFloat = new DevExpress.Utils.PointFloat(192F, 133F);
            this.mChangeDue.Name = "mChangeDue";
            this.mChangeDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mChangeDue.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.mChangeDue.StylePriority.UseFont = false;
            this.mChangeDue.StylePriority.UseTextAlignment = false;
            this.mChangeDue.Text = "mChangeDue";
            this.mChangeDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.mChangeDue.Visible = false;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xSerialNum});
            this.Detail1.HeightF = 18F;
            this.Detail1.Name = "Detail1";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "sn:";
            // 
            // xSerialNum
            // 
            this.xSerialNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSerialNum.LocationFloat = new DevExpress.Utils.PointFloat(42F, 0F);
            this.xSerialNum.Name = "xSerialNum";
            this.xSerialNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSerialNum.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.xSerialNum.StylePriority.UseFont = false;
            this.xSerialNum.Text = "xSerialNum";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.GroupHeader2});
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport1.Visible = false;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xPaytmentAmount,
            this.xPaymentType,
            this.xPaymentDate});
            this.Detail2.HeightF = 24F;
            this.Detail2.Name = "Detail2";
            // 
            // xPaytmentAmount
            // 
            this.xPaytmentAmount.LocationFloat = new DevExpress.Utils.PointFloat(192F, 0F);
            this.xPaytmentAmount.Name = "xPaytmentAmount";
            this.xPaytmentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaytmentAmount.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xPaytmentAmount.StylePriority.UseTextAlignment = false;
            this.xPaytmentAmount.Text = "xPaytmentAmount";
            this.xPaytmentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPaymentType
            // 
            this.xPaymentType.LocationFloat = new DevExpress.Utils.PointFloat(92F, 0F);
            this.xPaymentType.Name = "xPaymentType";
            this.xPaymentType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaymentType.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xPaymentType.StylePriority.UseTextAlignment = false;
            this.xPaymentType.Text = "Credit Card";
            this.xPaymentType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPaymentDate
            // 
            this.xPaymentDate.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xPaymentDate.Name = "xPaymentDate";
            this.xPaymentDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaymentDate.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xPaymentDate.StylePriority.UseTextAlignment = false;
            this.xPaymentDate.Text = "12/12/2011";
            this.xPaymentDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLine5});
            this.GroupHeader2.HeightF = 25F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(25F, 8F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel6.Text = "Deposits:";
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(25F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(217F, 8F);
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport1});
            this.GroupFooter2.HeightF = 100F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.CanShrink = true;
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(267F, 100F);
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xReceiptNotes,
            this.xrLine7});
            this.GroupFooter3.HeightF = 33F;
            this.GroupFooter3.Level = 3;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // xReceiptNotes
            // 
            this.xReceiptNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReceiptNotes.LocationFloat = new DevExpress.Utils.PointFloat(17F, 8F);
            this.xReceiptNotes.Multiline = true;
            this.xReceiptNotes.Name = "xReceiptNotes";
            this.xReceiptNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptNotes.SizeF = new System.Drawing.SizeF(233F, 25F);
            this.xReceiptNotes.StylePriority.UseFont = false;
            this.xReceiptNotes.Text = "xReceiptNotes";
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 100F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.HeightF = 0F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9});
            this.GroupHeader4.HeightF = 25F;
            this.GroupHeader4.Level = 3;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.Visible = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "****VOIDED****";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel11,
            this.xrLine6,
            this.xrSubreport2});
            this.GroupFooter4.HeightF = 123.1251F;
            this.GroupFooter4.Level = 1;
            this.GroupFooter4.Name = "GroupFooter4";
            this.GroupFooter4.Visible = false;
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 7.000033F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(100F, 16.12503F);
            this.xrLabel11.Text = "AR Charges";
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(16.99999F, 0F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // xrSubreport2
            // 
            this.xrSubreport2.CanShrink = true;
            this.xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 23.12508F);
            this.xrSubreport2.Name = "xrSubreport2";
            this.xrSubreport2.SizeF = new System.Drawing.SizeF(267F, 100F);
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(67.00001F, 100F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Amount Due:";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlAmtDue
            // 
            this.xlAmtDue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlAmtDue.LocationFloat = new DevExpress.Utils.PointFloat(192F, 100F);
            this.xlAmtDue.Name = "xlAmtDue";
            this.xlAmtDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAmtDue.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xlAmtDue.StylePriority.UseFont = false;
            this.xlAmtDue.StylePriority.UseTextAlignment = false;
            this.xlAmtDue.Text = "xlAmtDue";
            this.xlAmtDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // XtraSOReceipt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.GroupHeader1,
            this.ReportFooter,
            this.GroupFooter1,
            this.DetailReport,
            this.DetailReport1,
            this.GroupFooter2,
            this.GroupFooter3,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.GroupHeader3,
            this.GroupHeader4,
            this.GroupFooter4});
            this.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 9999;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "17.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XtraSOReceipt_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel mCashier;
        private DevExpress.XtraReports.UI.XRLabel mCashierLabel;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel mOrderDate;
        private DevExpress.XtraReports.UI.XRLabel mReceiptNum;
        private DevExpress.XtraReports.UI.XRLabel mStoreName;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.XRLabel mTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel xCustomer;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xReceiptDetailId;
        private DevExpress.XtraReports.UI.XRLabel mPrice;
        private DevExpress.XtraReports.UI.XRLabel mQty;
        private DevExpress.XtraReports.UI.XRLabel mExtPrice;
        private DevExpress.XtraReports.UI.XRLabel mDescription;
        private DevExpress.XtraReports.UI.XRLabel mItemNum;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel mCommentLabel;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel mSubTotalLabel;
        private DevExpress.XtraReports.UI.XRLabel mChangeDueLabel;
        private DevExpress.XtraReports.UI.XRLabel mTenderAmountLabel;
        private DevExpress.XtraReports.UI.XRLabel mTenderLabel;
        private DevExpress.XtraReports.UI.XRLabel mTotalLabel;
        private DevExpress.XtraReports.UI.XRLabel mTaxLabel;
        private DevExpress.XtraReports.UI.XRLabel mSubTotal;
        private DevExpress.XtraReports.UI.XRLabel mTotal;
        private DevExpress.XtraReports.UI.XRLabel mTax;
        private DevExpress.XtraReports.UI.XRLabel mChangeDue;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xFulfillText;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xSerialNum;
        private DevExpress.XtraReports.UI.XRLabel xMemoLabel;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xPaytmentAmount;
        private DevExpress.XtraReports.UI.XRLabel xPaymentType;
        private DevExpress.XtraReports.UI.XRLabel xPaymentDate;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xNotes;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRLabel xReceiptNotes;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xlCustCompanyLabel;
        private DevExpress.XtraReports.UI.XRLabel xlCustCompany;
        private DevExpress.XtraReports.UI.XRLabel mDescription2;
        private DevExpress.XtraReports.UI.XRLabel labelDescription2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xlAmtDue;
    }
}
