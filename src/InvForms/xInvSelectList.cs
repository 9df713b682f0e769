/*
 * Runs a maximized modal dialog that hosts an inventory grid user control and gathers the rows the
 * user picks across page and filter changes. The static ShowForm overloads build the form, set its
 * mode fields, block on ShowDialog, dispose it and then return the static returnList that the
 * handlers filled. Load builds the grid in paged mode, or in single-item mode when a style item
 * was given. Tiles, key shortcuts and the timer then delegate to that grid. Before each page jump
 * or filter change, the grid's current selections are appended to returnList so they survive the
 * reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Labels;

namespace FrontEndV1_4.InvForms
{
    public class xInvSelectList : DevExpress.XtraEditors.XtraForm
    {
        private cInvBuildFilter invFilter;
        private PagedRdbQuery pagedQuery;
        /// <summary>
        /// Grid control built in Load. It is null until then, so every handler below depends on
        /// Load having run first.
        /// </summary>
        private xInvSelectListGridUC mInvList;
        /// <summary>
        /// When set, the grid is loaded for this one item instead of by pages, and UpdateButtons
        /// leaves the page tiles alone.
        /// </summary>
        private Model.Inventory styleMainItem;
        /// <summary>
        /// Passed through to the grid constructor. ShowForm sets it after construction but before
        /// ShowDialog, which is early enough because the grid is only built in Load.
        /// </summary>
        public int invListType = 0;
        private int pageId;
        /// <summary>
        /// Static so the static ShowForm methods can still read it after the instance is disposed.
        /// Each constructor assigns a fresh list, so a list already returned to a caller is not
        /// emptied when the next form opens.
        /// </summary>
        private static List<cInvSelect> returnList;
        private bool viewingInv;
        private DateTime timeLoadDone;
        private long? otherInvGroupId = null;

        private DevExpress.XtraEditors.LabelControl lblInvCount;
        private DevExpress.XtraEditors.LabelControl labelSelectedCount;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem scChangeFilter;
        private DevExpress.XtraTab.XtraTabControl tabCtrlMain;
        private DevExpress.XtraTab.XtraTabPage tabMain;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileControl tileControl2;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileManagerMenu;
        private DevExpress.XtraEditors.TileItem tileSelect;
        private DevExpress.XtraEditors.TileItem tileCancel;
        private DevExpress.XtraEditors.TileItem tileAdd;
        private DevExpress.XtraEditors.TileItem tileSubtract;
        private DevExpress.XtraEditors.TileItem tileCompanyQtys;
        private DevExpress.XtraEditors.TileItem tileViewSNs;
        private DevExpress.XtraEditors.TileItem tilePrevPage;
        private DevExpress.XtraEditors.TileItem tileNextPage;
        private DevExpress.XtraEditors.TileItem tileJumpToPage;
        private DevExpress.XtraEditors.TileItem tileChangeFilter;
        private System.Windows.Forms.Timer timerMain;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barNotesInternal;
        private DevExpress.XtraBars.BarButtonItem barSelect;
        private DevExpress.XtraBars.BarButtonItem barAdd;
        private DevExpress.XtraBars.BarButtonItem scSubtract;
        private DevExpress.XtraBars.BarButtonItem scCancel;
        private DevExpress.XtraBars.BarButtonItem scCompanyQty;
        private DevExpress.XtraBars.BarButtonItem scViewSns;
        private System.ComponentModel.IContainer components = null;

        public xInvSelectList(bool viewInv)
        {
            InitializeComponent();
            this.Text = "DaldaRix";
            // Pages are numbered from 1. UpdateButtons, FilterApplied and the filter change all
            // reset to or show this base.
            pageId = 1;
            invFilter = new cInvBuildFilter();
            invFilter.LoadLists(cPersMgr.mPersMgr);
            returnList = new List<cInvSelect>();
            viewingInv = viewInv;
            tileControl2.AnimateArrival = false;
        }

        public xInvSelectList(Model.Inventory item)
        {
            InitializeComponent();
            this.Text = "DaldaRix";

            pageId = 1;
            invFilter = new cInvBuildFilter();
            invFilter.LoadLists(cPersMgr.mPersMgr);
            returnList = new List<cInvSelect>();
            viewingInv = false;
            tileControl2.AnimateArrival = false;
            styleMainItem = item;
        }

        #region Show Form's
        public static List<cInvSelect> ShowForm(bool viewInv = false, int listType = 0, long? oInvGroupId = null)
        {
            xInvSelectList mForm = new xInvSelectList(viewInv);
            mForm.invListType = listType;
            mForm.otherInvGroupId = oInvGroupId;
            mForm.ShowDialog();
            mForm.Dispose();
            return returnList;
        }

        public static List<cInvSelect> ShowForm(cInvBuildFilter InvFilter)
        {
            xInvSelectList mForm = new xInvSelectList(false);
            mForm.invListType = 0;
            // Replaces the filter made by the constructor before Load runs, so the grid is built
            // with the caller's filter.
            mForm.invFilter = InvFilter;
            mForm.ShowDialog();
            mForm.Dispose();
            return returnList;
        }

        public static List<cInvSelect> ShowForm(Model.Inventory item)
        {
            xInvSelectList mForm = new xInvSelectList(item);
            mForm.invListType = 0;
            mForm.ShowDialog();
            mForm.Dispose();
            return returnList;
        }
        #endregion

        private void xInvSelectList_Load(object sender, EventArgs e)
        {
            DateTime timeDone = DateTime.Now;
            // A new PersistenceManager built from the shared cPersMgr.mPersMgr is handed to the
            // grid, in either mode.
            if (styleMainItem == null)
                mInvList = new xInvSelectListGridUC(viewingInv, invFilter, new PersistenceManager(cPersMgr.mPersMgr), invListType);
            else
                mInvList = new xInvSelectListGridUC(invFilter, new PersistenceManager(cPersMgr.mPersMgr), styleMainItem, invListType);
            // A filter applied inside the grid puts the page counter back to 1 and re-evaluates
            // the Prev/Next tiles.
            mInvList.FilterApplied += (s, a) => { pageId = 1; UpdateButtons(); };
            mInvList.Dock = DockStyle.Fill;
            // The grid must be on the tab page before LoadData, RestoreLayout and FocusGrid use
            // it.
            this.tabMain.Controls.Add(mInvList);

            LoadData(0);
            UpdateButtons();
            // The timer Interval is not set in the designer, so it ticks at the WinForms default
            // of 100 ms and polls for serial numbers from then on.
            timerMain.Start();
            SendRestoreLayout();
            // Shows the count carried in returnList, which is empty here because the constructor
            // just reset it.
            this.labelSelectedCount.Text = string.Format("Selected Item Count: {0}", returnList.Count);
            Helper_Classes.cDebug.log_General("xInvSelectList_Load", timeDone);
            timeLoadDone = DateTime.Now;
            mInvList.FocusGrid();
        }

        public void LoadData(int action)
        {
            // In paged mode -1 is passed as the page id. The overload below passes an explicit
            // page instead.
            if (styleMainItem == null)
                mInvList.LoadData(action, -1);
            else
                mInvList.LoadData(styleMainItem);
            // Runs after both overloads. It adds the extra group load only when a group id was
            // supplied to ShowForm.
            LoadData_other();
        }

        public void LoadData(int action, int pageId)
        {
            mInvList.LoadData(action, pageId);
            LoadData_other();
        }

        public void LoadData_other()
        {
            if (otherInvGroupId != null)
            {
                mInvList.LoadData_other(otherInvGroupId);
            }
        }

        public void LoadTempSelectedItems()
        {
            // Appends without removing duplicates, so rows selected again on a later visit to a
            // page are added again.
            returnList.AddRange(mInvList.GetSelectedItems());
            this.labelSelectedCount.Text = string.Format("Selected Item Count: {0}", returnList.Count);
        }

        private void ClearOrderQty()
        {
            mInvList.ClearOrderQty();
        }

        private void UpdateButtons()
        {
            lblInvCount.Text = string.Format("Page: {0}", pageId);
            // In single-item mode only the page label is updated and the Prev/Next tiles keep
            // their current state.
            if (styleMainItem == null)
            {
                // Each flag controls its tile on its own. A single page is both first and last, so
                // both tiles turn off.
                bool isLag = mInvList.IsLastPage(pageId);
                bool isFag = mInvList.IsFirstPage(pageId);

                if (isFag)
                    tilePrevPage.Enabled = false;
                else
                    tilePrevPage.Enabled = true;
                if (isLag)
                    tileNextPage.Enabled = false;
                else
                    tileNextPage.Enabled = true;
            }
        }

        private void scChangeFilter_Click(object sender, EventArgs e)
        {
            // Forwards the Ctrl+F menu shortcut to the Change Filter tile handler. That handler
            // does not read its sender or args, so throwaway ones are passed.
            this.tileChangeFilter_ItemClick(new object(), new TileItemEventArgs());
        }

        private void xInvSelectList_KeyPress(object sender, KeyPressEventArgs e)
        {
            mInvList.ProcessKeyPress(e);
        }

        private void xInvSelectList_Shown(object sender, EventArgs e)
        {
            // Logged against the timestamp taken at the end of Load. The Paint handler below logs
            // again on every repaint.
            Helper_Classes.cDebug.log_General("xInvSelectList_Shown", timeLoadDone);
        }

        private void xInvSelectList_Paint(object sender, PaintEventArgs e)
        {
            Helper_Classes.cDebug.log_General("xInvSelectList_Paint", timeLoadDone);
            
        }

        private void SendSaveLayout()
        {
            mInvList.SaveLayout();
        }

        private void SendRestoreLayout()
        {
            // The group id is passed so the grid can pick a layout for that case. In view mode the
            // Select tile is relabelled because it prints labels instead of closing.
            mInvList.RestoreLayout(otherInvGroupId);
            if (viewingInv)
            {
                this.tileSelect.Text = "Print Labels (F1)";
            }
        }

        private void tileSelect_ItemClick(object sender, TileItemEventArgs e)
        {
            // Selections are collected before ClearOrderQty and SaveLayout, so the grid's current
            // page counts toward the result.
            LoadTempSelectedItems();
            ClearOrderQty();
            SendSaveLayout();

            if (viewingInv)
            {
                // In view mode the form stays open. If the label dialog returns false, the list is
                // kept for another try. Otherwise it is cleared and the grid refreshed for a new
                // batch.
                bool mCont = xLabelMulti.ShowForm(returnList);
                if (!mCont)
                    return;
                returnList.Clear();
                mInvList.RefreshGrid();
            }
            else
                this.Close();
        }

        private void tileCancel_ItemClick(object sender, TileItemEventArgs e)
        {
            // Clearing before Close makes ShowForm return an empty list, which also drops rows
            // kept from earlier pages.
            returnList.Clear();
            ClearOrderQty();
            SendSaveLayout();
            this.Close();
        }

        private void tileAdd_ItemClick(object sender, TileItemEventArgs e)
        {
            mInvList.AddItem();
        }

        private void tileSubtract_ItemClick(object sender, TileItemEventArgs e)
        {
            mInvList.SubtractItem();
        }

        private void tileCompanyQtys_ItemClick(object sender, TileItemEventArgs e)
        {
            mInvList.CompanyQty();
        }

        private void tilePrevPage_ItemClick(object sender, TileItemEventArgs e)
        {
            LoadTempSelectedItems();
            // No lower bound is checked here. The Prev tile is disabled on the first page by
            // UpdateButtons. Prev passes action 2 and Next passes action 1 to the grid.
            pageId--;
            LoadData(2);
            UpdateButtons();
        }

        private void tileNextPage_ItemClick(object sender, TileItemEventArgs e)
        {
            LoadTempSelectedItems();
            pageId++;
            LoadData(1);
            UpdateButtons();
        }

        private void tileJumpToPage_ItemClick(object sender, TileItemEventArgs e)
        {
            cJumpToPage mreturn = xJumpToPage.ShowForm(pageId);
            // Nothing changes if the jump dialog is cancelled. Otherwise selections are saved
            // first, and then the grid is cleared and loaded at the chosen page.
            if (mreturn.isContinue)
            {
                LoadTempSelectedItems();
                pageId = mreturn.pageId;
                ClearOrderQty();
                LoadData(0, pageId);
                UpdateButtons();
            }
        }

        private void tileChangeFilter_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // The dialog result becomes the grid's filter, while continuing is decided by the
                // flag on this form's invFilter field.
                mInvList.invFilter = xInvBuildFilter.ShowForm(invFilter);
                if (invFilter.isContinue)
                {
                    LoadTempSelectedItems();
                    // Clears the flag so it does not stay set for the next filter change.
                    mInvList.invFilter.isContinue = false;
                    // A new filter starts again at page 1.
                    pageId = 1;
                    ClearOrderQty();
                    LoadData(0, pageId);
                    UpdateButtons();
                }
            }
            catch (Exception exp)
            {
                // Exceptions are only logged, so a failed filter change leaves the form open on
                // its previous data.
                Helper_Classes.cDebug.log_Exception(exp);
            }
        }

        private void timerMain_Tick(object sender, EventArgs e)
        {
            // Re-evaluated on every tick, so the View SNs tile follows whatever the grid reports
            // for its current row.
            this.tileViewSNs.Enabled = mInvList.CheckForSN();
        }

        private void tileViewSNs_ItemClick(object sender, TileItemEventArgs e)
        {
            mInvList.ViewSNs();
        }

        private void tileControl2_Click(object sender, EventArgs e)
        {

        }

        private void barNotesInternal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mInvList.ShowNotesInternal();
        }

        private void barSelect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The function-key shortcuts route through the tiles and fire only when the tile is
            // visible and enabled. This way, disabling a tile also blocks its key.
            if (tileSelect.Visible & tileSelect.Enabled) tileSelect.PerformItemClick();
        }

        private void barAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileAdd.Visible & tileAdd.Enabled) tileAdd.PerformItemClick();
        }

        private void barSubtract_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileSubtract.Visible & tileSubtract.Enabled) tileSubtract.PerformItemClick();
        }

        private void scCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileCancel.Visible & tileCancel.Enabled) tileCancel.PerformItemClick();
        }

        private void scCompanyQty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileCompanyQtys.Visible & tileCompanyQtys.Enabled) tileCompanyQtys.PerformItemClick();
        }

        private void scViewSns_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileViewSNs.Visible & tileViewSNs.Enabled) tileViewSNs.PerformItemClick();
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The grid is a child control of tabMain
            // and is disposed with the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout: the grid tab fills the left side, the vertical tile column sits on the
        /// right, and the bar manager supplies F1 to F7 and F12 shortcuts. The MenuStrip holding
        /// Ctrl+F is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xInvSelectList));
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            this.lblInvCount = new DevExpress.XtraEditors.LabelControl();
            this.labelSelectedCount = new DevExpress.XtraEditors.LabelControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.scChangeFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.tabCtrlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabMain = new DevExpress.XtraTab.XtraTabPage();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileControl2 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileManagerMenu = new DevExpress.XtraEditors.TileItem();
            this.tileSelect = new DevExpress.XtraEditors.TileItem();
            this.tileCancel = new DevExpress.XtraEditors.TileItem();
            this.tileAdd = new DevExpress.XtraEditors.TileItem();
            this.tileSubtract = new DevExpress.XtraEditors.TileItem();
            this.tileCompanyQtys = new DevExpress.XtraEditors.TileItem();
            this.tileViewSNs = new DevExpress.XtraEditors.TileItem();
            this.tilePrevPage = new DevExpress.XtraEditors.TileItem();
            this.tileNextPage = new DevExpress.XtraEditors.TileItem();
            this.tileJumpToPage = new DevExpress.XtraEditors.TileItem();
            this.tileChangeFilter = new DevExpress.XtraEditors.TileItem();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barNotesInternal = new DevExpress.XtraBars.BarButtonItem();
            this.barSelect = new DevExpress.XtraBars.BarButtonItem();
            this.barAdd = new DevExpress.XtraBars.BarButtonItem();
            this.scSubtract = new DevExpress.XtraBars.BarButtonItem();
            this.scCancel = new DevExpress.XtraBars.BarButtonItem();
            this.scCompanyQty = new DevExpress.XtraBars.BarButtonItem();
            this.scViewSns = new DevExpress.XtraBars.BarButtonItem();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrlMain)).BeginInit();
            this.tabCtrlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInvCount
            // 
            this.lblInvCount.Location = new System.Drawing.Point(12, 12);
            this.lblInvCount.Name = "lblInvCount";
            this.lblInvCount.Size = new System.Drawing.Size(0, 13);
            this.lblInvCount.TabIndex = 1;
            // 
            // labelSelectedCount
            // 
            this.labelSelectedCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSelectedCount.Appearance.Options.UseTextOptions = true;
            this.labelSelectedCount.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelSelectedCount.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelSelectedCount.Location = new System.Drawing.Point(725, 12);
            this.labelSelectedCount.Name = "labelSelectedCount";
            this.labelSelectedCount.Size = new System.Drawing.Size(250, 13);
            this.labelSelectedCount.TabIndex = 2;
            this.labelSelectedCount.Text = "labelSelectedCount";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.scChangeFilter});
            this.menuStrip1.Location = new System.Drawing.Point(0, 689);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1134, 24);
            this.menuStrip1.TabIndex = 19;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // scChangeFilter
            // 
            this.scChangeFilter.Name = "scChangeFilter";
            this.scChangeFilter.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.scChangeFilter.Size = new System.Drawing.Size(86, 20);
            this.scChangeFilter.Text = "ChangeFilter";
            this.scChangeFilter.Click += new System.EventHandler(this.scChangeFilter_Click);
            // 
            // tabCtrlMain
            // 
            this.tabCtrlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCtrlMain.Location = new System.Drawing.Point(12, 31);
            this.tabCtrlMain.Name = "tabCtrlMain";
            this.tabCtrlMain.SelectedTabPage = this.tabMain;
            this.tabCtrlMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabCtrlMain.Size = new System.Drawing.Size(968, 658);
            this.tabCtrlMain.TabIndex = 20;
            this.tabCtrlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMain});
            // 
            // tabMain
            // 
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(962, 652);
            this.tabMain.Text = "Main";
            // 
            // tileControl1
            // 
            this.tileControl1.AllowDrag = false;
            this.tileControl1.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl1.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tileControl1.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl1.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControl1.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl1.AppearanceText.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tileControl1.AppearanceText.Options.UseFont = true;
            this.tileControl1.ColumnCount = 1;
            this.tileControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Size = new System.Drawing.Size(240, 150);
            this.tileControl1.TabIndex = 0;
            // 
            // tileControl2
            // 
            this.tileControl2.AllowDrag = false;
            this.tileControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tileControl2.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.tileControl2.AppearanceItem.Normal.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tileControl2.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Black;
            this.tileControl2.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseFont = true;
            this.tileControl2.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl2.AppearanceText.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tileControl2.AppearanceText.Options.UseFont = true;
            this.tileControl2.ColumnCount = 1;
            this.tileControl2.Cursor = System.Windows.Forms.Cursors.Default;
            this.tileControl2.Groups.Add(this.tileGroup2);
            this.tileControl2.ItemSize = 60;
            this.tileControl2.Location = new System.Drawing.Point(986, 31);
            this.tileControl2.MaxId = 26;
            this.tileControl2.Name = "tileControl2";
            this.tileControl2.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControl2.Padding = new System.Windows.Forms.Padding(5, 1, 1, 1);
            this.tileControl2.Size = new System.Drawing.Size(146, 653);
            this.tileControl2.TabIndex = 24;
            this.tileControl2.Text = "tileControl2";
            this.tileControl2.Click += new System.EventHandler(this.tileControl2_Click);
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileManagerMenu);
            this.tileGroup2.Items.Add(this.tileSelect);
            this.tileGroup2.Items.Add(this.tileCancel);
            this.tileGroup2.Items.Add(this.tileAdd);
            this.tileGroup2.Items.Add(this.tileSubtract);
            this.tileGroup2.Items.Add(this.tileCompanyQtys);
            this.tileGroup2.Items.Add(this.tileViewSNs);
            this.tileGroup2.Items.Add(this.tilePrevPage);
            this.tileGroup2.Items.Add(this.tileNextPage);
            this.tileGroup2.Items.Add(this.tileJumpToPage);
            this.tileGroup2.Items.Add(this.tileChangeFilter);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = null;
            // 
            // tileManagerMenu
            // 
            tileItemElement1.Text = "Manager Menu";
            this.tileManagerMenu.Elements.Add(tileItemElement1);
            this.tileManagerMenu.Id = 8;
            this.tileManagerMenu.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileManagerMenu.Name = "tileManagerMenu";
            this.tileManagerMenu.Visible = false;
            // 
            // tileSelect
            // 
            tileItemElement2.Image = global::FrontEndV1_4.Properties.Resources.check;
            tileItemElement2.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement2.Text = "Select (F1)";
            this.tileSelect.Elements.Add(tileItemElement2);
            this.tileSelect.Id = 15;
            this.tileSelect.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSelect.Name = "tileSelect";
            this.tileSelect.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSelect_ItemClick);
            // 
            // tileCancel
            // 
            tileItemElement3.Image = global::FrontEndV1_4.Properties.Resources.delete;
            tileItemElement3.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement3.Text = "Cancel (F5)";
            this.tileCancel.Elements.Add(tileItemElement3);
            this.tileCancel.Id = 16;
            this.tileCancel.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCancel.Name = "tileCancel";
            this.tileCancel.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCancel_ItemClick);
            // 
            // tileAdd
            // 
            tileItemElement4.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement4.Image")));
            tileItemElement4.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement4.Text = "Add (F2)";
            this.tileAdd.Elements.Add(tileItemElement4);
            this.tileAdd.Id = 17;
            this.tileAdd.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileAdd.Name = "tileAdd";
            this.tileAdd.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileAdd_ItemClick);
            // 
            // tileSubtract
            // 
            tileItemElement5.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement5.Image")));
            tileItemElement5.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement5.Text = "Subtract (F3)";
            this.tileSubtract.Elements.Add(tileItemElement5);
            this.tileSubtract.Id = 19;
            this.tileSubtract.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSubtract.Name = "tileSubtract";
            this.tileSubtract.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSubtract_ItemClick);
            // 
            // tileCompanyQtys
            // 
            tileItemElement6.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement6.Image")));
            tileItemElement6.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement6.Text = "Company Qtys (F6)";
            this.tileCompanyQtys.Elements.Add(tileItemElement6);
            this.tileCompanyQtys.Id = 20;
            this.tileCompanyQtys.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCompanyQtys.Name = "tileCompanyQtys";
            this.tileCompanyQtys.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCompanyQtys_ItemClick);
            // 
            // tileViewSNs
            // 
            tileItemElement7.Image = ((System.Drawing.Image)(resources.GetObject("tileItemElement7.Image")));
            tileItemElement7.ImageToTextAlignment = DevExpress.XtraEditors.TileControlImageToTextAlignment.Top;
            tileItemElement7.Text = "View SNs (F7)";
            this.tileViewSNs.Elements.Add(tileItemElement7);
            this.tileViewSNs.Id = 25;
            this.tileViewSNs.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileViewSNs.Name = "tileViewSNs";
            this.tileViewSNs.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileViewSNs_ItemClick);
            // 
            // tilePrevPage
            // 
            tileItemElement8.Text = "Prev Page";
            this.tilePrevPage.Elements.Add(tileItemElement8);
            this.tilePrevPage.Id = 21;
            this.tilePrevPage.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePrevPage.Name = "tilePrevPage";
            this.tilePrevPage.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePrevPage_ItemClick);
            // 
            // tileNextPage
            // 
            tileItemElement9.Text = "Next Page";
            this.tileNextPage.Elements.Add(tileItemElement9);
            this.tileNextPage.Id = 22;
            this.tileNextPage.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileNextPage.Name = "tileNextPage";
            this.tileNextPage.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileNextPage_ItemClick);
            // 
            // tileJumpToPage
            // 
            tileItemElement10.Text = "Jump to Page";
            this.tileJumpToPage.Elements.Add(tileItemElement10);
            this.tileJumpToPage.Id = 23;
            this.tileJumpToPage.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileJumpToPage.Name = "tileJumpToPage";
            this.tileJumpToPage.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileJumpToPage_ItemClick);
            // 
            // tileChangeFilter
            // 
            tileItemElement11.Text = "Change Filter";
            this.tileChangeFilter.Elements.Add(tileItemElement11);
            this.tileChangeFilter.Id = 24;
            this.tileChangeFilter.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileChangeFilter.Name = "tileChangeFilter";
            this.tileChangeFilter.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileChangeFilter_ItemClick);
            // 
            // timerMain
            // 
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barNotesInternal,
            this.barSelect,
            this.barAdd,
            this.scSubtract,
            this.scCancel,
            this.scCompanyQty,
            this.scViewSns});
            this.barManager1.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1134, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 713);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1134, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 713);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1134, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 713);
            // 
            // barNotesInternal
            // 
            this.barNotesInternal.Caption = "barNotesInternal";
            this.barNotesInternal.Id = 0;
            this.barNotesInternal.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.barNotesInternal.Name = "barNotesInternal";
            this.barNotesInternal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barNotesInternal_ItemClick);
            // 
            // barSelect
            // 
            this.barSelect.Caption = "barSelect";
            this.barSelect.Id = 1;
            this.barSelect.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F1);
            this.barSelect.Name = "barSelect";
            this.barSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSelect_ItemClick);
            // 
            // barAdd
            // 
            this.barAdd.Caption = "barAdd";
            this.barAdd.Id = 2;
            this.barAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.barAdd.Name = "barAdd";
            this.barAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barAdd_ItemClick);
            // 
            // scSubtract
            // 
            this.scSubtract.Caption = "barSubtract";
            this.scSubtract.Id = 3;
            this.scSubtract.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.scSubtract.Name = "scSubtract";
            this.scSubtract.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barSubtract_ItemClick);
            // 
            // scCancel
            // 
            this.scCancel.Caption = "scCancel";
            this.scCancel.Id = 5;
            this.scCancel.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.scCancel.Name = "scCancel";
            this.scCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCancel_ItemClick);
            // 
            // scCompanyQty
            // 
            this.scCompanyQty.Caption = "scCompanyQty";
            this.scCompanyQty.Id = 6;
            this.scCompanyQty.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.scCompanyQty.Name = "scCompanyQty";
            this.scCompanyQty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scCompanyQty_ItemClick);
            // 
            // scViewSns
            // 
            this.scViewSns.Caption = "scViewSns";
            this.scViewSns.Id = 7;
            this.scViewSns.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.scViewSns.Name = "scViewSns";
            this.scViewSns.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.scViewSns_ItemClick);
            // 
            // xInvSelectList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1134, 713);
            this.ControlBox = false;
            this.Controls.Add(this.tileControl2);
            this.Controls.Add(this.tabCtrlMain);
            this.Controls.Add(this.labelSelectedCount);
            this.Controls.Add(this.lblInvCount);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.menuStrip1);
            this.Name = "xInvSelectList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xInvSelectList";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.xInvSelectList_Load);
            this.Shown += new System.EventHandler(this.xInvSelectList_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.xInvSelectList_Paint);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.xInvSelectList_KeyPress);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrlMain)).EndInit();
            this.tabCtrlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
