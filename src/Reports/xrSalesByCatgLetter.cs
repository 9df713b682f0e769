/*
 * Builds and prints a sales-by-category report. The constructor lays out the bands and fills the
 * header from company and workstation values and the current time. SetupDataBindings attaches the
 * result rows and date range. PrintReport does both, turns off the margin warning and print-status
 * dialog, then passes the report to cPrinter.PrintReport.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace FrontEndV1_4.Reports
{
    public partial class xrSalesByCatgLetter : DevExpress.XtraReports.UI.XtraReport
    {
        public xrSalesByCatgLetter()
        {
            // Must come first, because it creates the header labels assigned below; before this
            // call they are null.
            InitializeComponent();

            // Display name represents the report in report selection.
            this.DisplayName = "Sales By Category";

            // Sets header information
            xCompanyName.Text = cCompany.CompanyName;
            xAddress1Label.Text = cWkst.Address1;
            xCityStateZipLabel.Text = cWkst.CityStateZip;
            xPhoneLabel.Text = cWkst.Phone;
            xTimeStamp.Text = DateTime.Now.ToString();
        }

        public static void PrintReport(cSalesByCatgResult result)
        {
            // timestamp and title in new report
            // std report header for all ver
            xrSalesByCatgLetter rpt = new xrSalesByCatgLetter();

            rpt.SetupDataBindings(result);
            rpt.PrintingSystem.ShowMarginsWarning = false;
            rpt.PrintingSystem.ShowPrintStatusDialog = false;

            cPrinter.PrintReport(rpt);
        }

        public void SetupDataBindings(cSalesByCatgResult result)
        {
            this.DataSource = result.reportData;
            xStartDate.Text = result.dateRange.StartDate.ToShortDateString();
            xEndDate.Text = result.dateRange.EndDate.ToShortDateString();
            xDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xExtPrice.DataBindings.Add("Text", this.DataSource, "ExtPrice");
            // The footer totals bind the same columns as the detail row, but their designer
            // summaries run over the whole report, so each prints one aggregate instead of a row
            // value.
            xQuantityTotal.DataBindings.Add("Text", this.DataSource, "Quantity");
            xExtPriceTotal.DataBindings.Add("Text", this.DataSource, "ExtPrice");

            this.xlOrphanRecordNote.Visible = false;
        }
    }
}
