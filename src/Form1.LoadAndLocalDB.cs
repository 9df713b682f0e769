/*
 * Runs the main form's startup and prepares the SQL Server LocalDB copy that can stand in for the
 * remote data source. On load it pings, restores the saved skin and prunes old backup debug logs.
 * It then optionally rebuilds the LAN connection key, and only if StartValidation succeeds does it
 * build the persistence managers, connect to LocalDB when its file exists and migrate the layaway
 * and voucher tables to the expected columns. LocalDB connection failures retry recursively with a
 * falling attempt count and end in a database restore. The static flags IsLocalDbMounted and
 * UseLocalDB, set here, decide whether later code reads from LocalDB.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence.Rdb;
using Model;
using DevExpress.XtraEditors;
using DevExpress.Skins;
using FrontEndV1_4.Settings;
using System.IO;
using IdeaBlade.Util;
using System.ServiceModel;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using FrontEndV1_4.Services;
using DevExpress.LookAndFeel;
using SqlServer.Client;
using Microsoft.SqlServer.Management.Smo;
using DevExpress.XtraReports;
using Microsoft.SqlServer.Management.Common;
using Model.Unmapped;
using Model.Unmapped.Layaways;
using Model.Unmapped.Vouchers;
using System.Linq;
using System.Security.Cryptography;

namespace FrontEndV1_4
{
    public partial class Form1 : XtraForm
    {
        #region Form Load
        /// <summary>
        /// The order matters: log pruning runs before the try block, so an IO error there is not
        /// caught by this handler, and the persistence managers must be built before
        /// TryConnectToLocalDB, which calls localPersMgr.Connect().
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            #region Ensure Ping PromptlyC
            PerformPingProcessPromptly();
            #endregion

            #region Load Last Skin
            // Reapplies the skin name saved in AppSettings to every control using the default look
            // and feel.
            UserLookAndFeel.Default.SetSkinStyle(AppSettings.Default.AppSkin);
            #endregion

            #region Remove old log files
            // The folder is created when absent so that Directory.GetFiles below does not throw
            // DirectoryNotFoundException on a first run.
            string logpath = @"C:\ProgramData\RealTimePOS\Logs\FrontEndV2\";
            if (!Directory.Exists(logpath))
            {
                Directory.CreateDirectory(logpath);
            }
            // Backup logs matching this pattern are deleted once 90 days have passed since their
            // last write; for example, a file written 100 days ago has a deadline 10 days in the
            // past and is deleted, while one written 30 days ago has a deadline 60 days ahead and
            // is kept.
            string[] filesHome = Directory.GetFiles(logpath, "Debuglog.bak*.xml", SearchOption.TopDirectoryOnly);

            foreach (string log in filesHome)
            {
                DateTime dtCompare = DateTime.Now;
                FileInfo f = new FileInfo(log);
                DateTime datemodified = f.LastWriteTime;
                DateTime DatetimetodeletetheLog = datemodified.AddDays(90);
                // Compare returns a positive value only while the deadline is still in the future;
                // a deadline equal to or earlier than now falls through to Delete.
                if (DateTime.Compare(DatetimetodeletetheLog, dtCompare) > 0)
                {
                    continue;
                }
                else
                {
                    f.Delete();
                }
            }

            // This pattern needs the literal "Debuglog_1.bak", which the first pattern cannot
            // match, and these files are kept for only 2 days: a file written 3 days ago has a
            // deadline one day past and is deleted.
            filesHome = Directory.GetFiles(logpath, "Debuglog_1.bak*.xml", SearchOption.TopDirectoryOnly);
            foreach (string log in filesHome)
            {
                DateTime dtCompare = DateTime.Now;
                FileInfo f = new FileInfo(log);
                DateTime datemodified = f.LastWriteTime;
                DateTime DatetimetodeletetheLog = datemodified.AddDays(2);
                if (DateTime.Compare(DatetimetodeletetheLog, dtCompare) > 0)
                {
                    continue;
                }
                else
                {
                    f.Delete();
                }
            }
            #endregion

            try
            {

                // For LAN installs the stored settings are cleared and the key rebuilt before
                // anything connects; ViewKey's result is the same value
                // InitializePersistanceManager later writes into the data connection when remote
                // persistence is off.
                if (CompanySettings.Default.isLAN == true)
                {
                    AppHelper.ChangeSettings.ClearSettings();
                    AppHelper.ChangeSettings.BuildKey();
                    string ip = AppHelper.ChangeSettings.ViewKey();
                    cDebug.log(true, ip);
                }

                #region Start Validation
                // When validation fails, the progress box and form are closed and the handler
                // returns at once, so no persistence manager is built and no timer starts.
                if (StartValidation())
                {

                    #region Setup Persistence Managers

                    // Must run before the LocalDB block: TryConnectToLocalDB and
                    // CheckManagedTables rely on localPersMgr, which is created here.
                    InitializePersistanceManager();
                    #endregion

                    #region LocalDB

                    DateTime tlocalDB = DateTime.Now;

                   
                    // Existence is judged only by the database file at
                    // CompanySettings.Default.LocalDBPath, not by whether an instance is running.
                    if (CheckLocalDBExists())
                    {
                        tlocalDB = DateTime.Now;
                        // Allows five connection attempts; after the fifth failure
                        // TryConnectToLocalDB tries a restore instead of a sixth connect.
                        TryConnectToLocalDB(5);
                        cDebug.log_General("TryConnectToLocalDB", tlocalDB);
                        // Table migration runs even if the connection attempts failed; its own try
                        // block logs any error, so it does not reach the catch below.
                        CheckManagedTables();
                        VoucherManagementService.RemoveBadRecords();
                    }
                    else
                    {
                        // Without a LocalDB file the notice is shown and IsLocalDbMounted is left
                        // as it was, so reads fall back to the remote server.
                        labelLocalDbNotice.Text = "No Instance of SQL LocalDB found. The program will get data from the remote server instead of locally.";
                        labelLocalDbNotice.Visible = true;
                    }
                    #endregion

                    #region Ensure CompanySettings/TerminalSettings Data Server Info
                    ValidateDataServerInfo();
                    #endregion

                    this.Text = "RealTimePOS";

                    textUsername.Focus();
                }
                else { cProgressBox.Close(); this.Close(); return; }
                #endregion
            }
            catch (Exception ex)
            {
                // Walks the InnerException chain to the innermost exception, whose message
                // replaces the outer one; with no inner exception the outer message is logged.
                string throwString = ex.Message;
                for (Exception traverseException = ex.InnerException; traverseException != null; traverseException = traverseException.InnerException)
                {
                    throwString = traverseException.Message;
                }
                cDebug.log_General(string.Format("Exception Caught: {0}", throwString));
                // Any failure inside the validation and setup block closes both the form and the
                // progress box, and the handler returns before the timers start.
                this.Close();
                cProgressBox.Close();
                return;
            }

            // Reached only when validation and setup completed without an exception.
            cProgressBox.Close();
            xtraTabControl1.SelectedTabPage = tabLogin;
            // Quantity updates saved to file are read back before timerUpdateQtys starts, so the
            // timer starts with them already in memory.
            qtyUpdates = cQtyUpdate.ReadQtyUpdateFromFile();
            timerLogin.Start();
            timerUpdateQtys.Start();

            // Voucher data sets are loaded last, after login timers are already running.
            GetVoucherDataSets(); //------ for vouchers
        }
        #endregion

        #region Local DB Functions

        /// <summary>
        /// Migrates each managed LocalDB table in one pass: a missing table is created, a table
        /// showing an obsolete column is dropped and recreated (losing its rows), and otherwise
        /// each missing column is added by its own script. The whole pass shares one try block, so
        /// the first failing script stops every later check and is only logged.
        /// </summary>
        private void CheckManagedTables()
        {
            try
            {
                if (!SqlLocalDbService.CheckIfTableExists("LayawayDownpaymentCalculation"))
                {
                    SqlLocalDbService.RunScript_Local(LayawayDownpaymentCalculation.CREATE_TABLE);
                }

                if (!SqlLocalDbService.CheckIfTableExists("LayawaySettings"))
                {
                    SqlLocalDbService.RunScript_Local(LayawaySettings.CREATE_TABLE());
                }
                else
                {
                    // An Enabled bit column marks the old LayawaySettings layout; the table is
                    // dropped and recreated, after which the column checks below should find the
                    // new columns already present.
                    if (SqlLocalDbService.CheckIfColumnExists("LayawaySettings", "Enabled", "bit"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawaySettings.DROP_TABLE);
                        SqlLocalDbService.RunScript_Local(LayawaySettings.CREATE_TABLE());
                    }

                    // Each of these checks adds exactly one column when no column of that name and
                    // type is reported, so rerunning the pass on an up-to-date table runs no
                    // scripts.
                    if (!SqlLocalDbService.CheckIfColumnExists("LayawaySettings", "ReturnInventoryToStockOnOverdue", "bit"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawaySettings.AddReturnInventoryToStockOnOverdueTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawaySettings", "EnableLayawayDiscounts", "bit"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawaySettings.AddEnableLayawayDiscountsToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawaySettings", "EnableMultiItemLayaway", "bit"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawaySettings.AddEnableMultiItemLayawayToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawaySettings", "DownpaymentCalculationMethod_Guid", "uniqueidentifier"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawaySettings.AddDownpaymentCalculationMethod_GuidToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawaySettings", "IsEnabled", "bit"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawaySettings.AddIsEnabledToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawaySettings", "NotesRequiredForPayment", "bit"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawaySettings.AddNotesRequiredForPaymentToTable);
                    }


                    if (!SqlLocalDbService.CheckIfColumnExists("LayawaySettings", "ShowOnlyCurrent", "bit"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawaySettings.AddShowOnlyCurrentToTable);
                    }

                }
                if (!SqlLocalDbService.CheckIfTableExists("LayawayContract"))
                {
                    SqlLocalDbService.RunScript_Local(LayawayContract.TableCreateScript());
                }
                else
                {
                    // Finding any one of these six columns marks the old LayawayContract layout,
                    // so the table is rebuilt instead of patched; the add-column checks run only
                    // when none of them is present.
                    if (SqlLocalDbService.CheckIfColumnExists("LayawayContract", "SerialNumber", "varchar(50)")
                        || SqlLocalDbService.CheckIfColumnExists("LayawayContract", "OriginalCost", "decimal(18,2)")
                        || SqlLocalDbService.CheckIfColumnExists("LayawayContract", "TaxRate", "decimal(18,6)")
                        || SqlLocalDbService.CheckIfColumnExists("LayawayContract", "Sku", "varchar(50)")
                        || SqlLocalDbService.CheckIfColumnExists("LayawayContract", "ItemNum", "bigint")
                        || SqlLocalDbService.CheckIfColumnExists("LayawayContract", "OriginalPrice", "decimal(18,2)"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayContract.DROP_TABLE);
                        SqlLocalDbService.RunScript_Local(LayawayContract.TableCreateScript());
                    }
                    else
                    {
                        if (!SqlLocalDbService.CheckIfColumnExists("LayawayContract", "PaidOff", "bit"))
                        {
                            SqlLocalDbService.RunScript_Local(LayawayContract.AddPaidOffToTable);
                        }

                        if (!SqlLocalDbService.CheckIfColumnExists("LayawayContract", "PaidOffDate", "datetime"))
                        {
                            SqlLocalDbService.RunScript_Local(LayawayContract.AddPaidOffDateToTable);
                        }

                        if (!SqlLocalDbService.CheckIfColumnExists("LayawayContract", "PickedUp", "bit"))
                        {
                            SqlLocalDbService.RunScript_Local(LayawayContract.AddPickedUpToTable);
                        }

                        if (!SqlLocalDbService.CheckIfColumnExists("LayawayContract", "PickedUpDate", "datetime"))
                        {
                            SqlLocalDbService.RunScript_Local(LayawayContract.AddPickedUpDateToTable);
                        }

                        if (!SqlLocalDbService.CheckIfColumnExists("LayawayContract", "DiscountAmount", "decimal(18,2)"))
                        {
                            SqlLocalDbService.RunScript_Local(LayawayContract.AddDiscountAmountToTable);
                        }

                        if (!SqlLocalDbService.CheckIfColumnExists("LayawayContract", "DiscountReason", "varchar(500)"))
                        {
                            SqlLocalDbService.RunScript_Local(LayawayContract.AddDiscountReasonToTable);
                        }

                        if (!SqlLocalDbService.CheckIfColumnExists("LayawayContract", "InternalNotes", "varchar(max)"))
                        {
                            SqlLocalDbService.RunScript_Local(LayawayContract.AddInternalNotesToTable);
                        }
                    }
                }

                if (!SqlLocalDbService.CheckIfTableExists("LayawayPayment"))
                {
                    SqlLocalDbService.RunScript_Local(LayawayPayment.TableCreateScript());
                }
                else
                {
                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayPayment", "LastUpdate", "datetime"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayPayment.AddLastUpdateToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayPayment", "PaymentTypes", "varchar(max)"))
                    {
                        // Runs the widening script when no PaymentTypes column of type
                        // varchar(max) is reported.
                        SqlLocalDbService.RunScript_Local(LayawayPayment.UpdatePaymentTypesToMaxLength);
                    }
                }
                if (!SqlLocalDbService.CheckIfTableExists("LayawayInventory"))
                {
                    SqlLocalDbService.RunScript_Local(LayawayInventory.TableCreateScript());
                }
                else
                {
                    // A missing LayawayContract_Guid or a leftover Item_Discount column triggers a
                    // rebuild; unlike the other tables, the add-column checks below still run
                    // afterwards because they are not in an else branch.
                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayInventory", "LayawayContract_Guid", "uniqueidentifier")
                        || SqlLocalDbService.CheckIfColumnExists("LayawayInventory", "Item_Discount", "decimal(18,2)"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayInventory.DROPTABLE);
                        SqlLocalDbService.RunScript_Local(LayawayInventory.TableCreateScript());
                    }
                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayInventory", "Cost", "decimal(18,2)"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayInventory.AddCostToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayInventory", "Sku", "varchar(20)"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayInventory.AddSkuToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayInventory", "Contract_Barcode", "int"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayInventory.AddContract_BarcodeToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayInventory", "Price", "decimal(18,2)"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayInventory.AddPriceToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayInventory", "Discount", "decimal(18,2)"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayInventory.AddDiscountToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayInventory", "TaxAmount", "decimal(18,2)"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayInventory.AddTaxAmountToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayInventory", "TaxRates", "varchar(500)"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayInventory.AddTaxRatesToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayInventory", "SerialNumber", "varchar(50)"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayInventory.AddSerialNumberToTable);
                    }

                    if (!SqlLocalDbService.CheckIfColumnExists("LayawayInventory", "ItemDiscountReason", "varchar(150)"))
                    {
                        SqlLocalDbService.RunScript_Local(LayawayInventory.AddItemDiscountReasonToTable);
                    }
                }

                // LayawayTender is only created when missing; its columns are never checked.
                if (!SqlLocalDbService.CheckIfTableExists("LayawayTender"))
                {
                    SqlLocalDbService.RunScript_Local(LayawayTender.TableCreateScript());
                }

                //---------------------------------------------------------------------------Check table Voucher
                if (!SqlLocalDbService.CheckIfTableExists("VoucherType"))
                {
                    // VoucherType and VoucherDoc are rebuilt when they still have a bigint Id
                    // column or lack Provider_Guid.
                    SqlLocalDbService.RunScript_Local(VoucherType.CREATE_TABLE);
                }
                else
                {
                    if (SqlLocalDbService.CheckIfColumnExists("VoucherType", "Id", "bigint") || !SqlLocalDbService.CheckIfColumnExists("VoucherType", "Provider_Guid", "uniqueidentifier"))
                    {
                        SqlLocalDbService.RunScript_Local(VoucherType.DROP_TABLE);
                        SqlLocalDbService.RunScript_Local(VoucherType.CREATE_TABLE);
                    }
                }
                if (!SqlLocalDbService.CheckIfTableExists("VoucherDoc"))
                {
                    SqlLocalDbService.RunScript_Local(VoucherDoc.CREATE_TABLE);
                }
                else
                {
                    if (SqlLocalDbService.CheckIfColumnExists("VoucherDoc", "Id", "bigint") || !SqlLocalDbService.CheckIfColumnExists("VoucherDoc", "Provider_Guid", "uniqueidentifier"))
                    {
                        SqlLocalDbService.RunScript_Local(VoucherDoc.DROP_TABLE);
                        SqlLocalDbService.RunScript_Local(VoucherDoc.CREATE_TABLE);
                    }
                }
                if (!SqlLocalDbService.CheckIfTableExists("VoucherState"))
                {
                    SqlLocalDbService.RunScript_Local(VoucherState.CREATE_TABLE);
                }
                else
                {
                    // VoucherState and VoucherAudit are rebuilt only on the bigint Id test; there
                    // is no Provider_Guid check for them.
                    if (SqlLocalDbService.CheckIfColumnExists("VoucherState", "Id", "bigint"))
                    {
                        SqlLocalDbService.RunScript_Local(VoucherState.DROP_TABLE);
                        SqlLocalDbService.RunScript_Local(VoucherState.CREATE_TABLE);
                    }
                }
                if (!SqlLocalDbService.CheckIfTableExists("VoucherAudit"))
                {
                    SqlLocalDbService.RunScript_Local(VoucherAudit.CREATE_TABLE);
                }
                else
                {
                    if (SqlLocalDbService.CheckIfColumnExists("VoucherAudit", "Id", "bigint"))
                    {
                        SqlLocalDbService.RunScript_Local(VoucherAudit.DROP_TABLE);
                        SqlLocalDbService.RunScript_Local(VoucherAudit.CREATE_TABLE);
                    }
                }
                if (!SqlLocalDbService.CheckIfTableExists("CustomerVoucherProvider"))
                {
                    SqlLocalDbService.RunScript_Local(CustomerVoucherProvider.CREATE_TABLE);
                }
                else
                {
                    // Only a missing Provider_Guid rebuilds CustomerVoucherProvider.
                    if (!SqlLocalDbService.CheckIfColumnExists("CustomerVoucherProvider", "Provider_Guid", "uniqueidentifier"))
                    {
                        SqlLocalDbService.RunScript_Local(CustomerVoucherProvider.DROP_TABLE);
                        SqlLocalDbService.RunScript_Local(CustomerVoucherProvider.CREATE_TABLE);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so startup continues with whatever tables
                // exist.
                FrontEndV1_4.Helper_Classes.cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Returns true only when the configured LocalDB file path exists on disk.
        /// </summary>
        private bool CheckLocalDBExists()
        {
            bool exists = false;

            exists = File.Exists(CompanySettings.Default.LocalDBPath);

            return exists;
        }

        /// <summary>
        /// Connect is called outside the try block, so an exception from it propagates to the
        /// caller's handler. A CompanyInfo query then serves as the probe. With attemptCount 5,
        /// failures recurse with 4, 3, 2 and 1; the fifth failure brings the count to 0 and
        /// triggers a restore instead of another try.
        /// </summary>
        public void TryConnectToLocalDB(int attemptCount)
        {
            localPersMgr.Connect();

            try
            {
                RdbQuery query = new RdbQuery(typeof(CompanyInfo));
                CompanyInfo companyInfo = localPersMgr.GetEntity<CompanyInfo>(query, QueryStrategy.Normal);

                // A null CompanyInfo throws nothing and leaves IsLocalDbMounted unchanged.
                if (companyInfo != null)
                {
                    IsLocalDbMounted = true;

                    // UseLocalDB follows the terminal setting only once the local fill is marked
                    // done; otherwise it keeps its previous value.
                    if ( FrontEndV1_4.Settings.CompanySettings.Default.isDoneWithLocalDBFill)
                    {
                        UseLocalDB = TerminalSettings.Default.UseLocalDB;
                    }
                }
            }
            catch (PersistenceServerException ex)
            {
                cDebug.log_Exception(ex, "Error when trying to connect to LocalDB");
                attemptCount--;
                IsLocalDbMounted = false;
                // A connection-level SQL Server error is detected by its message text; setting the
                // count to -1 skips both the restore and further retries.
                if (ex.Message.Contains("A network-related or instance-specific error has occurred while establishing a connection to SQL Server."))
                {
                    attemptCount = -1;
                    labelLocalDbNotice.Text = "LocalDB is not found or not accessible.";
                }

                if (attemptCount == 0)
                {
                    // The fill flag is reset so the local data is treated as not yet filled; it is
                    // only changed in memory here, with no Save call.
                    bool success = SqlLocalDbService.RestoreDatabase();
                    CompanySettings.Default.isDoneWithLocalDBFill = false;
                    
                    cDebug.log_LocalDB(string.Format("Restore LocalDB Result: {0}", success));
                    if (!success)
                    {
                        cDebug.log_LocalDB("LocalDB Creation Failed. Attempting Again.");
                        IsLocalDbMounted = false;
                    }
                    else
                    {
                        // On a successful restore the notice label is shown with whatever text it
                        // already holds.
                        labelLocalDbNotice.Visible = true;
                        IsLocalDbMounted = true;
                    }
                    return;
                }

                if (attemptCount < 0)
                {
                    return;
                }

                // Retries by recursion, so the call depth equals the number of failed attempts,
                // bounded by the starting count.
                TryConnectToLocalDB(attemptCount);

            }
        }

        /// <summary>
        /// Builds the local database only when the error message contains "Cannot open database";
        /// it then always calls TryConnectToLocalDB with the given count, whether or not the create
        /// ran or succeeded.
        /// </summary>
        private void CreateLocalDatabase(string message, int attemptCount)
        {
            DateTime testCheckLocalDB = DateTime.Now;
            string companyName = cCompany.CompanyName.Replace(" ", string.Empty);
            string databaseName = "[RealTime_POS]";
            int result = 999999;
            if (message.Contains("Cannot open database"))
            {
                string createLocalDB = FrontEndV1_4.Properties.Resources.StoreMasterPOS;
                try
                {
                    // String.Replace is case-sensitive, so both spellings of the script's database
                    // name are replaced with the bracketed target name.
                    createLocalDB = createLocalDB.Replace("[RealtimePOS]", databaseName);
                    createLocalDB = createLocalDB.Replace("[RealTimePOS]", databaseName);
                    // Connects to the automatic MSSQLLocalDB instance with Windows authentication
                    // and no initial database, since the database is about to be created.
                    using (SqlConnection localConn = new SqlConnection("Server = (localdb)" + @"\" + "MSSQLLocalDB;Integrated Security = true;"))
                    {
                        localConn.Open();
                        if (localConn.State == System.Data.ConnectionState.Open)
                        {
                            // SMO's ServerConnection.ExecuteNonQuery splits the script on GO batch
                            // separators, which a plain SqlCommand would reject.
                            Server server = new Server(new ServerConnection(localConn));
                            result = server.ConnectionContext.ExecuteNonQuery(createLocalDB);
                            cDebug.log_General("CREATE DATABASE SUCCEED");
                            result = server.ConnectionContext.ExecuteNonQuery(StoredProc.Default.procDropFKs);
                            IsLocalDbMounted = true;
                            // Unlike the restore path, the reset fill flag is saved to the
                            // settings store here.
                            CompanySettings.Default.isDoneWithLocalDBFill = false;
                            CompanySettings.Default.Save();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failed create leaves IsLocalDbMounted false, and the following
                    // TryConnectToLocalDB call still runs.
                    cDebug.log_Exception(ex, "Error when creating LocalDB");
                    IsLocalDbMounted = false;
                }
                cDebug.log_General("Create LocalDB", testCheckLocalDB);
            }

            TryConnectToLocalDB(attemptCount);
        }
        #endregion

        /// <summary>
        /// Reports progress in two steps (0, 1, then 2 of 2): first building the managers, then
        /// connecting them.
        /// </summary>
        private void InitializePersistanceManager()
        {
            DateTime testStamp = DateTime.Now;
            int progressCount = 0;
            int progressMax = 2;
            cProgressBox.UpdateProgress(progressCount, progressMax, "Initializing PersMgr");
            IdeaBladeConfig config = IdeaBladeConfig.Instance;

            //Setup of Remote DataSource
            if (!config.Remoting.RemotePersistenceEnabled)
            {
                // With remote persistence off, the first RdbKey, marked as Data, gets the
                // connection string from AppHelper.ChangeSettings.ViewKey, which replaces the one
                // loaded from configuration.
                string connection = AppHelper.ChangeSettings.ViewKey();

                IdeaBladeConfig.XmlRdbKey xmlRdbKey = config.RdbKeys[0]; //0  = Data
                xmlRdbKey.Connection = connection;
            }
            cDebug.log_Connection("Remote Base URL (Before PM Create): " + config.Remoting.RemoteBaseUrl);

            //Setup Data PersistenceManagers
            localPersMgr = new PersistenceManager(false, "Local", PersistenceServiceOption.Local);

            // With a data source extension, mPersMgr and remotePersMgr are separate managers on
            // that key. The probe connects mPersMgr and fetches CompanyLocation; on failure
            // mPersMgr is disconnected and UseLocalDB turns on only if LocalDB is mounted, the
            // terminal allows it and the fill is done.
            if (useDataSourceExtension)
            {
                mPersMgr = new PersistenceManager(false, datasourceExtension, PersistenceServiceOption.Remote);
                remotePersMgr = new PersistenceManager(false, datasourceExtension, PersistenceServiceOption.Remote);
                //Check if remote works
                try
                {
                    mPersMgr.Connect();
                    mPersMgr.GetEntities<CompanyLocation>(QueryStrategy.Normal);
                }
                catch (Exception)
                {
                    cPersMgr.DisconnectPM(mPersMgr);
                   
                    // This runs before Form1_Load connects to LocalDB, so IsLocalDbMounted here
                    // holds its value from before that connection attempt.
                    if (localPersMgr != null && Form1.IsLocalDbMounted && TerminalSettings.Default.UseLocalDB && CompanySettings.Default.isDoneWithLocalDBFill)
                        Form1.UseLocalDB = true;
                }
            }
            else
            {
                // Without the extension, mPersMgr uses the default settings and remotePersMgr is
                // constructed from mPersMgr.
                mPersMgr = new PersistenceManager(false);
                remotePersMgr = new PersistenceManager(mPersMgr);
            }
            progressCount++;


            // Completion handlers are attached only after the managers are chosen, so the probe
            // query above raises no handler.
            mPersMgr.GetEntitiesCompleted += new System.EventHandler<IdeaBlade.Persistence.GetEntitiesCompletedEventArgs>(mPersMgr_GetEntitiesCompleted);
            if (localPersMgr != null) localPersMgr.GetEntitiesCompleted += new System.EventHandler<IdeaBlade.Persistence.GetEntitiesCompletedEventArgs>(localPersMgr_GetEntitiesCompleted);
            

            cProgressBox.UpdateProgress(progressCount, progressMax, "Initializing PersMgr");
            // A failure to connect is logged and swallowed; startup goes on and the later steps
            // deal with the unconnected manager.
            try
            {
                //Connecting to the Remote Source..
                PersistenceManagerConnect();
                try
                {
                    #region cUpdateModel - Updates Server whichever model
                    // Model updates run only when remote persistence is on; their errors are
                    // logged in the inner catch, so the connected message is still logged.
                    if (config.Remoting.RemotePersistenceEnabled)
                    cUpdateModel.Update();
                    #endregion
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
                cDebug.log_Connection("Data PersistenceManager Connected.");
            }
            catch (Exception ex)
            {

                cDebug.log_Connection("Exception Connecting Data PersistenceManager. Message: " + ex.Message);
            }
            progressCount++;


            cProgressBox.UpdateProgress(progressCount, progressMax, "Initializing PersMgr");
        }
    }
}
