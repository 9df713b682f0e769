using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.SalesForms
{
    // the sales screen's members that its keys, tab wrappers and designer call
    public partial class xSalesScreen
    {
        // open the drawer without a sale (Shift+F10)
        public void OpenDrawer()
        {
            if (!cCashDrawer.OpenDrawer(true))
                XtraMessageBox.Show("No cash drawer is attached to this register.");
            textBarcode.Focus();
        }

        // gift card activate, add value, balance (Shift+F11)
        public void GiftCardManage()
        {
            docHeader.ShowGiftCardSalePrompt();
            mDocDetailGV.RefreshData();
            UpdateTotals();
            textBarcode.Focus();
        }

        public void Focus_Barcode() { textBarcode.Focus(); }

        // rings an item up as if its sku were scanned (the speed menu's buttons)
        protected void RingUp(string sku)
        {
            textBarcode.Text = sku;
            textBarcode_KeyPress(textBarcode, new KeyPressEventArgs((char)Keys.Enter));
        }

        public void Focus_Customer() { textCustomer.Focus(); }

        // the item picture shown beside the grid
        private string buildHTML(string url)
        {
            return "<html><body style=\"margin:0\"><img src=\"" + System.Net.WebUtility.HtmlEncode(url)
                + "\" style=\"max-width:100%;max-height:100%\"/></body></html>";
        }

        // deliver to the customer what is left of the sales order's lines, take it off stock and note it on the order
        private void tileSoDelivery_ItemClick(object sender, TileItemEventArgs e)
        {
            if (docHeader.SOHeader == null) return;
            var lines = docHeader.DetailList.Where(x => x.SODetail != null && x.QtyDeliverable > 0).ToList();
            if (lines.Count == 0)
            {
                XtraMessageBox.Show("Nothing on this sales order is left to deliver.");
                return;
            }
            if (XtraMessageBox.Show(string.Format("Deliver {0} item(s) to the customer now?", lines.Sum(x => x.QtyDeliverable)),
                "Sales Order Delivery", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            foreach (var line in lines) line.QtyDeliveredTemp = line.QtyDeliverable;
            docHeader.UpdateInventory_Delivery();
            var save = new EntityList<Entity>();
            save.Add(docHeader.SOHeader);
            foreach (var line in lines) save.Add(line.SODetail);
            foreach (DocComment c in docHeader.DocComments) save.Add(c);
            var result = cPersMgr.SaveChanges_base(save, true);
            if (result.Ok) docHeader.DocComments.Clear();
            mDocDetailGV.RefreshData();
            UpdateTotals();
        }

        // the order's comments
        private void tileDocComments_ItemClick(object sender, TileItemEventArgs e)
        {
            if (docHeader.SOHeader != null) xDocComments.ShowForm(cPersMgr.mPersMgr, docHeader.SOHeader);
            else if (docHeader.ServiceHeader != null) xDocComments.ShowForm(cPersMgr.mPersMgr, docHeader.ServiceHeader);
        }

        private void mDocDetailGC_Click(object sender, EventArgs e)
        {
            HideItemImage();
        }

        private void mDocDetailGC_MouseLeave(object sender, EventArgs e)
        {
            HideItemImage();
        }

        void HideItemImage()
        {
            toolTipPanel.Visible = false;
            _currentImage = string.Empty;
            _mousePosition = null;
        }

        // Escape in the grid goes back to the barcode box
        private void mDocDetailGV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
                textBarcode.Focus();
            }
        }

        // a salesperson typed by user name
        private void repoEmployee_ProcessNewValue(object sender, ProcessNewValueEventArgs e)
        {
            string typed = Convert.ToString(e.DisplayValue ?? "").Trim();
            var staff = docEmployees?.FirstOrDefault(x => string.Equals(x.UserName, typed, StringComparison.OrdinalIgnoreCase));
            if (staff == null) return;
            e.DisplayValue = staff.EmployeeId;
            e.Handled = true;
        }
    }
}
