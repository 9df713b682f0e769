/*
 * Runs the point-of-sale shell: other screens raise static flags, and timerMain_Tick acts on them
 * in a fixed order. It switches tab pages between the login page, the manager menu, the sales
 * screen or speed menu, and the transfer, receive and report lists, and it handles logout, exit
 * and the cash drawer count. A background ping updates the network state, reconnects on recovery
 * and runs the workstation's auto actions after a set number of good pings. Nine timers each sync
 * one set of tables into the local database, one table at a time. Each table goes through a cutoff
 * query, a delta query and batched SQL updates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.SalesForms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4
{
    // The screens talk to Form1 through these flags; timerMain reads them and switches the tab pages.
    public partial class Form1 : XtraForm
    {
        /// <summary>
        /// Each one-shot flag is cleared by the tick that acts on it, so setting it twice before a
        /// tick acts once; useSpeedMenu instead stays set and chooses which sales page is in use.
        /// </summary>
        public static bool closeManagerMenu, showManagerMenu, startLogout, startExit, exitSaleScreen, switchSalesLayout, useSpeedMenu;
        public static bool transferListShow, transferListClose, receiveListShow, receiveListClose, reportListShow, reportListClose;
        /// <summary>
        /// "SalesScreen" returns to the existing sales page, and "" means the list was opened from
        /// the main menu itself; each is reset to "" once its close is handled.
        /// </summary>
        public static string transferListPrev = "", receiveListPrev = "", reportListPrev = "";
        public static bool markSalesOrder, markSalesOrderPrompt, markServiceOrder, recallSalesOrder, recallServiceOrder, loadFromEstimate;
        /// <summary>
        /// Passed to the sales screen's LoadData; switchSalesLayout sets it false for a single
        /// ShowSalesScreen call, which puts it back to true.
        /// </summary>
        public static bool removeUnchanged = true;
        public static bool checkCashDrawer, drawerMustBeOpen, stopAsyncQueries, IsCurrentlyLoggedIn;
        /// <summary>
        /// Filled by auto actions while they run; RunAutoActions turns each entry into an audit
        /// entity and empties the list.
        /// </summary>
        public static List<cAutoActionAudit_t> autoActionAuditList = new List<cAutoActionAudit_t>();
        private static string userNotifyText = "";
        /// <summary>
        /// Set together with userNotifyText so that labelStatus is written only from timerMain's
        /// tick.
        /// </summary>
        private static bool setUserNotifyLabel;
        /// <summary>
        /// promptExit starts true; the startExit branch clears it before calling
        /// buttonCancel_Click.
        /// </summary>
        private bool managerMenuOpenedFirst, aPingStart, mConnected, isRestoreRunning, promptExit = true;
        private const string rightManagerMenu = "FrontEnd - General - View Manager Menu";

        public static void AutoLogoff_Reset()
        {
            // Static, so screens without a reference to the form can raise the flag.
            autoLogoffOtherFormReset = true;
        }

        public void ShowManagerMenu()
        {
            // The page is built and loaded only once per login, because Logout disposes it and
            // nulls the field; later calls only refresh the network state and select it.
            if (tabMainMenu == null)
            {
                tabMainMenu = new Setup.cMainMenuTab();
                xtraTabControl1.TabPages.Add(tabMainMenu);
                tabMainMenu.LoadForm();
            }
            tabMainMenu.SetNetworkState(IsNetworkAvailable ? ConnectionState.Open : ConnectionState.Closed);
            xtraTabControl1.SelectedTabPage = tabMainMenu;
        }

        public void ShowSalesScreen()
        {
            // A new page, a document handed over (estimate, other layout) or an estimate starts a receipt;
            // otherwise the sale in progress stays.
            XtraTabPage page;
            // An existing page with nothing handed over keeps its sale; creating the page forces a
            // load. For example, the first switch to the speed menu creates that page and calls
            // LoadData.
            bool load = loadFromEstimate || docHeaderTemp != null;
            if (useSpeedMenu)
            {
                if (tabSpeedMenu == null) { xtraTabControl1.TabPages.Add(tabSpeedMenu = new xSpeedMenuTab()); load = true; }
                // loadFromEstimate takes precedence over a plain LoadData; the speed menu's
                // LoadData takes no removeUnchanged argument.
                if (loadFromEstimate) tabSpeedMenu.loadFromEstimate(); else if (load) tabSpeedMenu.LoadData();
                page = tabSpeedMenu;
            }
            else
            {
                if (tabSalesScreen == null) { xtraTabControl1.TabPages.Add(tabSalesScreen = new xSalesScreenTab()); load = true; }
                if (loadFromEstimate) tabSalesScreen.loadFromEstimate(); else if (load) tabSalesScreen.LoadData(removeUnchanged);
                page = tabSalesScreen;
            }
            // Both handover flags are reset here so the next show does not reload a sale that is
            // in progress.
            loadFromEstimate = false;
            removeUnchanged = true;
            xtraTabControl1.SelectedTabPage = page;
            // Runs after the page is selected; a refused count sets startLogout, and the next
            // timerMain tick acts on it.
            CheckCashDrawer();

            // Each order flag is cleared before it is used and applied to whichever layout is in
            // use; recallSalesOrder calls RecallSale(1) and recallServiceOrder RecallSale(2),
            // while markSalesOrderPrompt is passed through and not reset.
            if (markSalesOrder) { markSalesOrder = false; if (useSpeedMenu) tabSpeedMenu.markSalesOrder(markSalesOrderPrompt); else tabSalesScreen.markSalesOrder(markSalesOrderPrompt); }
            if (markServiceOrder) { markServiceOrder = false; if (useSpeedMenu) tabSpeedMenu.markServiceOrder(); else tabSalesScreen.markServiceOrder(); }
            if (recallSalesOrder) { recallSalesOrder = false; if (useSpeedMenu) tabSpeedMenu.RecallSale(1); else tabSalesScreen.RecallSale(1); }
            if (recallServiceOrder) { recallServiceOrder = false; if (useSpeedMenu) tabSpeedMenu.RecallSale(2); else tabSalesScreen.RecallSale(2); }
        }

        // Back to the screen a list was opened from; a sale in progress stays as it was. The main menu's
        // own reports page (opened with no previous screen) gives way to the menu's blank page it showed before.
        private void ShowPrevious(string prev)
        {
            // The cast gives the conditional a common type; sales is null if that layout's page
            // has not been created since login.
            XtraTabPage sales = useSpeedMenu ? (XtraTabPage)tabSpeedMenu : tabSalesScreen;
            // Users without the manager menu right fall through to ShowSalesScreen, which may
            // create and load the sales page; with the right and prev "", the menu's nav group is
            // cleared if its first control is an xMainMenu.
            if (prev == "SalesScreen" && sales != null) xtraTabControl1.SelectedTabPage = sales;
            else if (cEmployee.hasRight(rightManagerMenu)) { ShowManagerMenu(); if (prev == "") (tabMainMenu.Controls[0] as Setup.xMainMenu)?.navBarGroup_ShowHide("Clear"); }
            else ShowSalesScreen();
        }

        // A drawer that must be opened (at day begin or after a Z-out) is counted before selling.
        private void CheckCashDrawer()
        {
            // Cleared first, so a refused count does not bring the prompt back on every tick.
            if (!checkCashDrawer) return;
            checkCashDrawer = false;
            // Without a forced count, the prompt is skipped when the drawer was already accepted,
            // the workstation does not require an open drawer, or the drawer is already open.
            // Example: drawerMustBeOpen false, cWkst.DrawerMustBeOpen true, DrawerIsOpen false,
            // cashDrawerGood false gives a prompt; drawerMustBeOpen true always prompts.
            if (!drawerMustBeOpen && (cashDrawerGood || !cWkst.DrawerMustBeOpen || cWkst.DrawerIsOpen)) { cashDrawerGood = true; return; }
            var count = Prompts.xCashDrawerCountPrompt.ShowForm();
            // drawerMustBeOpen stays set when the count is cancelled or not accepted.
            if (count == null || !count.Accepted) { startLogout = true; return; }
            cWkst.DrawerIsOpen = true;
            cWkst.DrawerOpenAmount = count.Amount;
            // The workstation is saved with its open flag and amount before the local flags are
            // cleared.
            cPersMgr.SaveChanges_base(cCompany.currentWkst);
            drawerMustBeOpen = false;
            cashDrawerGood = true;
        }

        private void Logout()
        {
            // Timers stop first so no tick or sync starts while the pages are torn down; the sync
            // timers may not exist yet, hence the null check.
            timerMain.Stop();
            timerVoucherSync.Stop();
            foreach (var t in AsyncTimers()) t?.Stop();
            aPingStart = false;
            IsCurrentlyLoggedIn = false;
            managerMenuOpenedFirst = false;
            cashDrawerGood = false;
            // Layouts are saved while their pages still exist, before the removal and Dispose
            // below.
            tabSalesScreen?.SaveLayout();
            tabSpeedMenu?.SaveLayout();
            tabTransferList?.SaveCurrentLayout();
            // The login page is selected before the other pages are removed and disposed.
            xtraTabControl1.SelectedTabPage = tabLogin;
            foreach (XtraTabPage page in new XtraTabPage[] { tabMainMenu, tabSalesScreen, tabSpeedMenu, tabTransferList, tabReports, tabReceive })
                if (page != null) { xtraTabControl1.TabPages.Remove(page); page.Dispose(); }
            // Nulling the fields makes the next login create fresh pages through the lazy checks
            // in the show methods.
            tabMainMenu = null; tabSalesScreen = null; tabSpeedMenu = null; tabTransferList = null; tabReports = null; tabReceive = null;
            cEmployee.currentUser = null;
            cEmployee.EmployeeId = null;
            mAutoActions = null;
            textUsername.Focus();
        }

        private void timerMain_Tick(object sender, EventArgs e)
        {
            // Exit and logout return at once, so no other flag is handled in that tick.
            if (startExit) { startExit = false; promptExit = false; buttonCancel_Click(this, EventArgs.Empty); return; }
            if (startLogout) { startLogout = false; Logout(); return; }
            // closeManagerMenu is handled before showManagerMenu, so when both are set the menu
            // ends up selected.
            if (closeManagerMenu) { closeManagerMenu = false; ShowSalesScreen(); }
            if (showManagerMenu) { showManagerMenu = false; ShowManagerMenu(); }
            // Without the manager menu right, leaving the sale screen logs out and ends the tick.
            if (exitSaleScreen) { exitSaleScreen = false; if (cEmployee.hasRight(rightManagerMenu)) ShowManagerMenu(); else { Logout(); return; } }
            // Toggles the layout and passes removeUnchanged false to that one ShowSalesScreen
            // call.
            if (switchSalesLayout) { switchSalesLayout = false; useSpeedMenu = !useSpeedMenu; removeUnchanged = false; ShowSalesScreen(); }
            if (transferListShow)
            {
                transferListShow = false;
                // List pages are created once per login but reloaded with LoadForm on every show,
                // unlike the manager menu.
                if (tabTransferList == null) xtraTabControl1.TabPages.Add(tabTransferList = new InvForms.Transfer.xTransferListTab());
                tabTransferList.LoadForm();
                xtraTabControl1.SelectedTabPage = tabTransferList;
            }
            if (receiveListShow)
            {
                receiveListShow = false;
                if (tabReceive == null) xtraTabControl1.TabPages.Add(tabReceive = new PurchasingForms.xReceiveListTab());
                tabReceive.LoadForm();
                xtraTabControl1.SelectedTabPage = tabReceive;
            }
            if (reportListShow)
            {
                reportListShow = false;
                if (tabReports == null) xtraTabControl1.TabPages.Add(tabReports = new Reports.xReportTab());
                tabReports.LoadForm();
                xtraTabControl1.SelectedTabPage = tabReports;
            }
            // Closes are handled after shows, so a show and a close in the same tick end on the
            // previous screen.
            if (transferListClose) { transferListClose = false; ShowPrevious(transferListPrev); transferListPrev = ""; }
            if (receiveListClose) { receiveListClose = false; ShowPrevious(receiveListPrev); receiveListPrev = ""; }
            if (reportListClose) { reportListClose = false; ShowPrevious(reportListPrev); reportListPrev = ""; }
            // A pending drawer count waits until a sales page is the selected page.
            if (checkCashDrawer && (xtraTabControl1.SelectedTabPage == tabSalesScreen || xtraTabControl1.SelectedTabPage == tabSpeedMenu)) CheckCashDrawer();
            if (setUserNotifyLabel) { setUserNotifyLabel = false; labelStatus.Text = userNotifyText; }
            // Stop is handled before start, so if both are set in one tick, async sync ends up
            // enabled.
            if (timerControlStop) { timerControlStop = false; async_enable = false; }
            if (timerControlStart) { timerControlStart = false; async_enable = true; }
            if (triggerPMDisReconnect) { triggerPMDisReconnect = false; cPersMgr.DisconnectPM(mPersMgr); PersistenceManagerConnect(); }

            // The countdown drops on every tick while pinging is on, even when the worker is busy.
            // With pingCountdownDef 5 and a free worker, a ping starts every fifth tick; a busy
            // worker delays it to the first free tick.
            if (aPingStart && --pingCountdown <= 0 && !bgPing.IsBusy)
            {
                pingCountdown = pingCountdownDef;
                aPingAddress = Settings.AppSettings.Default.RemoteServerIP;
                bgPing.RunWorkerAsync();
            }

            // mAsyncFirstRun is cleared here, so the startup queries and the timer start run once
            // per time it is set, and only when both databases are ready.
            if (mAsyncFirstRun && mPersMgr != null && IsLocalDbMounted && localPersMgr != null && mPersMgr.IsConnected)
            {
                mAsyncFirstRun = false;
                asyncQueries.StartupQueries(localPersMgr, remotePersMgr);
                StartAsyncTimers();
            }
        }

        // The workstation's active auto actions (new web orders, new transfers) run while a user is signed
        // in and the data server answers the ping, every autoActionCountdownDef good pings, each from its
        // last run time; the audit rows they collect are saved with them.
        private void RunAutoActions()
        {
            // Actions and audit rows go into one list so they are saved in a single
            // SaveChanges_base call.
            var changed = new EntityList<Entity>();
            foreach (AutoAction action in mAutoActions)
            {
                // The start time is taken before the run; each action gets its previous start time
                // and then records this one.
                DateTime started = DateTime.Now;
                cAutoAction.RunAction(mPersMgr, action, action.LastRunTime);
                action.LastRunTime = started;
                changed.Add(action);
            }
            // An empty audit list adds nothing, but the actions themselves are still saved when
            // there are any.
            foreach (var audit in autoActionAuditList) changed.Add(cAutoActionAudit.createNew(audit.ActionId, audit.Description, audit.Result));
            autoActionAuditList.Clear();
            if (changed.Count > 0) cPersMgr.SaveChanges_base(changed);
        }

        private void BgPing_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pingRunning = false;
            // The ping counts as good only when the worker raised no error and returned a bool
            // that is true; any other result counts as a failure.
            bool good = e.Error == null && e.Result is bool && (bool)e.Result;
            Settings.TerminalSettings.Default.PingLastResultGood = good;
            IsNetworkAvailable = good;
            // Only changes act: failed-to-good reconnects, and good-to-failed reports the lost
            // connection; a repeat of the same result leaves the connection alone.
            if (good && !mConnected) { ChangeConnection(true); Settings.TerminalSettings.Default.Connected = true; labelConnectionStatus.Text = ""; }
            else if (!good && mConnected) ChangeConnectionLost("Ping to " + aPingAddress + " failed");
            // Only good pings count down. With autoActionCountdownDef 3, the actions run on every
            // third good ping, and failed pings leave the count as it is.
            if (good && mAutoActions != null && --autoActionCountdown <= 0) { autoActionCountdown = autoActionCountdownDef; RunAutoActions(); }
            tabMainMenu?.SetNetworkState(good ? ConnectionState.Open : ConnectionState.Closed);
        }

        // The local database fill runs on a thread of its own; it stops before its next table.
        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Once this is set, async_startSet starts no set and async_switch_cutoff_1 does not
            // move on to the next table.
            stopAsyncQueries = true;
        }

        private void timerLogin_Tick(object sender, EventArgs e)
        {
            // Focus is given once per request, and only while the login page is showing.
            if (focusUsername && xtraTabControl1.SelectedTabPage == tabLogin)
            {
                focusUsername = false;
                textUsername.Focus();
            }
        }

        // Sends the queued real-time quantity changes while the data server is reachable.
        private void timerUpdateQtys_Tick(object sender, EventArgs e)
        {
            if (mPersMgr == null || !mPersMgr.IsConnected) return;
            // Updates queued in the file are appended on every connected tick before the empty
            // check.
            qtyUpdates.AddRange(cQtyUpdate.ReadQtyUpdateFromFile()); // those queued while the server was away
            if (qtyUpdates.Count == 0) return;
            // The timer is paused around the send and restarted afterwards.
            timerUpdateQtys.Stop();
            cQtyUpdate.SendUpdatesFromFile(qtyUpdates);
            timerUpdateQtys.Start();
        }

        #region Async sync of the local database, one timer a table set
        /// <summary>
        /// Index i pairs set i with timer i and asyncSetStarted[i]; adding a set needs an entry in
        /// all three and a matching tick handler.
        /// </summary>
        private List<List<string>> AsyncSets() => new List<List<string>> { async_set01, async_set02, async_set03, async_set04, async_set05, async_set06, async_set07, async_set08, async_set09 };
        private System.Windows.Forms.Timer[] AsyncTimers() => new[] { asyncTimer01, asyncTimer02, asyncTimer03, asyncTimer04, asyncTimer05, asyncTimer06, asyncTimer07, asyncTimer08, asyncTimer09 };

        private void StartAsyncTimers()
        {
            // asyncTimer01 stands in for all nine: they are created together once, and later calls
            // only start them again.
            if (asyncTimer01 == null)
            {
                asyncTimer01 = new System.Windows.Forms.Timer { Interval = asyncTimer01_Interval }; asyncTimer01.Tick += asyncTimer01_Tick;
                asyncTimer02 = new System.Windows.Forms.Timer { Interval = asyncTimer02_Interval }; asyncTimer02.Tick += asyncTimer02_Tick;
                asyncTimer03 = new System.Windows.Forms.Timer { Interval = asyncTimer03_Interval }; asyncTimer03.Tick += asyncTimer03_Tick;
                asyncTimer04 = new System.Windows.Forms.Timer { Interval = asyncTimer04_Interval }; asyncTimer04.Tick += asyncTimer04_Tick;
                asyncTimer05 = new System.Windows.Forms.Timer { Interval = asyncTimer05_Interval }; asyncTimer05.Tick += asyncTimer05_Tick;
                asyncTimer06 = new System.Windows.Forms.Timer { Interval = asyncTimer06_Interval }; asyncTimer06.Tick += asyncTimer06_Tick;
                asyncTimer07 = new System.Windows.Forms.Timer { Interval = asyncTimer07_Interval }; asyncTimer07.Tick += asyncTimer07_Tick;
                asyncTimer08 = new System.Windows.Forms.Timer { Interval = asyncTimer08_Interval }; asyncTimer08.Tick += asyncTimer08_Tick;
                asyncTimer09 = new System.Windows.Forms.Timer { Interval = asyncTimer09_Interval }; asyncTimer09.Tick += asyncTimer09_Tick;
            }
            foreach (var t in AsyncTimers()) t.Start();
        }

        /// <summary>
        /// Handlers pass zero-based indexes, so asyncTimer01 runs set 0.
        /// </summary>
        private void asyncTimer01_Tick(object sender, EventArgs e) => async_startSet(0);
        private void asyncTimer02_Tick(object sender, EventArgs e) => async_startSet(1);
        private void asyncTimer03_Tick(object sender, EventArgs e) => async_startSet(2);
        private void asyncTimer04_Tick(object sender, EventArgs e) => async_startSet(3);
        private void asyncTimer05_Tick(object sender, EventArgs e) => async_startSet(4);
        private void asyncTimer06_Tick(object sender, EventArgs e) => async_startSet(5);
        private void asyncTimer07_Tick(object sender, EventArgs e) => async_startSet(6);
        private void asyncTimer08_Tick(object sender, EventArgs e) => async_startSet(7);
        private void asyncTimer09_Tick(object sender, EventArgs e) => async_startSet(8);

        // A set runs its tables one after another; a tick during a run waits, unless the run has
        // been silent for longer than async00_logSpan (a fetch that never completed).
        private readonly DateTime?[] asyncSetStarted = new DateTime?[9];
        /// <summary>
        /// Example: if async00_logSpan were 10 minutes, a tick 3 minutes into a run returns, while
        /// a tick 11 minutes in starts the set over from its first table.
        /// </summary>
        private void async_startSet(int set)
        {
            if (!async_enable || stopAsyncQueries || mPersMgr == null || !mPersMgr.IsConnected || !IsLocalDbMounted) return;
            if (asyncSetStarted[set] != null && DateTime.Now - asyncSetStarted[set].Value < async00_logSpan) return;
            asyncSetStarted[set] = DateTime.Now;
            async_notRunning = false;
            // Only the set's first table starts here; later tables follow through
            // async_switch_cutoff_1.
            async_getCutoff(AsyncSets()[set][0]);
        }

        private void async_getCutoff(string table)
        {
            // The name must be exactly async_<table>_getCutoff on a private instance method; a
            // table without one makes GetMethod return null and Invoke throw.
            typeof(Form1).GetMethod("async_" + table + "_getCutoff", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }

        // The table is done: the next table of its set starts, or the set waits its delay.
        private void async_switch_cutoff_1(string table)
        {
            var sets = AsyncSets();
            // The first set that contains the table wins; an unknown table just returns, leaving
            // the set marked as started.
            int set = sets.FindIndex(s => s.Contains(table));
            if (set < 0) return;
            int next = sets[set].IndexOf(table) + 1;
            if (next < sets[set].Count && async_enable && !stopAsyncQueries)
            {
                async_getCutoff(sets[set][next]);
                return;
            }
            async_notRunning = true;
            asyncSetStarted[set] = null;
            // The set's delay is in seconds with a minimum of 1; a delay of 0 gives 1000 ms, and
            // 30 gives 30000 ms before the set runs again.
            AsyncTimers()[set].Interval = Math.Max(1, GetAsyncDelays()[set]) * 1000;
        }

        private void async_ErrorLog(Exception ex)
        {
            // At most 10 exceptions are logged per async00_logSpan window, which opens at the
            // first error after the last window ended. A burst of 15 errors logs 10 and drops 5.
            if (DateTime.Now - async00_lastLog > async00_logSpan) { async00_lastLog = DateTime.Now; async00_logMinCount = 10; }
            if (async00_logMinCount-- > 0) cDebug.log_Exception(ex);
        }

        private void async_errorCheckLog(string asyncToken, string entityValue, string sqlSingle)
        {
            // Logs only when the returned value equals async_errorCheck, printing the statement
            // that was last sent on its own.
            if (entityValue == async_errorCheck)
                cDebug.log_AsyncQueries("The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                    "asyncToken: " + asyncToken + Environment.NewLine + sqlSingle);
        }

        private void async_cutoff(string table, ref long count, string dateColumn = "ModifyDate")
        {
            try
            {
                // The token reads prefix_table_count_suffix, and the per-table counter passed by
                // ref makes each request's token distinct.
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, table, count++, asyncSuffix_cutoff);
                // Queried against the local database; most tables use ModifyDate, while
                // AccountAudit and AutoActionAudit pass TimeStamp.
                cDynamicEntity.GetEntitiesAsync_local("async_" + table + "_cutoff", "SELECT MAX(isq." + dateColumn + ") FROM " + table + " isq ", token);
            }
            catch (Exception ex) { async_ErrorLog(ex); }
        }

        private void async_delta<T>(string table, ref long count, EntityColumn companyCode, EntityColumn modifyDate, DateTime cutoff) where T : Entity
        {
            try
            {
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, table, count++, asyncSuffix_query);
                var q = new RdbQuery(typeof(T));
                q.AddClause(companyCode, EntityQueryOp.EQ, cCompany.CompanyCode);
                // GT, not GE: rows whose date equals the local maximum are not fetched again.
                q.AddClause(modifyDate, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<T>(q, cCompany.StrategyVar, token);
            }
            catch (Exception ex) { async_ErrorLog(ex); }
        }

        private void async_update(string table, ref long count, List<string> sqlList, List<string> sqlTemp)
        {
            try
            {
                string sqlUpdate = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int i = 0;
                // Takes at most 51 statements (i from 0 to 50), moving each to sqlTemp so a failed
                // batch can be retried one statement at a time. Example: 120 queued statements go
                // out as 51, 51 and 18.
                for (; i <= 50 && sqlList.Count > 0; i++)
                {
                    string sql = sqlList[0];
                    sqlList.RemoveAt(0);
                    sqlTemp.Add(sql);
                    // Each @count becomes @count0, @count1 and so on so the declarations stay
                    // distinct in one batch, and the done markers turn into running insert and
                    // update counts.
                    sqlUpdate += sql.Replace("@count ", string.Format("@count{0} ", i))
                        .Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ")
                        .Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                }
                // An empty list sends nothing and leaves the counter unchanged.
                if (i == 0) return;
                // A successful batch returns the two counts; any error rolls back the whole batch
                // and returns 'ERROR HAPPENED'.
                sqlUpdate += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, table, count++, asyncSuffix_update);
                cDynamicEntity.GetEntitiesAsync_local("async_" + table + "_update", sqlUpdate, token);
            }
            catch (Exception ex) { async_ErrorLog(ex); }
        }

        private void async_updateSingle(string table, ref long count, List<string> sqlTemp, ref string sqlSingle)
        {
            try
            {
                // The statement is kept in sqlSingle by ref for async_errorCheckLog; an empty
                // sqlTemp throws here and the exception is logged.
                sqlSingle = sqlTemp[0];
                sqlTemp.RemoveAt(0);
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, table, count++, asyncSuffix_updateSingle);
                cDynamicEntity.GetEntitiesAsync_local("async_" + table + "_updateSingle", "BEGIN TRY " + sqlSingle + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ", token);
            }
            catch (Exception ex) { async_ErrorLog(ex); }
        }

        /// <summary>
        /// Each table has its own counters and statement lists; these names must follow the
        /// async_&lt;table&gt;_&lt;step&gt; pattern the reflection call builds, and the audit
        /// tables use TimeStamp in both the cutoff and the delta.
        /// </summary>
        private void async_AccountAudit_getCutoff() => async_cutoff(async_AccountAudit, ref async_AccountAudit_countCutoff, "TimeStamp");
        private void async_AccountAudit_getDelta(DateTime cutoff) => async_delta<AccountAudit>(async_AccountAudit, ref async_AccountAudit_countDelta, AccountAuditDataRow.CompanyCodeEntityColumn, AccountAuditDataRow.TimeStampEntityColumn, cutoff);
        private void async_AccountAudit_update() => async_update(async_AccountAudit, ref async_AccountAudit_countUpdate, async_AccountAudit_sqlList, async_AccountAudit_sqlTemp);
        private void async_AccountAudit_updateSingle() => async_updateSingle(async_AccountAudit, ref async_AccountAudit_countSingle, async_AccountAudit_sqlTemp, ref async_AccountAudit_sqlSingle);
        private void async_Addresses_getCutoff() => async_cutoff(async_Addresses, ref async_Addresses_countCutoff);
        private void async_Addresses_getDelta(DateTime cutoff) => async_delta<Addresses>(async_Addresses, ref async_Addresses_countDelta, AddressesDataRow.CompanyCodeEntityColumn, AddressesDataRow.ModifyDateEntityColumn, cutoff);
        private void async_Addresses_update() => async_update(async_Addresses, ref async_Addresses_countUpdate, async_Addresses_sqlList, async_Addresses_sqlTemp);
        private void async_Addresses_updateSingle() => async_updateSingle(async_Addresses, ref async_Addresses_countSingle, async_Addresses_sqlTemp, ref async_Addresses_sqlSingle);
        private void async_AutoAction_getCutoff() => async_cutoff(async_AutoAction, ref async_AutoAction_countCutoff);
        private void async_AutoAction_getDelta(DateTime cutoff) => async_delta<AutoAction>(async_AutoAction, ref async_AutoAction_countDelta, AutoActionDataRow.CompanyCodeEntityColumn, AutoActionDataRow.ModifyDateEntityColumn, cutoff);
        private void async_AutoAction_update() => async_update(async_AutoAction, ref async_AutoAction_countUpdate, async_AutoAction_sqlList, async_AutoAction_sqlTemp);
        private void async_AutoAction_updateSingle() => async_updateSingle(async_AutoAction, ref async_AutoAction_countSingle, async_AutoAction_sqlTemp, ref async_AutoAction_sqlSingle);
        private void async_AutoActionAudit_getCutoff() => async_cutoff(async_AutoActionAudit, ref async_AutoActionAudit_countCutoff, "TimeStamp");
        private void async_AutoActionAudit_getDelta(DateTime cutoff) => async_delta<AutoActionAudit>(async_AutoActionAudit, ref async_AutoActionAudit_countDelta, AutoActionAuditDataRow.CompanyCodeEntityColumn, AutoActionAuditDataRow.TimeStampEntityColumn, cutoff);
        #endregion
    }
}
