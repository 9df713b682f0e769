/*
 * Prints a service order receipt for one service header: one section per service intake, listing
 * that intake's item and service lines, followed by order-wide totals. ConfigureDataBindings makes
 * the intakes the main data source and loads every detail and work line of the header into two
 * nested reports. It then binds the labels. While printing, DetailReport_BeforePrint narrows both
 * nested lists to the current intake's Id, which it reads from a hidden group-header label. The
 * per-intake subtotal is a custom summary kept in the shared field subTotalIntake. The summary
 * resets it at each intake group, each printed item or service extended price adds to it, and the
 * group footer reads it back. Print optionally previews the report and emails its HTML export to
 * the customer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using DevExpress.XtraReports.UI;

using IdeaBlade.Persistence;
using DevExpress.XtraPrinting;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4;

namespace FrontEnd.Reports
{
    public partial class xrServiceIntakeLetter : DevExpress.XtraReports.UI.XtraReport
    {
        public xrServiceIntakeLetter()
        {
            InitializeComponent();
            this.DisplayName = "Service Order Receipt";
            // With PrintOnEmptyDataSource off, the items and services sections, headings included,
            // do not print when their data source has no rows.
            DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            DetailReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            ShowPrintMarginsWarning = false;

        }

        /// <summary>
        /// Preview and email are independent flags, so both, either or neither can happen. The
        /// email goes out only when the header has a customer code and the customer's email is
        /// neither null nor empty.
        /// </summary>
        public static void Print(Model.ServiceHeader pHeader, Boolean showPreview, Boolean sendEmail)
        {


            var report = new xrServiceIntakeLetter();
            report.ConfigureDataBindings(pHeader);            
            if (showPreview) FrontEndV1_4.Helper_Classes.cPrintHelper.Print_ServiceOrderPrinter(report);
            if (sendEmail)
            {
                if (pHeader.CustomerCode != null)
                {
                    if (pHeader.Customer.Email != null & pHeader.Customer.Email != "")
                    {
                        // Builds the report pages before exporting them.
                        report.CreateDocument();
                       
                        Stream stream = new MemoryStream();
                        // SingleFile export mode puts the whole report into one HTML page, so it
                        // can be read back as a single string.
                        HtmlExportOptions options = new HtmlExportOptions { ExportMode = HtmlExportMode.SingleFile };
                        string outFile = cPrintReceipt.getAttachFileName();
                        report.ExportToHtml(stream, options);
                        // The export leaves the stream position at its end; without rewinding,
                        // ReadToEnd would return an empty string.
                        stream.Seek(0, SeekOrigin.Begin);
                        StreamReader reader = new StreamReader(stream);
                        string contents = reader.ReadToEnd();
                        FrontEndV1_4.Helper_Classes.cEmail pEmail = new FrontEndV1_4.Helper_Classes.cEmail();
                        // The whole exported HTML page is passed as the message body text.
                        pEmail.SendEmail("Your Receipt", contents, pHeader.Customer.Email, true, outFile);
                    }
                }
            }
        }
        /// <summary>
        /// Order matters here. DataSource must be set before the Setup methods bind against it, and
        /// the two nested lists must be filled and assigned before the detail and work bindings
        /// read DetailReport.DataSource and DetailReport1.DataSource. Each call adds bindings and
        /// group fields again, so a second call on the same instance duplicates them.
        /// </summary>
        public void ConfigureDataBindings(Model.ServiceHeader pHeader)
        {    // Bind the service intakes to the report
            EntityList<Model.ServiceIntake> items = new EntityList<Model.ServiceIntake>();
            items.ReplaceRange(pHeader.ServiceIntakes);
            DataSource = items;
            PrintingSystem.ShowMarginsWarning = false;
            InitializeEntityLists();
            ClearAllEntityLists();
            ExtractDetailsAndWorks(pHeader);
            // Both nested lists hold every line on the header; the per-intake narrowing happens
            // later, in DetailReport_BeforePrint.
            DetailReport.DataSource = mServiceDetail;
            DetailReport1.DataSource = mServiceWork;
            // Header-level fields are reached through each intake's ServiceHeader navigation
            // property.
            xExtimateNum_Wkst.DataBindings.Add("Text", DataSource, "ServiceHeader.ServiceNum_Wkst");
            xFromEstimate.DataBindings.Add("Text", DataSource, "ServiceHeader.EstimateNum_Wkst_Label");
            xPrintDate.DataBindings.Add("Text", DataSource, "ServiceHeader.StartDate_ToShortDate");
            xTotalDiscAmount.DataBindings.Add("Text", DataSource, "ServiceHeader.DiscAmountTotal");
            xEstimateNum_Label.Text = "Service Order Num:";
            SetupHeaderBindings();
            SetupTotalsService();
            SetupItemDescriptors();
            SetupEstimateDetailBindings();
            SetupEstimateWorkBindings();
        }

        private void InitializeEntityLists()
        {
            mEstimateDetail = new EntityList<Model.EstimateDetail>();
            mEstimateWork = new EntityList<Model.EstimateWork>();
            mServiceDetail = new EntityList<Model.ServiceDetail>();
            mServiceWork = new EntityList<Model.ServiceWork>();
        }
        private void ClearAllEntityLists()
        {
            mEstimateDetail.Clear();
            mEstimateWork.Clear();
            mServiceDetail.Clear();
            mServiceWork.Clear();
        }

        /// <summary>
        /// Copies an estimate's lines into the estimate lists; the Count checks skip AddRange when
        /// there is nothing to add.
        /// </summary>
        private void ExtractDetailsAndWorks(Model.EstimateHeader aHeader)
        {
            if (aHeader.EstimateDetails.Count > 0)
                mEstimateDetail.AddRange(aHeader.EstimateDetails);

            if (aHeader.EstimateWorks.Count > 0)
                mEstimateWork.AddRange(aHeader.EstimateWorks);
        }

        /// <summary>
        /// Fills the nested-report lists with all of the service header's detail and work lines,
        /// not just one intake's.
        /// </summary>
        private void ExtractDetailsAndWorks(Model.ServiceHeader aHeader)
        {
            if (aHeader.ServiceDetails.Count > 0)
                mServiceDetail.AddRange(aHeader.ServiceDetails);

            if (aHeader.ServiceWorks.Count > 0)
                mServiceWork.AddRange(aHeader.ServiceWorks);
        }

        private void SetupItemDescriptors()
        {
            xItemDescriptor1.DataBindings.Add("Text", DataSource, "ItemDescriptor1");
            xItemDescriptor2.DataBindings.Add("Text", DataSource, "ItemDescriptor2");
            xItemDescriptor3.DataBindings.Add("Text", DataSource, "ItemDescriptor3");
            xItemDescriptor4.DataBindings.Add("Text", DataSource, "ItemDescriptor4");
            xItemDescriptor5.DataBindings.Add("Text", DataSource, "ItemDescriptor5");
            // Grouping the main report on intake Id makes each intake its own group. GroupFooter2
            // then prints after every intake, and the Group-running summaries, subTotalIntake
            // included, restart for each intake.
            DevExpress.XtraReports.UI.GroupField gf = new DevExpress.XtraReports.UI.GroupField();
            gf.FieldName = "Id";
            GroupHeader2.GroupFields.Add(gf);
            // This hidden label carries the current intake Id for the filters built in
            // DetailReport_BeforePrint.
            xlServiceIntakeId.DataBindings.Add("Text", DataSource, "Id");
        }

        private void SetupHeaderBindings()
        {
            xAddress1.DataBindings.Add("Text", DataSource, "ServiceHeader.Address1");
            xCityStateZip.DataBindings.Add("Text", DataSource, "ServiceHeader.CityStateZip");
            xPhone.DataBindings.Add("Text", DataSource, "ServiceHeader.Phone");
            xCustomer.DataBindings.Add("Text", DataSource, "ServiceHeader.CustomerLast_FirstName");
            xlCustomerId.DataBindings.Add("Text", DataSource, "ServiceHeader.Customer.CustomerId");
            xCustAddr.DataBindings.Add("Text", DataSource, "ServiceHeader.CustomerAddress1");
            xCustPhone.DataBindings.Add("Text", DataSource, "ServiceHeader.CustomerPhone");
            xCustPhoneCell.DataBindings.Add("Text", DataSource, "ServiceHeader.CustomerMobile");
            xEmployeeName.DataBindings.Add("Text", DataSource, "ServiceHeader.EmployeeName");

        }
        private void SetupTotalsService()
        {
            // This binding only names the summarized field; the shown text comes from the custom
            // summary handlers below.
            xlSubTotalIntake.DataBindings.Add("Text", DataSource, "ServiceHeader.SubTotalActual", "{0:f}");
            xSubTotal.DataBindings.Add("Text", DataSource, "ServiceHeader.SubTotalActual", "{0:f}");
            xTax.DataBindings.Add("Text", DataSource, "ServiceHeader.TaxActual", "{0:f}");
            xTotal.DataBindings.Add("Text", DataSource, "ServiceHeader.TotalActual", "{0:f}");
            xTotalPayments.DataBindings.Add("Text", DataSource, "ServiceHeader.TotalPayments", "{0:f}");
            // The payment and amount-due labels are hidden in the designer and are shown here.
            xTotalPayments.Visible = true;
            labelTotalPayments.Visible = true;
            xTotalDue.DataBindings.Add("Text", DataSource, "ServiceHeader.TotalDue", "{0:f}");
            xTotalDue.Visible = true;
            labelTotalDue.Visible = true;
            xDisclaimer.HeightF = 153;
        }

        private void SetupEstimateDetailBindings()
        {
            xQuantity.DataBindings.Add("Text", DetailReport.DataSource, "Quantity");
            xItemNumber.DataBindings.Add("Text", DetailReport.DataSource, "ItemNumber");
            xDescription.DataBindings.Add("Text", DetailReport.DataSource, "Description");
            xPrice.DataBindings.Add("Text", DetailReport.DataSource, "Price", "{0:f}");
            // ExtPrice feeds three labels: the line's own value, a per-intake group sum, and a sum
            // over the whole report in the report footer.
            xExtPrice.DataBindings.Add("Text", DetailReport.DataSource, "ExtPrice", "{0:f}");
            xlExtPriceIntake.DataBindings.Add("Text", DetailReport.DataSource, "ExtPrice", "{0:f}");
            xExtPriceSum.DataBindings.Add("Text", DetailReport.DataSource, "ExtPrice", "{0:f}");
            xDetailDiscPercAndAmount.DataBindings.Add("Text", DetailReport.DataSource, "DiscPercAndOrigAmount");
            xDetailComment.DataBindings.Add("Text", DetailReport.DataSource, "Comments");
        }

        private void SetupEstimateWorkBindings()
        {
            xHours.DataBindings.Add("Text", DetailReport1.DataSource, "HoursActual", "{0:f}");
            xServiceDescription.DataBindings.Add("Text", DetailReport1.DataSource, "Description");
            xServicePrice.DataBindings.Add("Text", DetailReport1.DataSource, "PriceActual", "{0:f}");
            xServiceExtPrice.DataBindings.Add("Text", DetailReport1.DataSource, "ExtPrice", "{0:f}");
            xlServExtPriceIntake.DataBindings.Add("Text", DetailReport1.DataSource, "ExtPrice", "{0:f}");
            xServiceExtPriceSum.DataBindings.Add("Text", DetailReport1.DataSource, "ExtPrice", "{0:f}");
            xServiceComment.DataBindings.Add("Text", DetailReport1.DataSource, "Comments");
            xWorkDiscPercAndAmount.DataBindings.Add("Text", DetailReport1.DataSource, "DiscPercAndOrigAmount");
            // Each work line is grouped on its own Id, so GroupFooter1 and its discount text print
            // after every service line.
            DevExpress.XtraReports.UI.GroupField gf = new DevExpress.XtraReports.UI.GroupField();
            gf.FieldName = "Id";
            GroupHeader1.GroupFields.Add(gf);

        }

        public void Print()
        {
            using (var reportPrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
                reportPrintTool.Print();
        }
        /// <summary>
        /// Sends the report straight to the named printer, with no dialog.
        /// </summary>
        public void Print(string printerName)
        {
            using (var reportPrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
                reportPrintTool.Print(printerName);
        }

        public void PrintDialog()
        {
            using (var reportPrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
                reportPrintTool.PrintDialog();
        }

        public void ShowPreview()
        {
            var reportPrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
            reportPrintTool.ShowRibbonPreview();


        }
        public void ShowPreviewDialog()
        {
            using (ReportPrintTool reportPrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
                reportPrintTool.ShowRibbonPreviewDialog();

        }

        /// <summary>
        /// Setting Handled makes the footer show subTotalIntake instead of the built-in summary
        /// result. Example: an intake with items at 10.00 and 5.50 and a service at 20.00 starts at
        /// 0, gains 10.00, 5.50 and 20.00, and shows 35.50.
        /// </summary>
        private void xlSubTotalIntake_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            e.Result = subTotalIntake;
            e.Handled = true;
        }

        private void xlSubTotalIntake_SummaryReset(object sender, EventArgs e)
        {
            subTotalIntake = 0;
        }

        /// <summary>
        /// Runs once per printed item row and adds the label's "{0:f}"-formatted text, so the sum
        /// uses rounded displayed values: an ExtPrice of 3.456 shows as 3.46 and adds 3.46.
        /// </summary>
        private void xExtPriceSum_BeforePrint(object sender, PrintEventArgs e)
        {
            subTotalIntake += cConvert.ToDecimal(xExtPrice.Text);

        }

        private void xServiceExtPriceSum_BeforePrint(object sender, PrintEventArgs e)
        {
            subTotalIntake += cConvert.ToDecimal(xServiceExtPrice.Text);

        }

        /// <summary>
        /// Runs before the items section of each intake. GroupHeader2 has already printed by then,
        /// so xlServiceIntakeId holds the current intake Id; for Id 42 both filters become
        /// "[ServiceIntakeId] = '42'". The services section (Level 1) prints after the items
        /// section, so its filter is also set in time.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport.FilterString = "[ServiceIntakeId] = '" + xlServiceIntakeId.Text + "'";
            DetailReport1.FilterString = "[ServiceIntakeId] = '" + xlServiceIntakeId.Text + "'";
        }

    }
}
