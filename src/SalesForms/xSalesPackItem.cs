/*
 * Modal dialog listing the PackagesItems of one package line; double-clicking a row makes it that
 * line's current item and closes the dialog. The line is kept in a static field set by the
 * constructor, and ShowForm returns that field after the dialog is disposed, holding any choice
 * made on double-click.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using System;
using System.Windows.Forms;
using Model;
using DevExpress.XtraEditors.Controls;
using IdeaBlade.Persistence;

namespace FrontEndV1_4.SalesForms
{
    public partial class xSalesPackItem : DevExpress.XtraEditors.XtraForm
    {
        private static cDocPackItem packItem;


        public xSalesPackItem(cDocPackItem pItem)
        {
            InitializeComponent();
            Text = cCompany.CompanyName + " - Edit Package";
            packItem = pItem;
        }

        public static cDocPackItem ShowForm(cDocPackItem pItem)
        {
            xSalesPackItem lForm = new xSalesPackItem(pItem);
            lForm.ShowDialog();
            lForm.Dispose();
            return packItem;
        }

        private void xSalesPackItem_Load(object sender, EventArgs e)
        {
            mPackItemBS.DataSource = packItem.PackagesItems;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mPackItemGV_DoubleClick(object sender, EventArgs e)
        {

            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)mPackItemGV;
                // The focused row is mapped to its position in PackagesItems, so sorting the grid
                // does not change which item is picked.
                PackagesItem pi = (PackagesItem)packItem.PackagesItems[view.GetDataSourceRowIndex(view.FocusedRowHandle)];
                packItem.currentItem = pi;
                packItem.ItemNum = pi.ItemNum;
                // Close runs only if the lookup and both assignments succeed; on an exception it
                // is logged and the dialog stays open.
                Close();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

        }



    }
}
