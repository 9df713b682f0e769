using DevExpress.XtraReports.UI;
namespace FrontEndV1_4.Reports
{
    partial class xrEpsReceipt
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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrSignature = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xCopyLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardHolderName = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCardHolderName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xCardType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTransId = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardNum = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.mCashier = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashierLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xFulfillText = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.mReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustomerCompany = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSignature,
            this.xCopyLabel,
            this.xrLabel3,
            this.xCardHolderName,
            this.labelCardHolderName,
            this.xrLabel4,
            this.xrLine3,
            this.xCardType,
            this.xrLine2,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLabel6,
            this.xAmount,
            this.xTransId,
            this.xCardNum});
            this.Detail.HeightF = 239.0833F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrSignature
            // 
            this.xrSignature.LocationFloat = new DevExpress.Utils.PointFloat(22.49998F, 107.2917F);
            this.xrSignature.Name = "xrSignature";
            this.xrSignature.SizeF = new System.Drawing.SizeF(218F, 80F);
            this.xrSignature.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xCopyLabel
            // 
            this.xCopyLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCopyLabel.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 222.0833F);
            this.xCopyLabel.Name = "xCopyLabel";
            this.xCopyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCopyLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xCopyLabel.StylePriority.UseFont = false;
            this.xCopyLabel.StylePriority.UseTextAlignment = false;
            this.xCopyLabel.Text = "xCopyLabel";
            this.xCopyLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(19.99998F, 47.50001F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Card Type";
            // 
            // xCardHolderName
            // 
            this.xCardHolderName.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xCardHolderName.LocationFloat = new DevExpress.Utils.PointFloat(107.5F, 10.00001F);
            this.xCardHolderName.Name = "xCardHolderName";
            this.xCardHolderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardHolderName.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xCardHolderName.StylePriority.UseFont = false;
            this.xCardHolderName.StylePriority.UseTextAlignment = false;
            this.xCardHolderName.Text = "xCardHolderName";
            this.xCardHolderName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelCardHolderName
            // 
            this.labelCardHolderName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelCardHolderName.LocationFloat = new DevExpress.Utils.PointFloat(19.99998F, 10.00001F);
            this.labelCardHolderName.Name = "labelCardHolderName";
            this.labelCardHolderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCardHolderName.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.labelCardHolderName.StylePriority.UseFont = false;
            this.labelCardHolderName.Text = "Name";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 174.7916F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(17F, 16F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "X";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(23.50001F, 187.2916F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(217F, 8F);
            // 
            // xCardType
            // 
            this.xCardType.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCardType.LocationFloat = new DevExpress.Utils.PointFloat(107.5F, 47.50001F);
            this.xCardType.Name = "xCardType";
            this.xCardType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardType.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xCardType.StylePriority.UseFont = false;
            this.xCardType.StylePriority.UseTextAlignment = false;
            this.xCardType.Text = "xCardType";
            this.xCardType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(61F, 199.7916F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(100F, 8F);
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(19.99998F, 85.00001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Amount";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(19.99998F, 63.49999F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Auth Code";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(19.99998F, 31.50002F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Card Num";
            // 
            // xAmount
            // 
            this.xAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(107.5F, 85.00001F);
            this.xAmount.Name = "xAmount";
            this.xAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmount.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xAmount.StylePriority.UseFont = false;
            this.xAmount.StylePriority.UseTextAlignment = false;
            this.xAmount.Text = "$1.00";
            this.xAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTransId
            // 
            this.xTransId.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTransId.LocationFloat = new DevExpress.Utils.PointFloat(107.5F, 63.49999F);
            this.xTransId.Name = "xTransId";
            this.xTransId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTransId.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xTransId.StylePriority.UseFont = false;
            this.xTransId.StylePriority.UseTextAlignment = false;
            this.xTransId.Text = "xTransId";
            this.xTransId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCardNum
            // 
            this.xCardNum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xCardNum.LocationFloat = new DevExpress.Utils.PointFloat(107.5F, 31.50002F);
            this.xCardNum.Name = "xCardNum";
            this.xCardNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardNum.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xCardNum.StylePriority.UseFont = false;
            this.xCardNum.StylePriority.UseTextAlignment = false;
            this.xCardNum.Text = "xCardNum";
            this.xCardNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel5,
            this.xlCustomerCompany,
            this.xrLine1,
            this.mCashier,
            this.mCashierLabel,
            this.mOrderDate,
            this.xFulfillText,
            this.xCustomer,
            this.xrLabel7,
            this.mReceiptNum,
            this.mAddress1Label,
            this.mCompanyName,
            this.mTitleLabel,
            this.mStoreName,
            this.mPhoneLabel,
            this.mCityStateZipLabel,
            this.xrLine4});
            this.ReportHeader.HeightF = 237.5F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(10.99998F, 229.5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // mCashier
            // 
            this.mCashier.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashier.LocationFloat = new DevExpress.Utils.PointFloat(164F, 117F);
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
            this.mCashierLabel.LocationFloat = new DevExpress.Utils.PointFloat(15.49999F, 117F);
            this.mCashierLabel.Name = "mCashierLabel";
            this.mCashierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashierLabel.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mCashierLabel.StylePriority.UseFont = false;
            this.mCashierLabel.Text = "Cashier";
            // 
            // mOrderDate
            // 
            this.mOrderDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(165.5F, 133F);
            this.mOrderDate.Name = "mOrderDate";
            this.mOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mOrderDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mOrderDate.StylePriority.UseFont = false;
            this.mOrderDate.StylePriority.UseTextAlignment = false;
            this.mOrderDate.Text = "mOrderDate";
            this.mOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xFulfillText
            // 
            this.xFulfillText.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFulfillText.LocationFloat = new DevExpress.Utils.PointFloat(15.49999F, 170.5F);
            this.xFulfillText.Name = "xFulfillText";
            this.xFulfillText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFulfillText.SizeF = new System.Drawing.SizeF(225F, 17F);
            this.xFulfillText.StylePriority.UseFont = false;
            this.xFulfillText.Text = "xFulfillText";
            // 
            // xCustomer
            // 
            this.xCustomer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCustomer.LocationFloat = new DevExpress.Utils.PointFloat(82.50001F, 195.5F);
            this.xCustomer.Name = "xCustomer";
            this.xCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomer.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xCustomer.StylePriority.UseFont = false;
            this.xCustomer.Text = "xCustomer";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(15.49999F, 195.5F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Customer:";
            // 
            // mReceiptNum
            // 
            this.mReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.mReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(15.49999F, 150F);
            this.mReceiptNum.Name = "mReceiptNum";
            this.mReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReceiptNum.SizeF = new System.Drawing.SizeF(225F, 16F);
            this.mReceiptNum.StylePriority.UseFont = false;
            this.mReceiptNum.Text = "mReceiptNum";
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(2.999989F, 57.99999F);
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
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(2.999989F, 42.00001F);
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
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.999989F, 7.999992F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Sales Order Receipt";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mStoreName
            // 
            this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(15.49999F, 133F);
            this.mStoreName.Name = "mStoreName";
            this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreName.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mStoreName.StylePriority.UseFont = false;
            this.mStoreName.Text = "mStoreName";
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.999989F, 95.49999F);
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
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(2.999989F, 75F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(21F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.HeightF = 22.91667F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(15.5F, 212.5F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Company:";
            // 
            // xlCustomerCompany
            // 
            this.xlCustomerCompany.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustomerCompany.LocationFloat = new DevExpress.Utils.PointFloat(82.50002F, 212.5F);
            this.xlCustomerCompany.Name = "xlCustomerCompany";
            this.xlCustomerCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomerCompany.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xlCustomerCompany.StylePriority.UseFont = false;
            this.xlCustomerCompany.Text = "xlCustomerCompany";
            // 
            // xrEpsReceipt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 866;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRLine xrLine4;
        private XRLabel mCashier;
        private XRLabel mCashierLabel;
        private XRLabel mOrderDate;
        private XRLabel xFulfillText;
        private XRLabel xCustomer;
        private XRLabel xrLabel7;
        private XRLabel mReceiptNum;
        private XRLabel mAddress1Label;
        private XRLabel mCompanyName;
        private XRLabel mTitleLabel;
        private XRLabel mStoreName;
        private XRLabel mPhoneLabel;
        private XRLabel mCityStateZipLabel;
        private XRLine xrLine1;
        private XRLabel xrLabel3;
        private XRLabel xCardHolderName;
        private XRLabel labelCardHolderName;
        private XRLabel xrLabel4;
        private XRLine xrLine3;
        private XRLabel xCardType;
        private XRLine xrLine2;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel6;
        private XRLabel xAmount;
        private XRLabel xTransId;
        private XRLabel xCardNum;
        private XRLabel xCopyLabel;
        private XRPictureBox xrSignature;
        private XRLabel xrLabel5;
        private XRLabel xlCustomerCompany;
    }
}
