/*
 * Shows item sales records in a modal pivot-grid form. ShowForm builds the form, the constructor
 * keeps the records, and the Load handler binds them to the binding source the designer-configured
 * grid reads. The buttons toggle the grid's prefilter, open its field list, or export the grid
 * through the printable component link to XLS or PDF. Each handler resets Form1's auto-logoff
 * first, so activity on this form counts as activity.
 */
using DevExpress.XtraGrid;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;

namespace FrontEndV1_4.Reports
{
    public partial class xItemSalesByEmployee : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only stores the records; binding waits for Load, so the grid fills when the form is
        /// first shown.
        /// </summary>
        public xItemSalesByEmployee(IEnumerable<cItemSalesData> report)
        {
            InitializeComponent();

            this.Text = "RealTimePOS";
            this.Text += " - Item Sales by Employee";

            // Init rep with data to show
            mReportData = report;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes, and a form shown modally is not disposed on
        /// close, so Dispose follows.
        /// </summary>
        public static void ShowForm(IEnumerable<cItemSalesData> report)
        {

            // Initialize item sales report
            var f = new xItemSalesByEmployee(report);

            // Show form modally
            f.ShowDialog();

            // Destroy form to prevent memory leaks.
            f.Dispose();
        }

        private void xItemSalesByEmployee_Load(Object sender, EventArgs e)
        {
            // The wait cursor covers the data binding, which makes the grid compute its summaries.
            this.Cursor = Cursors.WaitCursor;

            var start = System.DateTime.Now;

            // Set BS to data to show                                                   
            mReportDataBS.DataSource = mReportData;

            this.Cursor = Cursors.Default;
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            Form1.AutoLogoff_Reset();
            this.Close();
        }

        private void mFilterButton_Click(object sender, EventArgs e)
        {
            Form1.AutoLogoff_Reset();
            pivotGridControl1.Prefilter.ChangePrefilterVisible();
        }

        private void mExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                Form1.AutoLogoff_Reset();
                // Both exports share one dialog, so the filter is set again before each use.
                exportDialog.Filter = "XLS Files|*.xls";
                DialogResult rslt = exportDialog.ShowDialog();
                if (rslt == DialogResult.OK)
                {
                    string file = exportDialog.FileName;
                    // Set header/footer for period date
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, "Item Sales by Employee");
                    // Rebuilds the print document from the grid's current layout, so the export
                    // carries the new header and footer and the user's field arrangement.
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToXls(file);
                }
            }
            catch (Exception ex)
            {

                // Any failure, from building the header to writing the file, is shown to the user
                // instead of being raised.
                var a = ex.Message;

                DevExpress.XtraEditors.XtraMessageBox.Show(a);
            }

        }

        private void mExportPdf_Click(object sender, EventArgs e)
        {
            try
            {
                Form1.AutoLogoff_Reset();
                exportDialog.Filter = "PDF Files|*.pdf";
                DialogResult rslt = exportDialog.ShowDialog();
                if (rslt == DialogResult.OK)
                {
                    string file = exportDialog.FileName;
                    // Set header/footer for period date
                    printableComponentLink1.PageHeaderFooter = cPivotPrintHelper.BuildPivotHeaderFooter(printableComponentLink1.PageHeaderFooter, "Item Sales by Employee");
                    printableComponentLink1.CreateDocument();
                    printableComponentLink1.PrintingSystem.ExportToPdf(file);
                }

            }
            catch (Exception ex)
            {
                var a = ex.Message;
                DevExpress.XtraEditors.XtraMessageBox.Show(a);
            }
        }

        public void ShowFieldList()
        {
            // Places the field list at 100,100 with a size of 500 by 500 each time it opens.
            pivotGridControl1.CustomizationFormBounds = new System.Drawing.Rectangle(100, 100, 500, 500);
            pivotGridControl1.FieldsCustomization();
        }

        private void mFieldSelect_BE_Click(object sender, EventArgs e)
        {
            Form1.AutoLogoff_Reset();
            ShowFieldList();
        }

        private void pivotGridControl1_Click(object sender, EventArgs e)
        {
            // Clicks and keys in the grid reset auto-logoff too.
            Form1.AutoLogoff_Reset();
        }

        private void pivotGridControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
            Form1.AutoLogoff_Reset();
        }
    }
}
