/*
 * Shows service job cost rows in a pivot grid for a date range the user picks, and lets the user
 * change the range or export the grid to an Excel file. ShowForm asks for the range, stores it
 * with SetDateFilter and opens the form modally. On Load the row list is created and bound, then
 * filled from the service headers found for that range. Changing the range refills the same list,
 * which the pivot grid reads through the binding source.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using FrontEndV1_4.Filters;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Reports;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FrontEndV1_4.SalesForms.Service_Order
{
    public partial class xServiceOrderJobCost : XtraForm
    {
        /// <summary>
        /// Service headers for the current range; ReplaceRange swaps the contents on each reload.
        /// </summary>
        private EntityList<ServiceHeader> mServiceHeader;
        /// <summary>
        /// Flat rows bound to the pivot grid, rebuilt in place by LoadData.
        /// </summary>
        private List<cServiceJobCost> mServiceJobCost;

        private DateTime StartDate;
        private DateTime EndDate;

        public xServiceOrderJobCost()
        {
            InitializeComponent();

            this.Text = "RealTimePOS";
        }

        public static void ShowForm()
        {
            cDateRange xDate = xDateStartEnd.ShowForm();

            // The form is built only when the user confirms the date dialog; a cancel opens
            // nothing.
            if (xDate.isContinue)
            {
                xServiceOrderJobCost xShow = new xServiceOrderJobCost();

                // Dates must be set before ShowDialog, because Load reads them to fetch the data.
                xShow.SetDateFilter(xDate.StartDate, xDate.getEndDate);
                xShow.ShowDialog();
                xShow.Dispose();
            }
        }

        #region Events

        private void xServiceOrderJobCost_Load(object sender, EventArgs e)
        {
            // Must run before LoadData, which would otherwise use lists that are still null.
            ConfigureBindingSources();
            LoadData();
            // Runs after the data is loaded, so the rows start collapsed at the service number
            // level.
            fieldServiceNumFull.CollapseAll();
        }

        #endregion

        #region Private Methods

        private void ConfigureBindingSources()
        {
            mServiceHeader = new EntityList<ServiceHeader>();

            mServiceJobCost = new List<cServiceJobCost>();
            mServiceJobCostBS.DataSource = mServiceJobCost;
        }

        private void LoadData()
        {
            mServiceHeader.ReplaceRange(cServiceJobCost.getList(StartDate, EndDate));

            // Clearing the bound list keeps the binding source pointed at the same object across
            // reloads.
            mServiceJobCost.Clear();

            // Each header adds one row per service detail plus one row per service work. For
            // example, 3 details and 2 works give 5 rows.
            foreach (ServiceHeader xHeader in mServiceHeader)
            {
                foreach (ServiceDetail xDetail in xHeader.ServiceDetails)
                {
                    cServiceJobCost xJobCost = new cServiceJobCost(xDetail);
                    mServiceJobCost.Add(xJobCost);
                }

                foreach (ServiceWork xWork in xHeader.ServiceWorks)
                {
                    cServiceJobCost xJobCost = new cServiceJobCost(xWork);
                    mServiceJobCost.Add(xJobCost);
                }
            }

            // The plain List raises no change events, so the grid is refreshed by hand.
            mServiceJobCostPG.RefreshData();
        }

        private void SetDateFilter(DateTime start, DateTime end)
        {
            StartDate = start;
            EndDate = end;
        }

        private void ChangeDateFilter()
        {
            cDateRange xDate = xDateStartEnd.ShowForm();

            // A cancelled dialog leaves the current range and rows unchanged.
            if (xDate.isContinue)
            {
                this.SetDateFilter(xDate.StartDate, xDate.getEndDate);
                LoadData();
            }
        }

        #endregion

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void buttonDateRange_Click(object sender, EventArgs e)
        {
            ChangeDateFilter();
        }

        private void buttonExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                mServiceJobCostPG.OptionsPrint.UsePrintAppearance = true;
                mServiceJobCostPG.OptionsPrint.MergeRowFieldValues = false;

                // The whole export runs inside the try block, so any failure, including a failed
                // file write, ends in the same message.
                ExportOptions xOption = printableComponentLink1.PrintingSystem.ExportOptions;
                exportDialog.Filter = "XLS Files|*.xls";
                DialogResult xResult = exportDialog.ShowDialog();

                if (xResult == DialogResult.OK)
                {
                    string fileName = exportDialog.FileName;

                    printableComponentLink1.PageHeaderFooter =
                    cPivotPrintHelper.BuildPivotHeaderFooter((PageHeaderFooter)printableComponentLink1.PageHeaderFooter, "Service Order Job Cost");

                    mServiceJobCostPG.OptionsPrint.UsePrintAppearance = true;
                    // The document has to be built again before each export, so the file gets the
                    // current grid and header.
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToXls(fileName);
                }
            }

            catch
            {
                XtraMessageBox.Show("Unable to save.");
            }
        }

        private void mServiceJobCostPG_CustomCellDisplayText(object sender, PivotCellDisplayTextEventArgs e)
        {
            // Gives the source records behind this cell.
            PivotDrillDownDataSource xDrill = e.CreateDrillDownDataSource();
            string xEmptyText = cCompany.CurrencySymbol + "0.00";
            var xValue = e.Value;

            try
            {
                //  Check if there is only one row of datasource.
                if (xDrill.RowCount == 1)
                {
                    var xRow = xDrill[0];
                    xValue = xRow[e.DataField.FieldName];
                }

                //  Replace the NULL value with empty value.
                if (xValue == null)
                    e.DisplayText = "";
            }

            catch { }
        }
    }
}
