/*
 * Shows a modal tile menu of point-of-sale actions and reports which one the user picked. ShowForm
 * resets the shared static aSelected to Cancel, builds the form, blocks in ShowDialog and returns
 * aSelected after disposal. Most tile handlers store their SalesOptions value and close the form,
 * so the caller carries out the action. The Load handler hides or relabels tiles based on employee
 * rights, company settings, the document type and whether the menu came from normal sales. A timer
 * polls Form1.HasInternectConnection and disables or re-enables the online-only tiles whenever
 * that status flips.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4.SalesForms
{
    public class xSalesOptions : XtraForm
    {
        /// <summary>
        /// Static so static ShowForm can still read the choice after the instance is disposed;
        /// because it is shared by every instance, ShowForm must reset it before each show.
        /// </summary>
        static private SalesOptions aSelected = SalesOptions.Cancel;

        private bool docHasItems = false;
        private long docTypeIn = 0;
        private bool aFromNormSales = true;
        private bool internetChange = false;
        /// <summary>
        /// Read once at construction and then changed only by the timer, so it records the
        /// connection state the tiles currently reflect, not a live reading.
        /// </summary>
        private bool onlineStatus = Form1.HasInternectConnection;
        /// <summary>
        /// Tiles that SetOffline and SetOnline toggle as a group.
        /// </summary>
        private readonly IEnumerable<TileItem> onlineOnlyTiles;

        private IContainer components = null;
        private TileControl tileControl1;
        private TileGroup tileGroup2;
        private TileItem tileClose;
        private TileItem tileRecall;
        private TileItem tileDocNotes;
        private TileItem tileCancelDiscounts;
        private TileItem tileXout;
        private TileItem tileZout;
        private TileItem tileReviewSales;
        private TileItem tileMarkReturn;
        private TileItem tileTimeClock;
        private TileItem tileAddSalesPerson;
        private TileItem tileSwitchLayout;
        private TileItem tileDrawerNoSale;
        private TileItem tileMarkDemoReceipt;
        private TileItem tileLostSale;
        private TileItem tileReportList;
        private TileItem tileDefectReceipt;
        private TileItem tileSalesOrderCreate;
        private TileItem tileViewInventory;
        private TileItem tileTakePI;
        private TileItem tileTransferlist;
        private TileItem tileReceivePo;
        private TileItem tileSetPriceLevel;
        private Timer timerCheckOnline;
        private TileItem tileCreateServiceOrder;
        private TileItem tileMarkReceipt;
        private TileItem tileManageGiftCard;
        private TileItem tileTillAdjust;
        private TileItem tileManageLayaways;

        /// <summary>
        /// docType is compared below against 0, 101 and 102 to choose tiles; fromNormSales gates
        /// the receipt, order and gift card tiles.
        /// </summary>
        public xSalesOptions(bool hasItems, long docType, bool fromNormSales = true)
        {
            InitializeComponent();

            this.Text = $"{ cCompany.CompanyName } - Sales Options";
            docHasItems = hasItems;
            docTypeIn = docType;
            aFromNormSales = fromNormSales;

            tileControl1.AnimateArrival = false;
            // Must come after InitializeComponent, since the tile fields are null before it and
            // the list would hold nulls.
            onlineOnlyTiles = CreateTileOnlineOnlyList();
        }

        static public SalesOptions ShowForm(bool hasItems, long docType, bool fromNormSales = true)
        {
            aSelected = SalesOptions.Cancel;
            var winform = new xSalesOptions(hasItems, docType, fromNormSales);
            // Blocks until a handler calls Close; with ControlBox off, a tile is the only way out,
            // and Close gives Cancel.
            winform.ShowDialog();
            winform.Dispose();
            return aSelected;
        }

        private void xSalesOptions_Load(object sender, EventArgs e)
        {
            timerCheckOnline.Start();
            // Brings the tiles in line with onlineStatus at start, so the timer only has to act on
            // later transitions.
            if (!onlineStatus) SetOffline();
            // The caption must agree with tileRecall_ItemClick, which tests the same flag to
            // return HoldSale or RecallSale.
            if (docHasItems) tileRecall.Text = "Hold Sale";

            tileMarkReturn.Visible = cEmployee.hasRight("FrontEnd - Sales - Accept Returns");
            tileLostSale.Visible = cEmployee.hasRight("FrontEnd - Sales - Create Losses Receipt");
            tileMarkReturn.Visible = cEmployee.hasRight("FrontEnd - Sales - Accept Returns");
            tileReportList.Visible = cEmployee.hasRight("FrontEnd - General - Run Reports");
            tileReviewSales.Visible = cEmployee.hasRight("FrontEnd - General - Review Daily Sales");
            tileSetPriceLevel.Visible = cEmployee.hasRight("FrontEnd - Sales - Set Price Level");

            tileSwitchLayout.Visible = cCompany.SpeedMenuAssigned;
            // Any exception from Elements[0] is swallowed and leaves the designer caption in
            // place.
            try
            {
                if (Form1.useSpeedMenu)
                    tileSwitchLayout.Elements[0].Text = "Switch to Standard Menu";
                else
                    tileSwitchLayout.Elements[0].Text = "Switch to Speed Menu";
            }
            catch { }

            tileMarkDemoReceipt.Visible = aFromNormSales;
            tileDefectReceipt.Visible = aFromNormSales;
            // Replaces the rights-only visibility set above, so this tile needs both the right and
            // a normal-sales caller.
            tileLostSale.Visible = aFromNormSales && cEmployee.hasRight("FrontEnd - Sales - Create Losses Receipt");

            // Hidden only when docTypeIn is 0.
            tileMarkReceipt.Visible = docTypeIn != 0;

            // For example, docTypeIn 101 hides the sales order tile and docTypeIn 102 hides the
            // service order tile, while each still needs its company flag and a normal-sales
            // caller.
            tileSalesOrderCreate.Visible = cCompany.EnableSalesOrders && aFromNormSales && docTypeIn != 101;
            tileCreateServiceOrder.Visible = cCompany.EnableServiceOrders && aFromNormSales && docTypeIn != 102;

            tileXout.Visible = cEmployee.hasRight("FrontEnd - General - Run X/Z-out");
            tileZout.Visible = cEmployee.hasRight("FrontEnd - General - Run X/Z-out");

            // Shown only when fromNormSales is true and docTypeIn is 0.
            tileManageGiftCard.Visible = aFromNormSales && docTypeIn == 0;
            tileManageLayaways.Visible = Settings.TestSettings.Default.UseLayaways;
        }

        private List<TileItem> CreateTileOnlineOnlyList()
        {
            return new List<TileItem>
            {
                tileReceivePo,
                tileTransferlist
            };
        }

        private void tileClose_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.Cancel;
            Close();
        }

        private void tileRecall_ItemClick(object sender, TileItemEventArgs e)
        {
            // Tests the same flag that set the caption in Load, so the returned option matches the
            // visible label.
            if (docHasItems)
                aSelected = SalesOptions.HoldSale;
            else
                aSelected = SalesOptions.RecallSale;
            Close();
        }

        private void tileDocNotes_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.ReceiptNotes;
            Close();
        }

        private void tileCancelDiscounts_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.CancelDiscounts;
            Close();
        }

        private void tileXout_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.Xout;
            Close();
        }

        private void tileZout_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.Zout;
            Close();
        }

        private void tileReviewSales_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.ReviewSales;
            Close();
        }

        private void tileMarkReturn_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.CreateReturn;
            Close();
        }

        private void tileTimeClock_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.TimeClock;
            Close();
        }

        private void tileAddSalesPerson_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.AddSalesPerson;
            Close();
        }

        private void tileSalesOrder_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.SalesOrder;
            Close();
        }

        private void tileSwitchLayout_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.SwitchLayout;
            Close();
        }

        private void tileDrawerNoSale_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.OpenDrawerNoSale;
            Close();
        }

        private void tileMarkDemoReceipt_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.DemoReceipt;
            Close();
        }

        private void tileLostSale_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.LostSaleReceipt;
            Close();
        }

        private void tileReportList_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.ReportList;
            Close();
        }

        private void tileDefectReceipt_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.DefectiveReceipt;
            Close();
        }

        private void tileSalesOrderCreate_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.SalesOrderCreate;
            Close();
        }

        private void tileViewInventory_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.ViewInventory;
            Close();
        }

        private void tileTakePI_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.TakePI;
            Close();
        }

        private void tileTransferlist_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.TransferList;
            Close();
        }

        private void tileReceivePo_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.ReceivePo;
            Close();
        }

        private void tileSetPriceLevel_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.SetPriceLevel;
            Close();
        }

        /// <summary>
        /// Each tick compares the cached status with the current one and calls SetOffline or
        /// SetOnline only on a change. For example, cached true and current false leads to one
        /// SetOffline call, and later ticks that still read false do nothing.
        /// </summary>
        private void timerCheckOnline_Tick(object sender, EventArgs e)
        {
            internetChange = false;
            if (onlineStatus != Form1.HasInternectConnection)
            {
                internetChange = true;
                onlineStatus = Form1.HasInternectConnection;
            }

            if (internetChange)
            {
                if (!onlineStatus)
                    SetOffline();
                else if (onlineStatus == true)
                    SetOnline();
            }
        }

        /// <summary>
        /// Appends a message element and disables each online-only tile. SetOnline later removes
        /// the last element, so an appended message is present exactly while onlineStatus is false.
        /// </summary>
        private void SetOffline()
        {
            foreach (var tile in onlineOnlyTiles)
            {
                tile.Elements.Add(new TileItemElement
                {
                    Text = "You must be online to use this feature"
                });
                tile.Enabled = false;
            }
        }

        /// <summary>
        /// Removes the element SetOffline appended. This relies on the alternation the tick
        /// enforces, since SetOnline runs only after a transition from offline, when the message is
        /// the last element.
        /// </summary>
        private void SetOnline()
        {
            foreach (var tile in onlineOnlyTiles)
            {
                tile.Elements.Remove(tile.Elements.Last());
                tile.Enabled = true;
            }
        }

        private void tileCreateServiceOrder_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.ServiceOrder;
            Close();
        }

        private void tileMarkReceipt_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.SaleReceipt;
            Close();
        }

        private void tileManageGiftCard_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.ShowGiftCardPrompt;
            Close();
        }

        private void tileTillAdjust_ItemClick(object sender, TileItemEventArgs e)
        {
            aSelected = SalesOptions.TillAdjust;
            Close();
        }

        /// <summary>
        /// Opens the layaway dialog itself instead of returning a SalesOptions value, and neither
        /// sets aSelected nor closes this form. The menu stays open afterward, and the value it
        /// finally returns comes from whichever tile closes it.
        /// </summary>
        private void tileManageLayaways_ItemClick(object sender, TileItemEventArgs e)
        {
            if (Form1.remotePersMgr.IsConnected && Form1.HasInternectConnection)
            {
                using (var winform = new Layaway.LayawayShell(Form1.remotePersMgr))
                {
                    var dr = winform.ShowDialog();
                }
            }
            else
                XtraMessageBox.Show("You are currently offline, this transaction will be held locally until connection is restored");
        }

        /// <summary>
        /// The components container owns timerCheckOnline, so disposing it also disposes the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tiles and wires their click handlers. The order of tileGroup2.Items.Add calls
        /// sets the order in which the tiles appear. The timer is created in components so that
        /// Dispose releases it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var closeElement = new TileItemElement();
            var reviewSalesElement = new TileItemElement();
            var recallElement = new TileItemElement();
            var xoutElement = new TileItemElement();
            var zoutElement = new TileItemElement();
            var markReceiptElement = new TileItemElement();
            var markReturnElement = new TileItemElement();
            var salesOrderCreateElement = new TileItemElement();
            var serviceOrderElement = new TileItemElement();
            var viewInventoryElement = new TileItemElement();
            var docNotesElement = new TileItemElement();
            var cancelDiscountsElement = new TileItemElement();
            var timeClockElement = new TileItemElement();
            var addSalesPersonElement = new TileItemElement();
            var switchLayoutElement = new TileItemElement();
            var drawerNoSaleElement = new TileItemElement();
            var defectReceiptElement = new TileItemElement();
            var demoReceiptElement = new TileItemElement();
            var lostSaleElement = new TileItemElement();
            var reportListElement = new TileItemElement();
            var takePIElement = new TileItemElement();
            var transferListElement = new TileItemElement();
            var receivePoElement = new TileItemElement();
            var setPriceLevelElement = new TileItemElement();
            var giftCardElement = new TileItemElement();
            var tillAdjustElement = new TileItemElement();
            var layawaysElement = new TileItemElement();
            this.tileControl1 = new TileControl();
            this.tileGroup2 = new TileGroup();
            this.tileClose = new TileItem();
            this.tileReviewSales = new TileItem();
            this.tileRecall = new TileItem();
            this.tileXout = new TileItem();
            this.tileZout = new TileItem();
            this.tileMarkReceipt = new TileItem();
            this.tileMarkReturn = new TileItem();
            this.tileSalesOrderCreate = new TileItem();
            this.tileCreateServiceOrder = new TileItem();
            this.tileViewInventory = new TileItem();
            this.tileDocNotes = new TileItem();
            this.tileCancelDiscounts = new TileItem();
            this.tileTimeClock = new TileItem();
            this.tileAddSalesPerson = new TileItem();
            this.tileSwitchLayout = new TileItem();
            this.tileDrawerNoSale = new TileItem();
            this.tileDefectReceipt = new TileItem();
            this.tileMarkDemoReceipt = new TileItem();
            this.tileLostSale = new TileItem();
            this.tileReportList = new TileItem();
            this.tileTakePI = new TileItem();
            this.tileTransferlist = new TileItem();
            this.tileReceivePo = new TileItem();
            this.tileSetPriceLevel = new TileItem();
            this.tileManageGiftCard = new TileItem();
            this.tileTillAdjust = new TileItem();
            this.tileManageLayaways = new TileItem();
            this.timerCheckOnline = new Timer(this.components);
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tileControl1.AppearanceItem.Normal.BackColor = SystemColors.GradientActiveCaption;
            this.tileControl1.AppearanceItem.Normal.ForeColor = Color.Black;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.ItemSize = 60;
            this.tileControl1.Location = new Point(12, 12);
            this.tileControl1.MaxId = 29;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new Size(809, 402);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileClose);
            this.tileGroup2.Items.Add(this.tileReviewSales);
            this.tileGroup2.Items.Add(this.tileRecall);
            this.tileGroup2.Items.Add(this.tileXout);
            this.tileGroup2.Items.Add(this.tileZout);
            this.tileGroup2.Items.Add(this.tileMarkReceipt);
            this.tileGroup2.Items.Add(this.tileMarkReturn);
            this.tileGroup2.Items.Add(this.tileSalesOrderCreate);
            this.tileGroup2.Items.Add(this.tileCreateServiceOrder);
            this.tileGroup2.Items.Add(this.tileViewInventory);
            this.tileGroup2.Items.Add(this.tileDocNotes);
            this.tileGroup2.Items.Add(this.tileCancelDiscounts);
            this.tileGroup2.Items.Add(this.tileTimeClock);
            this.tileGroup2.Items.Add(this.tileAddSalesPerson);
            this.tileGroup2.Items.Add(this.tileSwitchLayout);
            this.tileGroup2.Items.Add(this.tileDrawerNoSale);
            this.tileGroup2.Items.Add(this.tileDefectReceipt);
            this.tileGroup2.Items.Add(this.tileMarkDemoReceipt);
            this.tileGroup2.Items.Add(this.tileLostSale);
            this.tileGroup2.Items.Add(this.tileReportList);
            this.tileGroup2.Items.Add(this.tileTakePI);
            this.tileGroup2.Items.Add(this.tileTransferlist);
            this.tileGroup2.Items.Add(this.tileReceivePo);
            this.tileGroup2.Items.Add(this.tileSetPriceLevel);
            this.tileGroup2.Items.Add(this.tileManageGiftCard);
            this.tileGroup2.Items.Add(this.tileTillAdjust);
            this.tileGroup2.Items.Add(this.tileManageLayaways);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = null;
            // 
            // tileClose
            // 
            closeElement.Text = "Close";
            this.tileClose.Elements.Add(closeElement);
            this.tileClose.Id = 1;
            this.tileClose.ItemSize = TileItemSize.Wide;
            this.tileClose.Name = "tileClose";
            this.tileClose.ItemClick += new TileItemClickEventHandler(this.tileClose_ItemClick);
            // 
            // tileReviewSales
            // 
            reviewSalesElement.Text = "Review Sales";
            this.tileReviewSales.Elements.Add(reviewSalesElement);
            this.tileReviewSales.Id = 7;
            this.tileReviewSales.ItemSize = TileItemSize.Wide;
            this.tileReviewSales.Name = "tileReviewSales";
            this.tileReviewSales.ItemClick += new TileItemClickEventHandler(this.tileReviewSales_ItemClick);
            // 
            // tileRecall
            // 
            recallElement.Text = "Recall Sale";
            this.tileRecall.Elements.Add(recallElement);
            this.tileRecall.Id = 2;
            this.tileRecall.ItemSize = TileItemSize.Wide;
            this.tileRecall.Name = "tileRecall";
            this.tileRecall.ItemClick += new TileItemClickEventHandler(this.tileRecall_ItemClick);
            // 
            // tileXout
            // 
            xoutElement.Text = "Run X Out";
            this.tileXout.Elements.Add(xoutElement);
            this.tileXout.Id = 5;
            this.tileXout.ItemSize = TileItemSize.Wide;
            this.tileXout.Name = "tileXout";
            this.tileXout.ItemClick += new TileItemClickEventHandler(this.tileXout_ItemClick);
            // 
            // tileZout
            // 
            zoutElement.Text = "Run Zout";
            this.tileZout.Elements.Add(zoutElement);
            this.tileZout.Id = 6;
            this.tileZout.ItemSize = TileItemSize.Wide;
            this.tileZout.Name = "tileZout";
            this.tileZout.ItemClick += new TileItemClickEventHandler(this.tileZout_ItemClick);
            // 
            // tileMarkReceipt
            // 
            markReceiptElement.Text = "Mark Sale Receipt";
            this.tileMarkReceipt.Elements.Add(markReceiptElement);
            this.tileMarkReceipt.Id = 25;
            this.tileMarkReceipt.ItemSize = TileItemSize.Wide;
            this.tileMarkReceipt.Name = "tileMarkReceipt";
            this.tileMarkReceipt.ItemClick += new TileItemClickEventHandler(this.tileMarkReceipt_ItemClick);
            // 
            // tileMarkReturn
            // 
            markReturnElement.Text = "Mark Return";
            this.tileMarkReturn.Elements.Add(markReturnElement);
            this.tileMarkReturn.Id = 8;
            this.tileMarkReturn.ItemSize = TileItemSize.Wide;
            this.tileMarkReturn.Name = "tileMarkReturn";
            this.tileMarkReturn.ItemClick += new TileItemClickEventHandler(this.tileMarkReturn_ItemClick);
            // 
            // tileSalesOrderCreate
            // 
            salesOrderCreateElement.Text = "Create Sales Order";
            this.tileSalesOrderCreate.Elements.Add(salesOrderCreateElement);
            this.tileSalesOrderCreate.Id = 18;
            this.tileSalesOrderCreate.ItemSize = TileItemSize.Wide;
            this.tileSalesOrderCreate.Name = "tileSalesOrderCreate";
            this.tileSalesOrderCreate.ItemClick += new TileItemClickEventHandler(this.tileSalesOrderCreate_ItemClick);
            // 
            // tileCreateServiceOrder
            // 
            serviceOrderElement.Text = "Create Service Order";
            this.tileCreateServiceOrder.Elements.Add(serviceOrderElement);
            this.tileCreateServiceOrder.Id = 24;
            this.tileCreateServiceOrder.ItemSize = TileItemSize.Wide;
            this.tileCreateServiceOrder.Name = "tileCreateServiceOrder";
            this.tileCreateServiceOrder.ItemClick += new TileItemClickEventHandler(this.tileCreateServiceOrder_ItemClick);
            // 
            // tileViewInventory
            // 
            viewInventoryElement.Text = "View Inventory";
            this.tileViewInventory.Elements.Add(viewInventoryElement);
            this.tileViewInventory.Id = 19;
            this.tileViewInventory.ItemSize = TileItemSize.Wide;
            this.tileViewInventory.Name = "tileViewInventory";
            this.tileViewInventory.ItemClick += new TileItemClickEventHandler(this.tileViewInventory_ItemClick);
            // 
            // tileDocNotes
            // 
            docNotesElement.Text = "Receipt Notes";
            this.tileDocNotes.Elements.Add(docNotesElement);
            this.tileDocNotes.Id = 3;
            this.tileDocNotes.ItemSize = TileItemSize.Wide;
            this.tileDocNotes.Name = "tileDocNotes";
            this.tileDocNotes.ItemClick += new TileItemClickEventHandler(this.tileDocNotes_ItemClick);
            // 
            // tileCancelDiscounts
            // 
            cancelDiscountsElement.Text = "Cancel Discounts";
            this.tileCancelDiscounts.Elements.Add(cancelDiscountsElement);
            this.tileCancelDiscounts.Id = 4;
            this.tileCancelDiscounts.ItemSize = TileItemSize.Wide;
            this.tileCancelDiscounts.Name = "tileCancelDiscounts";
            this.tileCancelDiscounts.ItemClick += new TileItemClickEventHandler(this.tileCancelDiscounts_ItemClick);
            // 
            // tileTimeClock
            // 
            timeClockElement.Text = "TimeClock";
            this.tileTimeClock.Elements.Add(timeClockElement);
            this.tileTimeClock.Id = 9;
            this.tileTimeClock.ItemSize = TileItemSize.Wide;
            this.tileTimeClock.Name = "tileTimeClock";
            this.tileTimeClock.ItemClick += new TileItemClickEventHandler(this.tileTimeClock_ItemClick);
            // 
            // tileAddSalesPerson
            // 
            addSalesPersonElement.Text = "Add Sales Person";
            this.tileAddSalesPerson.Elements.Add(addSalesPersonElement);
            this.tileAddSalesPerson.Id = 10;
            this.tileAddSalesPerson.ItemSize = TileItemSize.Wide;
            this.tileAddSalesPerson.Name = "tileAddSalesPerson";
            this.tileAddSalesPerson.ItemClick += new TileItemClickEventHandler(this.tileAddSalesPerson_ItemClick);
            // 
            // tileSwitchLayout
            // 
            switchLayoutElement.Text = "Switch To Speed Menu";
            this.tileSwitchLayout.Elements.Add(switchLayoutElement);
            this.tileSwitchLayout.Id = 12;
            this.tileSwitchLayout.ItemSize = TileItemSize.Wide;
            this.tileSwitchLayout.Name = "tileSwitchLayout";
            this.tileSwitchLayout.ItemClick += new TileItemClickEventHandler(this.tileSwitchLayout_ItemClick);
            // 
            // tileDrawerNoSale
            // 
            drawerNoSaleElement.Text = "Cash Drawer No Sale";
            this.tileDrawerNoSale.Elements.Add(drawerNoSaleElement);
            this.tileDrawerNoSale.Id = 13;
            this.tileDrawerNoSale.ItemSize = TileItemSize.Wide;
            this.tileDrawerNoSale.Name = "tileDrawerNoSale";
            this.tileDrawerNoSale.ItemClick += new TileItemClickEventHandler(this.tileDrawerNoSale_ItemClick);
            // 
            // tileDefectReceipt
            // 
            defectReceiptElement.Text = "Mark Defective Receipt";
            this.tileDefectReceipt.Elements.Add(defectReceiptElement);
            this.tileDefectReceipt.Id = 17;
            this.tileDefectReceipt.ItemSize = TileItemSize.Wide;
            this.tileDefectReceipt.Name = "tileDefectReceipt";
            this.tileDefectReceipt.ItemClick += new TileItemClickEventHandler(this.tileDefectReceipt_ItemClick);
            // 
            // tileMarkDemoReceipt
            // 
            demoReceiptElement.Text = "Mark Demo Receipt";
            this.tileMarkDemoReceipt.Elements.Add(demoReceiptElement);
            this.tileMarkDemoReceipt.Id = 14;
            this.tileMarkDemoReceipt.ItemSize = TileItemSize.Wide;
            this.tileMarkDemoReceipt.Name = "tileMarkDemoReceipt";
            this.tileMarkDemoReceipt.ItemClick += new TileItemClickEventHandler(this.tileMarkDemoReceipt_ItemClick);
            // 
            // tileLostSale
            // 
            lostSaleElement.Text = "Mark Lost Sale Receipt";
            this.tileLostSale.Elements.Add(lostSaleElement);
            this.tileLostSale.Id = 15;
            this.tileLostSale.ItemSize = TileItemSize.Wide;
            this.tileLostSale.Name = "tileLostSale";
            this.tileLostSale.ItemClick += new TileItemClickEventHandler(this.tileLostSale_ItemClick);
            // 
            // tileReportList
            // 
            reportListElement.Text = "Report List";
            this.tileReportList.Elements.Add(reportListElement);
            this.tileReportList.Id = 16;
            this.tileReportList.ItemSize = TileItemSize.Wide;
            this.tileReportList.Name = "tileReportList";
            this.tileReportList.ItemClick += new TileItemClickEventHandler(this.tileReportList_ItemClick);
            // 
            // tileTakePI
            // 
            takePIElement.Text = "Take Physical Inventory";
            this.tileTakePI.Elements.Add(takePIElement);
            this.tileTakePI.Id = 20;
            this.tileTakePI.ItemSize = TileItemSize.Wide;
            this.tileTakePI.Name = "tileTakePI";
            this.tileTakePI.ItemClick += new TileItemClickEventHandler(this.tileTakePI_ItemClick);
            // 
            // tileTransferlist
            // 
            transferListElement.Text = "Transfer List";
            this.tileTransferlist.Elements.Add(transferListElement);
            this.tileTransferlist.Id = 21;
            this.tileTransferlist.ItemSize = TileItemSize.Wide;
            this.tileTransferlist.Name = "tileTransferlist";
            this.tileTransferlist.ItemClick += new TileItemClickEventHandler(this.tileTransferlist_ItemClick);
            // 
            // tileReceivePo
            // 
            receivePoElement.Text = "Receive with PO";
            this.tileReceivePo.Elements.Add(receivePoElement);
            this.tileReceivePo.Id = 22;
            this.tileReceivePo.ItemSize = TileItemSize.Wide;
            this.tileReceivePo.Name = "tileReceivePo";
            this.tileReceivePo.ItemClick += new TileItemClickEventHandler(this.tileReceivePo_ItemClick);
            // 
            // tileSetPriceLevel
            // 
            setPriceLevelElement.Text = "Set Price Level";
            this.tileSetPriceLevel.Elements.Add(setPriceLevelElement);
            this.tileSetPriceLevel.Id = 23;
            this.tileSetPriceLevel.ItemSize = TileItemSize.Wide;
            this.tileSetPriceLevel.Name = "tileSetPriceLevel";
            this.tileSetPriceLevel.ItemClick += new TileItemClickEventHandler(this.tileSetPriceLevel_ItemClick);
            // 
            // tileManageGiftCard
            // 
            giftCardElement.Text = "Manage Gift Cards";
            this.tileManageGiftCard.Elements.Add(giftCardElement);
            this.tileManageGiftCard.Id = 26;
            this.tileManageGiftCard.ItemSize = TileItemSize.Wide;
            this.tileManageGiftCard.Name = "tileManageGiftCard";
            this.tileManageGiftCard.ItemClick += new TileItemClickEventHandler(this.tileManageGiftCard_ItemClick);
            // 
            // tileTillAdjust
            // 
            tillAdjustElement.Text = "Till Adjust";
            this.tileTillAdjust.Elements.Add(tillAdjustElement);
            this.tileTillAdjust.Id = 27;
            this.tileTillAdjust.ItemSize = TileItemSize.Wide;
            this.tileTillAdjust.Name = "tileTillAdjust";
            this.tileTillAdjust.ItemClick += new TileItemClickEventHandler(this.tileTillAdjust_ItemClick);
            // 
            // tileManageLayaways
            // 
            layawaysElement.Text = "Manage Layaways";
            this.tileManageLayaways.Elements.Add(layawaysElement);
            this.tileManageLayaways.Id = 28;
            this.tileManageLayaways.ItemSize = TileItemSize.Wide;
            this.tileManageLayaways.Name = "tileManageLayaways";
            this.tileManageLayaways.ItemClick += new TileItemClickEventHandler(this.tileManageLayaways_ItemClick);
            // 
            // timerCheckOnline
            // 
            this.timerCheckOnline.Tick += new EventHandler(this.timerCheckOnline_Tick);
            // 
            // xSalesOptions
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(887, 480);
            this.ControlBox = false;
            this.Controls.Add(this.tileControl1);
            this.Name = "xSalesOptions";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xSalesOptions";
            this.Load += new EventHandler(this.xSalesOptions_Load);
            this.ResumeLayout(false);
        }
    }
}
