/*
 * Shows a modal dialog listing the package lines of one receipt detail, and opens the item dialog
 * for whichever line is clicked. ShowForm builds the form around the detail, the Load handler
 * binds the detail's PackItems to the grid and adds its read-only columns, and a cell click passes
 * the chosen line to xSalesPackItem.ShowForm and then refreshes the grid.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace FrontEndV1_4.SalesForms
{
    public partial class xSalesPackGroup : DevExpress.XtraEditors.XtraForm
    {
        #region Class variables
        /// <summary>
        /// Receipt detail whose PackItems the grid shows; set once in the constructor and read by
        /// both event handlers.
        /// </summary>
        cTempReceiptDetail docDetail;
        #endregion

        #region Constructor

        public xSalesPackGroup(cTempReceiptDetail pDetail)
        {
            InitializeComponent();
            Text = cCompany.CompanyName + " - Edit Package";
            docDetail = pDetail;
        }

        public static void ShowForm(cTempReceiptDetail pDetail)
        {
            xSalesPackGroup lForm = new xSalesPackGroup(pDetail);
            // ShowDialog blocks until the dialog closes, and a closed modal form is only hidden,
            // so it is disposed here.
            lForm.ShowDialog();
            lForm.Dispose();
        }
        #endregion

        #region Form events

        private void xSalesPackGroup_Load(object sender, EventArgs e)
        {
            string itemInfo;
            itemInfo = $"Package Item: {docDetail.Barcode} - {docDetail.Description}";
            labelDetailInfo.Text = itemInfo;
            mDocPackItemBS.DataSource = docDetail.PackItems;

            // Columns are built in code at each load; the "currentItem." field names read through
            // each row's currentItem, so they show the item last chosen in the item dialog.
            DevExpress.XtraGrid.Columns.GridColumn lCol = new DevExpress.XtraGrid.Columns.GridColumn();
            lCol.FieldName = "GroupName";
            lCol.OptionsColumn.AllowEdit = false;
            lCol.Visible = true;
            mDocPackItemGV.Columns.Add(lCol);

            lCol = new DevExpress.XtraGrid.Columns.GridColumn();
            lCol.FieldName = "currentItem.ItemNumber";
            lCol.OptionsColumn.AllowEdit = false;
            lCol.Visible = true;
            mDocPackItemGV.Columns.Add(lCol);

            lCol = new DevExpress.XtraGrid.Columns.GridColumn();
            lCol.FieldName = "currentItem.Description";
            lCol.OptionsColumn.AllowEdit = false;
            lCol.Visible = true;
            mDocPackItemGV.Columns.Add(lCol);

            lCol = new DevExpress.XtraGrid.Columns.GridColumn();
            lCol.FieldName = "Quantity";
            lCol.OptionsColumn.AllowEdit = false;
            lCol.Visible = true;
            mDocPackItemGV.Columns.Add(lCol);

            mDocPackItemGV.RefreshData();

        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mDocPackItemGV_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            try
            {
                // GetDataSourceRowIndex turns the grid's row handle into the position in
                // PackItems, which can differ from the visible row once the grid is sorted.
                cDocPackItem lSelectedItem = docDetail.PackItems[mDocPackItemGV.GetDataSourceRowIndex(e.RowHandle)];
                lSelectedItem = xSalesPackItem.ShowForm(lSelectedItem);
                mDocPackItemGV.RefreshData();

            }
            catch (Exception ex)
            {
                // Any failure while opening the item dialog is only logged, and this dialog stays
                // open.
                cDebug.log_Exception(ex);
            }
        }
        #endregion

    }
}
