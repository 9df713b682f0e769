/*
 * Builds and prints an inventory-on-hand report. The constructor fills the header from company and
 * workstation values and the current time; SetupDataBindings binds detail labels to
 * result.reportData, sorted by Sku ascending. PrintReport constructs, binds, turns off the margin
 * warning and print status dialog, then passes the report to cPrinter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace FrontEndV1_4.Reports
{
	public partial class xrInvOnHandLetter : DevExpress.XtraReports.UI.XtraReport
	{
		public xrInvOnHandLetter()
		{
			// Must run first, because it creates the label fields assigned below.
			InitializeComponent();

			this.DisplayName = "Inventory On Hand";
            xCompanyName.Text = cCompany.CompanyName;

            xAddress1Label.Text = cWkst.Address1;
            xCityStateZipLabel.Text = cWkst.CityStateZip;
            xPhoneLabel.Text = cWkst.Phone;
            xTimeStamp.Text = DateTime.Now.ToString();

            xStoreNum.Text = cWkst.Name;
        }

		public static void PrintReport(cInvOnHandResult result)
		{
            xrInvOnHandLetter report = new xrInvOnHandLetter();
            // Detail labels get text only from these bindings, so this precedes printing.
            report.SetupDataBindings(result);

            report.PrintingSystem.ShowMarginsWarning = false;
            report.PrintingSystem.ShowPrintStatusDialog = false;

            cPrinter.PrintReport(report);
		}

        public void SetupDataBindings(cInvOnHandResult result)
        {
            // Set before the bindings below, which pass this.DataSource as their source.
            this.DataSource = result.reportData;

            var field = new GroupField("Sku", XRColumnSortOrder.Ascending);

            Detail.SortFields.Add(field);

            xProduct.DataBindings.Add("Text", this.DataSource, "Description");
            xQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            xSku.DataBindings.Add("Text", this.DataSource, "Sku");
            xSize.DataBindings.Add("Text", this.DataSource, "Size");
            xAttribute.DataBindings.Add("Text", this.DataSource, "Attribute");
        }
    }
}
