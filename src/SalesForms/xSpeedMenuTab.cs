/*
 * Wraps a speed-menu control in a DevExpress tab page and exposes its actions as methods on the
 * tab. The constructor creates one hosted control, docks it to fill the page and titles the page.
 * Actions then forward to that instance, either to one of its named methods or to a tile click
 * handler called directly with placeholder arguments, so the handler runs as if the tile had been
 * clicked.
 */
using DevExpress.XtraEditors;

namespace FrontEndV1_4.SalesForms
{
    public class xSpeedMenuTab : DevExpress.XtraTab.XtraTabPage
    {
        /// <summary>
        /// The hosted menu is created once in the constructor and never replaced, so every
        /// forwarded call acts on the same control.
        /// </summary>
        private xSpeedMenu mTabPage;

        public xSpeedMenuTab()
        {
            mTabPage = new xSpeedMenu();
            // Fill docking makes the menu resize along with the tab page.
            mTabPage.Dock = System.Windows.Forms.DockStyle.Fill;
            Text = "SpeedMenu";
            Controls.Add(mTabPage);
        }

        public void AddSalesPerson()
        {
            mTabPage.AddSalesPerson();
        }

        public void ApplyCoupon()
        {
            // The sender is a new plain object and the event args are empty, so any use of them
            // inside the handler sees these placeholders rather than a real tile.
            mTabPage.tileCoupon_ItemClick(new object(), new DevExpress.XtraEditors.TileItemEventArgs());
        }

        public void CancelReceipt()
        {
            mTabPage.tileCancelReceipt_ItemClick(new object(), new TileItemEventArgs());
        }

        public void CloseScreen()
        {
            mTabPage.tileClose_ItemClick(new object(), new DevExpress.XtraEditors.TileItemEventArgs());
        }

        public void CustomerList()
        {
            mTabPage.tileCustomerList_ItemClick(new object(), new DevExpress.XtraEditors.TileItemEventArgs());
        }

        public void Focus_Barcode()
        {
            mTabPage.Focus_Barcode();
        }

        public void Focus_Customer()
        {
            mTabPage.Focus_Customer();
        }

        public void GiftCardManage()
        {

        }

        public void HoldRecall()
        {

        }

        public void ItemNotes()
        {

        }

        public void LoadData()
        {
            mTabPage.StartNewReceipt();
        }

        public void loadFromEstimate()
        {
            // Makes the same call as LoadData, starting a new receipt on the hosted menu.
            mTabPage.StartNewReceipt();
        }

        public void markSalesOrder(bool showPrompt = true)
        {
            mTabPage.MarkSalesOrder();
        }

        public void markSaleReceipt(bool showPrompt = true)
        {
            mTabPage.MarkSaleReceipt();
        }

        public void markServiceOrder()
        {

        }

        public void OpenDrawer()
        {

        }

        public void RecallSale(int tabPage = 0)
        {
            // Passes the index through unchanged; it is 0 when the caller omits it.
            mTabPage.RecallSale(tabPage);
        }

        public void RemoveItem()
        {
            mTabPage.tileItemRemove_ItemClick(new object(), new DevExpress.XtraEditors.TileItemEventArgs());
        }

        public void SaveLayout()
        {
            mTabPage.SaveLayout();
        }

        public void ShowInventoryList()
        {
            mTabPage.tileItemList_ItemClick(new object(), new DevExpress.XtraEditors.TileItemEventArgs());
        }

        public void ShowOptions()
        {
            mTabPage.tileOptions_ItemClick(new object(), new DevExpress.XtraEditors.TileItemEventArgs());
        }

        public void ShowTenders()
        {
            mTabPage.tileTenders_ItemClick(new object(), new DevExpress.XtraEditors.TileItemEventArgs());
        }
    }
}
