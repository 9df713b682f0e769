/*
 * Shows a modal, paged list of inventory items chosen by a cInvBuildFilter and hands back the row
 * that is focused when Select is pressed. SearchDescription builds a description filter, opens the
 * form and reads the pick from the static mReturnItem after the dialog closes. Every page change
 * goes through LoadData. LoadData evicts unchanged cached entities and sets one exclusion flag on
 * the filter from invListType. It then runs LoadDataAsync on a worker thread, blocks for the
 * result and fills in per-store quantity and price. pagedQuery and pageId are shared state: the
 * load steps move the query, and LoadCurrentPage copies the query's page back into pageId.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using DevExpress.XtraGrid.Views.Grid;
using FrontEndV1_4.Prompts;

namespace FrontEndV1_4.InvForms
{
    public partial class xInvSelectListSingle : DevExpress.XtraEditors.XtraForm
    {

        EntityList<Inventory> mInventory;
        /// <summary>
        /// Static so the caller of SearchDescription can read it after the form is closed and
        /// disposed; Select sets it and Cancel clears it.
        /// </summary>
        static Inventory mReturnItem;
        public cInvBuildFilter invFilter;
        PagedRdbQuery pagedQuery;
        /// <summary>
        /// Page number used when the query is rebuilt; LoadCurrentPage overwrites it with the
        /// query's CurrentPage after every load.
        /// </summary>
        int pageId;
        /// <summary>
        /// Compared against the cInvListType constants in LoadData to choose which ExcludeNon flag
        /// on the filter is set.
        /// </summary>
        public int invListType;
        
        public xInvSelectListSingle(cInvBuildFilter filter, int listType = 0)
        {
            InitializeComponent();
            this.Text = "Select Item";
            invFilter = filter;
            invListType = listType;

            // The order quantity column is hidden, but ClearOrderQty still resets OrdQty on every
            // row before closing or reloading.
            colorderQty.Visible = false;
            
        }
        public static Inventory SearchDescription(string searchText, int listType = 0) {
			
            int itemCount = cInventory.getDescripCount_passthru(cPersMgr.mPersMgr, searchText);

            // The count check keeps the dialog from opening when nothing matches; in that case
            // null is returned at once.
            if (itemCount > 0) {

                cInvBuildFilter filter = new cInvBuildFilter();

                filter.Descrip = searchText;
                filter.Descrip_Check = true;
                filter.Descrip_Type = "Contains";

                // Reset before showing so that a dialog closed without Select, for example by the
                // window's close box, returns null.
                mReturnItem = null;
                var returnValue = new xInvSelectListSingle(filter, listType);
                returnValue.ShowDialog();
                // A form shown with ShowDialog is not disposed by Close, so it is disposed here;
                // mReturnItem is static, so its value survives the Dispose.
                returnValue.Dispose();

                return mReturnItem;
            }
            else {
                return null;
            }


            
        }
        /// <summary>
        /// The bound list starts empty, and LoadData(0, 0) sets pageId to 0 and builds the first
        /// paged query.
        /// </summary>
        private void xInvSelectListSingle_Load(object sender, EventArgs e)
        {
            mInventory = new EntityList<Inventory>();
            mInventoryBS.DataSource = mInventory;

            LoadData(0, 0);
        }
        /// <summary>
        /// Sets OrdQty back to null, because RemoveUnchangedEntities keeps any row whose OrdQty is
        /// set and would otherwise not evict it on the next load.
        /// </summary>
        void ClearOrderQty()
        {
            foreach (var item in mInventory)
            {
                if (item.OrdQty != null) item.OrdQty = null;
            }
        }
        /// <summary>
        /// Runs under LoadDataAsync's lock on the worker thread; it fetches the rows for the
        /// query's current page and syncs pageId to that page.
        /// </summary>
        EntityList<Inventory> LoadCurrentPage()
        {
            EntityList<Inventory> entityList = new EntityList<Inventory>();

            var dt = DateTime.Now;
            entityList.ReplaceRange(cPersMgr.GetEntities<Inventory>(pagedQuery));


            pageId = pagedQuery.CurrentPage;
            cDebug.log_General("Load Inventory Page", dt);

            return entityList;
        }
        /// <summary>
        /// action 0 rebuilds the query at pageId, 1 moves forward and 2 moves back. A passedPage of
        /// -1, the default, leaves the page as it is; any other value first sets pageId and the
        /// query's page.
        /// </summary>
        public void LoadData(int action, int passedPage = -1)
        {
            if (passedPage != -1)
            {
                pageId = passedPage;
                if (pagedQuery == null)
                {
                    pagedQuery = cInventory.BuildPagedQuery(invFilter, passedPage);
                }
                else
                {

                    pagedQuery.CurrentPage = passedPage;
                }

            }
            

            var timeDateTime = DateTime.Now;
            cProgressBox.Show();
            try
            {
            cProgressBox.UpdateProgress(0, 1, "Loading Data");

            // There is nothing to evict on the first load, when the list is still empty.
            if (mInventory.Count > 0)
            {
                RemoveUnchangedEntities();
                mInventory.Clear();
            }
            // A known list type sets exactly one ExcludeNon flag and clears the rest, so flags
            // left over from an earlier type do not carry over.
            if (invListType == cInvListType.NormPo) {
                invFilter.ExcludeNonNormPo = true;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = false;

            }
            else if (invListType == cInvListType.SalePo) {
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = true;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = false;
            }
			
            else if (invListType == cInvListType.Sales) {
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = true;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = false;
            }
            else if (invListType == cInvListType.SalesOrder) {
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = true;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = false;
            }
            else if (invListType == cInvListType.Service) {
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = true;
                invFilter.ExcludeNonTransfer = false;
            }
            else if (invListType == cInvListType.Transfer) {
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = true;
            }
            else {
                // Any other list type, including the default 0, clears every exclusion flag.
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = false;
            }

            // .Result blocks the UI thread until the worker finishes, and the progress box shown
            // above stays up meanwhile.
            mInventory.ReplaceRange(LoadDataAsync(action).Result);

            foreach (var item in mInventory) {
                try {
                    if (item.InvStoreQuantities.Count > 0) {
                        // Picks the store-quantity row for the current inventory group. A missing
                        // or null-entity row gives 0 for both values, and a null field on a
                        // present row also gives 0. Example: LocationOHQty 5 with StorePrice null
                        // yields 5 and 0.
                        var itemQty = item.InvStoreQuantities.FirstOrDefault(x => x.InvGroupId == cCompany.currentInvGroupId);
                        bool qty = itemQty == null || cInvStoreQuantity.isNullEntity(itemQty);
                        item.LocationOHQty = qty ? 0 : (itemQty.LocationOHQty ?? 0);
                        item.StorePriceTemp = qty ? 0 : (itemQty.StorePrice ?? 0);
                    }
                }
                catch (Exception ex) {
                    // A failure on one item is logged and the loop moves on, so one bad row does
                    // not stop the page from showing.
                    cDebug.log_General("Error getting OH Qty" +  ex.ToString(), DateTime.Now);
                    
                }
                
            }

            mInventoryGV.RefreshData();


            cProgressBox.UpdateProgress(0, 1, "Loading Data");
            }
            finally
            {
                // Closes the progress box even when loading throws; the exception then reaches the
                // caller and the timing log below is skipped.
                cProgressBox.Close();
            }
            cDebug.log_General(cString.ToTimeDuration("Load Inventory Page", timeDateTime));

            

        }
        readonly object thisLock = new object();
        /// <summary>
        /// Holding thisLock keeps two loads from moving pagedQuery at the same time.
        /// ConfigureAwait(false) lets the continuation run off the UI thread, which the blocking
        /// .Result in LoadData relies on to finish.
        /// </summary>
        public async Task<EntityList<Inventory>> LoadDataAsync(int action)
        {
            return await Task.Run(() => {
                lock (thisLock) {

                    

                    EntityList<Inventory> pEntityList = new EntityList<Inventory>();

                    //get query
                    if (action == 0)
                    {
                       
                        pagedQuery = cInventory.BuildPagedQuery(invFilter, pageId);
                    }
                    //load next
                    else if (action == 1)
                    {
                        // Moves forward, then probes the new page with a page size of 1 and steps
                        // back if the probe is empty. Example: if NextPage moves from page 3 to 4
                        // and the probe returns nothing, PrevPage runs and tempNum becomes 3, so
                        // page 3 is reloaded.
                        if (!pagedQuery.IsLastPage)
                        {
                            pagedQuery.NextPage();
                            //if no results
                            int tempNum = pagedQuery.CurrentPage;
                            pagedQuery.PageSize = 1;
                            var testEmpty = cPersMgr.GetEntity<Inventory>(pagedQuery);
                            if (testEmpty == null)
                            {
                                pagedQuery.PrevPage();
                                tempNum = tempNum - 1;
                            }
                            // PageSize must be restored before LoadCurrentPage runs, or the page
                            // would be fetched with a size of 1.
                            pagedQuery.PageSize = InvSettings.Default.InvPageSize;
                            pagedQuery.CurrentPage = tempNum;
                            // pageId is adjusted here, but LoadCurrentPage then replaces it with
                            // pagedQuery.CurrentPage.
                            pageId = pageId - 1;

                        }
                    }
                    //load prev
                    else if (action == 2)
                    {
                        // Mirrors the forward step: it steps back, probes with a page size of 1
                        // and moves forward again if the probe is empty.
                        if (!pagedQuery.IsFirstPage)
                        {
                            pagedQuery.PrevPage();

                            //if no results
                            int tempNum = pagedQuery.CurrentPage;
                            pagedQuery.PageSize = 1;
                            var testEmpty = cPersMgr.GetEntity<Inventory>(pagedQuery);
                            if (testEmpty == null)
                            {
                                pagedQuery.NextPage();
                                tempNum = tempNum + 1;
                            }
                            pagedQuery.PageSize = InvSettings.Default.InvPageSize;
                            pagedQuery.CurrentPage = tempNum;
                            pageId = pageId + 1;
                        }
                    }
                    //get results
                    pEntityList.ReplaceRange(LoadCurrentPage());

                   

                    

                    return pEntityList;
                }
            }).ConfigureAwait(false);
        }


        public void LoadTempSelectedItems()
        {

            try
            {
                // Converts the focused grid row handle to an index into mInventory. If no row is
                // focused or the index is out of range, the exception is swallowed and mReturnItem
                // keeps its earlier value.
                mReturnItem = mInventory[this.mInventoryGV.GetDataSourceRowIndex(this.mInventoryGV.FocusedRowHandle)];
            }
            catch { }
        }

        /// <summary>
        /// Evicts listed items that are unchanged and have no OrdQty. It then evicts every
        /// unchanged InvStoreQuantity and Barcodes entity held by Form1.mPersMgr, not only those of
        /// listed items.
        /// </summary>
        public void RemoveUnchangedEntities()
        {
            Predicate<Inventory> pred = delegate (Inventory pItem)
            {
                if (pItem.OrdQty != null) { return false; }
                else if (pItem.RowState == System.Data.DataRowState.Unchanged)
                {
                    return true;
                }

                return false;
            };
            var foundEntities = mInventory.FindAll(pred);
            cPersMgr.RemoveEntities(foundEntities);

            EntityList<Entity> children = new EntityList<Entity>();
            children.AddRange(Form1.mPersMgr.GetEntities<InvStoreQuantity>(DataRowState.Unchanged));
            children.AddRange(Form1.mPersMgr.GetEntities<Barcodes>(DataRowState.Unchanged));
            cPersMgr.RemoveEntities(children);
        }

        /// <summary>
        /// Reads pagedQuery, so it must run after LoadData has built the query.
        /// </summary>
        private void UpdateButtons()
        {
            bool isLastPage = pagedQuery.IsLastPage;
            bool isFirstPage = pagedQuery.IsFirstPage;

            tilePrevPage.Enabled = !isFirstPage;
            tileNextPage.Enabled = !isLastPage;
        }
        /// <summary>
        /// Stores the focused item before ClearOrderQty and Close; SearchDescription returns that
        /// item.
        /// </summary>
        private void tileSelect_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            LoadTempSelectedItems();
            ClearOrderQty();
            this.Close();
        }

        private void tileCancel_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            mReturnItem = null;
            ClearOrderQty();
            this.Close();
        }

        private void tilePrevPage_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // LoadData(2) moves the query back itself, and passedPage stays -1 so the query is not
            // rebuilt.
            pageId = pageId - 1;
            LoadData(2);
            UpdateButtons();
        }

        private void tileNextPage_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            pageId = pageId + 1;
            LoadData(1);
            UpdateButtons();
        }

        private void tileJumpToPage_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            cJumpToPage frm1 = xJumpToPage.ShowForm(pageId);
            if (frm1.isContinue == true)
            {
                pageId = frm1.pageId;
                ClearOrderQty();
                // Passing pageId as passedPage with action 0 rebuilds the query at the chosen
                // page.
                LoadData(0, pageId);
                UpdateButtons();
            }
        }

        private void tileItem1_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                invFilter = xInvBuildFilter.ShowForm(invFilter);
                if (invFilter.isContinue == true)
                {
                    // isContinue is reset so the filter object does not report a confirmed dialog
                    // the next time it is used.
                    invFilter.isContinue = false;

                    // A new filter starts at page 1, and action 0 rebuilds the query from the
                    // edited filter.
                    pageId = 1;
                    ClearOrderQty();
                    LoadData(0);
                    UpdateButtons();
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
    }
}
