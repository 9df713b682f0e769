using System;

namespace FrontEndV1_4.Reports
{
    public class XtraCommissionDetailReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.XRLabel xUserName2;
        private DevExpress.XtraReports.UI.XRLabel xTotalSales;
        private DevExpress.XtraReports.UI.XRLabel xCommEarned;
        private DevExpress.XtraReports.UI.XRLabel xReceiptNum;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xTotalSalesSum;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xCommEarned2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;

        private System.ComponentModel.IContainer components = null;
        public XtraCommissionDetailReport()
        {
            InitializeComponent();

            ShowPrintMarginsWarning = false;
        }

        public void SetDataSourceAndBindings(System.Collections.Generic.List<cEmpCommission> mComms, string Title, DateTime start, DateTime end)
        {
            DataSource = mComms;

            PrintingSystem.ShowMarginsWarning = false;
            xReportTitle.Text = Title;

            System.Collections.ArrayList mCompany = cCompany.HeaderInfo;
            mCompanyName.Text = (string)mCompany[0];
            mAddress1Label.Text = (string)mCompany[1];
            mCityStateZipLabel.Text = (string)mCompany[2];
            mPhoneLabel.Text = (string)mCompany[3];
            xTimeStamp.Text = DateTime.Now.ToString();
            DevExpress.XtraReports.UI.GroupField Group = new DevExpress.XtraReports.UI.GroupField();

            Group.FieldName = "EmployeeId";

            GroupHeader1.GroupFields.Add(Group);

            xStartDate.Text = start.ToShortDateString();

            xUserName2.DataBindings.Add("Text", DataSource, "UserName");
            xReceiptNum.DataBindings.Add("Text", DataSource, "ReceiptNumFull");
            xCommEarned.DataBindings.Add("Text", DataSource, "TotalCommissions", "{0: #0.00}");
            xCommEarned2.DataBindings.Add("Text", DataSource, "TotalCommissions", "{0: #0.00}");
            xTotalSales.DataBindings.Add("Text", DataSource, "TotalSales", "{0: #0.00}");
            xTotalSalesSum.DataBindings.Add("Text", DataSource, "TotalSales", "{0: #0.00}");
            PrintingSystem.ShowPrintStatusDialog = false;
            PrintingSystem.ShowMarginsWarning = false;
        }

        public void Print()
        {
            using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                printTool.Print();
            }
        }

        public void Print(string printerName)
        {
            using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
                printTool.Print(printerName);
        }

        public void PrintDialog()
        {
            using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
                printTool.PrintDialog();
        }

        public void ShowPreview()
        {
            DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            printTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            using (DevExpress.XtraReports.UI.ReportPrintTool printTool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
                printTool.ShowRibbonPreviewDialog();
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xTotalSales = new DevExpress.XtraReports.UI.XRLabel();
            xCommEarned = new DevExpress.XtraReports.UI.XRLabel();
            xReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xUserName2 = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xTotalSalesSum = new DevExpress.XtraReports.UI.XRLabel();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xCommEarned2 = new DevExpress.XtraReports.UI.XRLabel();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTotalSales,
            this.xCommEarned,
            this.xReceiptNum});
            this.Detail.HeightF = 34F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xTotalSales
            // 
            this.xTotalSales.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalSales.LocationFloat = new DevExpress.Utils.PointFloat(108F, 17F);
            this.xTotalSales.Name = "xTotalSales";
            this.xTotalSales.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalSales.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xTotalSales.StylePriority.UseFont = false;
            xrSummary3.FormatString = "{0:#0.00}";
            this.xTotalSales.Summary = xrSummary3;
            this.xTotalSales.Text = "xTotalSales";
            // 
            // xCommEarned
            // 
            this.xCommEarned.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCommEarned.LocationFloat = new DevExpress.Utils.PointFloat(192F, 17F);
            this.xCommEarned.Name = "xCommEarned";
            this.xCommEarned.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCommEarned.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xCommEarned.StylePriority.UseFont = false;
            xrSummary4.FormatString = "{0:#0.00}";
            this.xCommEarned.Summary = xrSummary4;
            this.xCommEarned.Text = "xCommEarned";
            // 
            // xReceiptNum
            // 
            this.xReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(16F, 0F);
            this.xReceiptNum.Name = "xReceiptNum";
            this.xReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptNum.SizeF = new System.Drawing.SizeF(176F, 17F);
            this.xReceiptNum.StylePriority.UseFont = false;
            this.xReceiptNum.Text = "xReceiptNum";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xStartDate,
            this.xrLine1,
            this.xTimeStamp,
            this.mPhoneLabel,
            this.mCityStateZipLabel,
            this.mAddress1Label,
            this.mCompanyName,
            this.xReportTitle});
            this.PageHeader.HeightF = 183F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(83F, 133F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "Detail For:";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(83F, 150F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 175F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 108F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(267F, 17F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 83F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(267F, 25F);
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
            this.xrLabel2,
            this.xrLabel1,
            this.xUserName2});
            this.GroupHeader1.HeightF = 17F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(192F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Comm";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(114F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Sales";
            // 
            // xUserName2
            // 
            this.xUserName2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xUserName2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xUserName2.Name = "xUserName2";
            this.xUserName2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUserName2.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xUserName2.StylePriority.UseFont = false;
            this.xUserName2.Text = "xUserName2";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTotalSalesSum,
            this.xrLine3,
            this.xCommEarned2});
            this.GroupFooter1.HeightF = 36F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xTotalSalesSum
            // 
            this.xTotalSalesSum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalSalesSum.LocationFloat = new DevExpress.Utils.PointFloat(108F, 8F);
            this.xTotalSalesSum.Name = "xTotalSalesSum";
            this.xTotalSalesSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalSalesSum.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xTotalSalesSum.StylePriority.UseFont = false;
            xrSummary5.FormatString = "{0:#.00}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xTotalSalesSum.Summary = xrSummary5;
            this.xTotalSalesSum.Text = "xTotalSalesSum";
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(83F, 0F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(175F, 7F);
            // 
            // xCommEarned2
            // 
            this.xCommEarned2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCommEarned2.LocationFloat = new DevExpress.Utils.PointFloat(192F, 8F);
            this.xCommEarned2.Name = "xCommEarned2";
            this.xCommEarned2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCommEarned2.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xCommEarned2.StylePriority.UseFont = false;
            xrSummary6.FormatString = "{0:#.00}";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCommEarned2.Summary = xrSummary6;
            this.xCommEarned2.Text = "xCommEarned";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
            this.ReportFooter.HeightF = 78F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 67F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // XtraCommissionDetailReport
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
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
