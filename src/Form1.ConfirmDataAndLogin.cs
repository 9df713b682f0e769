/*
 * Reconciles locally held company, address, store and workstation records against the first or
 * matching entries in the vCompanyInfo, vAddress, vInvGroup and vWkst lists, then handles the
 * login tab, the exit button, tab switching and network latency checks for Form1. Each Confirm
 * method copies differing fields onto the entity it is given, sets a doChange flag, and saves
 * through cPersMgr only when something changed, logging rather than rethrowing a failed save.
 * ValidateAddress sets vAddressId, which ConfirmStoreData and ConfirmWkstData then write into
 * their records, so it has to run before them. A successful login sets the current user and role,
 * may pair a card terminal, shows the first screen and starts the ping timer.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using Newtonsoft.Json;
using System.Linq;
using System.Net.NetworkInformation;
using System.Configuration;
using System.Net.Http;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;

namespace FrontEndV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Treats vCompanyInfo[0] as the source of truth and pulls its feature flags, ping address
        /// and loyalty and BI settings onto pCompany. If vCompanyInfo is empty, nothing is compared
        /// or saved and only the elapsed time is logged.
        /// </summary>
        private void ConfirmCompanyInfoData(CompanyInfo pCompany)
        {
            DateTime start = DateTime.Now;

            // The first entry wins; any further entries in vCompanyInfo are ignored.
            if (vCompanyInfo.Count > 0)
            {
                bool doChange = false;
                CompanyInfo tmpCompany = vCompanyInfo[0];
                if (pCompany.AllowMultiPO != tmpCompany.AllowMultiPO)
                {
                    pCompany.AllowMultiPO = tmpCompany.AllowMultiPO;
                    doChange = true;
                }
                if (pCompany.AllowMultiVendor != tmpCompany.AllowMultiVendor)
                {
                    pCompany.AllowMultiVendor = tmpCompany.AllowMultiVendor;
                    doChange = true;
                }
                if (pCompany.MaintenanceThrough != tmpCompany.MaintenanceThrough)
                {
                    pCompany.MaintenanceThrough = tmpCompany.MaintenanceThrough;
                    doChange = true;
                }
                if (pCompany.EnableSalesOrders != tmpCompany.EnableSalesOrders)
                {
                    pCompany.EnableSalesOrders = tmpCompany.EnableSalesOrders;
                    doChange = true;
                }
                if (pCompany.EnableEstimates != tmpCompany.EnableEstimates)
                {
                    pCompany.EnableEstimates = tmpCompany.EnableEstimates;
                    doChange = true;
                }
                if (pCompany.EnableServiceOrders != tmpCompany.EnableServiceOrders)
                {
                    pCompany.EnableServiceOrders = tmpCompany.EnableServiceOrders;
                    doChange = true;
                }
                if (pCompany.EnableTransfers != tmpCompany.EnableTransfers)
                {
                    pCompany.EnableTransfers = tmpCompany.EnableTransfers;
                    doChange = true;
                }
                if (pCompany.EnableVouchers != tmpCompany.EnableVouchers)
                {
                    pCompany.EnableVouchers = tmpCompany.EnableVouchers;
                    doChange = true;
                }
                if (pCompany.WebOrderAllowed != tmpCompany.WebOrderAllowed)
                {
                    pCompany.WebOrderAllowed = tmpCompany.WebOrderAllowed;
                    doChange = true;
                }

                // The non-short-circuit | evaluates both sides, which is harmless here because
                // string equality accepts null. This default is applied without setting doChange,
                // so it is saved only if some other field also differs.
                if ((pCompany.StartDayOfWeek == null) | pCompany.StartDayOfWeek == "")
                {
                    pCompany.StartDayOfWeek = DayOfWeek.Sunday.ToString();
                }

                //Stock ping time on terminal
                if (pCompany.PingIpAddress != tmpCompany.PingIpAddress)
                {
                    pCompany.PingIpAddress = tmpCompany.PingIpAddress;
                    doChange = true;
                }

                //Stock Allow Rt loyalty on Terminal
                if (pCompany.AllowRtLoyalty != tmpCompany.AllowRtLoyalty)
                {
                    pCompany.AllowRtLoyalty = tmpCompany.AllowRtLoyalty;
                    doChange = true;
                }

                //Stock Bi on Terminal
                if (pCompany.EnableBi != tmpCompany.EnableBi)
                {
                    pCompany.EnableBi = tmpCompany.EnableBi;
                    doChange = true;
                }

                // The entity is wrapped in a one-item list because SaveChanges_base is called here
                // with an EntityList.
                if (doChange)
                {
                    EntityList<CompanyInfo> saveList = new EntityList<CompanyInfo>();
                    saveList.Add(pCompany);

                    try
                    {
                        cPersMgr.SaveChanges_base(saveList, true);
                    }
                    catch (Exception e)
                    {
                        // A failed save is logged and swallowed, so pCompany keeps its updated
                        // values in memory and the login flow continues.
                        string errMsg = e.Message;
                        cDebug.log_Exception(e);
                    }
                }
                //Setting Current Company
                if (cCompany.aCurrentCompany == null) cCompany.aCurrentCompany = pCompany;
            }
            cDebug.log_General("ConfirmCompanyInfoData Time: " + cConvert.ToTimeDuration(start));
        }

        /// <summary>
        /// Looks up an Addresses row matching vAddress[0] on Address1 and Address2, reusing its id
        /// when one exists and otherwise inserting the vAddress row. Expects vAddress to hold at
        /// least one entry. vAddressId is set on both paths before any save is attempted, so it is
        /// set even if that save fails.
        /// </summary>
        private void ValidateAddress()
        {
            EntityList<Addresses> updAddressList = new EntityList<Addresses>();

            RdbQuery tmpQuery = new RdbQuery(typeof(Addresses));
            tmpQuery.AddClause("Address1", EntityQueryOp.EQ, vAddress[0].Address1);
            tmpQuery.AddClause("Address2", EntityQueryOp.EQ, vAddress[0].Address2);

            // City, state and zip play no part in the match, so two addresses with the same street
            // lines resolve to one id.
            Addresses tmpAddress = mPersMgr.GetEntity<Addresses>(tmpQuery);
            if (!cAddress.isNullEntity(tmpAddress))
            {
                vAddressId = tmpAddress.AddressId;
            }
            else
            {
                // With no match, the id from the validation set is kept, so the inserted row keeps
                // the same key as its source.
                vAddressId = vAddress[0].AddressId;

                // OverwriteChanges lets the imported values replace any pending edits already
                // cached in mPersMgr for the same entity.
                mPersMgr.ImportEntities(vAddress, MergeStrategy.OverwriteChanges);
                tmpAddress = mPersMgr.GetEntity<Addresses>(tmpQuery, QueryStrategy.CacheOnly); // the imported copy, not the validation set's own row
                // A row that imports as Modified is first reverted; RejectChanges leaves it
                // Unchanged, so it then also falls into the next check and is marked Added.
                if (tmpAddress.RowState == System.Data.DataRowState.Modified)
                {
                    cDebug.log(true, "New Address record identified. Rejecting Changes to Match Data Server.");
                    tmpAddress.RejectChanges();
                }
                // Marking the row Added makes the save insert it rather than update it. An
                // Unchanged import ends up Added as well.
                if (tmpAddress.RowState == System.Data.DataRowState.Unchanged)
                {
                    cDebug.log(true, "New Address record identified. Setting RowState to Added.");
                    tmpAddress.SetAdded();
                }
                // Only a row whose state is no longer Unchanged is queued for saving.
                if (tmpAddress.RowState != System.Data.DataRowState.Unchanged) updAddressList.Add(tmpAddress);
            }

            if (updAddressList.Count > 0)
            {
                string tmp = updAddressList[0].City;
                tmp = updAddressList[0].State;
                tmp = updAddressList[0].Zip;

                try
                {
                    cDebug.log_General("Saving Validate Address Changes");
                    cPersMgr.SaveChanges_base(updAddressList, true);
                }
                catch (Exception ex)
                {
                    cDebug.log(true, "Validating Address on Data Server Failed. Exception: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Finds the vInvGroup entry with pInvGroup's id and copies its display name, warehouse
        /// flag and phone onto pInvGroup, and sets AddressId to vAddressId. When no entry matches,
        /// the lookup falls back to pInvGroup itself, so those three comparisons are equal and only
        /// an AddressId difference can cause a save.
        /// </summary>
        private void ConfirmStoreData(InvGroup pInvGroup)
        {
            DateTime start = DateTime.Now;

            bool doChange = false;
            InvGroup tmpInvGroup = vInvGroup.Find(x => x.InvGroupId == pInvGroup.InvGroupId) ?? pInvGroup;

            // The company settings take the store id, name and phone from the matched entry even
            // when nothing differs and no save happens.
            Settings.CompanySettings.Default.InvGroupId = tmpInvGroup.InvGroupId;
            Settings.CompanySettings.Default.StoreName = tmpInvGroup.DisplayName;
            Settings.CompanySettings.Default.StorePhone = tmpInvGroup.Phone;

            if (pInvGroup.AddressId != vAddressId)
            {
                pInvGroup.AddressId = vAddressId;
                doChange = true;
            }

            if (pInvGroup.DisplayName != tmpInvGroup.DisplayName)
            {
                pInvGroup.DisplayName = tmpInvGroup.DisplayName;
                doChange = true;
            }

            if (pInvGroup.IsWarehouse != tmpInvGroup.IsWarehouse)
            {
                pInvGroup.IsWarehouse = tmpInvGroup.IsWarehouse;
                doChange = true;
            }

            if (pInvGroup.Phone != tmpInvGroup.Phone)
            {
                pInvGroup.Phone = tmpInvGroup.Phone;
                doChange = true;
            }

            //NEW Defective Transfers:
            if (pInvGroup.CanReceiveDefectiveTransfers == true)
                cCompany.canReceiveTransferDefective = true;
            else
                cCompany.canReceiveTransferDefective = false;

            if (doChange)
            {
                EntityList<InvGroup> saveList = new EntityList<InvGroup>();
                saveList.Add(pInvGroup);

                try
                {
                    cPersMgr.SaveChanges_base(saveList, true);
                }
                catch (Exception cex)
                {
                    cDebug.log_Exception(cex);
                }
            }
            // As with the company, currentInvGroup is set only when it is still empty.
            if (cCompany.currentInvGroup == null) cCompany.currentInvGroup = pInvGroup;

            cDebug.log_General("ConfirmStoreData Time: " + cConvert.ToTimeDuration(start));
        }

        /// <summary>
        /// Copies activation dates, flags, keys, store id and phone from the vWkst entry for the
        /// configured store number onto pWkst, sets AddressId to vAddressId, and saves pWkst alone
        /// when anything differs. Expects vWkst to contain a location whose trimmed LocationId
        /// equals CurrentStoreNum.
        /// </summary>
        private void ConfirmWkstData(CompanyLocation pWkst)
        {
            DateTime start = DateTime.Now;

            bool doChange = false;
            // Trim removes padding from the stored LocationId, for example "12  " matches a
            // setting of "12"; the setting itself is not trimmed.
            CompanyLocation tmpWkst = vWkst.Find(x => x.LocationId.Trim() == Settings.CompanySettings.Default.CurrentStoreNum);

            if (pWkst.ActiveFromDate != tmpWkst.ActiveFromDate)
            {
                pWkst.ActiveFromDate = tmpWkst.ActiveFromDate;
                doChange = true;
            }

            if (pWkst.ActiveToDate != tmpWkst.ActiveToDate)
            {
                pWkst.ActiveToDate = tmpWkst.ActiveToDate;
                doChange = true;
            }

            if (pWkst.AddressId != vAddressId)
            {
                pWkst.AddressId = vAddressId;
                doChange = true;
            }

            if (pWkst.AllowHeadOffice != tmpWkst.AllowHeadOffice)
            {
                pWkst.AllowHeadOffice = tmpWkst.AllowHeadOffice;
                doChange = true;
            }

            if (pWkst.Inactive != tmpWkst.Inactive)
            {
                pWkst.Inactive = tmpWkst.Inactive;
                doChange = true;
            }

            if (pWkst.InvGroupId != tmpWkst.InvGroupId)
            {
                pWkst.InvGroupId = tmpWkst.InvGroupId;
                doChange = true;
            }

            if (pWkst.Phone != tmpWkst.Phone)
            {
                pWkst.Phone = tmpWkst.Phone;
                doChange = true;
            }

            if (pWkst.TimesActivated != tmpWkst.TimesActivated)
            {
                pWkst.TimesActivated = tmpWkst.TimesActivated;
                doChange = true;
            }

            if (pWkst.ClearKey != tmpWkst.ClearKey)
            {
                pWkst.ClearKey = tmpWkst.ClearKey;
                doChange = true;
            }

            if (pWkst.AllowPOS != tmpWkst.AllowPOS)
            {
                pWkst.AllowPOS = tmpWkst.AllowPOS;
                doChange = true;
            }

            if (pWkst.AllowPI != tmpWkst.AllowPI)
            {
                pWkst.AllowPI = tmpWkst.AllowPI;
                doChange = true;
            }

            if (pWkst.ValidationKey != tmpWkst.ValidationKey)
            {
                pWkst.ValidationKey = tmpWkst.ValidationKey;
                doChange = true;
            }

            if (doChange)
            {
                try
                {
                    // Unlike the other Confirm methods, the workstation is passed to
                    // SaveChanges_base directly rather than in a list.
                    cPersMgr.SaveChanges_base(pWkst);
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }

            }
            // currentAddressId is updated on every call, while the workstation, LocationId and
            // store location ids below are set only when LocationId is still null.
            cCompany.currentAddressId = vAddressId;
            if (cCompany.LocationId == null)
            {
                cCompany.currentWkst = pWkst;
                cCompany.LocationId = pWkst.LocationId;
                // getLocationIds is read after LocationId is assigned on the line above.
                cCompany.StoreLocationIds = cCompany.getLocationIds;
            }

            cDebug.log_General("ConfirmWkstData Time: " + cConvert.ToTimeDuration(start));
        }

        #region Login
        /// <summary>
        /// Enter in the username box moves focus to the password box instead of submitting.
        /// </summary>
        private void textUsername_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.Enter has the value 13, which is the carriage-return character that KeyPress
            // delivers for Enter.
            char tmpEnter = (char)(int)Keys.Enter;
            if (e.KeyChar == tmpEnter)
            {
                textPassword.Focus();
            }
        }

        private void textPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            char tmpEnter = (char)(int)Keys.Enter;
            if (e.KeyChar == tmpEnter)
            {
                // Enter in the password box submits by calling the login handler directly with a
                // placeholder sender and empty arguments.
                buttonLogin_Click(new object(), new EventArgs());
            }
        }


        /// <summary>
        /// Validates the typed credentials and, on success, sets the current employee and store,
        /// prompts for a password change if required, starts any configured payment listener, loads
        /// roles and auto actions, and opens either the manager menu or the sales screen. The
        /// progress box advances through steps 0 to 3 of maxStep 3 on success and stays at 0 on
        /// failure.
        /// </summary>
        private void buttonLogin_Click(object sender, EventArgs e)
        {
            int step = 0;
            int maxStep = 3;

            cProgressBox.Show();

            cProgressBox.UpdateProgress(step, maxStep, "Logging In - Validating User");

            loginUsername = textUsername.Text;
            loginPassword = textPassword.Text;
            // The company code is used as the login domain.
            loginDomain = cCompany.CompanyCode.ToString();

            // The password is encrypted before lookup, so stored passwords are matched in their
            // encrypted form. When mPersMgr is offline the local store is tried if one exists;
            // otherwise mPersMgr is queried anyway.
            Employee aEmployee = null;
            if (mPersMgr.IsConnected)
                aEmployee = cEmployee.getUser_Single(mPersMgr, loginUsername, cEmployee.EncryptPassword(loginPassword), loginDomain);
            else
            {
                if (localPersMgr != null)
                    aEmployee = cEmployee.getUser_Single(localPersMgr, loginUsername, cEmployee.EncryptPassword(loginPassword), loginDomain);
                else aEmployee = cEmployee.getUser_Single(mPersMgr, loginUsername, cEmployee.EncryptPassword(loginPassword), loginDomain);
            }

            if (!cEmployee.isNullEntity(aEmployee))
            {
                step++;
                cProgressBox.UpdateProgress(step, maxStep, "Logging In - Validating User");

                // Both boxes are cleared only on success; an invalid login leaves the text in
                // place for correction.
                textUsername.Text = "";
                textPassword.Text = "";

                cEmployee.EmployeeId = aEmployee.EmployeeId;
                cEmployee.currentUser = aEmployee;
                cCompany.currentInvGroup = cInvGroup.getSingle(cPersMgr.mPersMgr, cCompany.currentInvGroupId);

                if (aEmployee.MustChangePassword == true)
                {
                    // The password change prompt is shown before any listeners, permissions or
                    // screens are loaded.
                    EmpForms.xChangePasswordPrompt.ShowForm(aEmployee);
                }

                if (EpsClasses.cEpsSettings.UseOnline())
                {
                    // DataCap is started if it handles either card or gift card processing.
                    if(Settings.EpsSettings.Default.processor == "DataCap" || Settings.EpsSettings.Default.GiftCard_Processor == "DataCap")
                    {
                        cProgressBox.UpdateProgress(step, maxStep, "Logging In - Starting DataCap Listener");
                        EpsClasses.cDataCap.Initialize();
                    }

                    if (Settings.EpsSettings.Default.processor == "EConduit")
                    {
                        cProgressBox.UpdateProgress(step, maxStep, "Logging In - Starting EConduit Listener");

                        if (eConduit == null) eConduit = new EpsClasses.EConduit.cEConduit();

                        Task<EpsClasses.EConduit.jPairTerminal> t;
                        EpsClasses.EConduit.jPairTerminal response;
                        // Task.Run starts pairTerminal on a thread-pool thread, and Result then
                        // blocks the UI thread until pairing finishes. Starting it off the UI
                        // thread keeps its continuations from waiting on the blocked UI thread.
                        t = Task.Run(() => eConduit.pairTerminal());
                        response = t.Result;

                        // Credentials are stored and saved only on a "Success" status with no
                        // error message; an "Error" status is journaled, and any other status or a
                        // null response is ignored.
                        if (response != null && string.IsNullOrWhiteSpace(response.ErrorMessage))
                        {
                            switch (response.Status)
                            {
                                case "Success":
                                    EpsClasses.EConduit.EConduitSettings.Default.ApiKey = response.ApiKey;
                                    EpsClasses.EConduit.EConduitSettings.Default.ApiPassword = response.ApiPassword;
                                    EpsClasses.EConduit.EConduitSettings.Default.TerminalId = response.TerminalID;
                                    EpsClasses.EConduit.EConduitSettings.Default.Save();
                                    break;
                                case "Error":
                                    cDebug.journal_Eps("Pairing EConduit device failed");
                                    break;
                            }
                        }
                    }
                }

                step++;
                cProgressBox.UpdateProgress(step, maxStep, "Logging In - Loading Permissions");
                cRole.getCurrent();
                mAutoActions = cAutoAction.getList(cWkst.LocationId);

                step++;
                cProgressBox.UpdateProgress(step, maxStep, "Logging In - Loading Sales Screen");

                // Users holding the manager-menu right start in the manager menu with
                // checkCashDrawer set; everyone else goes straight to the sales screen.
                if (cEmployee.hasRight("FrontEnd - General - View Manager Menu"))
                {
                    managerMenuOpenedFirst = true;
                    ShowManagerMenu();
                    checkCashDrawer = true;
                }
                else ShowSalesScreen();

                #region Network Ping

                // aPingStart and timerMain are set only after the first screen is shown.
                aPingStart = true;

                timerMain.Start();

                #endregion Network Ping

                IsCurrentlyLoggedIn = true;

                // When offline, UseLocalDB is turned on only if a local database is mounted, its
                // manager exists and the terminal setting allows it. The notice differs only by
                // whether the local fill completed.
                if (!mPersMgr.IsConnected)
                {
                    if (IsLocalDbMounted && localPersMgr != null)
                    {
                        if (Settings.CompanySettings.Default.isDoneWithLocalDBFill)
                        {
                            if (localPersMgr != null && IsLocalDbMounted && Settings.TerminalSettings.Default.UseLocalDB) UseLocalDB = true;
                            labelLocalDbNotice.Text = "You are currently offline. The program will use the LocalDB.";
                        }
                        else
                        {
                            if (localPersMgr != null && IsLocalDbMounted && Settings.TerminalSettings.Default.UseLocalDB) UseLocalDB = true;
                            labelLocalDbNotice.Text = "You are currently offline. The program will use what is in the LocalDB but it did not finish filling";
                        }
                    }
                    else
                    {
                        // Without a mounted local database, UseLocalDB is forced off.
                        UseLocalDB = false;
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Invalid Login");
            }
            // The progress box closes and the voucher sync timer starts on both a successful and a
            // failed login.
            cProgressBox.Close();

            timerVoucherSync.Start();
        }
        #endregion Login

        #region Logout & Exit


        /// <summary>
        /// The confirmation is skipped while promptExit is false, so that press closes the form
        /// immediately. promptExit is then set to true, so every later press asks first.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = DialogResult.Yes;

            if (promptExit) dialogResult = XtraMessageBox.Show("Are you sure you want to close the program?", "Confirm", MessageBoxButtons.YesNo);

            promptExit = true;

            if (dialogResult == DialogResult.Yes)
                this.Close();
        }

        #endregion Logout & Exit

        #region Private Subs
        private void xtraTabControl1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Returning to the login tab only raises focusUsername; it is not cleared here.
            bool isLoginTab = (this.xtraTabControl1.SelectedTabPage == tabLogin);

            if (isLoginTab)
            {
                focusUsername = true;
            }
        }

        private void xtraTabControl1_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // to prevent the CTRL+TAB and CTRL+SHIFT+TAB key sequences from switching tabs
            if ((Control.ModifierKeys & Keys.Control) == Keys.Control)
            {
                e.Cancel = true;
            }
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                e.Cancel = true;
            }
        }

        #endregion Private Subs

        #region Network Ping

        /// <summary>
        /// A change in network availability triggers an immediate connectivity check instead of
        /// waiting for the timer.
        /// </summary>
        private void NetworkChange_NetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            PerformPingProcessPromptly();
        }
        /// <summary>
        /// Sets IsNetworkAvailable and the main menu's connection state from a ping to
        /// RemoteServerIP with a 3000 ms timeout. A response time of 0 means failure; any positive
        /// time means connected and is bucketed for the console and status label, for example 42 ms
        /// falls in the 50 ms band and shows "High Speed Network Connection (&lt;=50ms)".
        /// </summary>
        void PerformPingProcessPromptly()
        {
            // Check for network availability
            IsNetworkAvailable = NetworkInterface.GetIsNetworkAvailable();
            // Losing the adapter is reported, but the method still goes on to ping, and a
            // successful ping sets IsNetworkAvailable back to true.
            if (!IsNetworkAvailable)
            {
                ChangeConnectionLost("No Internet Connection");
                if (tabMainMenu != null)
                {
                    tabMainMenu.SetNetworkState(ConnectionState.Closed);
                }
            }

            long responseTime = Ping(Settings.AppSettings.Default.RemoteServerIP, 3000, "ping me!");
            // With no main menu tab, a lost connection is reported by message box and
            // ChangeConnectionLost is not called.
            if (responseTime == 0)
            {
                IsNetworkAvailable = false;
                if (tabMainMenu != null)
                {
                    ChangeConnectionLost("Timed Out");
                    tabMainMenu.SetNetworkState(ConnectionState.Closed);
                }
                else
                    DevExpress.XtraEditors.XtraMessageBox.Show("Internet Connectivity has been Lost!");
           }
            else if (responseTime < 10)
            {
                System.Console.WriteLine("Perfect Connection");
                IsNetworkAvailable = true;

                if (tabMainMenu != null)
                    tabMainMenu.SetNetworkState(ConnectionState.Open);
            }
            else if(responseTime <= 30)
            {
                System.Console.WriteLine("Great Hish Speed Connection");
                IsNetworkAvailable = true;

                if (tabMainMenu != null)
                    tabMainMenu.SetNetworkState(ConnectionState.Open);

                System.Console.WriteLine(responseTime);
            }
            else if (responseTime <= 50)
            {
                IsNetworkAvailable = true;
                System.Console.WriteLine("High Speed Connection");
                labelConnectionStatus.Text = "High Speed Network Connection (<=50ms)";
                if (tabMainMenu != null)
                    tabMainMenu.SetNetworkState(ConnectionState.Open);

            }
            else if (responseTime <= 100)
            {
                IsNetworkAvailable = true;
                System.Console.WriteLine("Good Connection");
                labelConnectionStatus.Text = "Active Network Connectivity (<=100ms)";
                if (tabMainMenu != null)
                    tabMainMenu.SetNetworkState(ConnectionState.Open);
            }
            else if (responseTime <= 150)
            {
                IsNetworkAvailable = true;
                System.Console.WriteLine("Marginal Connection");
                labelConnectionStatus.Text = "Below Average Netowrk Speeds (<=150ms)";
                if (tabMainMenu != null)
                    tabMainMenu.SetNetworkState(ConnectionState.Open);
            }
            else if (responseTime <= 300)
            {
                IsNetworkAvailable = true;
                System.Console.WriteLine("Slow Connection");
                labelConnectionStatus.Text = "Slow Internet Connectivity (<=300ms)";
                if (tabMainMenu != null)
                    tabMainMenu.SetNetworkState(ConnectionState.Open);
            }
            else
            {
                IsNetworkAvailable = true;
                System.Console.WriteLine("Super Slow Connection");
                labelConnectionStatus.Text = "Limited Network Connectivity (>300ms)";
                if (tabMainMenu != null)
                    tabMainMenu.SetNetworkState(ConnectionState.Open);
            }


        }

        /// <summary>
        /// Sends one ICMP echo carrying the ASCII bytes of data and returns the round-trip time in
        /// milliseconds, or 0 on any exception. The pinger is disposed in the finally block on
        /// every path.
        /// </summary>
        private static long Ping(string ip, int timeout, string data)
        {
            Ping pinger = new Ping();
            byte[] buffer = Encoding.ASCII.GetBytes(data);
            // Time to live of 64 with the don't-fragment flag set.
            PingOptions pingOptions = new PingOptions(64, true);
            try
            {
                PingReply reply = pinger.Send(ip, timeout, buffer, pingOptions);
                if (reply.Status == IPStatus.Success)
                {

                    Console.WriteLine("Address: {0}", reply.Address.ToString());
                    Console.WriteLine("RoundTrip time: {0}", reply.RoundtripTime);
                    Console.WriteLine("Time to live: {0}", reply.Options.Ttl);
                    Console.WriteLine("Don't fragment: {0}", reply.Options.DontFragment);
                    Console.WriteLine("Buffer size: {0}", reply.Buffer.Length);
                    // A success is raised to at least 1 ms, so a 0 ms reply from a very close host
                    // is not read as failure by the caller.
                    return Math.Max(1, reply.RoundtripTime);
                }
                else
                {
                    Console.WriteLine(reply.Status);
                    // A failed status returns the reply's own round-trip time, which the caller
                    // reads as lost when it is 0.
                    return reply.RoundtripTime;
                }
            }
            catch (NetworkInformationException)
            {
                // Both catches return 0, so a bad address, a network error or any other failure
                // all look to the caller like a timed-out ping.
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
            finally
            {
                pinger.Dispose();
            }
        }

        #endregion Network Ping
    }
}
