/*
 * Shows a pageable inventory grid where the user picks items and order quantities, or only views
 * items when the viewing flag is set. Filter values typed into the grid's auto-filter row are
 * copied into the shared cInvBuildFilter by ApplyFilter. ApplyFilter then calls LoadData(0), which
 * builds a paged database query on a background task, blocks until it returns, and replaces the
 * bound mInventory list. After each load, on-hand and store-price values for the current inventory
 * group are merged into the entities. Quantities live on each entity's OrdQty and are read back by
 * GetSelectedItems. Hovering a Sku or Description cell shows the item's first image in an embedded
 * browser panel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using Model;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Newtonsoft.Json;
using FrontEndV1_4.Helper_Classes;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using Model.S3;

namespace FrontEndV1_4.InvForms
{
    public partial class xInvSelectListGridUC : DevExpress.XtraEditors.XtraUserControl
    {
        #region Members
        /// <summary>
        /// Entity list bound to the grid through mInventoryBS. LoadData replaces its contents in
        /// place, so the binding stays attached across pages.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Inventory> mInventory;
        /// <summary>
        /// Shared filter object. ApplyFilter writes the grid's filter-row values into it and
        /// LoadData writes the list-type exclusion flags, before it is passed to the paged query
        /// builder.
        /// </summary>
        public cInvBuildFilter invFilter;
        /// <summary>
        /// Paged query built only by LoadDataAsync with action 0. Paging, IsFirstPage/IsLastPage
        /// and LoadData with a passed page all dereference it, so one action-0 load must come
        /// first.
        /// </summary>
        private PagedRdbQuery pagedQuery;
        /// <summary>
        /// Page number passed to the query builder. LoadCurrentPage resets it from the query's
        /// CurrentPage after every load.
        /// </summary>
        private int pageId;
        private int totalItemCount;
        private int totalPageCount;
        /// <summary>
        /// Compared against the cInvListType constants in LoadData to decide which single Exclude
        /// flag on the filter is switched on.
        /// </summary>
        public int invListType;
        private PersistenceManager mPersMgr;
        /// <summary>
        /// True when the grid is only for viewing. It hides the order quantity column, both at
        /// construction and after a layout restore.
        /// </summary>
        bool aViewInv;
        /// <summary>
        /// Serializes the background loads in both LoadDataAsync overloads, so two page queries
        /// never mutate pagedQuery at the same time.
        /// </summary>
        private object thisLock = new object();
        /// <summary>
        /// Parent item passed to the style constructor; this class only stores it.
        /// </summary>
        Inventory styleMainItem;
        /// <summary>
        /// Images parsed from the hovered item's ImageUrl JSON. Only the first entry's public URL
        /// is displayed.
        /// </summary>
        private BindingList<S3Image> _s3Images;

        /// <summary>
        /// _currentImage holds the ImageUrl JSON already rendered in the browser, so the same item
        /// is not rendered again. _mousePosition holds the last hovered "row - column" key, so the
        /// tooltip logic runs only when the cell changes.
        /// </summary>
        private string _currentImage, _mousePosition;
        private DateTime _timestamp;
        /// <summary>
        /// Raised after ApplyFilter has reloaded the grid with the new filter values.
        /// </summary>
        public event EventHandler FilterApplied;
        #endregion

        #region Initialize
        /// <summary>
        /// Constructor for normal browsing. When viewingInv is true, the order quantity column is
        /// hidden and the grid acts as a read-only list.
        /// </summary>
        public xInvSelectListGridUC(bool viewingInv, cInvBuildFilter filter, PersistenceManager pPersMgr, int listType = 0)
        {
            // Designer setup must run first, because the next lines touch colorderQty and
            // mInventoryBS, which it creates.
            InitializeComponent();
            aViewInv = viewingInv;
            invListType = listType;
            colorderQty.Visible = !viewingInv;
            mInventory = new IdeaBlade.Persistence.EntityList<Inventory>();
            invFilter = filter;
            // Binds the empty list now. Later loads only change the list's contents, never the
            // binding.
            mInventoryBS.DataSource = mInventory;
            mPersMgr = pPersMgr;
        }
        /// <summary>
        /// Constructor for listing the child items of a style item. aViewInv is not assigned here,
        /// so it stays false and the order quantity column remains visible after RestoreLayout.
        /// </summary>
        public xInvSelectListGridUC(cInvBuildFilter filter, PersistenceManager pPersMgr, Inventory item, int listType = 0)
        {
            InitializeComponent();
            mInventory = new IdeaBlade.Persistence.EntityList<Inventory>();
            invListType = listType;
            invFilter = filter;
            mInventoryBS.DataSource = mInventory;
            mPersMgr = pPersMgr;
            styleMainItem = item;
        }
        private void xInvSelectListGridUC_Load(object sender, EventArgs e)
        {
        }
        #endregion

        #region DataLoad
        /// <summary>
        /// Loads a page into the grid. Action 0 builds a fresh query from invFilter, 1 moves to the
        /// next page, 2 to the previous one, and any other value reloads the current page. A
        /// passedPage other than -1 jumps to that page first, which needs pagedQuery to exist
        /// already.
        /// </summary>
        public void LoadData(int action, int passedPage = -1)
        {
            if (passedPage != -1)
            {
                pageId = passedPage;
                pagedQuery.CurrentPage = passedPage;
            }
            DateTime t0Whole = DateTime.Now;
            // The progress box is closed in the finally block, so it disappears even if the query
            // or the merge throws.
            Prompts.cProgressBox.Show();
            try
            {
            Prompts.cProgressBox.UpdateProgress(0, 1, "Loading Data");
            // Before the list is emptied, cached entities without an order quantity are detached.
            // Rows the user has given a quantity stay in the cache.
            if (mInventory.Count > 0)
            {
                RemoveUnchangedEntities();
                mInventory.Clear();
            }

            // Each known list type switches on exactly one Exclude flag and clears the other five.
            // An unknown type clears all six, so no list-type restriction is applied.
            if (invListType == cInvListType.NormPo)
            {
                //normal PO
                invFilter.ExcludeNonNormPo = true;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = false;
            }
            else if (invListType == cInvListType.SalePo)
            {
                //sale PO
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = true;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = false;
            }
            else if (invListType == cInvListType.Sales)
            {
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = true;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = false;
            }
            else if (invListType == cInvListType.SalesOrder)
            {
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = true;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = false;
            }
            else if (invListType == cInvListType.Service)
            {
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = true;
                invFilter.ExcludeNonTransfer = false;
            }
            else if (invListType == cInvListType.Transfer)
            {
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = true;
            }
            else
            {
                invFilter.ExcludeNonNormPo = false;
                invFilter.ExcludeNonSalePo = false;
                invFilter.ExcludeNonSales = false;
                invFilter.ExcludeNonSalesOrder = false;
                invFilter.ExcludeNonServiceOrder = false;
                invFilter.ExcludeNonTransfer = false;
            }


            // .Result blocks the calling thread until the background query completes. The
            // ConfigureAwait(false) inside LoadDataAsync lets the task finish without returning to
            // this thread.
            mInventory.ReplaceRange(LoadDataAsync(action).Result);
            // Each dictionary covers the whole current inventory group, keyed by item number. That
            // means two calls per page, not one lookup per row.
            Dictionary<Int64, decimal?> dicOHValues = Helper_Classes.cInvStoreQuantity.getOnHand_passthru(cPersMgr.mPersMgr, cCompany.currentInvGroupId, "LocationOHQty");
            Dictionary<Int64, decimal?> dicStorePrice = Helper_Classes.cInvStoreQuantity.getOnHand_passthru(cPersMgr.mPersMgr, cCompany.currentInvGroupId, "StorePrice");
            foreach (Inventory item in mInventory)
            {
                try
                {
                    Int64 itemNum = item.ItemNum;
                    // Items missing from the on-hand dictionary show 0. Items missing from the
                    // store-price dictionary get null, so their Store Price cell is empty.
                    if (dicOHValues.ContainsKey(itemNum))
                        item.LocationOHQty = cConvert.ToInt64(dicOHValues[itemNum]);
                    else
                        item.LocationOHQty = 0;

                    if (dicStorePrice.ContainsKey(itemNum))
                        item.StorePriceTemp = dicStorePrice[itemNum];
                    else
                        item.StorePriceTemp = null;
                }
                catch (Exception exc)
                {
                    cDebug.log_General("Error getting OH Qty" + exc.ToString(), DateTime.Now);
                }
            }

            // The grid is refreshed after the merge, because the on-hand and price fields were set
            // after the list was replaced.
            mInventoryGV.RefreshData();
            Prompts.cProgressBox.UpdateProgress(0, 1, "Loading Data");
            }
            finally
            {
                Prompts.cProgressBox.Close();
            }
            cDebug.log_General(cString.ToTimeDuration("Load Inventory Page", t0Whole));

        }
        /// <summary>
        /// Loads the child Inventories of a style item instead of a filtered page. Each child's
        /// on-hand quantity comes from its first InvStoreQuantities record, whatever group that
        /// belongs to. Children with no records keep their existing LocationOHQty.
        /// </summary>
        public void LoadData(Inventory styleItem)
        {
            DateTime t0Whole = DateTime.Now;

            mInventory.ReplaceRange(LoadDataAsync(styleItem).Result);
            foreach (Inventory item in mInventory)
            {
                try
                {
                    if (item.InvStoreQuantities.Count > 0)
                        item.LocationOHQty = item.InvStoreQuantities.First().LocationOHQty ?? 0;
                }
                catch (Exception exc)
                {
                    cDebug.log_General("Error getting OH Qty" + exc.ToString(), DateTime.Now);
                }
            }
            mInventoryGV.RefreshData();

            Prompts.cProgressBox.UpdateProgress(0, 1, "Loading Data");
            Prompts.cProgressBox.Close();
            cDebug.log_General(cString.ToTimeDuration("Load Inventory Page", t0Whole));
        }
        /// <summary>
        /// Fills the Other Store column for the rows already loaded, using another inventory
        /// group's on-hand values. Call it after LoadData, because it only walks the current
        /// mInventory. With a null group id nothing is changed and only the timing is logged.
        /// </summary>
        public void LoadData_other(Int64? otherInvGroupId)
        {

            DateTime t0Whole = DateTime.Now;

            if (otherInvGroupId.HasValue)
            {
                try
                {
                    Dictionary<Int64, decimal?> dicOHValues = Helper_Classes.cInvStoreQuantity.getOnHand_passthru(cPersMgr.mPersMgr, otherInvGroupId, "LocationOHQty");
                    foreach (Inventory item in mInventory)
                    {
                        try
                        {
                            Int64 itemNum = item.ItemNum;
                            // Items absent from the other group's dictionary show 0, not blank.
                            if (dicOHValues.ContainsKey(itemNum))
                                item.OnHand_other = cConvert.ToInt64(dicOHValues[itemNum]);
                            else
                                item.OnHand_other = 0;
                        }
                        catch (Exception exc)
                        {
                            cDebug.log_General("Error getting OH Qty" + exc.ToString(), DateTime.Now);
                        }
                    }
                }
                catch (Exception exc)
                {
                    cDebug.log_Exception(exc);
                }
            }
            cDebug.log_General("LoadData_other", t0Whole);
        }
        /// <summary>
        /// Runs the query work on a thread-pool thread under thisLock, then hands back a new list
        /// rather than touching the bound mInventory off the UI thread.
        /// </summary>
        public async Task<IdeaBlade.Persistence.EntityList<Inventory>> LoadDataAsync(int action)
        {
            return await Task.Run(() =>
            {
                lock (thisLock)
                {
                    IdeaBlade.Persistence.EntityList<Inventory> tmpInvList = new IdeaBlade.Persistence.EntityList<Inventory>();
                    // Action 0 rebuilds the query at the stored pageId. ApplyFilter sets pageId to
                    // 1 before calling this, so a new filter starts from the first page.
                    if (action == 0)
                        pagedQuery = cInventory.BuildPagedQuery(invFilter, pageId, true);
                    else if (action == 1)
                    {
                        // Next page: the query advances one page, then a probe runs with PageSize
                        // 1 at the same page number. Page size and page are restored afterwards,
                        // and if the probe returns no entity the query steps back a page. Nothing
                        // happens when the query reports it is already on the last page.
                        if (!pagedQuery.IsLastPage)
                        {
                            pagedQuery.NextPage();
                            int z = pagedQuery.CurrentPage;
                            pagedQuery.PageSize = 1;
                            Inventory test = mPersMgr.GetEntity<Inventory>(pagedQuery, QueryStrategy.Normal);
                            pagedQuery.PageSize = FrontEndV1_4.Settings.InvSettings.Default.InvPageSize;
                            pagedQuery.CurrentPage = z;
                            if (test == null)
                                pagedQuery.PrevPage();
                            pageId--;
                        }
                    }
                    else if (action == 2)
                    {
                        // Previous page, mirroring the next-page branch: step back, probe at page
                        // size 1, restore, and step forward again if the probe finds nothing.
                        // Nothing happens on the first page.
                        if (!pagedQuery.IsFirstPage)
                        {
                            pagedQuery.PrevPage();
                            int z = pagedQuery.CurrentPage;
                            pagedQuery.PageSize = 1;
                            Inventory test = mPersMgr.GetEntity<Inventory>(pagedQuery, QueryStrategy.Normal);
                            pagedQuery.PageSize = FrontEndV1_4.Settings.InvSettings.Default.InvPageSize;
                            pagedQuery.CurrentPage = z;
                            if (test == null)
                                pagedQuery.NextPage();
                            pageId++;
                        }
                    }

                    // Every action, including unknown ones, ends by fetching whatever page the
                    // query now points at.
                    tmpInvList.ReplaceRange(LoadCurrentPage());
                    return tmpInvList;
                }
            }).ConfigureAwait(false);
        }
        /// <summary>
        /// Style-item variant. It takes the entities related to the passed item through its
        /// Inventories collection, under the same lock.
        /// </summary>
        public async Task<IdeaBlade.Persistence.EntityList<Inventory>> LoadDataAsync(Inventory item)
        {
            return await Task.Run(() =>
            {
                lock (thisLock)
                {
                    IdeaBlade.Persistence.EntityList<Inventory> tmpInvList = new IdeaBlade.Persistence.EntityList<Inventory>();
                    tmpInvList.ReplaceRange(item.Inventories);
                    return tmpInvList;
                }
            }).ConfigureAwait(false);
        }
        /// <summary>
        /// Fetches the query's current page through the shared cPersMgr and sets pageId to the page
        /// actually loaded. That keeps pageId in step with any NextPage or PrevPage moves made
        /// above.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<Inventory> LoadCurrentPage()
        {
            IdeaBlade.Persistence.EntityList<Inventory> tmpInvList = new IdeaBlade.Persistence.EntityList<Inventory>();
            DateTime t0Page = DateTime.Now;

            tmpInvList.ReplaceRange(cPersMgr.GetEntities<Inventory>(pagedQuery, QueryStrategy.Normal));
            pageId = pagedQuery.CurrentPage;
            cDebug.log_General("Load Inventory Page", t0Page);
            return tmpInvList;
        }

        public void RefreshGrid()
        {
            this.mInventoryGV.RefreshData();
        }
        /// <summary>
        /// Detaches from the entity cache every loaded Inventory that has no OrdQty and no pending
        /// change. It also detaches every unchanged InvStoreQuantity and Barcodes entity held by
        /// Form1's manager. Items carrying an order quantity survive, so quantities entered on
        /// earlier pages are not discarded on reload.
        /// </summary>
        public void RemoveUnchangedEntities()
        {
            Predicate<Inventory> match = delegate (Inventory pItem)
            {
                // A non-null OrdQty always keeps the item, even if the row is otherwise unchanged.
                if (pItem.OrdQty != null)
                    return false;

                if (pItem.RowState == DataRowState.Unchanged)
                    return true;
                else
                    return false;
            };
            List<Inventory> newInvItem = mInventory.FindAll(match);
            cPersMgr.RemoveEntities(newInvItem);

            IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> tmpEntityListToRemove = new EntityList<Entity>();
            tmpEntityListToRemove.AddRange(Form1.mPersMgr.GetEntities<InvStoreQuantity>(DataRowState.Unchanged));
            tmpEntityListToRemove.AddRange(Form1.mPersMgr.GetEntities<Barcodes>(DataRowState.Unchanged));
            cPersMgr.RemoveEntities(tmpEntityListToRemove);
        }
        #endregion

        #region Methods
        /// <summary>
        /// Builds one cInvSelect for each loaded row whose OrdQty converts to a non-zero whole
        /// number. A null OrdQty converts to 0, so untouched rows are left out.
        /// </summary>
        public List<cInvSelect> GetSelectedItems()
        {
            long? itemNum = null;
            cInvSelect tmpItem;
            List<cInvSelect> items = new List<cInvSelect>();
            foreach (Inventory inv in mInventory)
            {
                //check to see if this has already been created
                tmpItem = items.FirstOrDefault(x => x.ItemNum == itemNum);
                if (tmpItem == null)
                    tmpItem = new cInvSelect(inv);

                tmpItem.Qty = Convert.ToInt64(inv.OrdQty);

                if (tmpItem.Qty == 0 && items.Contains(tmpItem))
                    items.Remove(tmpItem);

                if (tmpItem.Qty != 0 && !items.Contains(tmpItem))
                    items.Add(tmpItem);


            }

            return items;
        }

        /// <summary>
        /// Resets every row's order quantity and other-store on-hand value to null. The grid is not
        /// refreshed here, so callers that need the change on screen must call RefreshGrid.
        /// </summary>
        public void ClearOrderQty()
        {
            foreach (Inventory item in mInventory)
            {
                if (item.OrdQty != null)
                    item.OrdQty = null;

                item.OnHand_other = null;
            }
        }

        /// <summary>
        /// The answer comes from the paged query's own state, so an action-0 load must have
        /// happened first.
        /// </summary>
        public bool IsLastPage(int pageId)
        {
            return pagedQuery.IsLastPage;
        }

        public bool IsFirstPage(int pageId)
        {
            return pagedQuery.IsFirstPage;
        }

        /// <summary>
        /// Handles '+' and '-' typed outside the grid. Each key changes the focused row's OrdQty by
        /// one, and a result of exactly 0 is stored as null. For example, 1 followed by '-' gives 0
        /// and the cell becomes empty. This path puts no lower bound on the quantity.
        /// </summary>
        public void ProcessKeyPress(KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                //Adding an Item qty
                mInventoryGV.Focus();
                try
                {
                    // The grid's row handle is translated to a data-source index, because sorting
                    // in the grid changes the order of handles but not of mInventory.
                    Inventory tmpInv = mInventory[mInventoryGV.GetDataSourceRowIndex(mInventoryGV.FocusedRowHandle)];
                    tmpInv.OrdQty = cConvert.ToDecimal(tmpInv.OrdQty) + 1;
                    if (tmpInv.OrdQty == 0)
                        tmpInv.OrdQty = null;

                    mInventoryGV.RefreshRow(mInventoryGV.FocusedRowHandle);
                }
                catch (Exception error)
                {
                    cDebug.log_Exception(error);
                }


            }
            else if (e.KeyChar == '-')
            {
                //Subtracting an Item qty
                mInventoryGV.Focus();
                try
                {
                    Inventory tmpInv = mInventory[mInventoryGV.GetDataSourceRowIndex(mInventoryGV.FocusedRowHandle)];
                    tmpInv.OrdQty = cConvert.ToDecimal(tmpInv.OrdQty) - 1;
                    if (tmpInv.OrdQty == 0)
                        tmpInv.OrdQty = null;

                    mInventoryGV.RefreshRow(mInventoryGV.FocusedRowHandle);
                }
                catch (Exception error)
                {
                    cDebug.log_Exception(error);
                }
            }
        }
        #endregion


        #region Stuff

        private void repoOrderQty_EditValueChanged(object sender, EventArgs e)
        {
            //quantity maniuplated by user
            try
            {
                Inventory curInv = mInventory[mInventoryGV.GetDataSourceRowIndex(mInventoryGV.FocusedRowHandle)];
                if (curInv.OrdQty < 0)
                    curInv.OrdQty = 0 - curInv.OrdQty;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        private void xInvSelectListGridUC_Paint(object sender, PaintEventArgs e)
        {
            cDebug.log_General("xInvSelectListGridUC_Paint");
        }
        /// <summary>
        /// Adds one to the current row's OrdQty, treating null as 0. On a standard-sale terminal
        /// that does not show the master item list or all items, the new total may not exceed the
        /// current group's on-hand quantity. For example, with OrdQty 2 and on-hand 3 the result is
        /// 3 and allowed, but at 3 another add is refused.
        /// </summary>
        public void AddItem()
        {
            int qty = 1;

            if (mInventory.Count > 0)
            {
                //Adding an Item qty
                Inventory tmpInv = (Inventory)mInventoryBS.Current;
                if (tmpInv.OrdQty == null)
                    tmpInv.OrdQty = 0;




                if (FrontEndV1_4.Settings.TerminalSettings.Default.standardSale)
                {
                    if (!Helper_Classes.cInvGroup.ShowMasterItemList(mPersMgr))
                    {
                        if (!FrontEndV1_4.Settings.TerminalSettings.Default.ShowAllItems)
                        {
                            InvStoreQuantity storeQty = tmpInv.InvStoreQuantities.FirstOrDefault(x => x.InvGroupId == cCompany.currentInvGroupId);
                            // A missing store quantity record also blocks the add. A null
                            // LocationOHQty makes the lifted comparison false, so the add goes
                            // through.
                            if (storeQty == null || tmpInv.OrdQty + qty > storeQty.LocationOHQty)
                            {
                                XtraMessageBox.Show("Receipt qty can not be greater than on-hand qty", "Qty greater than OnHand", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                }

                tmpInv.OrdQty += qty;

                // Only the first selected row is repainted. mInventoryBS.Current and the grid
                // selection are assumed to point at the same item.
                int[] indexes = mInventoryGV.GetSelectedRows();
                if (indexes.Length > 0)
                    mInventoryGV.RefreshRow(indexes[0]);
            }

            FocusGrid();
        }
        /// <summary>
        /// Subtracts one only while OrdQty is above 0, so this path never goes below 0. A null
        /// quantity is left as null, because null &gt; 0 is false.
        /// </summary>
        public void SubtractItem()
        {
            int qty = 1;

            if (mInventory.Count > 0)
            {
                if (((Inventory)mInventoryBS.Current).OrdQty > 0)
                    ((Inventory)mInventoryBS.Current).OrdQty -= qty;

                int[] indexes = mInventoryGV.GetSelectedRows();
                if (indexes.Length > 0)
                    mInventoryGV.RefreshRow(indexes[0]);
            }

            FocusGrid();
        }

        public void FocusGrid()
        {
            mInventoryGV.Focus();
        }

        /// <summary>
        /// Opens the other-stores quantity window for the current item. When no row is focused
        /// (negative handle), the first visible row is used instead. Errors are journaled at medium
        /// severity and focus returns to the grid either way.
        /// </summary>
        public void CompanyQty()
        {
            //bring up a little window showing the other stores' on hand view
            try
            {
                if (mInventory.Count > 0 && mInventoryGV.RowCount > 0)
                {
                    Inventory inv = (Inventory)mInventoryBS.Current;
                    int tmp = mInventoryGV.FocusedRowHandle;
                    if (tmp < 0)
                        inv = mInventory[mInventoryGV.GetDataSourceRowIndex(0)];
                    xStoreQtys.ShowForm(mPersMgr, inv);
                }
            }
            catch (Exception exc)
            {
                cDebug.journal_ExceptionWithSeverity("CompanyQtys", exc, eLogSeverity.Medium);
            }
            FocusGrid();
        }
        /// <summary>
        /// Shows serial numbers from the current item's quantity record in the current inventory
        /// group. If no record exists, nothing is shown.
        /// </summary>
        public void ViewSNs()
        {
            //bring up a little window showing the serial numbers
            try
            {
                Inventory inv = (Inventory)mInventoryBS.Current;
                InvStoreQuantity invQty = cInvStoreQuantity.getItem(inv.ItemNum, cCompany.currentInvGroupId, QueryStrategy.Normal);
                if (invQty != null)
                {
                    //show serial numbers from invQty
                    xSNSearchForm.ShowForm(cPersMgr.mPersMgr, invQty);
                }
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
            }
            FocusGrid();
        }
        /// <summary>
        /// Any exception, such as there being no current item, makes this return false instead of
        /// throwing.
        /// </summary>
        public bool CheckForSN()
        {
            try
            {
                Inventory inv = (Inventory)mInventoryBS.Current;
                return inv.InvSNs.Count > 0;
            }
            catch
            {
                return false;
            }

        }

        //Grid appearance
        public void SaveLayout()
        {
            // Grid layout is saved as raw bytes in user settings. RestoreLayout reads the same
            // setting back.
            MemoryStream stream = new MemoryStream();
            mInventoryGV.SaveLayoutToStream(stream);
            byte[] bytes = stream.ToArray();
            FrontEndV1_4.Settings.FormLayoutSettings.Default.InvListSimple = bytes;
            FrontEndV1_4.Settings.FormLayoutSettings.Default.Save();
        }
        /// <summary>
        /// Restores the saved grid layout, then reapplies the rules the layout must not override:
        /// cost column rights, order quantity visibility and the other-store column. If the
        /// force-default test flag is set, the flag is cleared and saved and nothing else runs, so
        /// the designer layout stays for this session.
        /// </summary>
        public void RestoreLayout(Int64? otherInvGroupId = null)
        {
            if (FrontEndV1_4.Settings.TestSettings.Default.InvListForceDefaultLayout)
            {
                FrontEndV1_4.Settings.TestSettings.Default.InvListForceDefaultLayout = false;
                FrontEndV1_4.Settings.TestSettings.Default.Save();
            }
            else
            {
                try
                {
                    byte[] bytes = Settings.FormLayoutSettings.Default.InvListSimple as byte[];
                    // A null setting makes the MemoryStream constructor throw. The catch below
                    // logs it and the grid keeps its designer layout.
                    MemoryStream stream = new MemoryStream(bytes);
                    if (stream.Length > 0)
                    {
                        cDebug.log_General("RestoreSavedLayout Found");

                        // Hiding every column first means any column not named in the saved layout
                        // stays hidden, instead of keeping its designer visibility.
                        foreach (GridColumn c in mInventoryGV.Columns)
                        {
                            c.Visible = false;
                        }

                        cDebug.log_General("RestoreSavedLayout Columns Hidden Before Restore");

                        mInventoryGV.RestoreLayoutFromStream(stream);
                        cDebug.log_General("RestoreSavedLayout Restored");


                        // Filter values stored in the layout are cleared, so the auto-filter row
                        // starts empty and does not disagree with invFilter.
                        foreach (GridColumn c in mInventoryGV.Columns)
                        {
                            c.ClearFilter();
                        }
                        cDebug.log_General("RestoreSavedLayout Filters Cleared");

                        // Only employees holding this right can bring the Cost column back through
                        // the customization form.
                        if (cEmployee.secRights.Contains("FrontEnd - General - See Item Cost"))
                        {
                            this.colCost.OptionsColumn.AllowShowHide = true;
                            this.colCost.OptionsColumn.ShowInCustomizationForm = true;
                        }

                        cDebug.log_General("RestoreSavedLayout SeeItemCost Checked");

                        if (!aViewInv)
                        {
                            colorderQty.Visible = true;
                            colorderQty.VisibleIndex = 0;
                        }

                        cDebug.log_General("RestoreSavedLayout Check OrdQty Visible");



                        // With another group selected, its store name goes into the caption and
                        // the column is placed at index 2. An empty name falls back to "Other
                        // Store", giving for example "OH Qty Other Store".
                        if (otherInvGroupId != null)
                        {

                            string storeName = cInvGroup.getStoreName(cPersMgr.mPersMgr, otherInvGroupId);
                            if (storeName == "")
                                storeName = "Other Store";
                            colOnHandOther.Caption = "OH Qty " + storeName;
                            colOnHandOther.Visible = true;
                            colOnHandOther.VisibleIndex = 2;
                        }
                        else
                        {
                            colOnHandOther.Visible = false;
                        }
                    }
                    // Runs even when no saved layout exists, so order quantity visibility always
                    // follows the viewing flag.
                    colorderQty.Visible = !aViewInv;
                }
                catch (Exception exc)
                {
                    string message = string.Format("Exception Caught: {0}", exc.Message);
                    cDebug.log_General(message);
                }

                // Runs after the saved layout, so that layout can never show the default vendor
                // item column again.
                DisableVendorItemNumField();
            }


        }
        /// <summary>
        /// Hides the default vendor item column and removes it from customization and the
        /// expression editor. It also binds the Mfg Part Num column, which has no field in the
        /// designer, to MfgPartNum.
        /// </summary>
        public void DisableVendorItemNumField()
        {
            colDefaultVendorItemNum.Visible = false;
            colDefaultVendorItemNum.OptionsColumn.AllowEdit = false;
            colDefaultVendorItemNum.OptionsColumn.AllowFocus = false;
            colDefaultVendorItemNum.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            colDefaultVendorItemNum.OptionsColumn.AllowShowHide = false;
            colDefaultVendorItemNum.OptionsColumn.ShowInCustomizationForm = false;
            colDefaultVendorItemNum.OptionsColumn.ShowInExpressionEditor = false;
            colVendorItemNum.FieldName = "MfgPartNum";
        }
        #endregion

        #region RowFilter
        private void mInventoryGV_DoubleClick(object sender, EventArgs e)
        {
            this.AddItem();
        }
        /// <summary>
        /// Every row is marked visible and handled, so the grid never filters rows on the client.
        /// Filtering happens only in the database query built from invFilter.
        /// </summary>
        private void mInventoryGV_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            e.Handled = true;
            e.Visible = true;
        }
        private void mInventoryGV_ColumnFilterChanged(object sender, EventArgs e)
        {
        }
        #endregion

        #region NewCode
        /// <summary>
        /// Copies the auto-filter row into invFilter for visible columns only. Hidden columns keep
        /// whatever values they had before. Each text column stores its value, a flag that is true
        /// when the value is non-empty, and the operator type. For example, typing ABC in Sku gives
        /// Sku "ABC" and Sku_Check true.
        /// </summary>
        void ApplyFilter()
        {
            try
            {
                int cRow = GridControl.AutoFilterRowHandle;
                if (colSku.Visible)
                {
                    string tmpVal = cFilterType.getFilterValue(colSku);
                    invFilter.Sku = tmpVal;
                    invFilter.Sku_Check = tmpVal != "";
                    invFilter.Sku_Type = cFilterType.getOpType(colSku);
                }
                if (colDescription.Visible)
                {
                    string tmpVal = cFilterType.getFilterValue(colDescription);
                    invFilter.Descrip = tmpVal;
                    invFilter.Descrip_Check = tmpVal != "";
                    invFilter.Descrip_Type = cFilterType.getOpType(colDescription);
                }
                if (colDescription2.Visible)
                {
                    string tmpVal = cFilterType.getFilterValue(colDescription2);
                    invFilter.Descrip2 = tmpVal;
                    invFilter.Descrip2_Check = tmpVal != "";
                    invFilter.Descrip2_Type = cFilterType.getOpType(colDescription2);
                }
                if (colDescription3.Visible)
                {
                    string tmpVal = cFilterType.getFilterValue(colDescription3);
                    invFilter.Descrip3 = tmpVal;
                    invFilter.Descrip3_Check = tmpVal != "";
                    invFilter.Descrip3_Type = cFilterType.getOpType(colDescription3);
                }
                if (colDescription4.Visible)
                {
                    string tmpVal = cFilterType.getFilterValue(colDescription4);
                    invFilter.Descrip4 = tmpVal;
                    invFilter.Descrip4_Check = tmpVal != "";
                    invFilter.Descrip4_Type = cFilterType.getOpType(colDescription4);
                }
                if (colSize.Visible)
                {
                    string tmpVal = cFilterType.getFilterValue(colSize);
                    invFilter.Size = tmpVal;
                    invFilter.Size_Check = tmpVal != "";
                    invFilter.Size_Type = cFilterType.getOpType(colSize);
                }
                if (colAttribute.Visible)
                {
                    string tmpVal = cFilterType.getFilterValue(colAttribute);
                    invFilter.Attribute = tmpVal;
                    invFilter.Attribute_Check = tmpVal != "";
                    invFilter.Attribute_Type = cFilterType.getOpType(colAttribute);
                }
                if (colDepartments.Visible)
                {
                    // Departments are matched by the full text typed. With no match, the
                    // department filter is switched off rather than left at the old code.
                    string tmpVal = cConvert.ToString(mInventoryGV.GetRowCellValue(cRow, colDepartments));
                    Departments dep = cDepartment.getItem(tmpVal, QueryStrategy.Normal);
                    if (!cDepartment.isNullEntity(dep))
                    {
                        invFilter.Department = dep.DepartmentCode;
                        invFilter.Department_Check = tmpVal != "";
                    }
                    else
                    {
                        invFilter.Department = null;
                        invFilter.Department_Check = false;
                    }
                }
                if (colCategories.Visible)
                {
                    // Categories are matched by the typed text as a prefix, and the matched
                    // category's code is stored as a number.
                    string tmpVal = cConvert.ToString(mInventoryGV.GetRowCellValue(cRow, colCategories));
                    Categories cat = cCategory.getItem_StartsWith(tmpVal, QueryStrategy.Normal);
                    if (!cCategory.isNullEntity(cat))
                    {
                        invFilter.Category = cConvert.ToInt64Var(cat.CategoryCode);
                        invFilter.Category_Check = tmpVal != "";
                    }
                    else
                    {
                        invFilter.Category = null;
                        invFilter.Category_Check = false;
                    }
                }
                if (colPrice.Visible)
                {
                    string tmpVal = cFilterType.getFilterValue(colPrice);
                    // Price text is parsed to a nullable decimal. The check flag still only tests
                    // whether the text was non-empty.
                    invFilter.Price_var1 = cConvert.ToDecimalVar(tmpVal);
                    invFilter.Price_Check = tmpVal != "";
                    invFilter.Price_Type = cFilterType.getOpType(colPrice);
                }


                // Any new filter restarts from page 1 through action 0, which rebuilds the query.
                // Listeners are told only after the reload has finished.
                pageId = 1;
                LoadData(0);
                FilterApplied?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
            }
        }

        private void mInventoryGV_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only Enter pressed while the focused row handle equals this fixed value triggers
                // a filter. Other keys and rows fall through to normal grid handling.
                if (mInventoryGV.FocusedRowHandle == -2147483646)
                {
                    char tmpChar2 = (char)13;//Enter Key
                    if (e.KeyChar == tmpChar2)
                    {

                        // SendKeys queues an Enter keystroke before ApplyFilter runs and reloads
                        // the page.
                        SendKeys.Send("{ENTER}");

                        ApplyFilter();


                    }

                }
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
            }

        }


        /// <summary>
        /// When an editor is validated in the auto-filter row, this runs ApplyFilter. The other
        /// rows are left alone.
        /// </summary>
        private void mInventoryGV_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (mInventoryGV.FocusedRowHandle == GridControl.AutoFilterRowHandle)
                {
                    string val = cConvert.ToString(e.Value);

                    string cColVal = cConvert.ToString(mInventoryGV.FocusedColumn.FilterInfo.Value);


                    ApplyFilter();

                }
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
            }
        }
        #endregion

        /// <summary>
        /// Handler attached to ValidatingEditor by the designer. Leaving a filter-row cell applies
        /// every visible filter and reloads page 1.
        /// </summary>
        private void mInventoryGV_ValidatingEditor_1(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (mInventoryGV.FocusedRowHandle == GridControl.AutoFilterRowHandle)
                {
                    string val = cConvert.ToString(e.Value);

                    string cColVal = cConvert.ToString(mInventoryGV.FocusedColumn.FilterInfo.Value);


                    ApplyFilter();

                }
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
            }
        }

        /// <summary>
        /// Removes the editor's context image from Department, Category and Order Qty cells while
        /// they are drawn. Other columns are left untouched.
        /// </summary>
        private void mInventoryGV_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.colDepartments | e.Column == colCategories | e.Column == colorderQty)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo info = e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo;
                DevExpress.XtraEditors.ViewInfo.TextEditViewInfo editInfo = info.ViewInfo as DevExpress.XtraEditors.ViewInfo.TextEditViewInfo;
                if (editInfo != null) editInfo.ContextImage = null;
            }
        }

        /// <summary>
        /// Does the same for the active editor, but only while a filter-row cell in one of those
        /// three columns is being edited.
        /// </summary>
        private void mInventoryGV_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.IsFilterRow(view.FocusedRowHandle) && (view.FocusedColumn == colDepartments || view.FocusedColumn == colCategories | view.FocusedColumn == colorderQty))
            {
                DevExpress.XtraEditors.TextEdit edit = view.ActiveEditor as DevExpress.XtraEditors.TextEdit;
                if (edit != null) edit.Properties.ContextImageOptions.Image = null;
            }
        }

        /// <summary>
        /// Supplies the tooltip for grid cells. Work is done only when the hovered "row - column"
        /// key differs from the last one, so moving within a cell does not re-render. On Sku or
        /// Description cells the tooltip text is the row's Sku, and the first image from the item's
        /// ImageUrl JSON is shown in the browser panel.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == mInventoryGC)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = mInventoryGC.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);

                if (info.InRowCell)
                {
                    string itemSku = view.GetRowCellDisplayText(info.RowHandle, colSku);

                    string mousePositionCurrent = info.RowHandle.ToString() + " - " + info.Column.ToString();

                    if (_mousePosition == null || mousePositionCurrent != _mousePosition)
                    {
                        _mousePosition = mousePositionCurrent;

                        _timestamp = DateTime.Now;

                        if (info.Column.Name == colSku.Name || info.Column.Name == colDescription.Name)
                        {
                            // This will set the tooltip text in the Control_GetActiveObjectInfo() event.
                            e.Info = new ToolTipControlInfo(mousePositionCurrent, itemSku);

                            try
                            {
                                Inventory inv = (Inventory)mInventory[mInventoryGV.GetDataSourceRowIndex(info.RowHandle)];

                                if (!string.IsNullOrWhiteSpace(inv.ImageUrl))
                                {
                                    // The same ImageUrl as the one already shown leaves the panel
                                    // as it is, without parsing or re-rendering.
                                    if (inv.ImageUrl != _currentImage)
                                    {
                                        _currentImage = inv.ImageUrl;

                                        string fPublicUrl;

                                        try
                                        {
                                            // ImageUrl is expected to be a JSON list of S3Image.
                                            // Text that fails to parse is logged and treated as an
                                            // empty list, which hides the panel below.
                                            List<S3Image> s3Images = JsonConvert.DeserializeObject<List<S3Image>>(inv.ImageUrl);
                                            _s3Images = new BindingList<S3Image>(s3Images);
                                        }
                                        catch (Exception exc)
                                        {
                                            cDebug.log_Exception(exc);
                                            _s3Images = new BindingList<S3Image>();
                                        }


                                        fPublicUrl = _s3Images.FirstOrDefault()?.imagePublicUrl;
                                        if (!string.IsNullOrWhiteSpace(fPublicUrl))
                                        {

                                            _webBrowser.DocumentText = buildHTML(fPublicUrl);

                                            toolTipPanel.Visible = true;

                                            // Centres the panel on this control with integer
                                            // halves. For the designer sizes of 824x420 and
                                            // 225x300, the location is (412-112, 210-150) = (300,
                                            // 60).
                                            int halfHeight = toolTipPanel.Height / 2;
                                            int halfWidth = toolTipPanel.Width / 2;
                                            int halfControlHeight = this.Height / 2;
                                            int halfControlWidth = this.Width / 2;

                                            toolTipPanel.Location = new Point(halfControlWidth - halfWidth, halfControlHeight - halfHeight);
                                        }
                                        else
                                        {
                                            _currentImage = string.Empty;
                                            toolTipPanel.Visible = false;
                                        }

                                    }
                                }
                                else
                                {
                                    _currentImage = string.Empty;
                                    toolTipPanel.Visible = false;
                                }
                            }
                            catch
                            {
                                // Any failure while resolving the row resets the remembered image
                                // but leaves the panel's visibility unchanged.
                                _currentImage = string.Empty;
                            }

                        }
                        else
                        {
                            // Hovering any other column hides the image and forgets it, so
                            // returning to the same item renders it again.
                            _currentImage = string.Empty;
                            toolTipPanel.Visible = false;
                        }
                    }
                }
            }
            else if (e.Info == null && e.SelectedControl == mInventoryGC)
            {
                _currentImage = string.Empty;
                toolTipPanel.Visible = false;
            }
        }

        /// <summary>
        /// Wraps one image address in a minimal HTML page with a linked stylesheet for the browser
        /// panel. The address goes into the src attribute exactly as given, with no escaping.
        /// </summary>
        private string buildHTML(string fImage)
        {
            StringBuilder html = new StringBuilder();
            html.AppendLine("<!DOCTYPE html>");
            html.AppendLine("<html>");
            html.AppendLine("<head>");
            html.AppendLine("<meta charset=\"utf-8\" >");
            html.AppendLine("<meta name=\"viewport\" content=\"width = device - width, initial - scale = 1\">");
            html.AppendLine("<link rel=\"stylesheet\" href=\"https://cdn.jsdelivr.net/npm/bulma@0.8.0/css/bulma.min.css\">");
            html.AppendLine("</head>");
            html.AppendLine("<body>");
            html.AppendLine("<section class=\"section\">");
            html.AppendLine("<div class=\"container\">");
            html.AppendLine("<figure class=\"image\"><img alt=\"img\" src=\"" + fImage + "\" /></figure>");
            html.AppendLine("</div>");
            html.AppendLine("</section>");
            html.AppendLine("</body>");
            html.AppendLine("</html>");

            return html.ToString();
        }


        private void toolTipController1_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
        }

        private void mInventoryGV_ShowingEditor(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Leaving the grid hides the image and clears the remembered one, so the next hover
        /// renders it fresh.
        /// </summary>
        private void mInventoryGC_MouseLeave(object sender, EventArgs e)
        {
            _currentImage = string.Empty;
            toolTipPanel.Visible = false;
        }

        /// <summary>
        /// Opens the internal notes prompt for the focused row, translating the row handle to the
        /// list index the same way ProcessKeyPress does. A failed lookup, such as when no row is
        /// focused, is logged.
        /// </summary>
        public void ShowNotesInternal()
        {
            try
            {
                Inventory inv = mInventory[mInventoryGV.GetDataSourceRowIndex(mInventoryGV.FocusedRowHandle)];
                xInvNotesInternalPrompt.ShowForm(inv);  //this form is readonly
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "ShowNotesInternal");
            }

        }
    }
}
