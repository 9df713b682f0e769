/*
 * Builds and outputs a time-clock report from a list of cTimeClockData rows. PrintReport creates
 * the report, calls SetDataSourceAndBindings to bind labels and set up grouping, shifts the page
 * for the receipt printer, then prints or previews it. Detail mode groups rows by EmployeeId in
 * GroupHeader1 with per-employee totals in GroupFooter1; summary mode hides the rows and shows one
 * GroupFooter3 total line per employee. The two hour-total labels keep their own running sums of
 * Hours in fields, reset per group, so they can print H:MM when TimeClockReportFormat is 1.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Reports
{
    public partial class xrTimeClockLetter : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Running sums of the Hours column for the GroupFooter3 and GroupFooter1 hour labels:
        /// zeroed by SummaryReset, added to by SummaryRowChanged, read by SummaryGetResult.
        /// </summary>
        private decimal totalHoursGF3 = 0;
        private decimal totalHoursSum = 0;

        /// <summary>
        /// The company name is read once here, so it reflects cCompany at construction time.
        /// </summary>
        public xrTimeClockLetter()
        {
            InitializeComponent();
            xCompanyName.Text = cCompany.CompanyName;
            this.ShowPrintMarginsWarning = false;
        }

        public static void PrintReport(List<cTimeClockData> ReportData, string Title, DateTime start, DateTime end, bool Detail)
        {
            xrTimeClockLetter r = new xrTimeClockLetter();
            // An empty list shows a message box and nothing is printed or previewed.
            if (ReportData.Count > 0)
            {
                r.SetDataSourceAndBindings(ReportData, Title, start, end, Detail);

                // Adjust for the receipt printer
                r.PageWidth = r.PageWidth + PrintingSettings.Default.ReceiptPrinterHorzAdjust;
                // Width and left margin grow by the same amount, so the printable width is
                // unchanged and content only shifts; with an adjust of 10, the left margin goes
                // from 50 to 60 and PageWidth grows by 10.
                r.Margins.Left = r.Margins.Left + PrintingSettings.Default.ReceiptPrinterHorzAdjust;

                // Check for a defined report printer
                if ((PrintingSettings.Default.mReportPrinterName != String.Empty) && (PrintingSettings.Default.AutoPrintTimeClockReport))
                {
                    // Any exception from Print falls back to the preview, so output is still shown
                    // when the named printer fails.
                    try
                    {
                        r.Print(PrintingSettings.Default.mReportPrinterName);
                    }
                    catch
                    {
                        r.ShowPreview();
                    }
                }
                else
                {
                    r.ShowPreview();
                }

            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No data for report");
            }
        }

        /// <summary>
        /// Group fields, sort fields and bindings are added, not replaced, so this is set up for a
        /// fresh report as PrintReport uses it.
        /// </summary>
        public void SetDataSourceAndBindings(List<cTimeClockData> ReportData, string Title, DateTime start, DateTime end, bool pDetail)
        {
            this.DataSource = ReportData;
            this.xReportTitle.Text = Title;
            this.xTimeStamp.Text = DateTime.Now.ToLongDateString();
            this.xStartDate.Text = start.ToShortDateString();
            this.xEndDate.Text = end.ToShortDateString();

            // Group headers intialization and definitions
            DevExpress.XtraReports.UI.GroupField gfInvGroup = new DevExpress.XtraReports.UI.GroupField();
            gfInvGroup.FieldName = "InvGroupId";
            this.GroupHeader2.GroupFields.Add(gfInvGroup);
            this.xStoreName.DataBindings.Add("Text", this.DataSource, "StoreName");
            // The band still groups and orders rows by InvGroupId even though it is hidden and the
            // store name never prints.
            this.GroupHeader2.Visible = false;

            DevExpress.XtraReports.UI.GroupField gfEmployee = new DevExpress.XtraReports.UI.GroupField();
            gfEmployee.FieldName = "EmployeeId";
            this.xlEmployee.DataBindings.Add("Text", this.DataSource, "UserName");

            // Summary mode leaves GroupHeader1 without a group field and hides its employee and
            // time headings.
            if (!pDetail) // Hide on Summary
            {
                this.xlEmployee.Visible = false;
                this.xlStartTimeGH1.Visible = false;
                this.xlEndTimeGH1.Visible = false;
            }
            else
                this.GroupHeader1.GroupFields.Add(gfEmployee);  // group by EmployeeId on Detail mode

            DevExpress.XtraReports.UI.GroupField gfWeek = new DevExpress.XtraReports.UI.GroupField();
            // Despite the variable name, this groups by EmployeeId, giving summary mode one
            // GroupFooter3 line per employee.
            gfWeek.FieldName = "EmployeeId";
            this.xWeekOf.DataBindings.Add("Text", this.DataSource, "WeekOf", "{0:d}");

            if (!pDetail)   // group by EmployeeId on Summary mode.  This needs to occur before group by Week
            {
                this.GroupHeader3.GroupFields.Add(gfWeek);
            }
            // GroupHeader3 is hidden in both modes, so the WeekOf binding never appears.
            this.GroupHeader3.Visible = false;

            // Group Detail definitions
            DevExpress.XtraReports.UI.GroupField gfAllSales = new DevExpress.XtraReports.UI.GroupField();
            gfAllSales.FieldName = "CheckIn";
            // Rows are ordered by CheckIn within the innermost group.
            this.Detail.SortFields.Add(gfAllSales);
            this.xStartTime.DataBindings.Add("Text", this.DataSource, "CheckIn");
            this.xEndTime.DataBindings.Add("Text", this.DataSource, "CheckOut");

            // Format 1 shows the TotalHours column per row, but every hour total still sums Hours.
            if (TerminalSettings.Default.TimeClockReportFormat == 1)
                this.xHoursWorked.DataBindings.Add("Text", this.DataSource, "TotalHours");
            else
                this.xHoursWorked.DataBindings.Add("Text", this.DataSource, "Hours");

            this.xPay.DataBindings.Add("Text", this.DataSource, "Pay", "{0:#.00}");
            this.xOvertimeHours.DataBindings.Add("Text", this.DataSource, "OvertimeHours", "{0:#.00}");
            this.xOvertimePay.DataBindings.Add("Text", this.DataSource, "OvertimePay", "{0:#.00}");

            if (!pDetail)   // Group Detail definitions for Summary mode
            {
                this.Detail.Visible = false;
            }

            // Group footers intialization and definitions for Summary mode
            if (!pDetail)
            {
                this.xlHoursWorkedGF3.DataBindings.Add("Text", this.DataSource, "Hours");
                this.xlPayGF3.DataBindings.Add("Text", this.DataSource, "Pay", "{0:#.00}");
                this.xlOvertimeHoursGF3.DataBindings.Add("Text", this.DataSource, "OvertimeHours", "{0:#.00}");
                this.xlOvertimePayGF3.DataBindings.Add("Text", this.DataSource, "OvertimePay", "{0:#.00}");
                this.xlEmployeeGF3.DataBindings.Add("Text", this.DataSource, "UserName");
                this.GroupFooter3.Visible = true;
            }

            // Group footers intialization and definitions for Detail mode
            this.xHoursWorkedSum.DataBindings.Add("Text", this.DataSource, "Hours");
            this.xPaySum.DataBindings.Add("Text", this.DataSource, "Pay", "{0:#.00}");
            this.xOvertimeHourSum.DataBindings.Add("Text", this.DataSource, "OvertimeHours", "{0:#.00}");
            this.xOvertimePaySum.DataBindings.Add("Text", this.DataSource, "OvertimePay", "{0:#.00}");

            // Summary totals come from GroupFooter3, so the detail-mode footer is hidden.
            if (!pDetail)
            {
                this.GroupFooter1.Visible = false;
            }
        }

        /// <summary>
        /// With format 1 this replaces the built-in #.00 result with H:MM; otherwise Handled stays
        /// false and the decimal summary prints. Example: 8.05 hours is 8h 3m, giving "8:03".
        /// TotalHours is used so totals of 24 hours or more keep all hours: 30.5 gives "30:30".
        /// </summary>
        private void xlHoursWorkedGF3_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (TerminalSettings.Default.TimeClockReportFormat == 1)
            {

                TimeSpan ts = TimeSpan.FromHours(cConvert.ToDouble(totalHoursGF3));
                decimal H = Decimal.Truncate(cConvert.ToDecimal(ts.TotalHours));
                string M = cConvert.ToString(ts.Minutes);
                if (M.Length == 1)
                    M = "0" + M;
                e.Result = String.Format("{0}:{1}", H, M);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs at the start of each group because the summary runs per group, so totals do not
        /// carry over between employees.
        /// </summary>
        private void xlHoursWorkedGF3_SummaryReset(object sender, EventArgs e)
        {
            totalHoursGF3 = 0;
        }

        /// <summary>
        /// Reads Hours from the current row even when the detail line shows TotalHours.
        /// </summary>
        private void xlHoursWorkedGF3_SummaryRowChanged(object sender, EventArgs e)
        {
            decimal mHours = cConvert.ToDecimal(GetCurrentColumnValue("Hours"));
            totalHoursGF3 += mHours;
        }

        /// <summary>
        /// Same H:MM formatting as the GroupFooter3 handler, applied to the GroupFooter1 total.
        /// </summary>
        private void xHoursWorkedSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {
            if (TerminalSettings.Default.TimeClockReportFormat == 1)
            {

                TimeSpan ts = TimeSpan.FromHours(cConvert.ToDouble(totalHoursSum));
                decimal H = Decimal.Truncate(cConvert.ToDecimal(ts.TotalHours));
                string M = cConvert.ToString(ts.Minutes);
                if (M.Length == 1)
                    M = "0" + M;
                e.Result = String.Format("{0}:{1}", H, M);
                e.Handled = true;
            }
        }

        private void xHoursWorkedSum_SummaryReset(object sender, EventArgs e)
        {
            totalHoursSum = 0;
        }

        private void xHoursWorkedSum_SummaryRowChanged(object sender, EventArgs e)
        {
            decimal mHours = cConvert.ToDecimal(GetCurrentColumnValue("Hours"));
            totalHoursSum += mHours;
        }
    }
}
