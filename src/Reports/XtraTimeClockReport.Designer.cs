namespace FrontEndV1_4.Reports {
    partial class XtraTimeClockReport {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xHoursWorked = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartTime = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xEmployeeHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xTotalTimeLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xEmployee = new DevExpress.XtraReports.UI.XRLabel();
            this.xHoursWorkedSum = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.xHoursWorked,
            this.xEndTime,
            this.xStartTime});
            this.Detail.HeightF = 34F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 17F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(32F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Out:";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(32F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "In:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xHoursWorked
            // 
            this.xHoursWorked.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xHoursWorked.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.xHoursWorked.Name = "xHoursWorked";
            this.xHoursWorked.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHoursWorked.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xHoursWorked.StylePriority.UseFont = false;
            this.xHoursWorked.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#.00}";
            this.xHoursWorked.Summary = xrSummary1;
            this.xHoursWorked.Text = "xHoursWorked";
            this.xHoursWorked.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xEndTime
            // 
            this.xEndTime.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndTime.LocationFloat = new DevExpress.Utils.PointFloat(33F, 17F);
            this.xEndTime.Name = "xEndTime";
            this.xEndTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndTime.SizeF = new System.Drawing.SizeF(158F, 17F);
            this.xEndTime.StylePriority.UseFont = false;
            this.xEndTime.Text = "xEndTime";
            // 
            // xStartTime
            // 
            this.xStartTime.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartTime.LocationFloat = new DevExpress.Utils.PointFloat(33F, 0F);
            this.xStartTime.Name = "xStartTime";
            this.xStartTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartTime.SizeF = new System.Drawing.SizeF(158F, 17F);
            this.xStartTime.StylePriority.UseFont = false;
            this.xStartTime.Text = "xStartTime";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCompanyName,
            this.xAddress1Label,
            this.xCityStateZipLabel,
            this.xPhoneLabel,
            this.xrLabel4,
            this.xEndDate,
            this.xStartDate,
            this.xTimeStamp,
            this.xrLine4,
            this.xrLine3,
            this.xrLine1,
            this.xReportTitle});
            this.PageHeader.HeightF = 191F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(258F, 16F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xAddress1Label
            // 
            this.xAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.xAddress1Label.Name = "xAddress1Label";
            this.xAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddress1Label.SizeF = new System.Drawing.SizeF(258F, 16F);
            this.xAddress1Label.StylePriority.UseFont = false;
            this.xAddress1Label.StylePriority.UseTextAlignment = false;
            this.xAddress1Label.Text = "xAddress1Label";
            this.xAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCityStateZipLabel
            // 
            this.xCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.xCityStateZipLabel.Name = "xCityStateZipLabel";
            this.xCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCityStateZipLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xCityStateZipLabel.StylePriority.UseFont = false;
            this.xCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.xCityStateZipLabel.Text = "xCityStateZipLabel";
            this.xCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xPhoneLabel
            // 
            this.xPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 92F);
            this.xPhoneLabel.Name = "xPhoneLabel";
            this.xPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPhoneLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xPhoneLabel.StylePriority.UseFont = false;
            this.xPhoneLabel.StylePriority.UseTextAlignment = false;
            this.xPhoneLabel.Text = "xPhoneLabel";
            this.xPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(117F, 150F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "To";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(142F, 150F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(17F, 150F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 117F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(17F, 183F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(17F, 175F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "xReportTitle";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 30F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xEmployeeHeader});
            this.GroupHeader1.HeightF = 32F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine5
            // 
            this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(250F, 7F);
            // 
            // xEmployeeHeader
            // 
            this.xEmployeeHeader.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xEmployeeHeader.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xEmployeeHeader.Name = "xEmployeeHeader";
            this.xEmployeeHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEmployeeHeader.SizeF = new System.Drawing.SizeF(167F, 17F);
            this.xEmployeeHeader.StylePriority.UseFont = false;
            this.xEmployeeHeader.Text = "xEmployeeHeader";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTotalTimeLabel,
            this.xEmployee,
            this.xHoursWorkedSum});
            this.GroupFooter1.HeightF = 17F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xTotalTimeLabel
            // 
            this.xTotalTimeLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalTimeLabel.LocationFloat = new DevExpress.Utils.PointFloat(108F, 0F);
            this.xTotalTimeLabel.Name = "xTotalTimeLabel";
            this.xTotalTimeLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalTimeLabel.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xTotalTimeLabel.StylePriority.UseFont = false;
            this.xTotalTimeLabel.StylePriority.UseTextAlignment = false;
            this.xTotalTimeLabel.Text = "Total:";
            this.xTotalTimeLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xEmployee
            // 
            this.xEmployee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xEmployee.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xEmployee.Name = "xEmployee";
            this.xEmployee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEmployee.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEmployee.StylePriority.UseFont = false;
            this.xEmployee.Text = "xEmployee";
            // 
            // xHoursWorkedSum
            // 
            this.xHoursWorkedSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xHoursWorkedSum.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.xHoursWorkedSum.Name = "xHoursWorkedSum";
            this.xHoursWorkedSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHoursWorkedSum.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xHoursWorkedSum.StylePriority.UseFont = false;
            this.xHoursWorkedSum.StylePriority.UseTextAlignment = false;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xHoursWorkedSum.Summary = xrSummary2;
            this.xHoursWorkedSum.Text = "xHoursWorkedSum";
            this.xHoursWorkedSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xHoursWorkedSum.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.xHoursWorkedSum_SummaryGetResult);
            this.xHoursWorkedSum.SummaryReset += new System.EventHandler(this.xHoursWorkedSum_SummaryReset);
            this.xHoursWorkedSum.SummaryRowChanged += new System.EventHandler(this.xHoursWorkedSum_SummaryRowChanged);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
            this.ReportFooter.HeightF = 41F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(17F, 33F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(233F, 8F);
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
            // XtraTimeClockReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 9999;
            this.PageWidth = 267;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xHoursWorked;
        private DevExpress.XtraReports.UI.XRLabel xEndTime;
        private DevExpress.XtraReports.UI.XRLabel xStartTime;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xEmployee;
        private DevExpress.XtraReports.UI.XRLabel xHoursWorkedSum;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel xCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel xPhoneLabel;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xEmployeeHeader;
        private DevExpress.XtraReports.UI.XRLabel xTotalTimeLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
    }
}
