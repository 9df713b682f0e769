/*
 * Builds and prints a DevExpress sales-by-department report. The constructor lays out the designer
 * controls and fills the header from cCompany, cWkst and the current time. PrintReport then
 * creates an instance, calls SetupDataBindings to attach the result's rows and date range, and
 * hands the report to cPrinter. The detail and total labels have no data bindings until
 * SetupDataBindings runs, so it must be called before printing.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;


namespace FrontEndV1_4.Reports
{
    public partial class xrSalesByDeptLetter : DevExpress.XtraReports.UI.XtraReport
    {
        public xrSalesByDeptLetter()
        {
            // InitializeComponent must run first, because the label fields are null until it
            // creates them.
            InitializeComponent();

            // Need to set this so no issues exist between ideablade reports.
            this.DisplayName = "Sales By Department";

            xCompanyName.Text = cCompany.CompanyName;
            xAddress1Label.Text = cWkst.Address1;
            xCityStateZipLabel.Text = cWkst.CityStateZip;
            xPhoneLabel.Text = cWkst.Phone;
            // Records when the report object was built, using the current culture's default
            // format.
            xTimeStamp.Text = DateTime.Now.ToString();
        }

        //***************************************************************************************
        //
        //Title:	PrintReport
        //Type:		Procedure
        //Notes:	Prints the cSalesByDeptResult.
        //***************************************************************************************
        public static void PrintReport(cSalesByDeptResult result)
        {
            xrSalesByDeptLetter report = new xrSalesByDeptLetter();
            report.SetupDataBindings(result);
            // Turns off the printing system's margins warning and print status dialog before the
            // report is handed to cPrinter.
            report.PrintingSystem.ShowMarginsWarning = false;
            report.PrintingSystem.ShowPrintStatusDialog = false;
            cPrinter.PrintReport(report);
        }
     
          
        //***************************************************************************************
        //
        //Title:	SetupDataBindings
        //Type:		Procedure
        //Notes:	Binds the result to the report.
        //***************************************************************************************
        public void SetupDataBindings(cSalesByDeptResult result)
        {
            //Binding data
            this.DataSource = result.reportData;

            xStartDate.Text = result.dateRange.StartDate.ToShortDateString();
            xEndDate.Text = result.dateRange.EndDate.ToShortDateString();


            // Report Detail
            xDescription.DataBindings.Add("Text", this.DataSource, "Description");
            xQuantity.DataBindings.Add("Text", this.DataSource, "Quantity");
            xExtPrice.DataBindings.Add("Text", this.DataSource, "ExtPrice");

            // The footer totals bind the same columns as the detail rows. Their Summary objects,
            // set in InitializeComponent to run over the whole report, make them report-wide
            // aggregates rather than per-row values.
            xQuantityTotal.DataBindings.Add("Text", this.DataSource, "Quantity");
            xExtPriceTotal.DataBindings.Add("Text", this.DataSource, "ExtPrice"); 

            xlOrphanRecordNote.Visible = false;
                
        }
    }
}
