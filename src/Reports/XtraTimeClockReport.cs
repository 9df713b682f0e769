/*
 * Builds and outputs a per-employee time clock report. PrintReport creates the report,
 * SetDataSourceAndBindings binds the list of cTimeClockData, fills the header and sets up grouping
 * and sorting, and PrintReport then widens the page for the receipt printer before printing or
 * previewing it. The group footer's total comes from three summary events that share totalHours:
 * reset zeroes it, each row adds its Hours value, and get-result formats it as hours:minutes when
 * TimeClockReportFormat is 1.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;
using Model;

namespace FrontEndV1_4.Reports {
    public partial class XtraTimeClockReport : DevExpress.XtraReports.UI.XtraReport {

        /// <summary>
        /// Running Hours total for the current employee group, shared by the three xHoursWorkedSum
        /// summary handlers.
        /// </summary>
        private decimal totalHours = 0;


        public XtraTimeClockReport() {
            InitializeComponent();
            ShowPrintMarginsWarning = false;

        }

        public static void PrintReport(List<cTimeClockData> TimeClockReportData, string Title, DateTime start, DateTime end, bool Detail)
        {
            var x = new XtraTimeClockReport();
            
            x.SetDataSourceAndBindings(TimeClockReportData,  Title, start, end, Detail);

            // PageWidth and the left margin grow by the same amount, so the content shifts right
            // but keeps its width: with an adjustment of 10, width 267 becomes 277 and the left
            // margin goes from 0 to 10, leaving 267 for content.
            x.PageWidth = x.PageWidth + Settings.PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            x.Margins.Left =  x.Margins.Left +  Settings.PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            if (Settings.TerminalSettings.Default.AutoPrintTimeClockReport)
                cPrintHelper.Print_ReportPrinter(x);
            else
            x.ShowPreviewDialog();
        }

        public void SetDataSourceAndBindings(List<cTimeClockData> ReportData, string Title, DateTime start, DateTime end, bool Detail) {

            this.DataSource = ReportData;
            this.PrintingSystem.ShowMarginsWarning = false;

            this.xReportTitle.Text = Title;

            var hdr = cCompany.HeaderInfo;
            this.xCompanyName.Text = (string)hdr[0];
            this.xAddress1Label.Text = (string)hdr[1];
            this.xCityStateZipLabel.Text = (string)hdr[2];
            this.xPhoneLabel.Text = (string)hdr[3];


            this.xTimeStamp.Text = DateTime.Now.ToLongDateString();

            // Groups rows by EmployeeId, so the group footer summary, which runs per group, totals
            // one employee at a time.
            GroupField groupField1 = new GroupField();
            groupField1.FieldName = "EmployeeId";
            GroupHeader1.GroupFields.Add(groupField1);

            this.xStartDate.Text = start.ToShortDateString();
            this.xEndDate.Text = end.ToShortDateString();

            // Within each employee group, shifts are listed by ascending CheckIn.
            GroupField groupField2 = new GroupField();
            groupField2.FieldName = "CheckIn";
            groupField2.SortOrder = XRColumnSortOrder.Ascending;
            this.Detail.SortFields.Add(groupField2);

            this.xEmployee.DataBindings.Add("Text", this.DataSource, "UserName");
            this.xEmployeeHeader.DataBindings.Add("Text", this.DataSource, "UserName");
            this.xStartTime.DataBindings.Add("Text", this.DataSource, "CheckIn");
            this.xEndTime .DataBindings.Add("Text", this.DataSource, "CheckOut");
            
            // Format 1 shows TotalHours per shift and switches the footer to the custom summary
            // computed by the handlers below. Other formats keep the designer's summary function,
            // and the get-result handler then leaves the result alone.
            if (Settings.TerminalSettings.Default.TimeClockReportFormat == 1)
            {
                this.xHoursWorked.DataBindings.Add("Text", this.DataSource, "TotalHours");
                this.xHoursWorkedSum.DataBindings.Add("Text", this.DataSource, "Hours");
                xHoursWorkedSum.Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;

            }
            else
            {
                this.xHoursWorked.DataBindings.Add("Text", this.DataSource, "Hours");
                this.xHoursWorkedSum.DataBindings.Add("Text", this.DataSource, "Hours");
            }

            // In summary mode only the group footer prints, so the employee name moves into the
            // footer and the Total label is hidden.
            if (Detail)
            {
                this.Detail.Visible = true;
                this.GroupHeader1.Visible = true;
                this.xEmployee.Visible = false;
                this.xTotalTimeLabel.Visible = true;
            }

            else
            {
                this.Detail.Visible = false;
                this.GroupHeader1.Visible = false;
                this.xEmployee.Visible = true;
                this.xTotalTimeLabel.Visible = false;
            }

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
            // Not wrapped in using like the other methods, since ShowRibbonPreview returns while
            // the preview window stays open.
            ReportPrintTool printTool = new ReportPrintTool(this);
            printTool.ShowRibbonPreview();
        }
        public void ShowPreviewDialog()
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.ShowRibbonPreviewDialog();
        }

        /// <summary>
        /// The integer part of TotalHours gives the hours and Minutes gives the minutes, padded to
        /// two digits. For 8.05 hours that is 483 minutes, so "8:03". For 25.5 hours it is "25:30",
        /// since TotalHours is not capped at 24.
        /// </summary>
        private void xHoursWorkedSum_SummaryGetResult(object sender, SummaryGetResultEventArgs e)
        {

            if (Settings.TerminalSettings.Default.TimeClockReportFormat == 1)
            {
                TimeSpan t = TimeSpan.FromHours(cConvert.ToDouble(totalHours));
                decimal hrs = decimal.Truncate(cConvert.ToDecimal(t.TotalHours));
                string mins = cConvert.ToString(t.Minutes);
                if (mins.Length == 1)
                    mins = "0" + mins;
                e.Result = string.Format("{0}:{1}", hrs, mins);
                e.Handled = true;
            }

        }

        /// <summary>
        /// Called at the start of each employee group, so totals never carry over from one employee
        /// to the next.
        /// </summary>
        private void xHoursWorkedSum_SummaryReset(object sender, EventArgs e)
        {
            totalHours = 0;
        }

        private void xHoursWorkedSum_SummaryRowChanged(object sender, EventArgs e)
        {
            // Always reads the Hours column, even in format 1 where the detail line shows
            // TotalHours.
            decimal addingValue = cConvert.ToDecimal(GetCurrentColumnValue("Hours"));
            totalHours += addingValue;
        }
    }

}
