/*
 * Defines a narrow report with one line per employee, showing the name and total sales. A header
 * shows company and workstation details and the date range, and a footer shows the grand total.
 * PrintReport builds the report, binds it to a RunReport result, turns off the margins warning and
 * print status dialog, and hands it to cPrinter. SetupDataBindings must run before printing, since
 * the detail rows, dates and totals come only from it.
 */
using FrontEndV1_4.Filters;
using FrontEndV1_4.Helper_Classes;
using Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FrontEndV1_4.Reports { 
public class xrEmpTopSales : DevExpress.XtraReports.UI.XtraReport {

    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
    private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
    private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    private DevExpress.XtraReports.UI.XRLabel xReportTitle;
    private DevExpress.XtraReports.UI.XRLine xrLine3;
    private DevExpress.XtraReports.UI.XRLine xrLine4;
    private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
    private DevExpress.XtraReports.UI.XRLabel xStartDate;
    private DevExpress.XtraReports.UI.XRLabel xEndDate;
    private DevExpress.XtraReports.UI.XRLabel xrLabel4;
    private DevExpress.XtraReports.UI.XRLabel xPhoneLabel;
    private DevExpress.XtraReports.UI.XRLabel xCityStateZipLabel;
    private DevExpress.XtraReports.UI.XRLabel xAddress1Label;
    private DevExpress.XtraReports.UI.XRLabel xCompanyName;
    private DevExpress.XtraReports.UI.XRLabel xEmployee;
    private DevExpress.XtraReports.UI.XRLabel xTotalSales;
    private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
    private DevExpress.XtraReports.UI.XRLine xrLine2;
    private DevExpress.XtraReports.UI.XRLabel xTotalSalesLabel;
    private DevExpress.XtraReports.UI.XRLabel xTotalSalesSum;
    private System.ComponentModel.IContainer components = null;

    public xrEmpTopSales() {
        InitializeComponent();

        // Header texts are filled in when the report is built, from company and workstation
        // settings. The timestamp is when the report object was created, not when it prints.
        DisplayName = "Employee Top Sales";
        xCompanyName.Text = cCompany.CompanyName;
        xAddress1Label.Text = cWkst.Address1;
        xCityStateZipLabel.Text = cWkst.CityStateZip;
        xPhoneLabel.Text = cWkst.Phone;
        xTimeStamp.Text = DateTime.Now.ToString();
    }

    public static void PrintReport(cEmpTopSalesResult result) {
        xrEmpTopSales report = new xrEmpTopSales();

        // References
        report.SetupDataBindings(result);

        //Print it
        report.PrintingSystem.ShowMarginsWarning = false;
        report.PrintingSystem.ShowPrintStatusDialog = false;
        cPrinter.PrintReport(report);
    }

    public void SetupDataBindings(cEmpTopSalesResult result) {
        // reference
        DataSource = result.reportData;

        xStartDate.Text = result.dateRange.StartDate.ToShortDateString();
        xEndDate.Text = result.dateRange.EndDate.ToShortDateString();
        xEmployee.DataBindings.Add("Text", DataSource, "Username");
        xTotalSales.DataBindings.Add("Text", DataSource, "TotalSales");
        // The footer binds the same TotalSales field, and its summary runs over the whole report,
        // so it adds up every row into the grand total.
        xTotalSalesSum.DataBindings.Add("Text", DataSource, "TotalSales");
    }

    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: a 267-unit-wide custom page with no left or right margin and top and bottom
    /// margins of 50 and 100.
    /// </summary>
    private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xRSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xRSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xStartDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xEndDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.xCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xEmployee = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalSales = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xTotalSalesLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalSalesSum = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xEmployee,
            this.xTotalSales});
            this.Detail.HeightF = 17F;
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
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xReportTitle,
            this.xrLine3,
            this.xrLine4,
            this.xTimeStamp,
            this.xStartDate,
            this.xEndDate,
            this.xrLabel4,
            this.xPhoneLabel,
            this.xCityStateZipLabel,
            this.xAddress1Label,
            this.xCompanyName});
            this.ReportHeader.HeightF = 160.0833F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xReportTitle
            // 
            this.xReportTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(2.527237E-05F, 7.999992F);
            this.xReportTitle.Name = "xReportTitle";
            this.xReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReportTitle.SizeF = new System.Drawing.SizeF(266F, 25F);
            this.xReportTitle.StylePriority.UseFont = false;
            this.xReportTitle.StylePriority.UseTextAlignment = false;
            this.xReportTitle.Text = "Employee Top Sales";
            this.xReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(17.00002F, 152.0833F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xrLine4
            // 
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17.00002F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Arial", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(2.384186E-05F, 100F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(267F, 17.00001F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xStartDate
            // 
            this.xStartDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xStartDate.LocationFloat = new DevExpress.Utils.PointFloat(17.00002F, 127.0833F);
            this.xStartDate.Name = "xStartDate";
            this.xStartDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStartDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xStartDate.StylePriority.UseFont = false;
            this.xStartDate.StylePriority.UseTextAlignment = false;
            this.xStartDate.Text = "xStartDate";
            this.xStartDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xEndDate
            // 
            this.xEndDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEndDate.LocationFloat = new DevExpress.Utils.PointFloat(142F, 127.0833F);
            this.xEndDate.Name = "xEndDate";
            this.xEndDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEndDate.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xEndDate.StylePriority.UseFont = false;
            this.xEndDate.Text = "xEndDate";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(117F, 127.0833F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "To";
            // 
            // xPhoneLabel
            // 
            this.xPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82.99999F);
            this.xPhoneLabel.Name = "xPhoneLabel";
            this.xPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPhoneLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.xPhoneLabel.StylePriority.UseFont = false;
            this.xPhoneLabel.StylePriority.UseTextAlignment = false;
            this.xPhoneLabel.Text = "xPhoneLabel";
            this.xPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCityStateZipLabel
            // 
            this.xCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65.99998F);
            this.xCityStateZipLabel.Name = "xCityStateZipLabel";
            this.xCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCityStateZipLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.xCityStateZipLabel.StylePriority.UseFont = false;
            this.xCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.xCityStateZipLabel.Text = "xCityStateZipLabel";
            this.xCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xAddress1Label
            // 
            this.xAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 48.99998F);
            this.xAddress1Label.Name = "xAddress1Label";
            this.xAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAddress1Label.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.xAddress1Label.StylePriority.UseFont = false;
            this.xAddress1Label.StylePriority.UseTextAlignment = false;
            this.xAddress1Label.Text = "xAddress1Label";
            this.xAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xCompanyName
            // 
            this.xCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.99999F);
            this.xCompanyName.Name = "xCompanyName";
            this.xCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCompanyName.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.xCompanyName.StylePriority.UseFont = false;
            this.xCompanyName.StylePriority.UseTextAlignment = false;
            this.xCompanyName.Text = "xCompanyName";
            this.xCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xEmployee
            // 
            this.xEmployee.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xEmployee.LocationFloat = new DevExpress.Utils.PointFloat(17.00002F, 0F);
            this.xEmployee.Name = "xEmployee";
            this.xEmployee.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xEmployee.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xEmployee.StylePriority.UseFont = false;
            this.xEmployee.Text = "xEmployee";
            // 
            // xTotalSales
            // 
            this.xTotalSales.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalSales.LocationFloat = new DevExpress.Utils.PointFloat(167F, 0F);
            this.xTotalSales.Name = "xTotalSales";
            this.xTotalSales.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalSales.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xTotalSales.StylePriority.UseFont = false;
            this.xTotalSales.StylePriority.UseTextAlignment = false;
            xRSummary1.FormatString = "{0:#.00}";
            this.xTotalSales.Summary = xRSummary1;
            this.xTotalSales.Text = "xTotalSales";
            this.xTotalSales.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xTotalSalesLabel,
            this.xTotalSalesSum});
            this.ReportFooter.HeightF = 35.00002F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLine2
            // 
            this.xrLine2.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(19F, 27.00001F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xTotalSalesLabel
            // 
            this.xTotalSalesLabel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTotalSalesLabel.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 10.00001F);
            this.xTotalSalesLabel.Name = "xTotalSalesLabel";
            this.xTotalSalesLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalSalesLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalSalesLabel.StylePriority.UseFont = false;
            this.xTotalSalesLabel.Text = "Total Sales";
            // 
            // xTotalSalesSum
            // 
            this.xTotalSalesSum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xTotalSalesSum.LocationFloat = new DevExpress.Utils.PointFloat(142F, 10.00001F);
            this.xTotalSalesSum.Name = "xTotalSalesSum";
            this.xTotalSalesSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalSalesSum.SizeF = new System.Drawing.SizeF(108F, 17F);
            this.xTotalSalesSum.StylePriority.UseFont = false;
            this.xTotalSalesSum.StylePriority.UseTextAlignment = false;
            xRSummary2.FormatString = "{0:#.00}";
            xRSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.xTotalSalesSum.Summary = xRSummary2;
            this.xTotalSalesSum.Text = "xTotalSalesSum";
            this.xTotalSalesSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrEmpTopSales
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageWidth = 267;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

    }
}
}
