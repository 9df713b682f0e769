/*
 * Prints a narrow, continuous-paper report of sales and commissions grouped by employee, under a
 * header with company address lines, a date range and the print time. The caller constructs it,
 * calls one SetDataSourceAndBindings overload to attach data and bindings, then prints or
 * previews. The first overload takes ReceiptStaff entities and caller-supplied header strings, and
 * hides the detail rows so only the per-employee totals print. The second takes cEmpCommission
 * rows, reads the header from cCompany and cWkst, and prints each row plus per-employee sums.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using Model;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using System.Windows.Forms;
using FrontEndV1_4;
using DevExpress.XtraPrinting;

namespace FrontEndV1_4.Reports
{
    public class XtraCommissionReport : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLabel xDate;
        private DevExpress.XtraReports.UI.XRLabel xUserName;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xCommEarned2;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xEndDate;
        private DevExpress.XtraReports.UI.XRLabel xStartDate;
        private DevExpress.XtraReports.UI.XRLabel xCommEarned;
        private DevExpress.XtraReports.UI.XRLabel xUserName2;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xTotalSales;
        private DevExpress.XtraReports.UI.XRLabel xTotalSalesSum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private System.ComponentModel.IContainer components = null;

        #region Properties

        #endregion

        #region Constructors

        public XtraCommissionReport()
        {
            // This must run first, because it creates every band and label that the later calls
            // set.
            InitializeComponent();
            ShowPrintMarginsWarning = false;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// mHeaderInfo needs at least four string items, in order: company name, address,
        /// city/state/zip and phone. Fewer items throw ArgumentOutOfRangeException, and a
        /// non-string item throws InvalidCastException at its cast.
        /// </summary>
        public void SetDataSourceAndBindings(IdeaBlade.Persistence.EntityList<ReceiptStaff> mComms,
                                       string Title, 
                                       DateTime start,
                                       DateTime end,
                                       ArrayList mHeaderInfo)
        {

            DataSource = mComms;
            PrintingSystem.ShowMarginsWarning = false;

            xReportTitle.Text = Title;
            mCompanyName.Text = (string)mHeaderInfo[0];
            mAddress1Label.Text = (string)mHeaderInfo[1];
            mCityStateZipLabel.Text = (string)mHeaderInfo[2];
            mPhoneLabel.Text = (string)mHeaderInfo[3];
            xTimeStamp.Text = DateTime.Now.ToString();

            // Grouping on EmployeeId makes GroupHeader2 and GroupFooter2 repeat for each employee,
            // and the footer summaries restart at each group.
            GroupField mUserName = new GroupField();
            mUserName.FieldName = "EmployeeId";
            this.GroupHeader2.GroupFields.Add(mUserName);

            // With Detail hidden, each employee gets only the footer line. xCommEarned2 has a
            // group-running summary, so it shows the sum of CommissionEarned for that employee.
            Detail.Visible = false;
            xStartDate.Text = start.ToShortDateString() ;
            xEndDate.Text = end.ToShortDateString();
            // The path reaches through the related Employee entity. This label sits in
            // GroupFooter2 beside the total.
            xUserName.DataBindings.Add("Text", this.DataSource, "Employee.UserName");
            xCommEarned2.DataBindings.Add("Text", this.DataSource, "CommissionEarned", "{0: #0.00}");
           

        }
        /// <summary>
        /// Rows print in Detail as date, sales and commission. The name prints once per group
        /// through xUserName2 in the header, and the footer sums TotalSales and TotalCommissions
        /// per employee.
        /// </summary>
        public void SetDataSourceAndBindings(List<cEmpCommission> mComms,
                                       string Title,
                                       DateTime start,
                                       DateTime end)
        {

            DataSource = mComms;
            PrintingSystem.ShowMarginsWarning = false;
            
            xReportTitle.Text = Title;
            mCompanyName.Text = cCompany.CompanyName;
            mAddress1Label.Text = cWkst.Address1;
            mCityStateZipLabel.Text = cWkst.CityStateZip;
            mPhoneLabel.Text = cWkst.Phone;
            xTimeStamp.Text = DateTime.Now.ToString();

            GroupField mUserName = new GroupField();
            mUserName.FieldName = "EmployeeId";
            this.GroupHeader2.GroupFields.Add(mUserName);

            xStartDate.Text = start.ToShortDateString();
            xEndDate.Text = end.ToShortDateString();
            // The name already appears in the group header, so the footer copy is hidden.
            xUserName.Visible = false;
            xUserName.DataBindings.Add("Text", this.DataSource, "UserName");
            xUserName2.DataBindings.Add("Text", this.DataSource, "UserName");
            // Prints a three-letter month, a two-digit day and a four-digit year.
            xDate.DataBindings.Add("Text", this.DataSource, "SaleDate", "{0:MMM dd yyyy}");
            // "#0.00" keeps at least one integer digit and two decimals, after a leading space:
            // 7.5 prints " 7.50" and 0 prints " 0.00".
            xCommEarned.DataBindings.Add("Text", this.DataSource, "TotalCommissions", "{0: #0.00}");
            xCommEarned2.DataBindings.Add("Text", this.DataSource, "TotalCommissions", "{0: #0.00}");
            xTotalSales.DataBindings.Add("Text", this.DataSource, "TotalSales", "{0: #0.00}");
            xTotalSalesSum.DataBindings.Add("Text", this.DataSource, "TotalSales", "{0: #0.00}");

            PrintingSystem.ShowPrintStatusDialog = false;
            PrintingSystem.ShowMarginsWarning = false;


        }
        #endregion

        #region Private Methods
        private void GroupFooter2_BeforePrint(object sender, PrintEventArgs e)
        {
            
        }
        public void Print()
        {
            // Sends the report to the default printer. The using block disposes the tool
            // afterwards.
            using (ReportPrintTool printTool = new ReportPrintTool(this)) printTool.Print();
        }
        public void Print(string printerName)
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this)) printTool.Print(printerName);
        }

        public void PrintDialog()
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this)) printTool.PrintDialog();
        }

        public void ShowPreview()
        {
            // ShowRibbonPreview returns while the preview window stays open, so this tool is not
            // disposed, unlike in the other methods.
            ReportPrintTool printTool = new ReportPrintTool(this); printTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this)) printTool.ShowRibbonPreviewDialog();
        }
        #endregion

        #region Event Handlers

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The page is 267 units wide and 9999 tall on custom paper, with no side margins, which
        /// fits a narrow roll. The detail summaries have no running range, so they show each row's
        /// own value. The two footer summaries use Group running, so they total each employee
        /// separately.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xRSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xRSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xRSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xRSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xTotalSales = new DevExpress.XtraReports.UI.XRLabel();
            this.xCommEarned = new DevExpress.XtraReports.UI.XRLabel();
            this.xDate = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xUserName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xUserName2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xTotalSalesSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xCommEarned2 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTotalSales,
            this.xCommEarned,
            this.xDate});
            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xTotalSales
            // 
            this.xTotalSales.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalSales.LocationFloat = new DevExpress.Utils.PointFloat(108F, 0F);
            this.xTotalSales.Name = "xTotalSales";
            this.xTotalSales.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalSales.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xTotalSales.StylePriority.UseFont = false;
            xRSummary1.FormatString = "{0:#0.00}";
            this.xTotalSales.Summary = xRSummary1;
            this.xTotalSales.Text = "xTotalSales";
            // 
            // xCommEarned
            // 
            this.xCommEarned.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCommEarned.LocationFloat = new DevExpress.Utils.PointFloat(192F, 0F);
            this.xCommEarned.Name = "xCommEarned";
            this.xCommEarned.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCommEarned.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xCommEarned.StylePriority.UseFont = false;
            xRSummary2.FormatString = "{0:#0.00}";
            this.xCommEarned.Summary = xRSummary2;
            this.xCommEarned.Text = "xCommEarned";
            // 
            // xDate
            // 
            this.xDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDate.LocationFloat = new DevExpress.Utils.PointFloat(16F, 0F);
            this.xDate.Name = "xDate";
            this.xDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDate.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xDate.StylePriority.UseFont = false;
            this.xDate.Text = "xDate";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xEndDate,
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
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(117F, 142F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "To";
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(142F, 142F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(17F, 142F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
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
            // xUserName
            // 
            this.xUserName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xUserName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xUserName.Name = "xUserName";
            this.xUserName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xUserName.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xUserName.StylePriority.UseFont = false;
            this.xUserName.Text = "xUserName";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1,
            this.xrLabel2,
            this.xUserName2});
            this.GroupHeader2.HeightF = 17F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(117F, 0F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Sales";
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
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xTotalSalesSum,
            this.xrLine3,
            this.xUserName,
            this.xCommEarned2});
            this.GroupFooter2.HeightF = 34F;
            this.GroupFooter2.Name = "GroupFooter2";
            this.GroupFooter2.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.GroupFooter2_BeforePrint);
            // 
            // xTotalSalesSum
            // 
            this.xTotalSalesSum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalSalesSum.LocationFloat = new DevExpress.Utils.PointFloat(108F, 8F);
            this.xTotalSalesSum.Name = "xTotalSalesSum";
            this.xTotalSalesSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalSalesSum.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xTotalSalesSum.StylePriority.UseFont = false;
            xRSummary3.FormatString = "{0:#.00}";
            xRSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xTotalSalesSum.Summary = xRSummary3;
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
            xRSummary4.FormatString = "{0:#.00}";
            xRSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xCommEarned2.Summary = xRSummary4;
            this.xCommEarned2.Text = "xCommEarned";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2});
            this.ReportFooter.HeightF = 64F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 50F);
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
            // XtraCommissionReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.GroupHeader2,
            this.GroupFooter2,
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
