/*
 * Runs each report behind a tile in two clicks and then prints or previews it. The first click on
 * a tile clears that tile's cached result field, may ask for a date range or filter, and runs the
 * query off the UI thread. While it runs, the tile is disabled and a WinForms timer copies the
 * report class's static progress values into the tile's third text element. When the query
 * finishes the tile shows "Complete" and is enabled again. The second click checks for rows, hands
 * them to a print, preview or form class chosen by the printing settings, blanks the tile text and
 * clears the cache so the next click starts over. Tiles without a cache open a prompt or report
 * directly.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using IdeaBlade.Persistence;
using Model;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace FrontEndV1_4.Reports
{
    public partial class xReportUC : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds the tiles and then creates the five long-lived progress timers, one each for the
        /// tiles whose reports run through fields rather than a per-click local timer. The timers
        /// are only wired here; each is started by its tile's first click and stopped when that run
        /// ends.
        /// </summary>
        public xReportUC()
        {
            // Must run first: it creates every TileItem referenced below and attaches each
            // ItemClick handler in this class.
            InitializeComponent();

            // A System.Windows.Forms.Timer raises Tick on the UI thread, so the tick handlers can
            // write tile text without Invoke. The default interval of 100 ms applies because no
            // Interval is set.
            timerEmpTopSales = new Timer();
            timerEmpTopSales.Tick += TimerEmpTopSales_Tick;

            timerInvOnHand = new Timer();
            timerInvOnHand.Tick += TimerInvOnHand_Tick;

            timerSalesByCatg = new Timer();
            timerSalesByCatg.Tick += TimerSalesByCatg_Tick;

            timerSalesByDept = new Timer();
            timerSalesByDept.Tick += TimerSalesByDept_Tick;

            timerSalesByItem = new Timer();
            timerSalesByItem.Tick += TimerSalesByItem_Tick;
        }

        /// <summary>
        /// Has no body, so calling it changes nothing on this control.
        /// </summary>
        public void LoadForm()
        {
        }

        /// <summary>
        /// Only raises the static Form1.reportListClose flag; this control does not hide or dispose
        /// itself here.
        /// </summary>
        private void tileClose_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.reportListClose = true;
        }

        #region OnHandReports


            /// <summary>
            /// Two-state cache for the Employee Top Sales tile. Null means the next click runs the
            /// report, and non-null means the next click prints it and clears the field.
            /// </summary>
            cEmpTopSalesResult EmpTopSalesData;
            Timer timerEmpTopSales;

            /// <summary>
            /// Acts as a toggle. With no cached data it starts the progress timer and awaits the
            /// query. Otherwise it blanks the progress text, prints when there are rows or shows
            /// "No data for report", and resets the cache.
            /// </summary>
            async private void tileEmpTopSales_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (EmpTopSalesData == null) {
                    // Started before the await so the tile shows progress while
                    // RunEmpTopSalesReport works on the thread pool; it is stopped once the result
                    // is back on the UI thread.
                    timerEmpTopSales.Start();
                    // If the query returns null the field stays null, so the next click runs the
                    // report again instead of printing.
                    EmpTopSalesData = await RunEmpTopSalesReport();
                    timerEmpTopSales.Stop();
                }
                else {
                    try {
                        // Elements[2] is the third text line of the tile, where the progress and
                        // "Complete" text go. The try/catch logs any failure to reach it and lets
                        // the print step go on.
                        tileEmpTopSales.Elements[2].Text = "";
                    }
                    catch (Exception ex) {
                        cDebug.log_Exception(ex);
                    }

                    if (EmpTopSalesData != null) {
                        // A result with an empty reportData list gets a message box instead of a
                        // printout; the cache is cleared in both cases.
                        if (EmpTopSalesData.reportData.Count > 0) {

                            // Both branches of the layout setting call the same
                            // xrEmpTopSales.PrintReport, so the layout has no effect on this tile.
                            if (Settings.PrintingSettings.Default.ReportLayout == "Letter")
                                xrEmpTopSales.PrintReport(EmpTopSalesData);
                            else
                                xrEmpTopSales.PrintReport(EmpTopSalesData);
                        }else
                                DevExpress.XtraEditors.XtraMessageBox.Show("No data for report");
                    }
                    // Clearing the cache after printing makes the following click fetch fresh data
                    // rather than reprint the old result.
                    EmpTopSalesData = null;
                }
            }

            /// <summary>
            /// Disables the tile, runs cEmpTopSales.RunReport on a pool thread with its own
            /// PersistenceManager built from cPersMgr.mPersMgr, then marks the tile "Complete" and
            /// enables it again. The code after the await resumes on the UI thread, so the tile can
            /// be touched directly.
            /// </summary>
            async System.Threading.Tasks.Task<cEmpTopSalesResult> RunEmpTopSalesReport()
            {
                // Disabling the tile blocks a second click while the query runs, so the handler
                // cannot start another run or print a half-filled cache.
                tileEmpTopSales.Enabled = false;

                cEmpTopSalesResult data = await System.Threading.Tasks.Task.Run(() =>
                {
                    return cEmpTopSales.RunReport(new PersistenceManager(cPersMgr.mPersMgr));
                });

                try {
                    tileEmpTopSales.Elements[2].Text = "Complete";
                }
                catch (Exception ex) {
                    cDebug.log_Exception(ex);
                }

                tileEmpTopSales.Enabled = true;

                return data;
            }

            /// <summary>
            /// Polls the static progress members of cEmpTopSales on every tick, because the report
            /// class exposes no progress event in this code.
            /// </summary>
            void TimerEmpTopSales_Tick(object sender, EventArgs e)
            {
                // Index 1 (progressString) comes first and index 0 (getProgressUnit) follows with
                // a percent sign. For example, "Loading " and 40 give "Loading 40%". The other
                // tiles use " - " or a space between the two.
                string text = string.Format("{1}{0}%", cEmpTopSales.getProgressUnit, cEmpTopSales.progressString);

                try {
                    tileEmpTopSales.Elements[2].Text = text;
                }
                catch (Exception ex) {
                    cDebug.log_Exception(ex);
                }
            }
        #endregion

        #region InventoryReports
            /// <summary>
            /// Serves as the state flag for this tile, not the data. Null means idle and the next
            /// click starts a run. Non-null means a run is going or finished and the next click
            /// prints. A new worker is created for each run.
            /// </summary>
            private System.ComponentModel.BackgroundWorker bgInvOnHand;
            /// <summary>
            /// Filled by the completed handler. It is not cleared after printing, but every new run
            /// overwrites it.
            /// </summary>
            cInvOnHandResult InvOnHandData;
            Timer timerInvOnHand;

            /// <summary>
            /// The first call builds a fresh BackgroundWorker, wires its handlers, starts the
            /// progress timer and launches the work. The next call finds the worker non-null and
            /// takes the print branch instead, then drops the worker so the cycle can repeat.
            /// </summary>
            void tileInvOnHand_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (bgInvOnHand == null) {
                    bgInvOnHand = new System.ComponentModel.BackgroundWorker();
                    bgInvOnHand.DoWork += new System.ComponentModel.DoWorkEventHandler(BgInvOnHand_DoWork);
                    // Creating and wiring a new worker on each run avoids stacking duplicate
                    // DoWork and RunWorkerCompleted handlers on a reused instance.
                    bgInvOnHand.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BgInvOnHand_RunWorkerCompleted);

                    //so we can use the timer
                    timerInvOnHand.Start();

                    // Runs BgInvOnHand_DoWork on a pool thread. Because it was started on the UI
                    // thread, RunWorkerCompleted comes back on the UI thread.
                    bgInvOnHand.RunWorkerAsync();
                }
                else {
                    try {
                        tileInvOnHand.Elements[2].Text = "";
                    }
                    catch (Exception ex) {
                        cDebug.log_Exception(ex);
                    }

                    if (InvOnHandData != null) {
                        if (InvOnHandData.reportData.Count > 0) {
                            // The "Letter" layout prints through xrInvOnHandLetter; any other
                            // value uses xrInvOnHand.
                            if (Settings.PrintingSettings.Default.ReportLayout == "Letter")
                                xrInvOnHandLetter.PrintReport(InvOnHandData);
                            else
                                xrInvOnHand.PrintReport(InvOnHandData);
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("No data for report");
                    }

                    // Returning the worker to null puts the tile back in the idle state, so the
                    // next click starts a new run.
                    bgInvOnHand = null;
                }
            }

            /// <summary>
            /// Runs on the worker thread. Any exception thrown by cInvOnHand.RunReport is captured
            /// by BackgroundWorker into e.Error instead of crashing the app.
            /// </summary>
            void BgInvOnHand_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
            {
                // Controls may only be changed on their own thread, so Invoke marshals the disable
                // to the UI thread. The worker waits until that is done before it starts the
                // query.
                this.Invoke((Action)(() => tileInvOnHand.Enabled = false));
                // The result passes to the completed handler through e.Result; the run gets its
                // own PersistenceManager built from the shared cPersMgr.mPersMgr.
                e.Result = cInvOnHand.RunReport(new PersistenceManager(cPersMgr.mPersMgr));
            }

            void BgInvOnHand_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                // The timer is stopped before anything else so no later tick overwrites the
                // "Complete" text or the reset below.
                timerInvOnHand.Stop();
                
                if (e.Error != null)
                    cDebug.log_Exception(e.Error);
                // e.Error is checked first because reading e.Result after a failed DoWork throws;
                // a failed run is logged and treated like an empty one.
                InvOnHandData = e.Error == null ? (cInvOnHandResult)e.Result : null;

                if (InvOnHandData == null) {
                    // When no data came back, this calls the click handler itself. The worker is
                    // still non-null, so that call takes the print branch: it blanks the text,
                    // skips printing because the data is null, and sets the worker back to null.
                    // The user can then click again to retry.
                    tileInvOnHand_ItemClick(new object(), new DevExpress.XtraEditors.TileItemEventArgs());
                }
                else {
                    try {
                        tileInvOnHand.Elements[2].Text = "Complete";
                    }
                    catch (Exception ex) {
                        cDebug.log_Exception(ex);
                    }
                }

                // Re-enabled in both the success and the no-data path, after the state above has
                // been settled.
                tileInvOnHand.Enabled = true;
            }

            /// <summary>
            /// Copies cInvOnHand progress into the tile each tick, in the same "{1}{0}%" form as
            /// the other field-timer tiles.
            /// </summary>
            void TimerInvOnHand_Tick(object sender, EventArgs e)
            {
                string text = string.Format("{1}{0}%", cInvOnHand.getProgressUnit, cInvOnHand.progressString);

                try {
                    tileInvOnHand.Elements[2].Text = text;
                }
                catch (Exception ex) {
                    cDebug.log_Exception(ex);
                }
            }
        #endregion

        #region SalesReports

            /// <summary>
            /// Same worker-as-flag cycle as the inventory tile: null means the next click runs the
            /// category query, and non-null means the next click prints.
            /// </summary>
            private System.ComponentModel.BackgroundWorker bgSalesByCatg;
            cSalesByCatgResult salesByCatgData;
            Timer timerSalesByCatg;

            /// <summary>
            /// First click starts a new worker and the progress timer. A later click prints through
            /// the letter or standard category report and then sets the worker back to null.
            /// </summary>
            void tileSalesByCatg_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (bgSalesByCatg == null) {
                    bgSalesByCatg = new System.ComponentModel.BackgroundWorker();
                    bgSalesByCatg.DoWork += new System.ComponentModel.DoWorkEventHandler(BgSalesByCatg_DoWork);
                    bgSalesByCatg.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BgSalesByCatg_RunWorkerCompleted);

                    //so we can use the timer
                    timerSalesByCatg.Start();

                    bgSalesByCatg.RunWorkerAsync();
                }
                else
                {
                    try
                    {
                        tileSalesByCatg.Elements[2].Text = "";
                    }
                    catch(Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                    // A null result, which comes from a failed or empty run routed back here by
                    // the completed handler, skips printing and only resets the state.
                    if (salesByCatgData != null) {
                        if (salesByCatgData.reportData.Count > 0) {
                            if (Settings.PrintingSettings.Default.ReportLayout == "Letter")
                                xrSalesByCatgLetter.PrintReport(salesByCatgData);
                            else
                                xrSalesByCatg.PrintReport(salesByCatgData);
                        }else
                            DevExpress.XtraEditors.XtraMessageBox.Show("No data for report");
                    }

                    bgSalesByCatg = null;
                }
            }

            void BgSalesByCatg_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
            {
                // Marshals the disable to the UI thread because this method runs on the worker
                // thread.
                this.Invoke((Action)(() => tileSalesByCatg.Enabled = false));
                e.Result = cSalesByCatg.RunReport(new PersistenceManager(cPersMgr.mPersMgr));
            }

            void BgSalesByCatg_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                timerSalesByCatg.Stop();
                
                if (e.Error != null)
                    cDebug.log_Exception(e.Error);
                // e.Result is read only when e.Error is null, because reading it after a failure
                // throws; a failed run leaves the data null.
                salesByCatgData = e.Error == null ? (cSalesByCatgResult)e.Result : null;

                if (salesByCatgData == null) {
                    // Routes a null result through the print branch so the worker returns to null
                    // and the next click retries.
                    tileSalesByCatg_ItemClick(new object(), new DevExpress.XtraEditors.TileItemEventArgs());
                }
                else {
                    try
                    {
                        tileSalesByCatg.Elements[2].Text = "Complete";
                    }
                    catch (Exception ex) {
                        cDebug.log_Exception(ex);
                    }
                }

                tileSalesByCatg.Enabled = true;
            }

            void TimerSalesByCatg_Tick(object sender, EventArgs e)
            {
                // Shows the category report's own static progress, formatted as progressString
                // followed by the unit and "%".
                string text = string.Format("{1}{0}%", cSalesByCatg.getProgressUnit, cSalesByCatg.progressString);

                try
                {
                    tileSalesByCatg.Elements[2].Text = text;
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }

        #endregion

        #region SalesByDepartment

            /// <summary>
            /// State flag for the department tile in the same pattern: a non-null worker means the
            /// next click prints, and null means it runs the query.
            /// </summary>
            private System.ComponentModel.BackgroundWorker bgSalesByDept;
            cSalesByDeptResult salesByDeptData;
            Timer timerSalesByDept;

            /// <summary>
            /// Toggles between starting a background department query and printing the cached
            /// result; each print ends by dropping the worker so the next click runs again.
            /// </summary>
            void tileSalesByDept_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (bgSalesByDept == null)
                {
                    bgSalesByDept = new System.ComponentModel.BackgroundWorker();
                    bgSalesByDept.DoWork += new System.ComponentModel.DoWorkEventHandler(BgSalesByDept_DoWork);
                    bgSalesByDept.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BgSalesByDept_RunWorkerCompleted);

                    //so we can use the timer
                    timerSalesByDept.Start();

                    bgSalesByDept.RunWorkerAsync();
                }
                else
                {
                    try
                    {
                        tileSalesByDept.Elements[2].Text = "";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                    if (salesByDeptData != null) {
                        if (salesByDeptData.reportData.Count > 0) {
                            if (Settings.PrintingSettings.Default.ReportLayout == "Letter")
                                xrSalesByDeptLetter.PrintReport(salesByDeptData);
                            else
                                xrSalesByDept.PrintReport(salesByDeptData);

                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("No data for report");
                    }

                    // Resets the tile to idle after printing, after a "No data" message, or after
                    // the null-result path from the completed handler.
                    bgSalesByDept = null;
                }
            }

            void BgSalesByDept_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
            {
                // The DoWork thread must not touch the tile directly, so the disable goes through
                // Invoke.
                this.Invoke((Action)(() => tileSalesByDept.Enabled = false));
                e.Result = cSalesByDept.RunReport(new PersistenceManager(cPersMgr.mPersMgr));
            }

            void BgSalesByDept_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                timerSalesByDept.Stop();
                
                if (e.Error != null)
                    cDebug.log_Exception(e.Error);
                // A failed run is logged and stored as null, which the next line turns into an
                // automatic reset.
                salesByDeptData = e.Error == null ? (cSalesByDeptResult)e.Result : null;

                if (salesByDeptData == null) {
                    // Calling the click handler with the worker still set runs the print branch.
                    // With null data, that only blanks the text and clears the worker.
                    tileSalesByDept_ItemClick(new object(), new DevExpress.XtraEditors.TileItemEventArgs());
                }
                else {
                    try
                    {
                        tileSalesByDept.Elements[2].Text = "Complete";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }

                tileSalesByDept.Enabled = true;
            }

            void TimerSalesByDept_Tick(object sender, EventArgs e)
            {
                string text = string.Format("{1}{0}%", cSalesByDept.getProgressUnit, cSalesByDept.progressString);

                try
                {
                    tileSalesByDept.Elements[2].Text = text;
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }

        #endregion

        #region SalesByItem

            /// <summary>
            /// Worker-as-flag for the Sales By Item tile. This tile also keeps the filter chosen by
            /// the user, because the worker and the print step both need it.
            /// </summary>
            private System.ComponentModel.BackgroundWorker bgSalesByItem;
            cSalesByItemResult salesByItemData;
            /// <summary>
            /// Set by the date and department prompt on the first click. It is read by the worker
            /// thread for the query and again on the second click to label the printout.
            /// </summary>
            Filters.cTopSellersFilter salesByItemFilter;
            Timer timerSalesByItem;

            void tileSalesByItem_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (bgSalesByItem == null)
                {
                    // The prompt is shown before any worker exists. If the user does not continue,
                    // no worker is created, the worker stays null, and the next click prompts
                    // again.
                    salesByItemFilter = Filters.xFilterDateDept.ShowForm(false);

                    if (salesByItemFilter.isContinue)
                    {
                        bgSalesByItem = new System.ComponentModel.BackgroundWorker();
                        bgSalesByItem.DoWork += new System.ComponentModel.DoWorkEventHandler(BgSalesByItem_DoWork);
                        bgSalesByItem.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(BgSalesByItem_RunWorkerCompleted);

                        //so we can use the timer
                        timerSalesByItem.Start();

                        bgSalesByItem.RunWorkerAsync();
                    }
                }
                else
                {
                    try
                    {
                        tileSalesByItem.Elements[2].Text =  "";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                    if (salesByItemData != null) {
                        if (salesByItemData.reportData.Count > 0) {

                            // Unlike the other sales tiles, this one passes only the reportData
                            // list plus the saved filter to the print class.
                            if (Settings.PrintingSettings.Default.ReportLayout == "Letter")
                                xrSalesByItemLetter.PrintReport(salesByItemData.reportData, salesByItemFilter);
                            else
                                xrSalesByItem.PrintReport(salesByItemData.reportData, salesByItemFilter);
                        }
                        else
                            DevExpress.XtraEditors.XtraMessageBox.Show("No data for report");
                    }

                    bgSalesByItem = null;
                }
            }

            void BgSalesByItem_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
            {
                this.Invoke((Action)(() => tileSalesByItem.Enabled = false));
                // Runs on the worker thread with its own PersistenceManager and the filter
                // captured in the field. The result is cast to cSalesByItemResult in the completed
                // handler.
                e.Result = cSalesByItem.RunReportAsync(new PersistenceManager(cPersMgr.mPersMgr), salesByItemFilter);
            }

            void BgSalesByItem_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
            {
                timerSalesByItem.Stop();
                
                if (e.Error != null)
                    cDebug.log_Exception(e.Error);
                // A failed run is logged and leaves the data null.
                salesByItemData = e.Error == null ? (cSalesByItemResult)e.Result : null;

                if (salesByItemData == null) {
                    // With the data null, the recursive call resets the worker so the user can
                    // reopen the filter prompt.
                    tileSalesByItem_ItemClick(new object(), new DevExpress.XtraEditors.TileItemEventArgs());
                }
                else {
                    try
                    {
                        tileSalesByItem.Elements[2].Text = "Complete";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }

                tileSalesByItem.Enabled = true;
            }

            void TimerSalesByItem_Tick(object sender, EventArgs e)
            {
                // Reads the static progress of cSalesByItem. The Top Sellers tile reads the same
                // members, so running both at once shows the same progress on each.
                string text = string.Format("{1}{0}%", cSalesByItem.getProgressUnit, cSalesByItem.progressString);

                try {
                    tileSalesByItem.Elements[2].Text = text;
                }
                catch (Exception ex) {
                    cDebug.log_Exception(ex);
                }
            }
        #endregion

        #region CashDrawer

            /// <summary>
            /// Null means the next click runs the cash drawer query; a list, even an empty one,
            /// means the next click shows it.
            /// </summary>
            List<cCashDrawerData> cashDrawerData = null;

            /// <summary>
            /// Unlike the worker tiles, this one uses async/await and a timer local to the click.
            /// The code after the await resumes on the UI thread, so the tile can be updated
            /// directly.
            /// </summary>
            async void tileCashDrawer_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (cashDrawerData == null)
                {
                    tileCashDrawer.Enabled = false;

                    // A new timer is created on each run and captured by the delegate below, so
                    // the tiles do not share a timer.
                    Timer timer = new Timer();
                    timer.Tick += new EventHandler(delegate(object from, EventArgs text_)
                    {
                        // Uses the " - " separator; for example "Reading - 40%" if progressString
                        // were "Reading" and the unit 40.
                        string text = string.Format("{1} - {0}%", cCashDrawerReport.getProgressUnit, cCashDrawerReport.progressString);
                        try
                        {
                            tileCashDrawer.Elements[2].Text = text;
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    });
                    timer.Start();

                    // CashDrawerReport takes no filter or persistence manager here; it runs on a
                    // pool thread while the UI stays responsive.
                    cashDrawerData = await System.Threading.Tasks.Task.Run(() =>cCashDrawerReport.CashDrawerReport());

                    try
                    {
                        tileCashDrawer.Elements[2].Text = "Complete";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                    // Stopped after "Complete" is written, so a tick can still fire between the
                    // await and this line and briefly show progress again.
                    timer.Stop();

                    tileCashDrawer.Enabled = true;
                }
                else
                {
                    try
                    {
                        tileCashDrawer.Elements[2].Text = "";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                    // This tile checks Count without a null guard; an empty list gives the "No
                    // data" message.
                    if(cashDrawerData.Count > 0)
                    {
                        XtraCashDrawerReport rptX = new XtraCashDrawerReport();
                        // The report is bound to the cached list with a fixed title and shown as a
                        // modal preview, not sent straight to a printer.
                        rptX.SetDataSourceAndBindings(cashDrawerData, "Cash Drawer Report");
                        rptX.ShowPreviewDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No data for report");
                    }

                    // Clearing the cache returns the tile to its run state.
                    cashDrawerData = null;
                }
            }

        #endregion

        #region Commissions

            /// <summary>
            /// Cached summary rows for the Commissions tile; null means the next click runs the
            /// query.
            /// </summary>
            List<cEmpCommission> empCommissionSummaryData = null;
            /// <summary>
            /// Kept so the second click can print the same start and end dates that were used for
            /// the query.
            /// </summary>
            Filters.cDateRange empCommissionFilter;

            /// <summary>
            /// The first click asks for a date range and, if the user continues, runs
            /// cCommissionsReport.RunReport on a pool thread. The second click prints the summary
            /// to the configured report printer or previews it.
            /// </summary>
            async void tileComissions_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {

                if (empCommissionSummaryData == null)
                {
                    // The tile is disabled before the date prompt and re-enabled whether or not
                    // the user continued, so a cancelled prompt leaves the tile ready with no
                    // cached data.
                    tileComissions.Enabled = false;

                    empCommissionFilter = Filters.xDateStartEnd.ShowForm();
                    // isContinue false skips the query entirely; the data stays null and the next
                    // click prompts again.
                    if (empCommissionFilter.isContinue)
                    {
                        Timer timer = new Timer();
                        timer.Tick += new EventHandler(delegate(object from, EventArgs text_)
                        {
                            string text = string.Format("{1} - {0}%", cCommissionsReport.getProgressUnit, cCommissionsReport.progressString);
                            try
                            {
                                tileComissions.Elements[2].Text = text;
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                        });
                        timer.Start();

                        empCommissionSummaryData = await System.Threading.Tasks.Task.Run(() =>
                        {
                            return cCommissionsReport.RunReport(new PersistenceManager(cPersMgr.mPersMgr), empCommissionFilter);
                        });

                        try
                        {
                            tileComissions.Elements[2].Text = "Complete";
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                        timer.Stop();
                    }

                    tileComissions.Enabled = true;
                }
                else
                {
                    try
                    {
                        tileComissions.Elements[2].Text = "";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                    // An empty list shows "No data for report" instead of building a report.
                    if (empCommissionSummaryData.Count > 0)
                    {
                        XtraCommissionReport rptX = new XtraCommissionReport();
                        rptX.SetDataSourceAndBindings(empCommissionSummaryData, "Commission Earned Report", empCommissionFilter.StartDate, empCommissionFilter.EndDate);

                        // PageWidth and the left margin grow by the same amount, so the printable
                        // width stays the same and the content moves sideways. With an adjust of
                        // 20, both rise by 20 and everything moves 20 units right; a negative
                        // value moves it left.
                        rptX.PageWidth += Settings.PrintingSettings.Default.ReportPrinterHorzAdjust;
                        rptX.Margins.Left += Settings.PrintingSettings.Default.ReportPrinterHorzAdjust;
                        // A non-empty printer name prints directly to that printer; an empty name
                        // opens a preview instead.
                        if (Settings.PrintingSettings.Default.mReportPrinterName != "")
                        {
                            try
                            {
                                rptX.Print(Settings.PrintingSettings.Default.mReportPrinterName);
                            }
                            catch
                            {
                                // If direct printing throws, for example because the named printer
                                // cannot be used, the user gets a preview instead and the
                                // exception is swallowed.
                                rptX.ShowPreview();
                            }
                        }
                        else
                            rptX.ShowPreview();
                    }
                    else
                    {
                        XtraMessageBox.Show("No data for report");
                    }
                    // Cleared after printing, previewing or the message, so the next click asks
                    // for a new date range.
                    empCommissionSummaryData = null;
                }
            }

        #endregion

        #region TimeClock
            /// <summary>
            /// Time clock rows cached between the run click and the print click.
            /// </summary>
            List<cTimeClockData> timeClockData = null;
            /// <summary>
            /// Saved for the print step, which passes StartDate and getEndDate to the report.
            /// </summary>
            Filters.cDateRange timeClockFilters = null;

            /// <summary>
            /// Same two-click cycle as Commissions, but the query is cTimeClockReport.RunReport
            /// with only the date filter and no persistence manager. Printing goes through a static
            /// PrintReport rather than a new report instance.
            /// </summary>
            async void tileTimeClock_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (timeClockData == null)
                {
                    tileTimeClock.Enabled = false;

                    timeClockFilters = Filters.xDateStartEnd.ShowForm();
                    if (timeClockFilters.isContinue)
                    {
                        Timer timer = new Timer();
                        timer.Tick += new EventHandler(delegate(object from, EventArgs text_)
                        {
                            string text = string.Format("{1} - {0}%", cTimeClockReport.getProgressUnit, cTimeClockReport.progressString);
                            try
                            {
                                tileTimeClock.Elements[2].Text = text;
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                        });
                        timer.Start();

                        timeClockData = await System.Threading.Tasks.Task.Run(() =>
                        {
                            // Runs on a pool thread; the result is assigned back on the UI thread
                            // after the await.
                            return cTimeClockReport.RunReport(timeClockFilters);
                        });
                        try
                        {
                            tileTimeClock.Elements[2].Text = "Complete";
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                        timer.Stop();
                    }

                    tileTimeClock.Enabled = true;
                }
                else
                {
                    if (timeClockData.Count > 0)
                    {
                        // This tile uses ReportDefaultLayout, not ReportLayout, to choose between
                        // the letter and standard time clock reports. The last argument, false,
                        // sets this tile apart from the detail tile below, which passes true.
                        if (Settings.PrintingSettings.Default.ReportDefaultLayout == "Letter")
                            xrTimeClockLetter.PrintReport(timeClockData, "Time Clock Report", timeClockFilters.StartDate, timeClockFilters.getEndDate, false);
                        else
                            XtraTimeClockReport.PrintReport(timeClockData, "Time Clock Report", timeClockFilters.StartDate, timeClockFilters.getEndDate, false);
                    }
                    else
                    {
                        XtraMessageBox.Show("No data for report");
                    }
                    // Here the progress text is blanked after printing rather than before.
                    try
                    {
                        tileTimeClock.Elements[2].Text = "";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    timeClockData = null;
                }
            }
        #endregion

        #region CommissionDetail

            /// <summary>
            /// Cached rows for the Commission Detail tile; kept separate from the summary cache so
            /// the two tiles can be in different states.
            /// </summary>
            List<cEmpCommission> empCommissionDetailData = null;
            Filters.cDateRange empCommissionDetailFilter;

            /// <summary>
            /// Follows the Commissions pattern but queries
            /// cCommissionsReportDetail.RunReportDetail. On the second click it uses a modal
            /// preview when there is no printer name or direct printing fails.
            /// </summary>
            async void tileCommissionDetail_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {

                if (empCommissionDetailData == null)
                {
                    tileCommissionDetail.Enabled = false;

                    empCommissionDetailFilter = Filters.xDateStartEnd.ShowForm();
                    if (empCommissionDetailFilter.isContinue)
                    {
                        Timer timer = new Timer();
                        timer.Tick += new EventHandler(delegate(object from, EventArgs text_)
                        {
                            // The progress text is read from cCommissionsReport's static members
                            // while the detail query runs.
                            string text = string.Format("{1} - {0}%", cCommissionsReport.getProgressUnit, cCommissionsReport.progressString);
                            try
                            {
                                tileCommissionDetail.Elements[2].Text = text;
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                        });
                        timer.Start();

                        empCommissionDetailData = await System.Threading.Tasks.Task.Run(() =>
                        {
                            return cCommissionsReportDetail.RunReportDetail(new PersistenceManager(cPersMgr.mPersMgr), empCommissionDetailFilter);
                        });
                        try
                        {
                            tileCommissionDetail.Elements[2].Text = "Complete";
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                        timer.Stop();
                    }

                    tileCommissionDetail.Enabled = true;
                }
                else
                {
                    try
                    {
                        tileCommissionDetail.Elements[2].Text = "";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                    // Unlike the summary tile, an empty list shows no message; the cache is still
                    // cleared below.
                    if (empCommissionDetailData.Count > 0)
                    {
                        XtraCommissionDetailReport rptX = new XtraCommissionDetailReport();
                        rptX.SetDataSourceAndBindings(empCommissionDetailData, "Commission Earned Report", empCommissionDetailFilter.StartDate, empCommissionDetailFilter.EndDate);
                        rptX.PageWidth += Settings.PrintingSettings.Default.ReportPrinterHorzAdjust;
                        rptX.Margins.Left += Settings.PrintingSettings.Default.ReportPrinterHorzAdjust;
                        if (Settings.PrintingSettings.Default.mReportPrinterName != "")
                        {
                            try
                            {
                                rptX.Print(Settings.PrintingSettings.Default.mReportPrinterName);
                            }
                            catch
                            {
                                // A failed direct print falls back to a modal preview, and the
                                // exception is swallowed.
                                rptX.ShowPreviewDialog();
                            }
                        }
                        else {
                            rptX.ShowPreviewDialog();
                        }
                    }
                    empCommissionDetailData = null;
                }
            }
        #endregion

        #region TimeClockDetail
            /// <summary>
            /// Cache for Time Clock Detail, separate from the Time Clock tile's cache.
            /// </summary>
            List<cTimeClockData> timeClockDetailData = null;
            Filters.cDateRange timeClockDetailFilters = null;

            /// <summary>
            /// Runs the same cTimeClockReport.RunReport query as the Time Clock tile and prints
            /// through the same report classes. The only difference is the true passed as the last
            /// PrintReport argument.
            /// </summary>
            async void tileTimeClockDetail_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (timeClockDetailData == null)
                {
                    tileTimeClockDetail.Enabled = false;

                    timeClockDetailFilters = Filters.xDateStartEnd.ShowForm();
                    if (timeClockDetailFilters.isContinue)
                    {
                        Timer timer = new Timer();
                        timer.Tick += new EventHandler(delegate(object from, EventArgs text_)
                        {
                            string text = string.Format("{1} - {0}%", cTimeClockReport.getProgressUnit, cTimeClockReport.progressString);
                            try
                            {
                                tileTimeClockDetail.Elements[2].Text = text;
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                        });
                        timer.Start();

                        // Shares cTimeClockReport with the other time clock tile, so both show the
                        // same static progress values if run together.
                        timeClockDetailData = await System.Threading.Tasks.Task.Run(()=>cTimeClockReport.RunReport(timeClockDetailFilters));
                        try
                        {
                            tileTimeClockDetail.Elements[2].Text = "Complete";
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                        timer.Stop();
                    }

                    tileTimeClockDetail.Enabled = true;
                }
                else
                {
                    if (timeClockDetailData.Count > 0)
                    {
                        if (Settings.PrintingSettings.Default.ReportDefaultLayout == "Letter")
                            xrTimeClockLetter.PrintReport(timeClockDetailData, "Time Clock Report", timeClockDetailFilters.StartDate, timeClockDetailFilters.getEndDate, true);
                        else
                            XtraTimeClockReport.PrintReport(timeClockDetailData, "Time Clock Report", timeClockDetailFilters.StartDate, timeClockDetailFilters.getEndDate, true);
                    }
                    else
                    {
                        XtraMessageBox.Show("No data for report");
                    }

                    try
                    {
                        tileTimeClockDetail.Elements[2].Text = "";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    timeClockDetailData = null;
                }
            }
        #endregion

        #region XOut

        /// <summary>
        /// Cached X-out data for a past period. Null means the next click runs the query; non-null
        /// means it prints.
        /// </summary>
        cXZdata xoutPreviousData = null;
        /// <summary>
        /// Date range chosen for the X-out query; separate from dailySalesFilter used by the Daily
        /// Sales tile.
        /// </summary>
        Filters.cDateRange dailySalesStatsFilter;

            /// <summary>
            /// No progress timer here: the tile only shows "Complete" once RunXout returns on a
            /// pool thread. The second click prints through xrXout.PrintXout.
            /// </summary>
            async void tileFormerXOut_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (xoutPreviousData == null)
            {
                tileFormerXOut.Enabled = false;

                dailySalesStatsFilter = Filters.xDateStartEnd.ShowForm();
                if (dailySalesStatsFilter.isContinue)
                {
                    // A new cXoutZout instance is created for each run and captured by the lambda
                    // that runs on the pool thread.
                    cXoutZout aReport = new cXoutZout();
                    xoutPreviousData = await System.Threading.Tasks.Task.Run(()=>aReport.RunXout(dailySalesStatsFilter));

                    try
                    {
                        tileFormerXOut.Elements[2].Text = "Complete";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }

                tileFormerXOut.Enabled = true;
            }
            else
            {
                try
                {
                    // Printing is wrapped so a failure gives the user a message and a line in the
                    // printing log instead of an unhandled exception in an async void handler.
                    xrXout.PrintXout(xoutPreviousData);
                }
                catch (Exception ex)
                {
                    // Puts the current time, the message and the stack trace into one string for
                    // cDebug.log_Printing.
                    String msgs = "Exception TimeStamp: " + DateTime.Now.ToString() + "---------- Message: " + ex.Message + "---------- Stack Trace: " + ex.StackTrace;
                    cDebug.log_Printing(msgs);
                    XtraMessageBox.Show("Unable to print the report.");
                    // Returning here skips the reset, so the data stays cached, the tile keeps
                    // "Complete", and the next click tries to print again without re-running the
                    // query.
                    return;
                }
                
                try
                {
                    tileFormerXOut.Elements[2].Text = "";
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }


                // Reached only after a successful print; the next click asks for a new date range.
                xoutPreviousData = null;
            }
        }

        #endregion

        #region InventoryStockReport

        /// <summary>
        /// Stock quantities held between the run click and the preview click.
        /// </summary>
        IEnumerable<InvStoreQuantity> invStockReportData = null;

        /// <summary>
        /// Runs cInvStockReport.RunReport without any prompt. The second click shows a preview in
        /// the format chosen by ReportDefaultLayout.
        /// </summary>
        async void tileInvStockReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (invStockReportData == null)
            {
                tileInvStockReport.Enabled = false;
                invStockReportData = await System.Threading.Tasks.Task.Run(()=>cInvStockReport.RunReport());
                try
                {
                    tileInvStockReport.Elements[2].Text = "Complete";
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }

                tileInvStockReport.Enabled = true;
            }
            else
            {
                // Enumerable.Count walks the whole sequence unless it is a collection. If
                // RunReport returned a deferred query, this step runs it.
                if(System.Linq.Enumerable.Count(invStockReportData) > 0)
                {
                    // The exact value "40 Column" selects xrStockCount2; any other setting uses
                    // xrStockCount.
                    if (Settings.PrintingSettings.Default.ReportDefaultLayout == "40 Column")
                    {
                        xrStockCount2 aReport = new xrStockCount2();
                        aReport.SetupDataBindings(invStockReportData);
                        aReport.ShowPreviewDialog();
                    }
                    else
                    {
                        xrStockCount aReport = new xrStockCount();
                        aReport.SetupDataBindings(invStockReportData);
                        aReport.ShowPreviewDialog();
                    }
                }
                else
                {
                    XtraMessageBox.Show("No data for report");
                }


                try
                {
                    tileInvStockReport.Elements[2].Text = "";
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
                // Cleared whether or not a report was shown, returning the tile to its run state.
                invStockReportData = null;
            }
        }

        #endregion

        #region InventoryAvailableSN 

        /// <summary>
        /// Available serial numbers cached between clicks; null means the next click runs
        /// cAvailableInvSNReport.RunReport.
        /// </summary>
        IEnumerable<InvSN> availableInvSNList = null;

        /// <summary>
        /// Runs the query with no prompt on the first click. The second click sends the report to
        /// the configured printer, or opens a modal preview when no printer name is set.
        /// </summary>
        async void tileAvailableSN_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (availableInvSNList == null)
            {
                tileAvailableSN.Enabled = false;

                availableInvSNList = await System.Threading.Tasks.Task.Run(() => cAvailableInvSNReport.RunReport());

                try
                {
                    tileAvailableSN.Elements[2].Text = "Complete";
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }

                tileAvailableSN.Enabled = true;
            }
            else
            {
                // An empty result gives the "No data" message instead of a report.
                if(System.Linq.Enumerable.Count(availableInvSNList) > 0)
                {
                    XtraInvSnReport aReport = new XtraInvSnReport();
                    aReport.SetupDataSources(availableInvSNList);
                    // Turning off the margins warning and the print status dialog lets Print send
                    // the job without extra dialogs.
                    aReport.PrintingSystem.ShowMarginsWarning = false;
                    aReport.PrintingSystem.ShowPrintStatusDialog = false;
                    aReport.PageWidth += Settings.PrintingSettings.Default.ReportPrinterHorzAdjust;
                    aReport.Margins.Left += Settings.PrintingSettings.Default.ReportPrinterHorzAdjust;
                    // Unlike Commissions, this direct print has no try/catch fallback to preview.
                    if (Settings.PrintingSettings.Default.mReportPrinterName != "")
                	{
                		aReport.Print(Settings.PrintingSettings.Default.mReportPrinterName);
                	}
                    else {
                	   aReport.ShowPreviewDialog();
                    }
                }else
                    XtraMessageBox.Show("No data for report");

                try
                {
                    tileAvailableSN.Elements[2].Text = "";
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
                availableInvSNList = null;
            }
        }

        #endregion

        #region GiftCardHistory

            /// <summary>
            /// Gift card history rows cached between clicks.
            /// </summary>
            IEnumerable<cGCHistTemp> gcHistoryData = null;
            /// <summary>
            /// Kept for the print step, which passes the whole filter object to the report.
            /// </summary>
            Filters.cDateRange gcHistoryFilters = null;

            /// <summary>
            /// Prompts for dates, runs cGiftCardHistory.RunReport on a pool thread with progress
            /// shown in the tile, then on the second click shows a modal preview and clears the
            /// cache.
            /// </summary>
            async void tileGiftCardHistory_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (gcHistoryData == null)
                {
                    tileGiftCardHistory.Enabled = false;
                    gcHistoryFilters = Filters.xDateStartEnd.ShowForm();

                    if (gcHistoryFilters.isContinue)
                    {
                        Timer timer = new Timer();
                        timer.Tick += new EventHandler(delegate(object from, EventArgs text_)
                        {
                            string text = string.Format("{1} - {0}%", cGiftCardHistory.getProgressUnit, cGiftCardHistory.progressString);
                            try
                            {
                                tileGiftCardHistory.Elements[2].Text = text;
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                        });
                        timer.Start();

                        gcHistoryData = await System.Threading.Tasks.Task.Run(() => cGiftCardHistory.RunReport(gcHistoryFilters));
                        try
                        {
                            tileGiftCardHistory.Elements[2].Text = "Complete";
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                        timer.Stop();
                    }

                    tileGiftCardHistory.Enabled = true;
                }
                else
                {
                    if (System.Linq.Enumerable.Count(gcHistoryData) > 0)
                    {
                        XtraGCHist aReport = new XtraGCHist();
                        aReport.SetupDataSources(gcHistoryData, gcHistoryFilters);
                        // This report is shifted by the receipt printer's horizontal adjust, not
                        // the report printer's, and is always previewed rather than printed
                        // directly.
                        aReport.PageWidth += Settings.PrintingSettings.Default.ReceiptPrinterHorzAdjust;
                        aReport.Margins.Left += Settings.PrintingSettings.Default.ReceiptPrinterHorzAdjust;
                        aReport.ShowPreviewDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No data for report");
                    }
                    try
                    {
                        tileGiftCardHistory.Elements[2].Text = "";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    gcHistoryData = null;
                }
            }
        #endregion

        #region TillAdjust

            /// <summary>
            /// Till adjustment rows cached between clicks.
            /// </summary>
            IEnumerable<cTillAdjustData> tillAdjustData = null;
            Filters.cDateRange tillAdjustFilters = null;

            /// <summary>
            /// Two-click cycle: a date prompt and a query on a pool thread, then a preview on the
            /// second click. The date range is passed to the report so it can show the period.
            /// </summary>
            async void tileTillAdjust_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (tillAdjustData == null) {
                    tileTillAdjust.Enabled = false;

                    tillAdjustFilters = Filters.xDateStartEnd.ShowForm();

                    if (tillAdjustFilters.isContinue) {
                        Timer timer = new Timer();
                        timer.Tick += new EventHandler(delegate(object from, EventArgs text_) {
                            string text = string.Format("{1} - {0}%", cTillAdjustReport.getProgressUnit, cTillAdjustReport.progressString);
                            try {
                                tileTillAdjust.Elements[2].Text = text;
                            }
                            catch (Exception ex) {
                                cDebug.log_Exception(ex);
                            }
                        });
                        timer.Start();

                        tillAdjustData = await System.Threading.Tasks.Task.Run(() => cTillAdjustReport.RunReport(tillAdjustFilters));

                        try {
                            tileTillAdjust.Elements[2].Text = "Complete";
                        }
                        catch (Exception ex) {
                            cDebug.log_Exception(ex);
                        }
                        timer.Stop();
                    }

                    tileTillAdjust.Enabled = true;
                }
                else {
                    if (System.Linq.Enumerable.Count(tillAdjustData) > 0) {
                        xrTillAdjust bReport = new xrTillAdjust();

                        // Receives StartDate and getEndDate from the same filter used for the
                        // query, so the printed period matches the data.
                        bReport.SetupDataBindings(tillAdjustData, tillAdjustFilters.StartDate, tillAdjustFilters.getEndDate);
                        bReport.PageWidth += Settings.PrintingSettings.Default.ReportPrinterHorzAdjust;
                        bReport.Margins.Left += Settings.PrintingSettings.Default.ReportPrinterHorzAdjust;
                        bReport.ShowPreviewDialog();
                    }
                    else {
                        XtraMessageBox.Show("No data for report");
                    }
                    try {
                        tileTillAdjust.Elements[2].Text = "";
                    }
                    catch (Exception ex) {
                        cDebug.log_Exception(ex);
                    }
                    tillAdjustData = null;
                }
            }
        #endregion

        #region ItemSalesByEmpReport
        
            /// <summary>
            /// Item-sales-by-employee rows cached between clicks.
            /// </summary>
            IEnumerable<cItemSalesData> itemSalesByEmpData = null;
            Filters.cDateRange itemSalesByEmpFilters = null;

            /// <summary>
            /// Prompts for dates and runs cEmployeeItemSales.RunReport. The second click opens the
            /// rows in the xItemSalesByEmployee form instead of a report.
            /// </summary>
            async void tileItemSalesByEmployee_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (itemSalesByEmpData == null)
                {
                    tileItemSalesByEmployee.Enabled = false;
                    itemSalesByEmpFilters = Filters.xDateStartEnd.ShowForm();

                    if (itemSalesByEmpFilters.isContinue)
                    {
                        Timer timer = new Timer();
                        timer.Tick += new EventHandler(delegate(object from, EventArgs text_)
                        {
                            // Uses a single space between progressString and the unit, e.g.
                            // "Working 40%".
                            string text = string.Format("{1} {0}%", cEmployeeItemSales.getProgressUnit, cEmployeeItemSales.progressString);
                            try
                            {
                                tileItemSalesByEmployee.Elements[2].Text = text;
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                        });
                        timer.Start();

                        itemSalesByEmpData = await System.Threading.Tasks.Task.Run(() => cEmployeeItemSales.RunReport(itemSalesByEmpFilters));

                        try
                        {
                            tileItemSalesByEmployee.Elements[2].Text = "Complete";
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                        timer.Stop();
                    }

                    tileItemSalesByEmployee.Enabled = true;
                }
                else
                {
                    if (System.Linq.Enumerable.Count(itemSalesByEmpData) > 0)
                    {
                        // Results go to a form rather than a printed report; the cache is cleared
                        // after ShowForm returns.
                        xItemSalesByEmployee.ShowForm(itemSalesByEmpData);
                    }
                    else
                        XtraMessageBox.Show("No data for report");

                    try
                    {
                        tileItemSalesByEmployee.Elements[2].Text = "";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    itemSalesByEmpData = null;
                }
            }
        #endregion

        #region AvgPerTransReport
            /// <summary>
            /// Average-per-transaction rows cached between clicks.
            /// </summary>
            IEnumerable<cAvgPerTrans> avgPerTransData = null;
            Filters.cDateRange avgPerTransFilters = null;
            
            /// <summary>
            /// Prompts for dates and runs cAvgPerTransReport.RunReport on a pool thread. The second
            /// click shows the rows in the xAvgPerTrans form and resets the cache.
            /// </summary>
            async void tileAvgPerTrans_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            if (avgPerTransData == null)
            {
                tileAvgPerTrans.Enabled = false;

                avgPerTransFilters = Filters.xDateStartEnd.ShowForm();
                if (avgPerTransFilters.isContinue)
                {
                    Timer timer = new Timer();
                    timer.Tick += new EventHandler(delegate(object from, EventArgs text_)
                    {
                        string text = string.Format("{1} {0}%", cAvgPerTransReport.getProgressUnit, cAvgPerTransReport.progressString);
                        try
                        {
                            tileAvgPerTrans.Elements[2].Text = text;
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    });
                    timer.Start();

                    avgPerTransData = await System.Threading.Tasks.Task.Run(()=>cAvgPerTransReport.RunReport(avgPerTransFilters));

                    try
                    {
                        tileAvgPerTrans.Elements[2].Text = "Complete";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    timer.Stop();
                }
                tileAvgPerTrans.Enabled = true;
            }
            else
            {
                if (System.Linq.Enumerable.Count(avgPerTransData) > 0)
                {
                        // Opens a form with the cached rows; the cache is cleared after this call
                        // returns.
                        xAvgPerTrans.ShowForm(avgPerTransData);
                }
                else
                {
                    XtraMessageBox.Show("No data for report");
                }
                try
                {
                    tileAvgPerTrans.Elements[2].Text = "";
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
                avgPerTransData = null;
            }
        }
        #endregion

        #region TopSellers

            /// <summary>
            /// Holds the same result type as Sales By Item, but in a separate field, so the two
            /// tiles keep separate states.
            /// </summary>
            cSalesByItemResult topSellersResult = null;
            Filters.cTopSellersFilter topSellersFilter = null;

            /// <summary>
            /// Async form of the Sales By Item flow. It calls xFilterDateDept.ShowForm with true,
            /// runs cSalesByItem.RunReportAsync, and prints through the same sales-by-item report
            /// classes.
            /// </summary>
            async void tileTopSellers_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (topSellersResult == null)
                {
                    tileTopSellers.Enabled = false;

                    // Passes true where Sales By Item passes false; the rest of the pipeline is
                    // shared.
                    topSellersFilter = Filters.xFilterDateDept.ShowForm(true);

                    if (topSellersFilter.isContinue)
                    {
                        Timer timer = new Timer();
                        timer.Tick += new EventHandler(delegate(object from, EventArgs text_) {
                            string text = string.Format("{1} {0}%", cSalesByItem.getProgressUnit, cSalesByItem.progressString);
                            try {
                                tileTopSellers.Elements[2].Text = text;
                            }
                            catch (Exception ex) {
                                cDebug.log_Exception(ex);
                            }
                        });
                        timer.Start();

                        // Task.Run also unwraps a returned Task, so the awaited value is the
                        // result object whether RunReportAsync returns it directly or as a task.
                        topSellersResult = await System.Threading.Tasks.Task.Run(() => cSalesByItem.RunReportAsync(new PersistenceManager(cPersMgr.mPersMgr), topSellersFilter));

                        try {
                            tileTopSellers.Elements[2].Text = "Complete";
                        }
                        catch (Exception ex) {
                            cDebug.log_Exception(ex);
                        }
                        timer.Stop();
                    }

                    tileTopSellers.Enabled = true;
                }
                else
                {
                    // Reads reportData without a null check, so this branch relies on the run
                    // having stored a non-null result.
                    if (topSellersResult.reportData.Count > 0) {
                        if (Settings.PrintingSettings.Default.ReportLayout == "Letter")
                            xrSalesByItemLetter.PrintReport(topSellersResult.reportData, topSellersFilter);
                        else
                            xrSalesByItem.PrintReport(topSellersResult.reportData, topSellersFilter);
                    }
                    else
                        DevExpress.XtraEditors.XtraMessageBox.Show("No data for report");

                    // The cache is cleared before the text is blanked. The order does not matter
                    // here because nothing in between reads it.
                    topSellersResult = null;

                    try {
                        tileTopSellers.Elements[2].Text = "";
                    }
                    catch (Exception ex) {
                        cDebug.log_Exception(ex);
                    }
                }
            }
        #endregion

        #region CashDrawerOpenAudit
            /// <summary>
            /// Cash drawer open audit rows cached between clicks.
            /// </summary>
            IEnumerable<cCashDrawerAuditData> cashDrawerAuditData = null;
            Filters.cDateRange cashDrawerAuditFilters = null;

            /// <summary>
            /// The date prompt comes before the tile is disabled here, the reverse of the other
            /// tiles. Otherwise it follows the same run-then-show cycle with
            /// cCashDrawerAuditReport.
            /// </summary>
            async void tileCashDrawerOpenAudit_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (cashDrawerAuditData == null)
                {
                    cashDrawerAuditFilters = Filters.xDateStartEnd.ShowForm();
                    tileCashDrawerOpenAudit.Enabled = false;

                    if (cashDrawerAuditFilters.isContinue)
                    {
                        Timer timer = new Timer();
                        timer.Tick += new EventHandler(delegate(object from, EventArgs text_)
                        {
                            string text = string.Format("{1} {0}%", cCashDrawerAuditReport.getProgressUnit, cCashDrawerAuditReport.progressString);
                            try
                            {
                                tileCashDrawerOpenAudit.Elements[2].Text = text;
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                        });
                        timer.Start();

                        cashDrawerAuditData = await System.Threading.Tasks.Task.Run(() => cCashDrawerAuditReport.RunReport(cashDrawerAuditFilters));

                        try
                        {
                            tileCashDrawerOpenAudit.Elements[2].Text = "Complete";
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                        timer.Stop();
                    }

                    tileCashDrawerOpenAudit.Enabled = true;
                }
                else
                {
                    if (System.Linq.Enumerable.Count(cashDrawerAuditData) > 0)
                    {
                        // Shows the rows in the xCashDrawerOpenList form, passing true as its
                        // second argument.
                        xCashDrawerOpenList.ShowForm(cashDrawerAuditData, true);
                    }
                    else
                    {
                        XtraMessageBox.Show("No data for report");
                    }
                    try
                    {
                        tileCashDrawerOpenAudit.Elements[2].Text = "";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    cashDrawerAuditData = null;
                }
            }
        #endregion

        #region HourlyUnitsSold

            /// <summary>
            /// Hourly unit rows cached between clicks.
            /// </summary>
            IEnumerable<cHourlyUnitsData> hourlyUnitsData = null;
            Filters.cDateRange hourlyUnitsFilter = null;

            /// <summary>
            /// Prompts for dates and runs cHourlyUnitsSoldReport.RunReport with progress shown in
            /// the tile. The second click prints through xrHourlyUnitsSold with the same filter.
            /// </summary>
            async void tileHourlyUnitsSold_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (hourlyUnitsData == null)
                {
                    tileHourlyUnitsSold.Enabled = false;

                    hourlyUnitsFilter = Filters.xDateStartEnd.ShowForm();

                    if (hourlyUnitsFilter.isContinue)
                    {
                        Timer timer = new Timer();
                        timer.Tick += new EventHandler(delegate(object from, EventArgs text_)
                        {
                            string text = string.Format("{1} {0}%", cHourlyUnitsSoldReport.getProgressUnit, cHourlyUnitsSoldReport.progressString);
                            try
                            {
                                tileHourlyUnitsSold.Elements[2].Text = text;
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                        });
                        timer.Start();

                        hourlyUnitsData = await System.Threading.Tasks.Task.Run(()=>cHourlyUnitsSoldReport.RunReport(hourlyUnitsFilter));

                        try
                        {
                            tileHourlyUnitsSold.Elements[2].Text = "Complete";
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                        timer.Stop();
                    }

                    tileHourlyUnitsSold.Enabled = true;
                }
                else
                {
                    // An empty result shows no message; the tile is just reset and the cache
                    // cleared.
                    if (System.Linq.Enumerable.Count(hourlyUnitsData) > 0)
                    {
                        xrHourlyUnitsSold.PrintReport(hourlyUnitsData, hourlyUnitsFilter);
                    }
                    try
                    {
                        tileHourlyUnitsSold.Elements[2].Text = "";
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    hourlyUnitsData = null;
                }
            }
        #endregion

        #region SerialNumberSearch

            /// <summary>
            /// Has no cache: each click opens the serial number prompt and passes its result
            /// straight to cInvSnSearch.RunReport.
            /// </summary>
            void tileSerialNumberSearch_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                // Whatever the prompt returns, including a cancelled result, goes to RunReport
                // without any check in this method.
                cInvSnSearch.RunReport(xSnSearchPrompt.ShowForm());
            }
        #endregion

        #region DailySales

            /// <summary>
            /// Daily sales rows cached between clicks.
            /// </summary>
            IEnumerable<cXZdata> dailySalesData = null;
            /// <summary>
            /// Kept for the report header's StartDate and EndDate on the second click.
            /// </summary>
            Filters.cDateRange dailySalesFilter = null;

            /// <summary>
            /// Runs cXoutZout.RunDailySales on a pool thread after a date prompt. The second click
            /// previews the rows in XtraXReport and resets the tile.
            /// </summary>
            async void tileDailySales_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                if (dailySalesData == null)
                {
                    tileDailySales.Enabled = false;

                    dailySalesFilter = Filters.xDateStartEnd.ShowForm();
                    if (dailySalesFilter.isContinue) {
                        cXoutZout aReport = new cXoutZout();
                        dailySalesData = await System.Threading.Tasks.Task.Run(() => aReport.RunDailySales(dailySalesFilter));

                        try {
                            tileDailySales.Elements[2].Text = "Complete";
                        }
                        catch (Exception ex) {
                            cDebug.log_Exception(ex);
                        }
                    }

                    tileDailySales.Enabled = true;
                }
                else {
                    try {
                        // Building the report and previewing it share one try block, so a failure
                        // in either is logged and ends the handler early.
                        XtraXReport rptX = new XtraXReport();

                        if (System.Linq.Enumerable.Count(dailySalesData) > 0) {
                            rptX.SetDataSourceAndBindings(dailySalesData, "Daily Sales Report", dailySalesFilter.StartDate, dailySalesFilter.EndDate);
                            rptX.ShowPreviewDialog();
                        }
                        else
                        {
                            // The empty case shows a longer hint than the other tiles, suggesting
                            // a database connection or loading the local cache.
                            DevExpress.XtraEditors.XtraMessageBox.Show("No data available to report. You may need to connect to the database, or load the local cache from a file.");
                        }
                    }
                    catch (Exception ex) {
                        String msgs = "Exception TimeStamp: " + DateTime.Now.ToString() + "---------- Message: " + ex.Message + "---------- Stack Trace: " + ex.StackTrace;
                        cDebug.log_Printing(msgs);
                        XtraMessageBox.Show("Unable to print the report.");
                        // Returning early keeps the data cached, so the next click retries the
                        // preview without re-running the query.
                        return;
                    }

                    try {
                        tileDailySales.Elements[2].Text = "";
                    }
                    catch (Exception ex) {
                        cDebug.log_Exception(ex);
                    }

                    // Reached after a preview or the empty-data message, so the next click asks
                    // for a new date range.
                    dailySalesData = null;
                }
            }
        #endregion

        #region Service Order Job Cost
            /// <summary>
            /// Opens the service order job cost form directly, with no cache or progress.
            /// </summary>
            void tileServiceOrderJobCost_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                FrontEndV1_4.SalesForms.Service_Order.xServiceOrderJobCost.ShowForm();
            }
        #endregion

        #region Service Oder Current Status
            /// <summary>
            /// Calls the static PrintReport of the service order status report on each click.
            /// </summary>
            void tileServiceOrderCurrentStatus_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                FrontEndV1_4.ServiceOrder.xrServiceOrderCurrentStatus.PrintReport();
            }
        #endregion

        #region Open Service Order Summary
            /// <summary>
            /// Calls the static PrintReport of the open service order summary on each click.
            /// </summary>
            void tileOpenServiceOrderSummary_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                FrontEndV1_4.ServiceOrder.xrOpenServiceOrderSummary.PrintReport();
            }
        #endregion

        #region Deposit Grid
            /// <summary>
            /// Asks for a date range and opens the service tender search only when the user
            /// continues.
            /// </summary>
            void tileDepositGrid_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
            {
                // The filter lives only for this click; StartDate and getEndDate are passed
                // straight to the search form.
                FrontEndV1_4.Filters.cDateRange aFilter = FrontEndV1_4.Filters.xDateStartEnd.ShowForm();
                if(aFilter.isContinue)
                    FrontEndV1_4.ServiceOrder.xServiceTenderSearch.ShowForm(aFilter.StartDate, aFilter.getEndDate);
            }
        #endregion

        #region Customer Sales by Vendor Report 
        /// <summary>
        /// Passes the shared cPersMgr.mPersMgr itself, not a new PersistenceManager, and runs on
        /// the UI thread.
        /// </summary>
        void tileCustomerSalesByVendorReport_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xrCustomerVendor.RunReport(cPersMgr.mPersMgr);
        }
        #endregion

        #region Customer Sales
        /// <summary>
        /// Runs xrCustomerVendor.RunReport_date with the shared persistence manager; no prompt is
        /// shown in this handler.
        /// </summary>
        void tileCustomerSalesNoGroup_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            xrCustomerVendor.RunReport_date(cPersMgr.mPersMgr);
        }
        #endregion

        #region Customer Sales by Vendor, custom date range
        /// <summary>
        /// Shows the date prompt and passes its result, along with true, to the three-argument
        /// RunReport overload.
        /// </summary>
        void tileItem1_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // isContinue is not checked here, so the filter goes to RunReport even when the user
            // did not continue.
            xrCustomerVendor.RunReport(cPersMgr.mPersMgr, Filters.xDateStartEnd.ShowForm(), true);
        }
        #endregion
    }
}
