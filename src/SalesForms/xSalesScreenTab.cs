using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;


namespace FrontEndV1_4.SalesForms
{
    /// <summary>
    /// Tab Control Holder for Point of Sale Screen
    /// </summary>
    public class xSalesScreenTab : XtraTabPage
    {
        // pointer to xSalesScreen that the tab will hold
        private xSalesScreen mTabPage;

        /// <summary>
        /// Create POS Tab
        /// </summary>
        public xSalesScreenTab()
        {
            // ensure that the drawer is checked when this form opens
            Form1.checkCashDrawer = true;

            mTabPage = new xSalesScreen();
            mTabPage.Dock = DockStyle.Fill;
            this.Text = "SalesScreen";
            this.Controls.Add(mTabPage);
        }

        /// <summary>
        ///  Point of Sale - Add Sales Person
        /// </summary>
        public void AddSalesPerson()
        {
            mTabPage.AddSalesPerson();
        }

        /// <summary>
        ///  Point of sale - Apply Coupon
        /// </summary>
        public void ApplyCoupon()
        {
            mTabPage.tileCoupon_ItemClick(new object(), new TileItemEventArgs());
        }

        /// <summary>
        ///  Point of Sale - Cancel receipt
        /// </summary>
        public void CancelReceipt()
        {
            mTabPage.tileCancelReceipt_ItemClick(new object(), new TileItemEventArgs());
        }

        /// <summary>
        /// Point of sale - Close Screen
        /// </summary>
        public void CloseScreen()
        {
            mTabPage.tileClose_ItemClick(new object(), new TileItemEventArgs());
        }

        /// <summary>
        ///  Point of Sale - Create Return
        /// </summary>
        public void CreateReturn()
        {
            mTabPage.tileCreateReturn_ItemClick(new object(), new TileItemEventArgs());
        }

        /// <summary>
        ///  Point of Sale - Customer List
        /// </summary>
        public void CustomerList()
        {
            mTabPage.tileCustomerList_ItemClick(new object(), new TileItemEventArgs());
        }

        /// <summary>
        /// Move Focus to Barcode Item
        /// </summary>
        public void Focus_Barcode()
        {
            mTabPage.Focus_Barcode();
        }

        /// <summary>
        /// Focus on Customer Info
        /// </summary>
        public void Focus_Customer()
        {
            mTabPage.Focus_Customer();
        }

        /// <summary>
        ///  Point of Sale - Manage Gift Cards
        /// </summary>
        public void GiftCardManage()
        {
            mTabPage.GiftCardManage();
        }

        /// <summary>
        ///  Point of Sale - Recall Hold
        /// </summary>
        public void HoldRecall()
        {
            mTabPage.tileRecallSale_ItemClick(new object(), new TileItemEventArgs());
        }

        /// <summary>
        ///  Point of Sale - Item Notes
        /// </summary>
        public void ItemNotes()
        {
            mTabPage.ItemNotes();
        }

        /// <summary>
        /// Load Sales Form
        /// </summary>
        public void LoadData(bool removeUnchanged = true)
        {
            mTabPage.StartNewReceipt(removeUnchanged);
        }

        /// <summary>
        /// Load from an Estimate
        /// </summary>
        public void loadFromEstimate()
        {
            mTabPage.StartNewReceipt(false);
        }

        /// <summary>
        /// Mark Sale As A Sales Receipt
        /// </summary>
        public void markSaleReceipt(bool showPrompt = true)
        {
            mTabPage.MarkSaleReceipt(showPrompt);
        }

        /// <summary>
        ///  Point of Sale - Mark Sales Order
        /// </summary>
        public void markSalesOrder(bool showPrompt = true)
        {
            mTabPage.MarkSalesOrder(showPrompt);
        }

        /// <summary>
        /// Point of Sale - Mark Sale As A Service Order
        /// </summary>
        public void markServiceOrder()
        {
            mTabPage.MarkServiceOrder(true);
        }

        /// <summary>
        /// Open Cash Drawer
        /// </summary>
        public void OpenDrawer()
        {
            mTabPage.OpenDrawer();
        }

        /// <summary>
        /// Recall Sales Screen
        /// </summary>
        public void RecallSale(int tabPage = 0)
        {
            mTabPage.RecallSale(tabPage);
        }

        /// <summary>
        /// Point of Sale - Receipt Renumbered On Reconnect
        /// </summary>
        public void ReceiptRenumbered(Model.ReceiptHeader pHeader)
        {
            mTabPage.ReceiptRenumbered(pHeader);
        }

        /// <summary>
        /// Point of Sale - Remove Items
        /// </summary>
        public void RemoveItem()
        {
            mTabPage.tileItemRemove_ItemClick(new object(), new TileItemEventArgs());
        }

        /// <summary>
        /// Point of Sale - Save Screen Layout
        /// </summary>
        public void SaveLayout()
        {
            mTabPage.SaveLayout();
        }

        /// <summary>
        ///  Point of Sale - Show Item Lookup
        /// </summary>
        public void ShowInventoryList()
        {
            mTabPage.tileItemList_ItemClick(new object(), new TileItemEventArgs());
        }

        /// <summary>
        /// Point of Sale - Show Options
        /// </summary>
        public void ShowOptions()
        {
            mTabPage.tileOptions_ItemClick(new object(), new TileItemEventArgs());
        }

        /// <summary>
        /// Point of Sale - Show Tenders
        /// </summary>
        public void ShowTenders()
        {
            mTabPage.tileTenders_ItemClick(new object(), new TileItemEventArgs());
        }
    }
}
