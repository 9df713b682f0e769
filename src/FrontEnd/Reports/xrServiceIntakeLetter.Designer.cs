namespace FrontEnd.Reports
{
    partial class xrServiceIntakeLetter
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private IdeaBlade.Persistence.EntityList<Model.EstimateDetail> mEstimateDetail;
        private IdeaBlade.Persistence.EntityList<Model.EstimateWork> mEstimateWork;
        private IdeaBlade.Persistence.EntityList<Model.ServiceDetail> mServiceDetail;
        private IdeaBlade.Persistence.EntityList<Model.ServiceWork> mServiceWork;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xExtimateNum_Wkst;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xPageLabel1;
        private DevExpress.XtraReports.UI.XRLabel xPrintDate;
        private DevExpress.XtraReports.UI.XRLabel xPhone;
        private DevExpress.XtraReports.UI.XRLabel xCityStateZip;
        private DevExpress.XtraReports.UI.XRLabel xAddress1;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor5Label;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor4Label;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor3Label;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor2Label;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor1Label;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor5;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor4;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor3;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor2;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xEmployeeName;
        private DevExpress.XtraReports.UI.XRLabel xCustPhoneCell;
        private DevExpress.XtraReports.UI.XRLabel xCustPhone;
        private DevExpress.XtraReports.UI.XRLabel xCustAddr;
        private DevExpress.XtraReports.UI.XRLabel xCustomer;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xDisclaimer;
        private DevExpress.XtraReports.UI.XRLabel xExtPriceLabel;
        private DevExpress.XtraReports.UI.XRLabel xPriceLabel;
        private DevExpress.XtraReports.UI.XRLabel xDescriptionLabel;
        private DevExpress.XtraReports.UI.XRLabel xItemNumberLabel;
        private DevExpress.XtraReports.UI.XRLabel xQtyLabel;
        private DevExpress.XtraReports.UI.XRLabel xExtPrice;
        private DevExpress.XtraReports.UI.XRLabel xPrice;
        private DevExpress.XtraReports.UI.XRLabel xDescription;
        private DevExpress.XtraReports.UI.XRLabel xItemNumber;
        private DevExpress.XtraReports.UI.XRLabel xQuantity;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;

        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xlServicePriceLabel;

        private DevExpress.XtraReports.UI.XRLabel xHoursLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xHours;
        private DevExpress.XtraReports.UI.XRLabel xServiceDescription;

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;

        private DevExpress.XtraReports.UI.XRLabel xServiceExtPrice;
        private DevExpress.XtraReports.UI.XRLabel xServicePrice;

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;

        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xExtPriceSum;
        private DevExpress.XtraReports.UI.XRLabel xServiceExtPriceSum;
        private DevExpress.XtraReports.UI.XRLabel xTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xTax;
        private DevExpress.XtraReports.UI.XRLabel xSubTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xFromEstimate;
        private DevExpress.XtraReports.UI.XRLabel xEstimateNum_Label;
        private DevExpress.XtraReports.UI.XRLabel xServiceComment;
        private DevExpress.XtraReports.UI.XRLabel xDetailDiscPercAndAmount;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xWorkDiscPercAndAmount;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xTotalDiscAmount;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLine xrLine6;

        private DevExpress.XtraReports.UI.XRLabel labelTotalPayments;
        private DevExpress.XtraReports.UI.XRLabel xTotalPayments;
        private DevExpress.XtraReports.UI.XRLabel labelTotalDue;
        private DevExpress.XtraReports.UI.XRLabel xTotalDue;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xlSubTotalIntake;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xlServExtPriceIntake;
        private DevExpress.XtraReports.UI.XRLabel xlExtPriceIntake;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLabel xlServiceIntakeId;
        private DevExpress.XtraReports.UI.XRLabel xDetailComment;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xlCustomerId;
        decimal subTotalIntake = 0;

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

        #region Component Designer generated code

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
            this.xlServiceIntakeId = new DevExpress.XtraReports.UI.XRLabel();
            this.xDetailComment = new DevExpress.XtraReports.UI.XRLabel();
            this.xEstimateNum_Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xFromEstimate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xEmployeeName = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustPhoneCell = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustAddr = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor5Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor4Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtimateNum_Wkst = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xPageLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xQtyLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtPriceLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xPriceLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNumberLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xDetailDiscPercAndAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xServiceComment = new DevExpress.XtraReports.UI.XRLabel();
            this.xServiceExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xServicePrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xServiceDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xHours = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlServicePriceLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xHoursLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter2 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xWorkDiscPercAndAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xServiceExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xTax = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xDisclaimer = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalDiscAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalDue = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTotalDue = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalPayments = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTotalPayments = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xlSubTotalIntake = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlServExtPriceIntake = new DevExpress.XtraReports.UI.XRLabel();
            this.xlExtPriceIntake = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustomerId = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xlCustomerId,
            this.xEstimateNum_Label,
            this.xFromEstimate,
            this.xrLine1,
            this.xEmployeeName,
            this.xCustPhoneCell,
            this.xCustPhone,
            this.xCustAddr,
            this.xCustomer,
            this.xrLabel2,
            this.xrLabel6,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel1,
            this.xItemDescriptor5Label,
            this.xItemDescriptor4Label,
            this.xItemDescriptor3Label,
            this.xItemDescriptor2Label,
            this.xItemDescriptor1Label,
            this.xItemDescriptor5,
            this.xItemDescriptor4,
            this.xItemDescriptor3,
            this.xItemDescriptor2,
            this.xItemDescriptor1,
            this.xExtimateNum_Wkst,
            this.xrPageInfo1,
            this.xPageLabel1,
            this.xPrintDate});
            this.Detail.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Detail.HeightF = 150F;
            this.Detail.KeepTogether = true;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.StylePriority.UseFont = false;
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlServiceIntakeId
            // 
            this.xlServiceIntakeId.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlServiceIntakeId.Name = "xlServiceIntakeId";
            this.xlServiceIntakeId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlServiceIntakeId.SizeF = new System.Drawing.SizeF(165F, 10.00001F);
            this.xlServiceIntakeId.Text = "xlServiceIntakeId";
            this.xlServiceIntakeId.Visible = false;
            // 
            // xDetailComment
            // 
            this.xDetailComment.LocationFloat = new DevExpress.Utils.PointFloat(117F, 17.00001F);
            this.xDetailComment.Multiline = true;
            this.xDetailComment.Name = "xDetailComment";
            this.xDetailComment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDetailComment.SizeF = new System.Drawing.SizeF(500F, 17F);
            this.xDetailComment.Text = "xServiceComment";
            this.xDetailComment.CanShrink = true;
            // 
            // xEstimateNum_Label
            // 
            this.xEstimateNum_Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xEstimateNum_Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 25F);
            this.xEstimateNum_Label.Name = "xEstimateNum_Label";
            this.xEstimateNum_Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEstimateNum_Label.SizeF = new System.Drawing.SizeF(141F, 16F);
            this.xEstimateNum_Label.StylePriority.UseFont = false;
            this.xEstimateNum_Label.StylePriority.UseTextAlignment = false;
            this.xEstimateNum_Label.Text = "Service Order Num:";
            this.xEstimateNum_Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xFromEstimate
            // 
            this.xFromEstimate.LocationFloat = new DevExpress.Utils.PointFloat(118F, 0F);
            this.xFromEstimate.Name = "xFromEstimate";
            this.xFromEstimate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFromEstimate.SizeF = new System.Drawing.SizeF(506F, 17F);
            this.xFromEstimate.StylePriority.UseTextAlignment = false;
            this.xFromEstimate.Text = "xFromEstimate";
            this.xFromEstimate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xFromEstimate.Visible = false;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 142F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(742F, 8F);
            // 
            // xEmployeeName
            // 
            this.xEmployeeName.LocationFloat = new DevExpress.Utils.PointFloat(117F, 125F);
            this.xEmployeeName.Name = "xEmployeeName";
            this.xEmployeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEmployeeName.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xEmployeeName.Text = "xEmployeeName";
            // 
            // xCustPhoneCell
            // 
            this.xCustPhoneCell.LocationFloat = new DevExpress.Utils.PointFloat(117F, 108F);
            this.xCustPhoneCell.Name = "xCustPhoneCell";
            this.xCustPhoneCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustPhoneCell.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xCustPhoneCell.Text = "xCustPhoneCell";
            // 
            // xCustPhone
            // 
            this.xCustPhone.LocationFloat = new DevExpress.Utils.PointFloat(117F, 91.00002F);
            this.xCustPhone.Name = "xCustPhone";
            this.xCustPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustPhone.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xCustPhone.Text = "xCustPhone";
            // 
            // xCustAddr
            // 
            this.xCustAddr.LocationFloat = new DevExpress.Utils.PointFloat(117F, 74.00001F);
            this.xCustAddr.Name = "xCustAddr";
            this.xCustAddr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustAddr.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xCustAddr.Text = "xCustAddr";
            // 
            // xCustomer
            // 
            this.xCustomer.LocationFloat = new DevExpress.Utils.PointFloat(117F, 40F);
            this.xCustomer.Name = "xCustomer";
            this.xCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomer.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xCustomer.Text = "xCustomer";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 125F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel2.Text = "Service Writer:";
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(8F, 108F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel6.Text = "Cellular Phone:";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 91.00002F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel4.Text = "Home Phone:";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 74.00001F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel3.Text = "Address:";
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 40F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel1.Text = "Customer:";
            // 
            // xItemDescriptor5Label
            // 
            this.xItemDescriptor5Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 109F);
            this.xItemDescriptor5Label.Name = "xItemDescriptor5Label";
            this.xItemDescriptor5Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor5Label.SizeF = new System.Drawing.SizeF(141F, 17F);
            this.xItemDescriptor5Label.StylePriority.UseTextAlignment = false;
            this.xItemDescriptor5Label.Text = "xItemDescriptor5Label";
            this.xItemDescriptor5Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemDescriptor4Label
            // 
            this.xItemDescriptor4Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 92F);
            this.xItemDescriptor4Label.Name = "xItemDescriptor4Label";
            this.xItemDescriptor4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor4Label.SizeF = new System.Drawing.SizeF(141F, 16F);
            this.xItemDescriptor4Label.StylePriority.UseTextAlignment = false;
            this.xItemDescriptor4Label.Text = "xItemDescriptor4Label";
            this.xItemDescriptor4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemDescriptor3Label
            // 
            this.xItemDescriptor3Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 75F);
            this.xItemDescriptor3Label.Name = "xItemDescriptor3Label";
            this.xItemDescriptor3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor3Label.SizeF = new System.Drawing.SizeF(141F, 17F);
            this.xItemDescriptor3Label.StylePriority.UseTextAlignment = false;
            this.xItemDescriptor3Label.Text = "xItemDescriptor3Label";
            this.xItemDescriptor3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemDescriptor2Label
            // 
            this.xItemDescriptor2Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 58F);
            this.xItemDescriptor2Label.Name = "xItemDescriptor2Label";
            this.xItemDescriptor2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor2Label.SizeF = new System.Drawing.SizeF(141F, 17F);
            this.xItemDescriptor2Label.StylePriority.UseTextAlignment = false;
            this.xItemDescriptor2Label.Text = "xItemDescriptor2Label";
            this.xItemDescriptor2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemDescriptor1Label
            // 
            this.xItemDescriptor1Label.LocationFloat = new DevExpress.Utils.PointFloat(417F, 41F);
            this.xItemDescriptor1Label.Name = "xItemDescriptor1Label";
            this.xItemDescriptor1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor1Label.SizeF = new System.Drawing.SizeF(141F, 16F);
            this.xItemDescriptor1Label.StylePriority.UseTextAlignment = false;
            this.xItemDescriptor1Label.Text = "xItemDescriptor1Label";
            this.xItemDescriptor1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemDescriptor5
            // 
            this.xItemDescriptor5.LocationFloat = new DevExpress.Utils.PointFloat(558F, 109F);
            this.xItemDescriptor5.Name = "xItemDescriptor5";
            this.xItemDescriptor5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor5.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xItemDescriptor5.Text = "xItemDescriptor5";
            // 
            // xItemDescriptor4
            // 
            this.xItemDescriptor4.LocationFloat = new DevExpress.Utils.PointFloat(558F, 92F);
            this.xItemDescriptor4.Name = "xItemDescriptor4";
            this.xItemDescriptor4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor4.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xItemDescriptor4.Text = "xItemDescriptor4";
            // 
            // xItemDescriptor3
            // 
            this.xItemDescriptor3.LocationFloat = new DevExpress.Utils.PointFloat(558F, 75F);
            this.xItemDescriptor3.Name = "xItemDescriptor3";
            this.xItemDescriptor3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor3.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xItemDescriptor3.Text = "xItemDescriptor3";
            // 
            // xItemDescriptor2
            // 
            this.xItemDescriptor2.LocationFloat = new DevExpress.Utils.PointFloat(558F, 58F);
            this.xItemDescriptor2.Name = "xItemDescriptor2";
            this.xItemDescriptor2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor2.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xItemDescriptor2.Text = "xItemDescriptor2";
            // 
            // xItemDescriptor1
            // 
            this.xItemDescriptor1.LocationFloat = new DevExpress.Utils.PointFloat(558F, 41F);
            this.xItemDescriptor1.Name = "xItemDescriptor1";
            this.xItemDescriptor1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor1.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xItemDescriptor1.Text = "xItemDescriptor1";
            // 
            // xExtimateNum_Wkst
            // 
            this.xExtimateNum_Wkst.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xExtimateNum_Wkst.LocationFloat = new DevExpress.Utils.PointFloat(558F, 24F);
            this.xExtimateNum_Wkst.Name = "xExtimateNum_Wkst";
            this.xExtimateNum_Wkst.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtimateNum_Wkst.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xExtimateNum_Wkst.StylePriority.UseFont = false;
            this.xExtimateNum_Wkst.StylePriority.UseTextAlignment = false;
            this.xExtimateNum_Wkst.Text = "xExtimateNum_Wkst";
            this.xExtimateNum_Wkst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(667F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(75F, 17F);
            // 
            // xPageLabel1
            // 
            this.xPageLabel1.LocationFloat = new DevExpress.Utils.PointFloat(625F, 0F);
            this.xPageLabel1.Name = "xPageLabel1";
            this.xPageLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPageLabel1.SizeF = new System.Drawing.SizeF(42F, 17F);
            this.xPageLabel1.StylePriority.UseTextAlignment = false;
            this.xPageLabel1.Text = "Page";
            this.xPageLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPrintDate
            // 
            this.xPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xPrintDate.Name = "xPrintDate";
            this.xPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrintDate.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xPrintDate.Text = "xPrintDate";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xPhone,
            this.xCityStateZip,
            this.xAddress1,
            this.xReportTitle});
            this.PageHeader.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PageHeader.HeightF = 76F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xPhone
            // 
            this.xPhone.LocationFloat = new DevExpress.Utils.PointFloat(0F, 59F);
            this.xPhone.Name = "xPhone";
            this.xPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPhone.SizeF = new System.Drawing.SizeF(742F, 17F);
            this.xPhone.StylePriority.UseTextAlignment = false;
            this.xPhone.Text = "xPhone";
            this.xPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCityStateZip
            // 
            this.xCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.xCityStateZip.Name = "xCityStateZip";
            this.xCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCityStateZip.SizeF = new System.Drawing.SizeF(742F, 17F);
            this.xCityStateZip.StylePriority.UseTextAlignment = false;
            this.xCityStateZip.Text = "xCityStateZip";
            this.xCityStateZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xAddress1
            // 
            this.xAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            this.xAddress1.Name = "xAddress1";
            this.xAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddress1.SizeF = new System.Drawing.SizeF(742F, 17F);
            this.xAddress1.StylePriority.UseTextAlignment = false;
            this.xAddress1.Text = "xAddress1";
            this.xAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(742F, 25F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.StylePriority.UseFont = false;
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader,
            this.ReportFooter1,
            this.GroupFooter3});
            this.DetailReport.Font = new System.Drawing.Font("Arial", 9.75F);
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xDetailComment,
            this.xExtPrice,
            this.xPrice,
            this.xDescription,
            this.xItemNumber,
            this.xQuantity});
            this.Detail1.HeightF = 35F;
            this.Detail1.Name = "Detail1";
            // 
            // xExtPrice
            // 
            this.xExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(667F, 0F);
            this.xExtPrice.Name = "xExtPrice";
            this.xExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPrice.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xExtPrice.StylePriority.UseTextAlignment = false;
            this.xExtPrice.Text = "xExtPrice";
            this.xExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xExtPrice.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xExtPriceSum_BeforePrint);
            // 
            // xPrice
            // 
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(592F, 0F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "xPrice";
            this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xDescription
            // 
            this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(225F, 0F);
            this.xDescription.Name = "xDescription";
            this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription.SizeF = new System.Drawing.SizeF(367F, 17F);
            this.xDescription.Text = "xDescription";
            // 
            // xItemNumber
            // 
            this.xItemNumber.LocationFloat = new DevExpress.Utils.PointFloat(92F, 0F);
            this.xItemNumber.Name = "xItemNumber";
            this.xItemNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNumber.SizeF = new System.Drawing.SizeF(132F, 17F);
            this.xItemNumber.Text = "xItemNumber";
            // 
            // xQuantity
            // 
            this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xQuantity.Name = "xQuantity";
            this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantity.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xQuantity.Text = "xQuantity";
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xQtyLabel,
            this.xExtPriceLabel,
            this.xPriceLabel,
            this.xDescriptionLabel,
            this.xItemNumberLabel,
            this.xrLabel5});
            this.ReportHeader.HeightF = 42F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xQtyLabel
            // 
            this.xQtyLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xQtyLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
            this.xQtyLabel.Name = "xQtyLabel";
            this.xQtyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtyLabel.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xQtyLabel.StylePriority.UseFont = false;
            this.xQtyLabel.Text = "Qty";
            // 
            // xExtPriceLabel
            // 
            this.xExtPriceLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xExtPriceLabel.LocationFloat = new DevExpress.Utils.PointFloat(667F, 25F);
            this.xExtPriceLabel.Name = "xExtPriceLabel";
            this.xExtPriceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPriceLabel.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xExtPriceLabel.StylePriority.UseFont = false;
            this.xExtPriceLabel.StylePriority.UseTextAlignment = false;
            this.xExtPriceLabel.Text = "Total";
            this.xExtPriceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPriceLabel
            // 
            this.xPriceLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xPriceLabel.LocationFloat = new DevExpress.Utils.PointFloat(592F, 25F);
            this.xPriceLabel.Name = "xPriceLabel";
            this.xPriceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPriceLabel.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xPriceLabel.StylePriority.UseFont = false;
            this.xPriceLabel.StylePriority.UseTextAlignment = false;
            this.xPriceLabel.Text = "Each";
            this.xPriceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xDescriptionLabel
            // 
            this.xDescriptionLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xDescriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(225F, 25F);
            this.xDescriptionLabel.Name = "xDescriptionLabel";
            this.xDescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescriptionLabel.SizeF = new System.Drawing.SizeF(367F, 17F);
            this.xDescriptionLabel.StylePriority.UseFont = false;
            this.xDescriptionLabel.Text = "Description";
            // 
            // xItemNumberLabel
            // 
            this.xItemNumberLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xItemNumberLabel.LocationFloat = new DevExpress.Utils.PointFloat(92F, 25F);
            this.xItemNumberLabel.Name = "xItemNumberLabel";
            this.xItemNumberLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNumberLabel.SizeF = new System.Drawing.SizeF(132F, 17F);
            this.xItemNumberLabel.StylePriority.UseFont = false;
            this.xItemNumberLabel.Text = "Item Number";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(733F, 25F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Items Quoted";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
            this.ReportFooter1.HeightF = 8F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(733F, 8F);
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xDetailDiscPercAndAmount});
            this.GroupFooter3.HeightF = 17F;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // xDetailDiscPercAndAmount
            // 
            this.xDetailDiscPercAndAmount.LocationFloat = new DevExpress.Utils.PointFloat(117F, 0F);
            this.xDetailDiscPercAndAmount.Name = "xDetailDiscPercAndAmount";
            this.xDetailDiscPercAndAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDetailDiscPercAndAmount.SizeF = new System.Drawing.SizeF(475F, 17F);
            this.xDetailDiscPercAndAmount.Text = "xDetailDiscPercAndAmount";
            this.xDetailDiscPercAndAmount.CanShrink = true;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.ReportHeader1,
            this.ReportFooter2,
            this.GroupFooter1,
            this.GroupHeader1});
            this.DetailReport1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xServiceComment,
            this.xServiceExtPrice,
            this.xServicePrice,
            this.xServiceDescription,
            this.xHours});
            this.Detail2.HeightF = 34F;
            this.Detail2.Name = "Detail2";
            // 
            // xServiceComment
            // 
            this.xServiceComment.LocationFloat = new DevExpress.Utils.PointFloat(92F, 17F);
            this.xServiceComment.Multiline = true;
            this.xServiceComment.Name = "xServiceComment";
            this.xServiceComment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xServiceComment.SizeF = new System.Drawing.SizeF(500F, 17F);
            this.xServiceComment.Text = "xServiceComment";
            this.xServiceComment.CanShrink = true;
            // 
            // xServiceExtPrice
            // 
            this.xServiceExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(667F, 0F);
            this.xServiceExtPrice.Name = "xServiceExtPrice";
            this.xServiceExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xServiceExtPrice.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xServiceExtPrice.StylePriority.UseTextAlignment = false;
            this.xServiceExtPrice.Text = "xServiceExtPrice";
            this.xServiceExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xServiceExtPrice.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xServiceExtPriceSum_BeforePrint);
            // 
            // xServicePrice
            // 
            this.xServicePrice.LocationFloat = new DevExpress.Utils.PointFloat(592F, 0F);
            this.xServicePrice.Name = "xServicePrice";
            this.xServicePrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xServicePrice.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xServicePrice.StylePriority.UseTextAlignment = false;
            this.xServicePrice.Text = "xServicePrice";
            this.xServicePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xServiceDescription
            // 
            this.xServiceDescription.LocationFloat = new DevExpress.Utils.PointFloat(92F, 0F);
            this.xServiceDescription.Multiline = true;
            this.xServiceDescription.Name = "xServiceDescription";
            this.xServiceDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xServiceDescription.SizeF = new System.Drawing.SizeF(500F, 17F);
            this.xServiceDescription.Text = "xServiceDescription";
            // 
            // xHours
            // 
            this.xHours.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xHours.Name = "xHours";
            this.xHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHours.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xHours.Text = "xHours";
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel10,
            this.xlServicePriceLabel,
            this.xHoursLabel,
            this.xrLabel8,
            this.xrLabel7});
            this.ReportHeader1.HeightF = 42F;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(667F, 25F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Total";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlServicePriceLabel
            // 
            this.xlServicePriceLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlServicePriceLabel.LocationFloat = new DevExpress.Utils.PointFloat(592F, 25F);
            this.xlServicePriceLabel.Name = "xlServicePriceLabel";
            this.xlServicePriceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlServicePriceLabel.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xlServicePriceLabel.StylePriority.UseFont = false;
            this.xlServicePriceLabel.StylePriority.UseTextAlignment = false;
            this.xlServicePriceLabel.Text = "Each";
            this.xlServicePriceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xHoursLabel
            // 
            this.xHoursLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xHoursLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
            this.xHoursLabel.Name = "xHoursLabel";
            this.xHoursLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHoursLabel.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xHoursLabel.StylePriority.UseFont = false;
            this.xHoursLabel.Text = "Hours";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(92F, 25F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Description";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(733F, 25F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Services Quoted";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportFooter2
            // 
            this.ReportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3});
            this.ReportFooter2.HeightF = 8F;
            this.ReportFooter2.Name = "ReportFooter2";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(733F, 8F);
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xWorkDiscPercAndAmount});
            this.GroupFooter1.HeightF = 17F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xWorkDiscPercAndAmount
            // 
            this.xWorkDiscPercAndAmount.LocationFloat = new DevExpress.Utils.PointFloat(117F, 0F);
            this.xWorkDiscPercAndAmount.Name = "xWorkDiscPercAndAmount";
            this.xWorkDiscPercAndAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xWorkDiscPercAndAmount.SizeF = new System.Drawing.SizeF(475F, 17F);
            this.xWorkDiscPercAndAmount.Text = "xWorkDiscPercAndAmount";
            this.xWorkDiscPercAndAmount.CanShrink = true;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine9,
            this.xExtPriceSum,
            this.xServiceExtPriceSum,
            this.xSubTotal,
            this.xTax,
            this.xrLine4,
            this.xrLine5,
            this.xTotal,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel14,
            this.xrLabel15,
            this.xTotalDiscAmount,
            this.xrLabel16,
            this.xTotalDue,
            this.labelTotalDue,
            this.xTotalPayments,
            this.labelTotalPayments,
            this.xDisclaimer});
            this.ReportFooter.Font = new System.Drawing.Font("Arial", 9.75F);
            this.ReportFooter.HeightF = 180.2083F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.StylePriority.UseFont = false;
            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(742F, 8F);
            // 
            // xExtPriceSum
            // 
            this.xExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(642F, 10.00001F);
            this.xExtPriceSum.Name = "xExtPriceSum";
            this.xExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPriceSum.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xExtPriceSum.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xExtPriceSum.Summary = xrSummary1;
            this.xExtPriceSum.Text = "xExtPriceSum";
            this.xExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xServiceExtPriceSum
            // 
            this.xServiceExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(642F, 27.00001F);
            this.xServiceExtPriceSum.Name = "xServiceExtPriceSum";
            this.xServiceExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xServiceExtPriceSum.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xServiceExtPriceSum.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xServiceExtPriceSum.Summary = xrSummary2;
            this.xServiceExtPriceSum.Text = "xServiceExtPriceSum";
            this.xServiceExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xSubTotal
            // 
            this.xSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(642F, 69.00002F);
            this.xSubTotal.Name = "xSubTotal";
            this.xSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSubTotal.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xSubTotal.StylePriority.UseTextAlignment = false;
            this.xSubTotal.Text = "xSubTotal";
            this.xSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTax
            // 
            this.xTax.LocationFloat = new DevExpress.Utils.PointFloat(642F, 86.00003F);
            this.xTax.Name = "xTax";
            this.xTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTax.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTax.StylePriority.UseTextAlignment = false;
            this.xTax.Text = "xTax";
            this.xTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(517F, 60.00001F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(225F, 8F);
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(517F, 103F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(225F, 8F);
            // 
            // xTotal
            // 
            this.xTotal.LocationFloat = new DevExpress.Utils.PointFloat(642F, 112F);
            this.xTotal.Name = "xTotal";
            this.xTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotal.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotal.StylePriority.UseTextAlignment = false;
            this.xTotal.Text = "xTotal";
            this.xTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(517F, 10.00001F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel11.Text = "Total Items";
            // 
            // xrLabel12
            // 
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(517F, 27.00001F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xrLabel12.Text = "Total Services";
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(517F, 69.00002F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xrLabel13.Text = "SubTotal";
            // 
            // xrLabel14
            // 
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(517F, 86.00003F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel14.Text = "Tax";
            // 
            // xrLabel15
            // 
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(517F, 112F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel15.Text = "Total";
            // 
            // xDisclaimer
            // 
            this.xDisclaimer.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 10.00001F);
            this.xDisclaimer.Multiline = true;
            this.xDisclaimer.Name = "xDisclaimer";
            this.xDisclaimer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDisclaimer.SizeF = new System.Drawing.SizeF(291.6667F, 153F);
            this.xDisclaimer.Text = "xDisclaimer";
            // 
            // xTotalDiscAmount
            // 
            this.xTotalDiscAmount.LocationFloat = new DevExpress.Utils.PointFloat(642F, 43F);
            this.xTotalDiscAmount.Name = "xTotalDiscAmount";
            this.xTotalDiscAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalDiscAmount.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalDiscAmount.StylePriority.UseTextAlignment = false;
            this.xTotalDiscAmount.Text = "xTotalDiscAmount";
            this.xTotalDiscAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(517F, 43F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel16.Text = "Total Discounts:";
            // 
            // xTotalDue
            // 
            this.xTotalDue.CanShrink = true;
            this.xTotalDue.LocationFloat = new DevExpress.Utils.PointFloat(641.9998F, 146F);
            this.xTotalDue.Name = "xTotalDue";
            this.xTotalDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalDue.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalDue.StylePriority.UseTextAlignment = false;
            this.xTotalDue.Text = "xTotalDue";
            this.xTotalDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xTotalDue.Visible = false;
            // 
            // labelTotalDue
            // 
            this.labelTotalDue.CanShrink = true;
            this.labelTotalDue.LocationFloat = new DevExpress.Utils.PointFloat(516.9999F, 146F);
            this.labelTotalDue.Name = "labelTotalDue";
            this.labelTotalDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTotalDue.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.labelTotalDue.Text = "Total Due";
            this.labelTotalDue.Visible = false;
            // 
            // xTotalPayments
            // 
            this.xTotalPayments.CanShrink = true;
            this.xTotalPayments.LocationFloat = new DevExpress.Utils.PointFloat(642F, 129F);
            this.xTotalPayments.Name = "xTotalPayments";
            this.xTotalPayments.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalPayments.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalPayments.StylePriority.UseTextAlignment = false;
            this.xTotalPayments.Text = "xTotalPayments";
            this.xTotalPayments.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xTotalPayments.Visible = false;
            // 
            // labelTotalPayments
            // 
            this.labelTotalPayments.CanShrink = true;
            this.labelTotalPayments.LocationFloat = new DevExpress.Utils.PointFloat(516.9999F, 129F);
            this.labelTotalPayments.Name = "labelTotalPayments";
            this.labelTotalPayments.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTotalPayments.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.labelTotalPayments.Text = "Total Payments";
            this.labelTotalPayments.Visible = false;
            // 
            // xrLabel18
            // 
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 32.99999F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(100F, 17.58334F);
            this.xrLabel18.Text = "Authorized By";
            // 
            // xrLabel17
            // 
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(66.87502F, 50.58333F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(2.083332F, 14F);
            this.xrLabel17.Text = "x";
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(66.87502F, 64.58334F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(337.1667F, 8.000002F);
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel23,
            this.xrLine7,
            this.xlSubTotalIntake,
            this.xrLabel19,
            this.xrLabel20,
            this.xlServExtPriceIntake,
            this.xlExtPriceIntake,
            this.xrLine6,
            this.xrLabel17,
            this.xrLabel18});
            this.GroupFooter2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.GroupFooter2.HeightF = 72.58334F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.StylePriority.UseFont = false;
            // 
            // xrLabel23
            // 
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(517F, 42.00001F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xrLabel23.Text = "SubTotal";
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(517F, 32.99999F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(225F, 8F);
            // 
            // xlSubTotalIntake
            // 
            this.xlSubTotalIntake.LocationFloat = new DevExpress.Utils.PointFloat(642F, 42.00001F);
            this.xlSubTotalIntake.Name = "xlSubTotalIntake";
            this.xlSubTotalIntake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSubTotalIntake.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xlSubTotalIntake.StylePriority.UseTextAlignment = false;
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlSubTotalIntake.Summary = xrSummary3;
            this.xlSubTotalIntake.Text = "xSubTotal";
            this.xlSubTotalIntake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlSubTotalIntake.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlSubTotalIntake_SummaryGetResult);
            this.xlSubTotalIntake.SummaryReset += new System.EventHandler(this.xlSubTotalIntake_SummaryReset);
            // 
            // xrLabel19
            // 
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(516.9999F, 17.00001F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xrLabel19.Text = "Total Services";
            // 
            // xrLabel20
            // 
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(516.9999F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel20.Text = "Total Items";
            // 
            // xlServExtPriceIntake
            // 
            this.xlServExtPriceIntake.LocationFloat = new DevExpress.Utils.PointFloat(642F, 17.00001F);
            this.xlServExtPriceIntake.Name = "xlServExtPriceIntake";
            this.xlServExtPriceIntake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlServExtPriceIntake.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xlServExtPriceIntake.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:#.00}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlServExtPriceIntake.Summary = xrSummary4;
            this.xlServExtPriceIntake.Text = "xServiceExtPriceSum";
            this.xlServExtPriceIntake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlExtPriceIntake
            // 
            this.xlExtPriceIntake.LocationFloat = new DevExpress.Utils.PointFloat(642F, 0F);
            this.xlExtPriceIntake.Name = "xlExtPriceIntake";
            this.xlExtPriceIntake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtPriceIntake.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlExtPriceIntake.StylePriority.UseTextAlignment = false;
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlExtPriceIntake.Summary = xrSummary5;
            this.xlExtPriceIntake.Text = "xExtPriceSum";
            this.xlExtPriceIntake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 50F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlServiceIntakeId,
            this.xrLine8});
            this.GroupHeader2.HeightF = 24.375F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16.375F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(742F, 8F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(8F, 57F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel9.Text = "Cust Id:";
            // 
            // xlCustomerId
            // 
            this.xlCustomerId.LocationFloat = new DevExpress.Utils.PointFloat(117F, 57F);
            this.xlCustomerId.Name = "xlCustomerId";
            this.xlCustomerId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomerId.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlCustomerId.Text = "xlCustomerId";
            // 
            // xrServiceIntakeLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.DetailReport,
            this.DetailReport1,
            this.ReportFooter,
            this.GroupFooter2,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.GroupHeader2});
            this.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
