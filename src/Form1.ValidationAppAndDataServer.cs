/*
 * Launches Validation.exe with saved settings as arguments, reads its standard output, and then
 * loads the cache it sends into IdeaBlade persistence managers. RunValidationApp parses
 * `name:value` lines until one of three terminators and saves the values when the cloud was
 * reachable. It then decrypts and base64-decodes the rest of the output into aMemArray and calls
 * ConnectToDataServer. That method must run after aMemArray is filled: it restores the cache,
 * refills the form's entity lists, and falls back to a local persistence service when the cache
 * holds no CompanyInfo. It then configures remoting and, in LAN mode, checks the database
 * connection. The static flags link this to PersistenceManagerConnect, which connects only when
 * ConnectToDataServer has set HasInternectConnection.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Security;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Util;

using FrontEndV1_4.Prompts;
using FrontEndV1_4.Helper_Classes;
using Model;
using FSettings = FrontEndV1_4.Settings;

namespace FrontEndV1_4
{
    public partial class Form1 : XtraForm
    {
        #region " private vars "


            /// <summary>
            /// Set to true only by the offline branch of RunValidationApp, and only when a local
            /// database is mounted, localPersMgr exists and the terminal setting allows it.
            /// </summary>
            public static bool UseLocalDB;
            /// <summary>
            /// Read by the offline branch of RunValidationApp as one of the three conditions for
            /// switching to the local database.
            /// </summary>
            public static bool IsLocalDbMounted;
            /// <summary>
            /// Set by ConnectToDataServer to whether the restored cache held at least one
            /// CompanyInfo; PersistenceManagerConnect does nothing while it is false, which is its
            /// default.
            /// </summary>
            public static bool HasInternectConnection;
        #endregion

        //***************************************************
        #region For Persistence
        //***************************************************
        private void PersistenceManagerConnect()
        {
            // Both managers are left unconnected until ConnectToDataServer has found company data
            // in the cache.
            if (HasInternectConnection)
            {
                // The IsConnected checks let this method be called repeatedly without reconnecting
                // a manager that is already connected.
                if (!mPersMgr.IsConnected)
                    mPersMgr.Connect();
                if (!remotePersMgr.IsConnected)
                    remotePersMgr.Connect();
            }
        }

        #endregion

        //***************************************************
        #region "On form load event"

        private bool StartValidation()
        {
            // Enables remote persistence on the shared config before validation runs;
            // ConnectToDataServer later overwrites this with the saved PersistenceSettings value.
            IdeaBladeConfig ibConfig = IdeaBladeConfig.Instance;
            ibConfig.Remoting.RemotePersistenceEnabled = true;

            // The result is the isValid value parsed from the validator's output, not the outcome
            // of the data server connection.
            return RunValidationApp();
        }

        #region " Validation app function "
        private bool RunValidationApp()
        {
            // Start time, passed to the log call at the end so the whole validation run is timed.
            DateTime validationDT = DateTime.Now;
            cProgressBox.Show();
            int totalSteps = 0;
            // Fixed denominator for the progress bar; totalSteps rises by one per stage and once
            // per recognised output line, e.g. three recognised lines after start and first read
            // give 2 + 3 = 5 of 14.
            int numSteps = 14;
            cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");

            bool isValid = false;

            string aValidationExeFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Validation.exe");
            Process aValidationObj = new Process();
            aValidationObj.StartInfo.FileName = aValidationExeFileName;
            // UseShellExecute must be false for .NET to allow redirecting the child's standard
            // input and output.
            aValidationObj.StartInfo.UseShellExecute = false;
            aValidationObj.StartInfo.RedirectStandardInput = true;
            aValidationObj.StartInfo.RedirectStandardOutput = true;
            
            // Arguments are space-separated `name:value` tokens, e.g. `reqDBVersion:7 `;
            // isDemoVersion is always sent as False from here.
            string args = "isDemoVersion:" + false.ToString() + " ";
            args += "debugConnection:" + FSettings.DebugSettings.Default.Connection.ToString() + " ";
            args += "debugDBVersion:" + FSettings.DebugSettings.Default.DatabaseVersion.ToString() + " ";
            args += "reqDBVersion:" + FSettings.AppSettings.Default.reqDBVersion + " ";
            args += "currDBVersion:" + FSettings.AppSettings.Default.currDBVersion + " ";
            // The key is sent only when a non-null, non-empty one is stored, so a first run sends
            // no ValidationKey token.
            if (FSettings.CompanySettings.Default.ValidationKey != null && FSettings.CompanySettings.Default.ValidationKey != "")
                args += "ValidationKey:" + FSettings.CompanySettings.Default.ValidationKey + " ";
            args += "RemotePersistenceEnabled:" + FSettings.PersistenceSettings.Default.RemotePersistenceEnabled.ToString() + " ";
            args += "RemoteBaseUrl:" + FSettings.PersistenceSettings.Default.RemoteBaseUrl + " ";

            aValidationObj.StartInfo.Arguments = args;

            // The process is started before anything is read; output is then consumed
            // synchronously line by line on this thread.
            aValidationObj.Start();
            totalSteps++;
            cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
            try
            {
                StreamReader sout = aValidationObj.StandardOutput;
                string std = "";
                // These defaults stay in effect for any field whose line the validator never
                // prints; ConnectionDT starts at a fixed fallback date for the same reason.
                Int64 aCompanyCode = 0;
                string aCurrentStoreNum = "";
                string aCacheKey = "";
                long aInvGroupId = 0;
                long reqDBVersion = 0;
                string validationKey = "";
                DateTime ConnectionDT = new DateTime(2009, 1, 1);
                bool UsingDataSourceExtension = false;
                string DataSourceExtension = "";
                bool remotePersistenceEnabled = false;
                string remoteBaseURL = "";
                // Starts true and becomes false only when an `*OFFLINE*` line arrives; it decides
                // below whether parsed values are written to settings.
                bool connectedToCloud = true;

                totalSteps++;
                cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                // Each line is matched by prefix, and unrecognised lines are skipped. The loop
                // ends on `Cache Follows`, `*Invalid*`, or any line starting with `*OFFLINE*`,
                // which leaves through the break inside its branch.
                do
                {
                    std = sout.ReadLine();
                    if (std.StartsWith("CompanyCode:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        // Replace removes every occurrence of the prefix text, so
                        // `CompanyCode:1234` yields `1234`, which is then converted to Int64.
                        string CompanyValue = std.Replace("CompanyCode:", "");
                        aCompanyCode = cConvert.ToInt64(CompanyValue);
                    }
                    else if (std.StartsWith("CurrentStoreNum:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        string CurrentStoreNumValue = std.Replace("CurrentStoreNum:", "");
                        aCurrentStoreNum = CurrentStoreNumValue;
                    }
                    else if (std.StartsWith("CacheKey:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        string CacheKeyValue = std.Replace("CacheKey:", "");
                        aCacheKey = CacheKeyValue;
                    }
                    else if (std.StartsWith("InvGroupId:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        string InvGroupValue = std.Replace("InvGroupId:", "");
                        aInvGroupId = cConvert.ToInt64(InvGroupValue);
                    }
                    else if (std.StartsWith("reqDBVersion:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        string DBVersionValue = std.Replace("reqDBVersion:", "");
                        reqDBVersion = cConvert.ToInt64(DBVersionValue);
                    }
                    else if (std.StartsWith("ValidationKey:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        string keyValue = std.Replace("ValidationKey:", "");
                        validationKey = keyValue;
                    }
                    else if (std.StartsWith("LastConnectionTime:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        string lastConnectionValue = std.Replace("LastConnectionTime:", "");
                        ConnectionDT = cConvert.ToDateTime(lastConnectionValue);
                    }
                    else if (std.StartsWith("useDataSourceExtension:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        string usingDSEvalue = std.Replace("useDataSourceExtension:", "");
                        // The value text is converted with cConvert.ToBool; the same helper is
                        // used below for isValid and RemotePersistenceEnabled.
                        UsingDataSourceExtension = cConvert.ToBool(usingDSEvalue);
                    }
                    else if (std.StartsWith("datasourceExtension:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        string dsEvalue = std.Replace("datasourceExtension:", "");
                        DataSourceExtension = dsEvalue;
                    }
                    else if (std.StartsWith("isValid:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        string isValidvalue = std.Replace("isValid:", "");
                        isValid = cConvert.ToBool(isValidvalue);
                    }
                    else if (std.StartsWith("RemotePersistenceEnabled:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        string rpeValue = std.Replace("RemotePersistenceEnabled:", "");
                        remotePersistenceEnabled = cConvert.ToBool(rpeValue);
                    }
                    else if (std.StartsWith("RemoteBaseUrl:"))
                    {
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        string rbuValue = std.Replace("RemoteBaseUrl:", "");
                        remoteBaseURL = rbuValue;
                    }
                    else if (std.StartsWith("*OFFLINE*"))
                    {
                        // Offline mode still falls through to read the cache below, but the
                        // settings keep their previously saved values.
                        totalSteps++;
                        cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                        connectedToCloud = false;
                        // UseLocalDB is switched on only if all three conditions hold; otherwise
                        // it keeps its current value.
                        if (IsLocalDbMounted && localPersMgr != null && FSettings.TerminalSettings.Default.UseLocalDB)
                            UseLocalDB = true;
                        break;
                    }
                } while (std != "Cache Follows" && std != "*Invalid*" && std != "*OFFLINE*");

                totalSteps++;
                cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
                // An invalid result closes the form and skips the cache, so isValid is returned as
                // false.
                if (std == "*Invalid*")
                {
                    isValid = false;
                    this.Close();
                }
                else
                {
                    // Only an online run copies the parsed values into settings and then saves
                    // PersistenceSettings and CompanySettings through Save.
                    if (connectedToCloud)
                    {
                        FSettings.CompanySettings.Default.CompanyCode = aCompanyCode;
                        FSettings.CompanySettings.Default.CurrentStoreNum = aCurrentStoreNum;
                        FSettings.CompanySettings.Default.CacheKey = aCacheKey;
                        FSettings.CompanySettings.Default.InvGroupId = aInvGroupId;
                        FSettings.AppSettings.Default.reqDBVersion = reqDBVersion;
                        // An empty key from the validator does not overwrite the stored
                        // ValidationKey.
                        if (validationKey != "")
                            FSettings.CompanySettings.Default.ValidationKey = validationKey;
                        FSettings.AuthSettings.Default.LastConnectionTime = ConnectionDT;
                        // These two values go into form fields rather than into a settings class.
                        useDataSourceExtension = UsingDataSourceExtension;
                        datasourceExtension = DataSourceExtension;
                        FSettings.PersistenceSettings.Default.RemotePersistenceEnabled = remotePersistenceEnabled;
                        FSettings.PersistenceSettings.Default.RemoteBaseUrl = remoteBaseURL;

                        FSettings.PersistenceSettings.Default.Save();
                        FSettings.CompanySettings.Default.Save();
                    }
                    else
                    {
                    }

                    // Everything after the terminator line is the cache payload: it is decrypted,
                    // then base64-decoded into aMemArray for ConnectToDataServer to restore.
                    string tempString = sout.ReadToEnd();
                    string decryptedString = CryptoFns.SimpleDESDecrypt(tempString, "");
                    tempString = decryptedString;
                    aMemArray = System.Convert.FromBase64String(tempString);

                    // The bool this returns is not used here; isValid comes only from the parsed
                    // `isValid:` line.
                    ConnectToDataServer();
                }
                totalSteps++;
                cProgressBox.UpdateProgress(totalSteps, numSteps, "Running Validation");
            }
            catch (Exception Ex)
            {
                // Any failure while reading, decoding or connecting is shown to the user, and
                // isValid keeps whatever value was parsed before the failure.
                string msg = Ex.Message;
                XtraMessageBox.Show(msg);
            }
            Helper_Classes.cDebug.log_General("RunValidationApp", validationDT);
            return isValid;
        }
        #endregion

        #region " Connect to Data Server "
        /// <summary>
        /// Restores the cached entities, refills the form's lists, and applies the saved remoting
        /// settings. It returns false only when LAN mode cannot get a working connection and the
        /// form has been closed.
        /// </summary>
        private bool ConnectToDataServer()
        {
            // Read from PersistenceSettings, which RunValidationApp has just saved on an online
            // run, and applied to IdeaBladeConfig after the restore.
            bool ConnectSuccess = ValidateGetRemotePersistenceEnabled();
            string ServerUrl = ValidateGetRemoteBaseUrl();
            try
            {
                // A new manager is built on each call, so entities from any earlier restore are
                // not carried over.
                aPersMgr = new PersistenceManager(false);
                MemoryStream mStrm = new MemoryStream(aMemArray);

                // An empty payload skips the restore, leaving every list empty and
                // HasInternectConnection false, which triggers the local fallback.
                if (aMemArray.Count() > 0)
                    aPersMgr.RestoreEntitySet(mStrm, RestoreStrategy.Normal, true);
                
                // Lists are created only once; later calls keep the same instances and replace
                // their contents through ReplaceRange.
                if (vCompanyInfo == null)
                    vCompanyInfo = new EntityList<CompanyInfo>();
                if (vInvGroup == null)
                    vInvGroup = new EntityList<InvGroup>();
                if (vWkst == null)
                    vWkst = new EntityList<CompanyLocation>();
                if (vAddress == null)
                    vAddress = new EntityList<Addresses>();
                if (vDBUpgrade == null)
                    vDBUpgrade = new EntityList<DB_Upgrade>();
                if (vEmployee == null)
                    vEmployee = new EntityList<Employee>();
                if (vSecRights == null)
                    vSecRights = new EntityList<SecurityRights>();
                if (vTenders == null)
                    vTenders = new EntityList<Tenders>();
                if (vTenderType == null)
                    vTenderType = new EntityList<TenderType>();

                try
                {
                    // CacheOnly queries read only the entities just restored from the payload,
                    // without going to a database.
                    vCompanyInfo.ReplaceRange(aPersMgr.GetEntities<CompanyInfo>(QueryStrategy.CacheOnly));
                    vInvGroup.ReplaceRange(aPersMgr.GetEntities<InvGroup>(QueryStrategy.CacheOnly));
                    vWkst.ReplaceRange(aPersMgr.GetEntities<CompanyLocation>(QueryStrategy.CacheOnly));
                    vAddress.ReplaceRange(aPersMgr.GetEntities<Addresses>(QueryStrategy.CacheOnly));
                    vDBUpgrade.ReplaceRange(aPersMgr.GetEntities<DB_Upgrade>(QueryStrategy.CacheOnly));
                    vEmployee.ReplaceRange(aPersMgr.GetEntities<Employee>(QueryStrategy.CacheOnly));
                    vSecRights.ReplaceRange(aPersMgr.GetEntities<SecurityRights>(QueryStrategy.CacheOnly));
                    vTenders.ReplaceRange(aPersMgr.GetEntities<Tenders>(QueryStrategy.CacheOnly));

                    // Tender types come from cTenderType.getDefault rather than from a direct
                    // GetEntities call.
                    vTenderType.ReplaceRange(FrontEndV1_4.Helper_Classes.cTenderType.getDefault(aPersMgr, QueryStrategy.CacheOnly));

                    // For example, a cache holding one CompanyInfo sets this to true, and
                    // PersistenceManagerConnect will then connect both managers.
                    HasInternectConnection = vCompanyInfo.Count > 0;

                    if (!HasInternectConnection)
                    {
                        // The fallback replaces aPersMgr with a manager on the "Local" data source
                        // key using the local service, and Normal queries then fetch from that
                        // source. The prompt below receives this manager.
                        aPersMgr = new PersistenceManager(false,"Local", PersistenceServiceOption.UseLocalService);
                        aPersMgr.Connect();
                        vCompanyInfo.ReplaceRange(aPersMgr.GetEntities<CompanyInfo>(QueryStrategy.Normal));
                        vInvGroup.ReplaceRange(aPersMgr.GetEntities<InvGroup>(QueryStrategy.Normal));
                        vWkst.ReplaceRange(aPersMgr.GetEntities<CompanyLocation>(QueryStrategy.Normal));
                        vAddress.ReplaceRange(aPersMgr.GetEntities<Addresses>(QueryStrategy.Normal));
                        vDBUpgrade.ReplaceRange(aPersMgr.GetEntities<DB_Upgrade>(QueryStrategy.Normal));
                        vEmployee.ReplaceRange(aPersMgr.GetEntities<Employee>(QueryStrategy.Normal));
                        vSecRights.ReplaceRange(aPersMgr.GetEntities<SecurityRights>(QueryStrategy.Normal));
                        vTenders.ReplaceRange(aPersMgr.GetEntities<Tenders>(QueryStrategy.Normal));
                        vTenderType.ReplaceRange(FrontEndV1_4.Helper_Classes.cTenderType.getDefault(aPersMgr, QueryStrategy.Normal));
                    }
                }
                catch (Exception ex)
                {
                    // A failure part-way through leaves earlier lists refilled and later ones
                    // holding old contents; it is logged and execution continues.
                    Helper_Classes.cDebug.log_Exception(ex);
                }
            }
            catch (Exception ex)
            {
                // Failures creating the manager or restoring the stream are logged by message
                // only, and the remoting configuration below still runs.
                Helper_Classes.cDebug.log_General(ex.Message);
            }

            Helper_Classes.cDebug.log_Connection("Checking data Server Settings set in IdeaBladeConfig Instance.");
            // Saved settings overwrite the remoting values that StartValidation set earlier.
            config = IdeaBladeConfig.Instance; 
            config.Remoting.RemotePersistenceEnabled = ConnectSuccess;
            config.Remoting.RemoteBaseUrl = ServerUrl;
            Helper_Classes.cDebug.log_Connection("Data Server Settings set in IdeaBladeConfig Instance.");
            Helper_Classes.cDebug.log_Connection("Data Server Url: " + PersistenceService.RemoteBaseURL);
                
            // Check if the data server is LAN
            if (!config.Remoting.RemotePersistenceEnabled) 
            {
                // In LAN mode a stored connection key is needed: with none, the SQL prompt is
                // shown; a cancelled or failed prompt closes the form.
                Helper_Classes.cDebug.log_Connection("Data Server is LAN. Validating Connection String.");
                FSettings.CompanySettings.Default.isLAN = true;
                string key = AppHelper.ChangeSettings.ViewKey();
                if (key == "")
                {
                    if (!xSqlConnectPrompt.ShowForm(vSecRights, vCompanyInfo, vWkst, vInvGroup, vEmployee, vAddress, vTenders, vTenderType, aPersMgr))
                    {
                        string errMsg = "Invalid Database Connection" + Environment.NewLine;
                        errMsg += "Exiting Program";
                        XtraMessageBox.Show(errMsg);
                        this.Close();
                        return false;
                    }
                }
                else
                {
                    // check connection
                    if (!AppHelper.ChangeSettings.TestConnection())
                    {
                        string errMsg = "Invalid Database Connection";
                        XtraMessageBox.Show(errMsg);
                        if (!xSqlConnectPrompt.ShowForm(vSecRights, vCompanyInfo, vWkst, vInvGroup, vEmployee, vAddress, vTenders, vTenderType, aPersMgr))
                        {
                            // The second message reuses the first text, adding an exit notice.
                            errMsg += Environment.NewLine + "Exiting Program";
                            XtraMessageBox.Show(errMsg);
                            this.Close();
                            return false;
                        }
                    }
                }

                // ViewKey is read again here, after any prompt, and written into the first RdbKey
                // so that entry uses the current connection string.
                if (config.RdbKeys.Count > 0)
                {
                    IdeaBladeConfig.XmlRdbKey rObj = config.RdbKeys[0];
                    rObj.Connection = AppHelper.ChangeSettings.ViewKey();
                }
            }
            else
            {
                // Remote mode only records that the data server is not LAN; no connection test is
                // made on this path.
                FSettings.CompanySettings.Default.isLAN = false;              
            }

            // Reached on every path that does not close the form, including when the restore above
            // threw and was logged.
            return true;
        }

        #endregion

        #region " Get Remote Persistence & Base Url functions "

        internal static void ResetAsyncCutoffTimes(DateTime mFallback)
        {
        }

        private bool ValidateGetRemotePersistenceEnabled()
        {
            // Returns the saved setting as it stands; ConnectToDataServer applies it to
            // IdeaBladeConfig.
            return FSettings.PersistenceSettings.Default.RemotePersistenceEnabled;
        }

        private string ValidateGetRemoteBaseUrl()
        {
            // Returns the saved base URL unchanged, which may be empty if the validator printed an
            // empty `RemoteBaseUrl:` line on an online run.
            return FSettings.PersistenceSettings.Default.RemoteBaseUrl;
        }

        #endregion

        #endregion
    }
}
