using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Windows.Forms;

namespace FrontEndV1_4.SalesForms
{
    partial class xrEpsSlip
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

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

        #region Designer generated code - this can be 'Regenerated' via designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xCopy = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardHolderName = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCardHolderName = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTransId = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSignature = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xlStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashier = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSalesPerson = new DevExpress.XtraReports.UI.XRLabel();
            this.xlWkstName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xlReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCopy,
            this.xCardType,
            this.xrLabel3,
            this.xCardHolderName,
            this.labelCardHolderName,
            this.xAmount,
            this.xTransId,
            this.xCardNum,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLabel6,
            this.xrSignature,
            this.xrLine3,
            this.xrLabel4});
            this.Detail.HeightF = 180.0417F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCopy
            // 
            this.xCopy.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCopy.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 155.0417F);
            this.xCopy.Name = "xCopy";
            this.xCopy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCopy.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.xCopy.StylePriority.UseFont = false;
            this.xCopy.StylePriority.UseTextAlignment = false;
            this.xCopy.Text = "xCopy";
            this.xCopy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xCardType
            // 
            this.xCardType.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCardType.LocationFloat = new DevExpress.Utils.PointFloat(108F, 41F);
            this.xCardType.Name = "xCardType";
            this.xCardType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardType.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xCardType.StylePriority.UseFont = false;
            this.xCardType.StylePriority.UseTextAlignment = false;
            this.xCardType.Text = "xCardType";
            this.xCardType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(25F, 41F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Card Type";
            // 
            // xCardHolderName
            // 
            this.xCardHolderName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCardHolderName.LocationFloat = new DevExpress.Utils.PointFloat(108F, 8F);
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
            this.labelCardHolderName.LocationFloat = new DevExpress.Utils.PointFloat(25F, 8F);
            this.labelCardHolderName.Name = "labelCardHolderName";
            this.labelCardHolderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCardHolderName.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.labelCardHolderName.StylePriority.UseFont = false;
            this.labelCardHolderName.Text = "Name";
            // 
            // xAmount
            // 
            this.xAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(108F, 75F);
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
            this.xTransId.LocationFloat = new DevExpress.Utils.PointFloat(108F, 58F);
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
            this.xCardNum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCardNum.LocationFloat = new DevExpress.Utils.PointFloat(108F, 25F);
            this.xCardNum.Name = "xCardNum";
            this.xCardNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardNum.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xCardNum.StylePriority.UseFont = false;
            this.xCardNum.StylePriority.UseTextAlignment = false;
            this.xCardNum.Text = "xCardNum";
            this.xCardNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(25F, 75F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Amount";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(25F, 58F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Auth Code";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(25F, 25F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Card Num";
            // 
            // xrSignature
            // 
            this.xrSignature.LocationFloat = new DevExpress.Utils.PointFloat(31F, 91.00002F);
            this.xrSignature.Name = "xrSignature";
            this.xrSignature.SizeF = new System.Drawing.SizeF(218F, 56.04166F);
            this.xrSignature.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(16.00001F, 147.0417F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(14F, 131.0417F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(17F, 16F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "X";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xlStoreName,
            this.xlOrderDate,
            this.xlCashier,
            this.xlSalesPerson,
            this.xlWkstName,
            this.xrLabel5,
            this.xrLabel7,
            this.xlPhone,
            this.xlCityStateZip,
            this.xlReceiptNum,
            this.xlAddress1,
            this.xrLine1,
            this.xlReportTitle,
            this.xlCompanyName});
            this.PageHeader.HeightF = 211.1666F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 207.9166F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(258F, 3.25F);
            // 
            // xlStoreName
            // 
            this.xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(4.000012F, 53.99998F);
            this.xlStoreName.Name = "xlStoreName";
            this.xlStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreName.SizeF = new System.Drawing.SizeF(264F, 19F);
            this.xlStoreName.StylePriority.UseTextAlignment = false;
            this.xlStoreName.Text = "xlStoreName";
            this.xlStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlOrderDate
            // 
            this.xlOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(159.2916F, 159.9999F);
            this.xlOrderDate.Multiline = true;
            this.xlOrderDate.Name = "xlOrderDate";
            this.xlOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOrderDate.SizeF = new System.Drawing.SizeF(99.70834F, 37.91666F);
            this.xlOrderDate.StylePriority.UseTextAlignment = false;
            this.xlOrderDate.Text = "xlOrderDate";
            this.xlOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCashier
            // 
            this.xlCashier.LocationFloat = new DevExpress.Utils.PointFloat(159.2916F, 145F);
            this.xlCashier.Name = "xlCashier";
            this.xlCashier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashier.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            this.xlCashier.StylePriority.UseTextAlignment = false;
            this.xlCashier.Text = "xlCashier";
            this.xlCashier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSalesPerson
            // 
            this.xlSalesPerson.LocationFloat = new DevExpress.Utils.PointFloat(159.2916F, 129.9999F);
            this.xlSalesPerson.Name = "xlSalesPerson";
            this.xlSalesPerson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSalesPerson.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            this.xlSalesPerson.StylePriority.UseTextAlignment = false;
            this.xlSalesPerson.Text = "xlSalesPerson";
            this.xlSalesPerson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlWkstName
            // 
            this.xlWkstName.LocationFloat = new DevExpress.Utils.PointFloat(14.00001F, 159.9999F);
            this.xlWkstName.Name = "xlWkstName";
            this.xlWkstName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlWkstName.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            this.xlWkstName.Text = "xlWkstName";
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(14.00001F, 145F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            this.xrLabel5.Text = "Cashier";
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(14.00001F, 129.9999F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            this.xrLabel7.Text = "Sales Person";
            // 
            // xlPhone
            // 
            this.xlPhone.LocationFloat = new DevExpress.Utils.PointFloat(4.000012F, 110.9999F);
            this.xlPhone.Name = "xlPhone";
            this.xlPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPhone.SizeF = new System.Drawing.SizeF(264F, 19F);
            this.xlPhone.StylePriority.UseTextAlignment = false;
            this.xlPhone.Text = "xlPhone";
            this.xlPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCityStateZip
            // 
            this.xlCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(4.000012F, 91.99996F);
            this.xlCityStateZip.Name = "xlCityStateZip";
            this.xlCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCityStateZip.SizeF = new System.Drawing.SizeF(264F, 19F);
            this.xlCityStateZip.StylePriority.UseTextAlignment = false;
            this.xlCityStateZip.Text = "xlCityStateZip";
            this.xlCityStateZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlReceiptNum
            // 
            this.xlReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(14.00001F, 174.9999F);
            this.xlReceiptNum.Name = "xlReceiptNum";
            this.xlReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceiptNum.SizeF = new System.Drawing.SizeF(99.70834F, 22.91667F);
            this.xlReceiptNum.StylePriority.UseFont = false;
            this.xlReceiptNum.Text = "xlReceiptNum";
            // 
            // xlAddress1
            // 
            this.xlAddress1.LocationFloat = new DevExpress.Utils.PointFloat(4.000012F, 72.99997F);
            this.xlAddress1.Name = "xlAddress1";
            this.xlAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAddress1.SizeF = new System.Drawing.SizeF(264F, 19F);
            this.xlAddress1.StylePriority.UseTextAlignment = false;
            this.xlAddress1.Text = "xlAddress1";
            this.xlAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(14F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(245F, 6F);
            // 
            // xlReportTitle
            // 
            this.xlReportTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xlReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(4.000004F, 6.00001F);
            this.xlReportTitle.Name = "xlReportTitle";
            this.xlReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReportTitle.SizeF = new System.Drawing.SizeF(264F, 25F);
            this.xlReportTitle.StylePriority.UseFont = false;
            this.xlReportTitle.StylePriority.UseTextAlignment = false;
            this.xlReportTitle.Text = "Customer Receipt";
            this.xlReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(4.000004F, 30.99998F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(264F, 23F);
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "xlCompanyName";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(Model.ReceiptCharge);
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xrEpsSlip
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 0, 0);
            this.PageHeight = 700;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private XRLabel xAmount;
        private XRLabel xTransId;
        private XRLabel xCardNum;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel6;
        private BindingSource bindingSource1;
        private XRLabel xCardHolderName;
        private XRLabel labelCardHolderName;
        private XRLabel xCardType;
        private XRLabel xrLabel3;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private XRPictureBox xrSignature;
        private XRLine xrLine3;
        private XRLabel xrLabel4;
        private XRLine xrLine1;
        private XRLabel xlReportTitle;
        private XRLabel xlCompanyName;
        private XRLabel xlStoreName;
        private XRLabel xlOrderDate;
        private XRLabel xlCashier;
        private XRLabel xlSalesPerson;
        private XRLabel xlWkstName;
        private XRLabel xrLabel5;
        private XRLabel xrLabel7;
        private XRLabel xlPhone;
        private XRLabel xlCityStateZip;
        private XRLabel xlReceiptNum;
        private XRLabel xlAddress1;
        private XRLine xrLine2;
        private XRLabel xCopy;
    }
}
