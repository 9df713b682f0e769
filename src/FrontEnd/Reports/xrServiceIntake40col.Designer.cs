namespace FrontEnd.Reports
{
    partial class xrServiceIntake40col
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
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xlServiceIntakeId = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor4Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor5Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor2Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemDescriptor3Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustPhoneCell = new DevExpress.XtraReports.UI.XRLabel();
            this.xEmployeeName = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustAddr = new DevExpress.XtraReports.UI.XRLabel();
            this.xFromEstimate = new DevExpress.XtraReports.UI.XRLabel();
            this.xPageLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xPrintDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xEstimateNum_Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtimateNum_Wkst = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xDetailComment = new DevExpress.XtraReports.UI.XRLabel();
            this.xQuantity = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNumber = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xDetailDiscPercAndAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader1 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xQtyLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNumberLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xDescriptionLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xPriceLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtPriceLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xHours = new DevExpress.XtraReports.UI.XRLabel();
            this.xServicePrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xServiceExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xServiceDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xServiceComment = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader2 = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xHoursLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xlServicePriceLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xWorkDiscPercAndAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter1 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSubTotalIntake = new DevExpress.XtraReports.UI.XRLabel();
            this.xlServExtPriceIntake = new DevExpress.XtraReports.UI.XRLabel();
            this.xlExtPriceIntake = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xTax = new DevExpress.XtraReports.UI.XRLabel();
            this.xExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xServiceExtPriceSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalDiscAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTotalPayments = new DevExpress.XtraReports.UI.XRLabel();
            this.labelTotalDue = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalPayments = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalDue = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.ReportFooter2 = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xDisclaimer = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustomerId = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlServiceIntakeId,
            this.xItemDescriptor3,
            this.xItemDescriptor4,
            this.xItemDescriptor5,
            this.xItemDescriptor1,
            this.xItemDescriptor2,
            this.xItemDescriptor4Label,
            this.xItemDescriptor5Label,
            this.xItemDescriptor1Label,
            this.xItemDescriptor2Label,
            this.xItemDescriptor3Label,
            this.xrLine2});
            this.Detail.HeightF = 101F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlServiceIntakeId
            // 
            this.xlServiceIntakeId.LocationFloat = new DevExpress.Utils.PointFloat(8.999999F, 0F);
            this.xlServiceIntakeId.Name = "xlServiceIntakeId";
            this.xlServiceIntakeId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlServiceIntakeId.SizeF = new System.Drawing.SizeF(165F, 10.00001F);
            this.xlServiceIntakeId.Text = "xlServiceIntakeId";
            this.xlServiceIntakeId.Visible = false;
            // 
            // xItemDescriptor3
            // 
            this.xItemDescriptor3.LocationFloat = new DevExpress.Utils.PointFloat(101F, 42.99987F);
            this.xItemDescriptor3.Name = "xItemDescriptor3";
            this.xItemDescriptor3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor3.SizeF = new System.Drawing.SizeF(165F, 17F);
            this.xItemDescriptor3.Text = "xItemDescriptor3";
            // 
            // xItemDescriptor4
            // 
            this.xItemDescriptor4.LocationFloat = new DevExpress.Utils.PointFloat(101F, 60.00001F);
            this.xItemDescriptor4.Name = "xItemDescriptor4";
            this.xItemDescriptor4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor4.SizeF = new System.Drawing.SizeF(165F, 16.00002F);
            this.xItemDescriptor4.Text = "xItemDescriptor4";
            // 
            // xItemDescriptor5
            // 
            this.xItemDescriptor5.LocationFloat = new DevExpress.Utils.PointFloat(101F, 75.99986F);
            this.xItemDescriptor5.Name = "xItemDescriptor5";
            this.xItemDescriptor5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor5.SizeF = new System.Drawing.SizeF(165F, 17F);
            this.xItemDescriptor5.Text = "xItemDescriptor5";
            // 
            // xItemDescriptor1
            // 
            this.xItemDescriptor1.LocationFloat = new DevExpress.Utils.PointFloat(101F, 10.00001F);
            this.xItemDescriptor1.Name = "xItemDescriptor1";
            this.xItemDescriptor1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor1.SizeF = new System.Drawing.SizeF(165F, 16F);
            this.xItemDescriptor1.Text = "xItemDescriptor1";
            // 
            // xItemDescriptor2
            // 
            this.xItemDescriptor2.LocationFloat = new DevExpress.Utils.PointFloat(101F, 25.99993F);
            this.xItemDescriptor2.Name = "xItemDescriptor2";
            this.xItemDescriptor2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor2.SizeF = new System.Drawing.SizeF(165F, 17F);
            this.xItemDescriptor2.Text = "xItemDescriptor2";
            // 
            // xItemDescriptor4Label
            // 
            this.xItemDescriptor4Label.LocationFloat = new DevExpress.Utils.PointFloat(1.000023F, 60.00001F);
            this.xItemDescriptor4Label.Name = "xItemDescriptor4Label";
            this.xItemDescriptor4Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor4Label.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xItemDescriptor4Label.StylePriority.UseTextAlignment = false;
            this.xItemDescriptor4Label.Text = "xItemDescriptor4Label";
            this.xItemDescriptor4Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemDescriptor5Label
            // 
            this.xItemDescriptor5Label.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 75.99999F);
            this.xItemDescriptor5Label.Name = "xItemDescriptor5Label";
            this.xItemDescriptor5Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor5Label.SizeF = new System.Drawing.SizeF(100F, 17.00002F);
            this.xItemDescriptor5Label.StylePriority.UseTextAlignment = false;
            this.xItemDescriptor5Label.Text = "xItemDescriptor5Label";
            this.xItemDescriptor5Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemDescriptor1Label
            // 
            this.xItemDescriptor1Label.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 10.00001F);
            this.xItemDescriptor1Label.Name = "xItemDescriptor1Label";
            this.xItemDescriptor1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor1Label.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xItemDescriptor1Label.StylePriority.UseTextAlignment = false;
            this.xItemDescriptor1Label.Text = "xItemDescriptor1Label";
            this.xItemDescriptor1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemDescriptor2Label
            // 
            this.xItemDescriptor2Label.LocationFloat = new DevExpress.Utils.PointFloat(1.000015F, 25.99999F);
            this.xItemDescriptor2Label.Name = "xItemDescriptor2Label";
            this.xItemDescriptor2Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor2Label.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xItemDescriptor2Label.StylePriority.UseTextAlignment = false;
            this.xItemDescriptor2Label.Text = "xItemDescriptor2Label";
            this.xItemDescriptor2Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xItemDescriptor3Label
            // 
            this.xItemDescriptor3Label.LocationFloat = new DevExpress.Utils.PointFloat(1.000015F, 43F);
            this.xItemDescriptor3Label.Name = "xItemDescriptor3Label";
            this.xItemDescriptor3Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemDescriptor3Label.SizeF = new System.Drawing.SizeF(100F, 17.00002F);
            this.xItemDescriptor3Label.StylePriority.UseTextAlignment = false;
            this.xItemDescriptor3Label.Text = "xItemDescriptor3Label";
            this.xItemDescriptor3Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 93F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(265F, 8F);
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
            this.xlCustomerId,
            this.xrLabel22,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel2,
            this.xrLabel3,
            this.xCustPhoneCell,
            this.xEmployeeName,
            this.xCustPhone,
            this.xCustomer,
            this.xCustAddr,
            this.xFromEstimate,
            this.xPageLabel1,
            this.xrPageInfo1,
            this.xPrintDate,
            this.xrLine1,
            this.xAddress1,
            this.xReportTitle,
            this.xPhone,
            this.xCityStateZip,
            this.xEstimateNum_Label,
            this.xExtimateNum_Wkst});
            this.ReportHeader.HeightF = 250.1668F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 201.1667F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel6.Text = "Cellular Phone:";
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 218.1667F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xrLabel5.Text = "Service Writer:";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 184.1667F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel4.Text = "Home Phone:";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 133.1667F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel2.Text = "Customer:";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 167.1667F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel3.Text = "Address:";
            // 
            // xCustPhoneCell
            // 
            this.xCustPhoneCell.LocationFloat = new DevExpress.Utils.PointFloat(99.99998F, 201.1667F);
            this.xCustPhoneCell.Name = "xCustPhoneCell";
            this.xCustPhoneCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustPhoneCell.SizeF = new System.Drawing.SizeF(165F, 17F);
            this.xCustPhoneCell.Text = "xCustPhoneCell";
            // 
            // xEmployeeName
            // 
            this.xEmployeeName.LocationFloat = new DevExpress.Utils.PointFloat(99.99998F, 218.1667F);
            this.xEmployeeName.Name = "xEmployeeName";
            this.xEmployeeName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEmployeeName.SizeF = new System.Drawing.SizeF(165F, 15.99998F);
            this.xEmployeeName.Text = "xEmployeeName";
            // 
            // xCustPhone
            // 
            this.xCustPhone.LocationFloat = new DevExpress.Utils.PointFloat(99.99998F, 184.1667F);
            this.xCustPhone.Name = "xCustPhone";
            this.xCustPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustPhone.SizeF = new System.Drawing.SizeF(165F, 17F);
            this.xCustPhone.Text = "xCustPhone";
            // 
            // xCustomer
            // 
            this.xCustomer.LocationFloat = new DevExpress.Utils.PointFloat(101F, 133.1667F);
            this.xCustomer.Name = "xCustomer";
            this.xCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomer.SizeF = new System.Drawing.SizeF(165F, 17F);
            this.xCustomer.Text = "xCustomer";
            // 
            // xCustAddr
            // 
            this.xCustAddr.LocationFloat = new DevExpress.Utils.PointFloat(99.99998F, 167.1667F);
            this.xCustAddr.Name = "xCustAddr";
            this.xCustAddr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustAddr.SizeF = new System.Drawing.SizeF(165F, 17F);
            this.xCustAddr.Text = "xCustAddr";
            // 
            // xFromEstimate
            // 
            this.xFromEstimate.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 100F);
            this.xFromEstimate.Name = "xFromEstimate";
            this.xFromEstimate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFromEstimate.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.xFromEstimate.StylePriority.UseTextAlignment = false;
            this.xFromEstimate.Text = "xFromEstimate";
            this.xFromEstimate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xFromEstimate.Visible = false;
            // 
            // xPageLabel1
            // 
            this.xPageLabel1.LocationFloat = new DevExpress.Utils.PointFloat(153F, 83.00002F);
            this.xPageLabel1.Name = "xPageLabel1";
            this.xPageLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPageLabel1.SizeF = new System.Drawing.SizeF(42F, 17F);
            this.xPageLabel1.StylePriority.UseTextAlignment = false;
            this.xPageLabel1.Text = "Page";
            this.xPageLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(195F, 83.00002F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(71.00002F, 17F);
            // 
            // xPrintDate
            // 
            this.xPrintDate.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 83.00002F);
            this.xPrintDate.Name = "xPrintDate";
            this.xPrintDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrintDate.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xPrintDate.Text = "xPrintDate";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 7F);
            // 
            // xAddress1
            // 
            this.xAddress1.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 32F);
            this.xAddress1.Name = "xAddress1";
            this.xAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddress1.SizeF = new System.Drawing.SizeF(264.9999F, 17F);
            this.xAddress1.StylePriority.UseTextAlignment = false;
            this.xAddress1.Text = "xAddress1";
            this.xAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 7.000001F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(264.9999F, 25F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xPhone
            // 
            this.xPhone.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 66.00002F);
            this.xPhone.Name = "xPhone";
            this.xPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPhone.SizeF = new System.Drawing.SizeF(264.9999F, 17F);
            this.xPhone.StylePriority.UseTextAlignment = false;
            this.xPhone.Text = "xPhone";
            this.xPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCityStateZip
            // 
            this.xCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 49.00001F);
            this.xCityStateZip.Name = "xCityStateZip";
            this.xCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCityStateZip.SizeF = new System.Drawing.SizeF(264.9999F, 17F);
            this.xCityStateZip.StylePriority.UseTextAlignment = false;
            this.xCityStateZip.Text = "xCityStateZip";
            this.xCityStateZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xEstimateNum_Label
            // 
            this.xEstimateNum_Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xEstimateNum_Label.LocationFloat = new DevExpress.Utils.PointFloat(0.0002463659F, 234.1667F);
            this.xEstimateNum_Label.Name = "xEstimateNum_Label";
            this.xEstimateNum_Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEstimateNum_Label.SizeF = new System.Drawing.SizeF(100F, 16.00003F);
            this.xEstimateNum_Label.StylePriority.UseFont = false;
            this.xEstimateNum_Label.StylePriority.UseTextAlignment = false;
            this.xEstimateNum_Label.Text = "Service Order Num:";
            this.xEstimateNum_Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xExtimateNum_Wkst
            // 
            this.xExtimateNum_Wkst.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xExtimateNum_Wkst.LocationFloat = new DevExpress.Utils.PointFloat(100.0003F, 234.1667F);
            this.xExtimateNum_Wkst.Name = "xExtimateNum_Wkst";
            this.xExtimateNum_Wkst.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtimateNum_Wkst.SizeF = new System.Drawing.SizeF(165F, 16.00006F);
            this.xExtimateNum_Wkst.StylePriority.UseFont = false;
            this.xExtimateNum_Wkst.StylePriority.UseTextAlignment = false;
            this.xExtimateNum_Wkst.Text = "xExtimateNum_Wkst";
            this.xExtimateNum_Wkst.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.ReportHeader1,
            this.ReportFooter});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xDetailComment,
            this.xQuantity,
            this.xItemNumber,
            this.xDescription,
            this.xPrice,
            this.xExtPrice,
            this.xDetailDiscPercAndAmount});
            this.Detail1.HeightF = 85F;
            this.Detail1.Name = "Detail1";
            // 
            // xDetailComment
            // 
            this.xDetailComment.CanShrink = true;
            this.xDetailComment.LocationFloat = new DevExpress.Utils.PointFloat(8.999896F, 68F);
            this.xDetailComment.Multiline = true;
            this.xDetailComment.Name = "xDetailComment";
            this.xDetailComment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDetailComment.SizeF = new System.Drawing.SizeF(256.0001F, 17F);
            this.xDetailComment.Text = "xDetailComment";
            // 
            // xQuantity
            // 
            this.xQuantity.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xQuantity.Name = "xQuantity";
            this.xQuantity.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQuantity.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xQuantity.Text = "xQuantity";
            // 
            // xItemNumber
            // 
            this.xItemNumber.LocationFloat = new DevExpress.Utils.PointFloat(82.99999F, 0F);
            this.xItemNumber.Name = "xItemNumber";
            this.xItemNumber.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNumber.SizeF = new System.Drawing.SizeF(132F, 17F);
            this.xItemNumber.Text = "xItemNumber";
            // 
            // xDescription
            // 
            this.xDescription.LocationFloat = new DevExpress.Utils.PointFloat(1.589457E-05F, 17.00001F);
            this.xDescription.Name = "xDescription";
            this.xDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescription.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.xDescription.Text = "xDescription";
            // 
            // xPrice
            // 
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(115F, 34.00002F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "xPrice";
            this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtPrice
            // 
            this.xExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(190F, 34.00002F);
            this.xExtPrice.Name = "xExtPrice";
            this.xExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPrice.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xExtPrice.StylePriority.UseTextAlignment = false;
            this.xExtPrice.Text = "xExtPrice";
            this.xExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xExtPrice.SummaryRowChanged += new System.EventHandler(this.xExtPrice_SummaryRowChanged);
            this.xExtPrice.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xExtPrice_BeforePrint);
            // 
            // xDetailDiscPercAndAmount
            // 
            this.xDetailDiscPercAndAmount.CanShrink = true;
            this.xDetailDiscPercAndAmount.LocationFloat = new DevExpress.Utils.PointFloat(8.999999F, 51.00002F);
            this.xDetailDiscPercAndAmount.Name = "xDetailDiscPercAndAmount";
            this.xDetailDiscPercAndAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDetailDiscPercAndAmount.SizeF = new System.Drawing.SizeF(256.0001F, 17F);
            this.xDetailDiscPercAndAmount.Text = "xDetailDiscPercAndAmount";
            // 
            // ReportHeader1
            // 
            this.ReportHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel7,
            this.xQtyLabel,
            this.xItemNumberLabel,
            this.xDescriptionLabel,
            this.xPriceLabel,
            this.xExtPriceLabel});
            this.ReportHeader1.HeightF = 69.00005F;
            this.ReportHeader1.Name = "ReportHeader1";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(1.000047F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(265F, 18F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "Items Quoted";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xQtyLabel
            // 
            this.xQtyLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xQtyLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.000063F, 18.00003F);
            this.xQtyLabel.Name = "xQtyLabel";
            this.xQtyLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xQtyLabel.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xQtyLabel.StylePriority.UseFont = false;
            this.xQtyLabel.Text = "Qty";
            // 
            // xItemNumberLabel
            // 
            this.xItemNumberLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xItemNumberLabel.LocationFloat = new DevExpress.Utils.PointFloat(84.00007F, 18.00003F);
            this.xItemNumberLabel.Name = "xItemNumberLabel";
            this.xItemNumberLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNumberLabel.SizeF = new System.Drawing.SizeF(132F, 17F);
            this.xItemNumberLabel.StylePriority.UseFont = false;
            this.xItemNumberLabel.Text = "Item Number";
            // 
            // xDescriptionLabel
            // 
            this.xDescriptionLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xDescriptionLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.000063F, 34.99997F);
            this.xDescriptionLabel.Name = "xDescriptionLabel";
            this.xDescriptionLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDescriptionLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.xDescriptionLabel.StylePriority.UseFont = false;
            this.xDescriptionLabel.Text = "Description";
            // 
            // xPriceLabel
            // 
            this.xPriceLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xPriceLabel.LocationFloat = new DevExpress.Utils.PointFloat(116F, 52.00005F);
            this.xPriceLabel.Name = "xPriceLabel";
            this.xPriceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPriceLabel.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xPriceLabel.StylePriority.UseFont = false;
            this.xPriceLabel.StylePriority.UseTextAlignment = false;
            this.xPriceLabel.Text = "Each";
            this.xPriceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtPriceLabel
            // 
            this.xExtPriceLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xExtPriceLabel.LocationFloat = new DevExpress.Utils.PointFloat(191F, 52.00005F);
            this.xExtPriceLabel.Name = "xExtPriceLabel";
            this.xExtPriceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPriceLabel.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xExtPriceLabel.StylePriority.UseFont = false;
            this.xExtPriceLabel.StylePriority.UseTextAlignment = false;
            this.xExtPriceLabel.Text = "Total";
            this.xExtPriceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3});
            this.ReportFooter.HeightF = 8F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(265F, 8F);
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.ReportHeader2,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportFooter1});
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xHours,
            this.xServicePrice,
            this.xServiceExtPrice,
            this.xServiceDescription,
            this.xServiceComment});
            this.Detail2.HeightF = 51.00002F;
            this.Detail2.Name = "Detail2";
            // 
            // xHours
            // 
            this.xHours.LocationFloat = new DevExpress.Utils.PointFloat(1.000166F, 0F);
            this.xHours.Name = "xHours";
            this.xHours.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHours.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xHours.Text = "xHours";
            // 
            // xServicePrice
            // 
            this.xServicePrice.LocationFloat = new DevExpress.Utils.PointFloat(116.0001F, 0F);
            this.xServicePrice.Name = "xServicePrice";
            this.xServicePrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xServicePrice.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xServicePrice.StylePriority.UseTextAlignment = false;
            this.xServicePrice.Text = "xServicePrice";
            this.xServicePrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xServiceExtPrice
            // 
            this.xServiceExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(191.0001F, 0F);
            this.xServiceExtPrice.Name = "xServiceExtPrice";
            this.xServiceExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xServiceExtPrice.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xServiceExtPrice.StylePriority.UseTextAlignment = false;
            this.xServiceExtPrice.Text = "xServiceExtPrice";
            this.xServiceExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xServiceExtPrice.SummaryRowChanged += new System.EventHandler(this.xServiceExtPrice_SummaryRowChanged);
            this.xServiceExtPrice.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xServiceExtPrice_BeforePrint);
            // 
            // xServiceDescription
            // 
            this.xServiceDescription.LocationFloat = new DevExpress.Utils.PointFloat(1.000166F, 17.00001F);
            this.xServiceDescription.Multiline = true;
            this.xServiceDescription.Name = "xServiceDescription";
            this.xServiceDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xServiceDescription.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.xServiceDescription.Text = "xServiceDescription";
            // 
            // xServiceComment
            // 
            this.xServiceComment.CanShrink = true;
            this.xServiceComment.LocationFloat = new DevExpress.Utils.PointFloat(10.00016F, 34.00002F);
            this.xServiceComment.Multiline = true;
            this.xServiceComment.Name = "xServiceComment";
            this.xServiceComment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xServiceComment.SizeF = new System.Drawing.SizeF(256.0001F, 17F);
            this.xServiceComment.Text = "xServiceComment";
            // 
            // ReportHeader2
            // 
            this.ReportHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xHoursLabel,
            this.xlServicePriceLabel,
            this.xrLabel10,
            this.xrLabel11});
            this.ReportHeader2.HeightF = 52.00004F;
            this.ReportHeader2.Name = "ReportHeader2";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1.000166F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(264.9999F, 18F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Services Quoted";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xHoursLabel
            // 
            this.xHoursLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xHoursLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.000166F, 18.00003F);
            this.xHoursLabel.Name = "xHoursLabel";
            this.xHoursLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHoursLabel.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xHoursLabel.StylePriority.UseFont = false;
            this.xHoursLabel.Text = "Hours";
            // 
            // xlServicePriceLabel
            // 
            this.xlServicePriceLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlServicePriceLabel.LocationFloat = new DevExpress.Utils.PointFloat(116F, 18.00003F);
            this.xlServicePriceLabel.Name = "xlServicePriceLabel";
            this.xlServicePriceLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlServicePriceLabel.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xlServicePriceLabel.StylePriority.UseFont = false;
            this.xlServicePriceLabel.StylePriority.UseTextAlignment = false;
            this.xlServicePriceLabel.Text = "Each";
            this.xlServicePriceLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(191F, 18.00003F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "Total";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1.000166F, 35.00004F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Description";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Expanded = false;
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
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
            this.xWorkDiscPercAndAmount.CanShrink = true;
            this.xWorkDiscPercAndAmount.LocationFloat = new DevExpress.Utils.PointFloat(8.999999F, 0F);
            this.xWorkDiscPercAndAmount.Name = "xWorkDiscPercAndAmount";
            this.xWorkDiscPercAndAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xWorkDiscPercAndAmount.SizeF = new System.Drawing.SizeF(256F, 17F);
            this.xWorkDiscPercAndAmount.Text = "xWorkDiscPercAndAmount";
            // 
            // ReportFooter1
            // 
            this.ReportFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4});
            this.ReportFooter1.HeightF = 8F;
            this.ReportFooter1.Name = "ReportFooter1";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(1.000253F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(265F, 8F);
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine10,
            this.xrLine8,
            this.xrLabel19,
            this.xrLabel20,
            this.xrLabel21,
            this.xlSubTotalIntake,
            this.xlServExtPriceIntake,
            this.xlExtPriceIntake,
            this.xrLabel18,
            this.xrLabel1,
            this.xrLine7});
            this.GroupFooter2.HeightF = 159.0417F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xrLine10
            // 
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(1.000245F, 151.0417F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(265F, 8F);
            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(40.00001F, 32.99996F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(225F, 8F);
            // 
            // xrLabel19
            // 
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(40.00002F, 41.00002F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xrLabel19.Text = "SubTotal";
            // 
            // xrLabel20
            // 
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(40.00004F, 16.99994F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xrLabel20.Text = "Total Services";
            // 
            // xrLabel21
            // 
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(40.00004F, 0F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel21.Text = "Total Items";
            // 
            // xlSubTotalIntake
            // 
            this.xlSubTotalIntake.LocationFloat = new DevExpress.Utils.PointFloat(165F, 41.00002F);
            this.xlSubTotalIntake.Name = "xlSubTotalIntake";
            this.xlSubTotalIntake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSubTotalIntake.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xlSubTotalIntake.StylePriority.UseTextAlignment = false;
            xrSummary1.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlSubTotalIntake.Summary = xrSummary1;
            this.xlSubTotalIntake.Text = "xSubTotal";
            this.xlSubTotalIntake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlSubTotalIntake.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xlSubTotalIntake_SummaryGetResult);
            this.xlSubTotalIntake.SummaryReset += new System.EventHandler(this.xlSubTotalIntake_SummaryReset);
            this.xlSubTotalIntake.SummaryRowChanged += new System.EventHandler(this.xlSubTotalIntake_SummaryRowChanged);
            this.xlSubTotalIntake.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xlSubTotalIntake_BeforePrint);
            // 
            // xlServExtPriceIntake
            // 
            this.xlServExtPriceIntake.LocationFloat = new DevExpress.Utils.PointFloat(165F, 16.99994F);
            this.xlServExtPriceIntake.Name = "xlServExtPriceIntake";
            this.xlServExtPriceIntake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlServExtPriceIntake.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xlServExtPriceIntake.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlServExtPriceIntake.Summary = xrSummary2;
            this.xlServExtPriceIntake.Text = "xServiceExtPriceSum";
            this.xlServExtPriceIntake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlExtPriceIntake
            // 
            this.xlExtPriceIntake.LocationFloat = new DevExpress.Utils.PointFloat(165F, 0F);
            this.xlExtPriceIntake.Name = "xlExtPriceIntake";
            this.xlExtPriceIntake.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtPriceIntake.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlExtPriceIntake.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlExtPriceIntake.Summary = xrSummary3;
            this.xlExtPriceIntake.Text = "xExtPriceSum";
            this.xlExtPriceIntake.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(10.00025F, 74.12504F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(91.00001F, 17.58334F);
            this.xrLabel18.Text = "Authorized By";
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(27.04193F, 107.0001F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(12.5F, 14F);
            this.xrLabel1.Text = "x";
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(27.04193F, 121F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(215.25F, 8.000004F);
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(41.00031F, 49.99987F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(225F, 8F);
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(41.00031F, 90.99998F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(225F, 8F);
            // 
            // xTotal
            // 
            this.xTotal.LocationFloat = new DevExpress.Utils.PointFloat(166.0003F, 98.99992F);
            this.xTotal.Name = "xTotal";
            this.xTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotal.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotal.StylePriority.UseTextAlignment = false;
            this.xTotal.Text = "xTotal";
            this.xTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTax
            // 
            this.xTax.LocationFloat = new DevExpress.Utils.PointFloat(166.0003F, 73.99992F);
            this.xTax.Name = "xTax";
            this.xTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTax.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTax.StylePriority.UseTextAlignment = false;
            this.xTax.Text = "xTax";
            this.xTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xExtPriceSum
            // 
            this.xExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(166.0003F, 0F);
            this.xExtPriceSum.Name = "xExtPriceSum";
            this.xExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xExtPriceSum.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xExtPriceSum.StylePriority.UseTextAlignment = false;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xExtPriceSum.Summary = xrSummary4;
            this.xExtPriceSum.Text = "xExtPriceSum";
            this.xExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xServiceExtPriceSum
            // 
            this.xServiceExtPriceSum.LocationFloat = new DevExpress.Utils.PointFloat(166.0003F, 16.99994F);
            this.xServiceExtPriceSum.Name = "xServiceExtPriceSum";
            this.xServiceExtPriceSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xServiceExtPriceSum.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xServiceExtPriceSum.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:#.00}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xServiceExtPriceSum.Summary = xrSummary5;
            this.xServiceExtPriceSum.Text = "xServiceExtPriceSum";
            this.xServiceExtPriceSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xSubTotal
            // 
            this.xSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(166.0003F, 57.99993F);
            this.xSubTotal.Name = "xSubTotal";
            this.xSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSubTotal.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.xSubTotal.StylePriority.UseTextAlignment = false;
            this.xSubTotal.Text = "xSubTotal";
            this.xSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(41.00032F, 98.99992F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel16.Text = "Total";
            // 
            // xTotalDiscAmount
            // 
            this.xTotalDiscAmount.LocationFloat = new DevExpress.Utils.PointFloat(166.0003F, 32.99993F);
            this.xTotalDiscAmount.Name = "xTotalDiscAmount";
            this.xTotalDiscAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalDiscAmount.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalDiscAmount.StylePriority.UseTextAlignment = false;
            this.xTotalDiscAmount.Text = "xTotalDiscAmount";
            this.xTotalDiscAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel17
            // 
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(41.00032F, 32.99993F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel17.Text = "Total Discounts:";
            // 
            // xrLabel15
            // 
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(41.00032F, 73.99992F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel15.Text = "Tax";
            // 
            // xrLabel12
            // 
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(41.00032F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xrLabel12.Text = "Total Items";
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(41.00032F, 16.99994F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xrLabel13.Text = "Total Services";
            // 
            // xrLabel14
            // 
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(41.00032F, 57.99993F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xrLabel14.Text = "SubTotal";
            // 
            // labelTotalPayments
            // 
            this.labelTotalPayments.CanShrink = true;
            this.labelTotalPayments.LocationFloat = new DevExpress.Utils.PointFloat(41.00032F, 115.9999F);
            this.labelTotalPayments.Name = "labelTotalPayments";
            this.labelTotalPayments.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTotalPayments.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.labelTotalPayments.Text = "Total Payments";
            this.labelTotalPayments.Visible = false;
            // 
            // labelTotalDue
            // 
            this.labelTotalDue.CanShrink = true;
            this.labelTotalDue.LocationFloat = new DevExpress.Utils.PointFloat(41.00031F, 132.9999F);
            this.labelTotalDue.Name = "labelTotalDue";
            this.labelTotalDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTotalDue.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.labelTotalDue.Text = "Total Due";
            this.labelTotalDue.Visible = false;
            // 
            // xTotalPayments
            // 
            this.xTotalPayments.CanShrink = true;
            this.xTotalPayments.LocationFloat = new DevExpress.Utils.PointFloat(166.0005F, 115.9999F);
            this.xTotalPayments.Name = "xTotalPayments";
            this.xTotalPayments.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalPayments.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalPayments.StylePriority.UseTextAlignment = false;
            this.xTotalPayments.Text = "xTotalPayments";
            this.xTotalPayments.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xTotalPayments.Visible = false;
            // 
            // xTotalDue
            // 
            this.xTotalDue.CanShrink = true;
            this.xTotalDue.LocationFloat = new DevExpress.Utils.PointFloat(166.0003F, 132.9999F);
            this.xTotalDue.Name = "xTotalDue";
            this.xTotalDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalDue.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalDue.StylePriority.UseTextAlignment = false;
            this.xTotalDue.Text = "xTotalDue";
            this.xTotalDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xTotalDue.Visible = false;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.HeightF = 0F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // ReportFooter2
            // 
            this.ReportFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xDisclaimer,
            this.xExtPriceSum,
            this.xTotalPayments,
            this.xrLine6,
            this.xTotal,
            this.xTax,
            this.xTotalDue,
            this.xServiceExtPriceSum,
            this.xSubTotal,
            this.xrLabel16,
            this.xTotalDiscAmount,
            this.xrLabel17,
            this.xrLabel15,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel14,
            this.labelTotalPayments,
            this.labelTotalDue,
            this.xrLine5});
            this.ReportFooter2.HeightF = 277.4167F;
            this.ReportFooter2.Name = "ReportFooter2";
            // 
            // xDisclaimer
            // 
            this.xDisclaimer.LocationFloat = new DevExpress.Utils.PointFloat(1.000571F, 185.4167F);
            this.xDisclaimer.Multiline = true;
            this.xDisclaimer.Name = "xDisclaimer";
            this.xDisclaimer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDisclaimer.SizeF = new System.Drawing.SizeF(264.9999F, 92.00001F);
            this.xDisclaimer.Text = "xDisclaimer";
            // 
            // xlCustomerId
            // 
            this.xlCustomerId.LocationFloat = new DevExpress.Utils.PointFloat(99.99998F, 150.1667F);
            this.xlCustomerId.Name = "xlCustomerId";
            this.xlCustomerId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomerId.SizeF = new System.Drawing.SizeF(165F, 17F);
            this.xlCustomerId.Text = "xlCustomerId";
            // 
            // xrLabel22
            // 
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(0F, 150.1667F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel22.Text = "Cust Id:";
            // 
            // xrServiceIntake40col
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.DetailReport,
            this.DetailReport1,
            this.GroupFooter2,
            this.GroupHeader2,
            this.ReportFooter2});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 8000;
            this.PageWidth = 269;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xAddress1;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xPhone;
        private DevExpress.XtraReports.UI.XRLabel xCityStateZip;
        private DevExpress.XtraReports.UI.XRLabel xFromEstimate;
        private DevExpress.XtraReports.UI.XRLabel xPageLabel1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xPrintDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xCustPhoneCell;
        private DevExpress.XtraReports.UI.XRLabel xEmployeeName;
        private DevExpress.XtraReports.UI.XRLabel xCustPhone;
        private DevExpress.XtraReports.UI.XRLabel xCustomer;
        private DevExpress.XtraReports.UI.XRLabel xCustAddr;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor3;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor4;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor5;
        private DevExpress.XtraReports.UI.XRLabel xExtimateNum_Wkst;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor1;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor2;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor4Label;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor5Label;
        private DevExpress.XtraReports.UI.XRLabel xEstimateNum_Label;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor1Label;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor2Label;
        private DevExpress.XtraReports.UI.XRLabel xItemDescriptor3Label;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xQtyLabel;
        private DevExpress.XtraReports.UI.XRLabel xItemNumberLabel;
        private DevExpress.XtraReports.UI.XRLabel xDescriptionLabel;
        private DevExpress.XtraReports.UI.XRLabel xPriceLabel;
        private DevExpress.XtraReports.UI.XRLabel xExtPriceLabel;
        private DevExpress.XtraReports.UI.XRLabel xQuantity;
        private DevExpress.XtraReports.UI.XRLabel xItemNumber;
        private DevExpress.XtraReports.UI.XRLabel xDescription;
        private DevExpress.XtraReports.UI.XRLabel xPrice;
        private DevExpress.XtraReports.UI.XRLabel xExtPrice;
        private DevExpress.XtraReports.UI.XRLabel xDetailDiscPercAndAmount;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xHoursLabel;
        private DevExpress.XtraReports.UI.XRLabel xlServicePriceLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xHours;
        private DevExpress.XtraReports.UI.XRLabel xServicePrice;
        private DevExpress.XtraReports.UI.XRLabel xServiceExtPrice;
        private DevExpress.XtraReports.UI.XRLabel xServiceDescription;
        private DevExpress.XtraReports.UI.XRLabel xServiceComment;
        private DevExpress.XtraReports.UI.XRLabel xWorkDiscPercAndAmount;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel labelTotalDue;
        private DevExpress.XtraReports.UI.XRLabel labelTotalPayments;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xTotalDiscAmount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xSubTotal;
        private DevExpress.XtraReports.UI.XRLabel xServiceExtPriceSum;
        private DevExpress.XtraReports.UI.XRLabel xExtPriceSum;
        private DevExpress.XtraReports.UI.XRLabel xTax;
        private DevExpress.XtraReports.UI.XRLabel xTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xTotalPayments;
        private DevExpress.XtraReports.UI.XRLabel xTotalDue;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter2;
        private DevExpress.XtraReports.UI.XRLabel xDisclaimer;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xlSubTotalIntake;
        private DevExpress.XtraReports.UI.XRLabel xlServExtPriceIntake;
        private DevExpress.XtraReports.UI.XRLabel xlExtPriceIntake;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xlServiceIntakeId;
        private DevExpress.XtraReports.UI.XRLabel xDetailComment;
        private DevExpress.XtraReports.UI.XRLabel xlCustomerId;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
    }
}
