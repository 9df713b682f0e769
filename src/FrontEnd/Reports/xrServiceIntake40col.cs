/*
 * Builds a narrow receipt for one service header, with one master row per ServiceIntake. Under
 * each row, the header's item details and service works are filtered down to that intake, followed
 * by a per-intake subtotal block and, at the end, report-wide totals. Print creates the report and
 * calls ConfigureDataBindings, which sets every data source and binding in code. It then emails a
 * single-file HTML export, shows a preview, or sends the report to the service order printer. The
 * intake subtotal is a private field: the BeforePrint handlers of both extended-price labels add
 * to it, and a custom group summary clears and reports it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using FrontEndV1_4;
using System.IO;
using Model;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Util;

namespace FrontEnd.Reports
{
    public partial class xrServiceIntake40col : DevExpress.XtraReports.UI.XtraReport
    {
        public xrServiceIntake40col()
        {
            InitializeComponent();
            DisplayName = "Service Order Receipt";
            // With PrintOnEmptyDataSource off, the item and service sub-reports are left out when
            // they have no rows, so their column headers never print alone.
            DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            DetailReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
        }

        /// <summary>
        /// When sendEmail is set, nothing is printed or previewed. If the header has no customer
        /// code or the customer's email is null or empty, the call does nothing after binding.
        /// </summary>
        public static void Print(ServiceHeader pHeader, bool showPreview, bool sendEmail)
        {
            var report = new xrServiceIntake40col();
            report.ConfigureDataBindings(pHeader);
            if (sendEmail)
            {
                if (pHeader.CustomerCode != null)
                {
                    if (pHeader.Customer.Email != null && pHeader.Customer.Email != "")
                    {
                        // The document must be built before it can be exported to HTML.
                        report.CreateDocument();
                        Stream ms = new MemoryStream();
                        var htmlOptions = new HtmlExportOptions
                        {
                            ExportMode = HtmlExportMode.SingleFile
                        };

                        string attachFile = cPrintReceipt.getAttachFileName();

                        report.ExportToHtml(ms, htmlOptions);

                        // Exporting leaves the stream positioned at its end. Without rewinding,
                        // ReadToEnd would return an empty body.
                        ms.Seek(0, SeekOrigin.Begin);
                        StreamReader sRead = new StreamReader(ms);

                        string html = sRead.ReadToEnd();
                        cEmail email = new cEmail();
                        email.SendEmail("Your Receipt", html, pHeader.Customer.Email, true, attachFile);

                    }
                }
            }
            else if (showPreview)
                report.ShowPreview();
            else
                cPrintHelper.Print_ServiceOrderPrinter(report);

        }

        /// <summary>
        /// Order matters here. The master DataSource must be set before any binding uses it, and
        /// the detail lists must be filled and assigned before the detail bindings read
        /// DetailReport.DataSource. Bindings are added rather than replaced, so this is meant to
        /// run once per instance.
        /// </summary>
        public void ConfigureDataBindings(ServiceHeader pHeader)
        {
            mServiceIntake = new EntityList<ServiceIntake>();
            // The master rows come from the header's ServiceIntakes. Every binding path below that
            // starts with ServiceHeader navigates from an intake back to its header.
            mServiceIntake.ReplaceRange(pHeader.ServiceIntakes);
            DataSource = mServiceIntake;
            PrintingSystem.ShowMarginsWarning = false;
            InitializeEntityLists();
            ClearAllEntityLists();
            // The lists hold every detail and work of the header, not just those of one intake.
            // DetailReport_BeforePrint narrows them to the current intake.
            ExtractDetailsAndWorks(pHeader);
            DetailReport.DataSource = mServiceDetail;
            DetailReport1.DataSource = mServiceWork;

            xExtimateNum_Wkst.DataBindings.Add("Text", DataSource, "ServiceHeader.ServiceNum_Wkst");
            xFromEstimate.DataBindings.Add("Text", DataSource, "ServiceHeader.EstimateNum_Wkst_Label");
            xPrintDate.DataBindings.Add("Text", DataSource, "ServiceHeader.StartDate_ToShortDate");
            xTotalDiscAmount.DataBindings.Add("Text", DataSource, "ServiceHeader.DiscAmountTotal");
            xEstimateNum_Label.Text = "Service Order Num:";

            SetupHeaderBindings();

            // Service totals use the header's actual amounts and also turn on the payment and
            // balance lines, which the layout hides by default.
            SetupTotalsService();
            SetupItemDescriptors();
            SetupEstimateDetailBindings();
            SetupEstimateWorkBindings();
        }

        private void InitializeEntityLists()
        {
            mServiceDetail = new EntityList<ServiceDetail>();
            mServiceWork = new EntityList<ServiceWork>();
        }

        private void ClearAllEntityLists()
        {
            mServiceDetail.Clear();
            mServiceWork.Clear();
        }

        private void ExtractDetailsAndWorks(ServiceHeader aHeader)
        {
            if (aHeader.ServiceDetails.Count > 0)
                mServiceDetail.AddRange(aHeader.ServiceDetails);

            if (aHeader.ServiceWorks.Count > 0)
                mServiceWork.AddRange(aHeader.ServiceWorks);
        }
        private void SetupItemDescriptors()
        {
            xItemDescriptor5Label.Text = "Item Description 5:";
            xItemDescriptor1.DataBindings.Add("Text", DataSource, "ItemDescriptor1");
            xItemDescriptor2.DataBindings.Add("Text", DataSource, "ItemDescriptor2");
            xItemDescriptor3.DataBindings.Add("Text", DataSource, "ItemDescriptor3");
            xItemDescriptor4.DataBindings.Add("Text", DataSource, "ItemDescriptor4");
            xItemDescriptor5.DataBindings.Add("Text", DataSource, "ItemDescriptor5");
            // Grouping the master rows by Id gives GroupFooter2 one occurrence per intake. That is
            // the scope over which the Group-running summaries in that footer accumulate and
            // reset.
            var g = new GroupField();
            g.FieldName = "Id";
            GroupHeader2.GroupFields.Add(g);
            // This hidden label holds the current intake's Id as text so the sub-report filters
            // can read it.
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
        private void SetupTotalsEstimate()
        {
            xSubTotal.DataBindings.Add("Text", DataSource, "SubTotal", "{0:f}");
            xTax.DataBindings.Add("Text", DataSource, "Tax", "{0:f}");
            xTotal.DataBindings.Add("Text", DataSource, "Total", "{0:f}");
        }
        private void SetupTotalsService()
        {
            // Each value is formatted with "{0:f}", the fixed-point format with the culture's
            // default decimals, for example 12.5 prints as 12.50.
            xSubTotal.DataBindings.Add("Text", DataSource, "ServiceHeader.SubTotalActual", "{0:f}");
            xTax.DataBindings.Add("Text", DataSource, "ServiceHeader.TaxActual", "{0:f}");
            xTotal.DataBindings.Add("Text", DataSource, "ServiceHeader.TotalActual", "{0:f}");
            xTotalPayments.DataBindings.Add("Text", DataSource, "ServiceHeader.TotalPayments", "{0:f}");
            xTotalPayments.Visible = true;
            labelTotalPayments.Visible = true;
            xTotalDue.DataBindings.Add("Text", DataSource, "ServiceHeader.TotalDue", "{0:f}");
            xTotalDue.Visible = true;
            labelTotalDue.Visible = true;
        }
        private void SetupEstimateDetailBindings()
        {
            // Three labels bind to ExtPrice. xExtPrice shows each row, xExtPriceSum totals across
            // the whole report, and xlExtPriceIntake totals within the current intake group.
            xQuantity.DataBindings.Add("Text", DetailReport.DataSource, "Quantity");
            xItemNumber.DataBindings.Add("Text", DetailReport.DataSource, "ItemNumber");
            xDescription.DataBindings.Add("Text", DetailReport.DataSource, "Description");
            xPrice.DataBindings.Add("Text", DetailReport.DataSource, "Price", "{0:f}");
            xExtPrice.DataBindings.Add("Text", DetailReport.DataSource, "ExtPrice", "{0:f}");
            xExtPriceSum.DataBindings.Add("Text", DetailReport.DataSource, "ExtPrice", "{0:f}");
            xlExtPriceIntake.DataBindings.Add("Text", DetailReport.DataSource, "ExtPrice", "{0:f}");
            xDetailDiscPercAndAmount.DataBindings.Add("Text", DetailReport.DataSource, "DiscPercAndOrigAmount");
            xDetailComment.DataBindings.Add("Text", DetailReport.DataSource, "Comments");
        }
        private void SetupEstimateWorkBindings()
        {
            xHours.DataBindings.Add("Text", DetailReport1.DataSource, "HoursActual", "{0:f}");
            xServiceDescription.DataBindings.Add("Text", DetailReport1.DataSource, "Description");
            xServicePrice.DataBindings.Add("Text", DetailReport1.DataSource, "PriceActual", "{0:f}");
            xServiceExtPrice.DataBindings.Add("Text", DetailReport1.DataSource, "ExtPrice", "{0:f}");
            xServiceExtPriceSum.DataBindings.Add("Text", DetailReport1.DataSource, "ExtPrice", "{0:f}");
            xlServExtPriceIntake.DataBindings.Add("Text", DetailReport1.DataSource, "ExtPrice", "{0:f}");
            xServiceComment.DataBindings.Add("Text", DetailReport1.DataSource, "Comments");
            xWorkDiscPercAndAmount.DataBindings.Add("Text", DetailReport1.DataSource, "DiscPercAndOrigAmount");
            // Grouping works by their own Id puts each work in its own group. As a result,
            // GroupFooter1's discount line prints after every work row.
            var g = new GroupField();
            g.FieldName = "Id";
            GroupHeader1.GroupFields.Add(g);
        }


        public void Print()
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.Print();
        }

        public void Print(string printerName)
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.Print(printerName);
        }

        public void PrintDialog()
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.PrintDialog();
        }

        public void ShowPreview()
        {
            // The tool is not disposed because the ribbon preview is non-modal and keeps using it
            // after this method returns.
            ReportPrintTool printTool = new ReportPrintTool(this);
            printTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.ShowRibbonPreviewDialog();
        }

        #region Event Handlers
        private EntityList<ServiceDetail> mServiceDetail;
        private EntityList<ServiceWork> mServiceWork;
        private EntityList<ServiceIntake> mServiceIntake;

        /// <summary>
        /// Runs before the detail sub-reports print for each master row, and re-filters both lists
        /// to that intake. For example, Id 42 gives "[ServiceIntakeId] = '42'", a comparison
        /// against a quoted value.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport.FilterString = "[ServiceIntakeId] = '" + xlServiceIntakeId.Text + "'";
            DetailReport1.FilterString = "[ServiceIntakeId] = '" + xlServiceIntakeId.Text + "'";
        }
        #endregion

        private void xlSubTotalIntake_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

        }
        /// <summary>
        /// Holds the running subtotal for the current intake. It is shared between the
        /// extended-price BeforePrint handlers, which add to it, and the custom summary handlers,
        /// which clear and report it.
        /// </summary>
        private decimal subTotalIntake = 0;
        /// <summary>
        /// Because the summary function is Custom, DevExpress computes nothing itself. The label
        /// shows the value accumulated in subTotalIntake.
        /// </summary>
        private void xlSubTotalIntake_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e)
        {
            e.Result = subTotalIntake;
            e.Handled = true;
        }

        /// <summary>
        /// Fires at each new intake group, so one intake's amounts do not carry into the next one's
        /// subtotal.
        /// </summary>
        private void xlSubTotalIntake_SummaryReset(object sender, EventArgs e)
        {
            subTotalIntake = 0;
        }

        private void xlSubTotalIntake_SummaryRowChanged(object sender, EventArgs e)
        {

        }

        private void xExtPrice_SummaryRowChanged(object sender, EventArgs e)
        {

        }

        private void xServiceExtPrice_SummaryRowChanged(object sender, EventArgs e)
        {

        }

        private void xServiceExtPrice_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Adds the printed text of each service row, parsed back to decimal. For example, an
            // intake with item rows 10.00 and 5.00 and a service row 25.50 shows 40.50 as its
            // SubTotal.
            subTotalIntake += cConvert.ToDecimal(xServiceExtPrice.Text);
        }

        private void xExtPrice_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Item rows add to the same accumulator as service rows, so the intake SubTotal
            // combines both.
            subTotalIntake += cConvert.ToDecimal(xExtPrice.Text);
        }
    }
}
