/*
 * Creates a SQL Server store database by running an embedded setup script through SMO, restores a
 * fixed-name database from a backup file, and runs caller-supplied upgrade scripts. Each of these
 * builds its own SQL-login connection string from the user, password and server and opens its own
 * connection, so no connection is shared between calls. The create and restore methods report the
 * outcome as a bool, and only create keeps a message in CreateDatabaseError. The upgrade method
 * passes exceptions on to its caller. The terminal's entities are written to a cache file
 * encrypted with a key derived from a passphrase.
 */
using System;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System.Reflection;
using System.IO;
using SqlServer.Client;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using System.Runtime.Remoting.Contexts;

using System.Net.Http.Headers;
using FrontEndV1_4.Helper_Classes;
using System.Data;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4 {
    internal class UiHelper {
        /// <summary>
        /// GetEntitySetFileName joins one of these base names with the extension, giving
        /// "DemoData.bin" or "OrderEntryLocal.bin".
        /// </summary>
        private static string mEntitySetFileNameBase = "OrderEntryLocal";
        private static string mEntitySetFileNameDemo = "DemoData";
        private static string mEntitySetFileNameExtension = "bin";

        private static string mEntitySetEncryptionKey;
        private static bool mWorkingOffline;

        #region Data

        /// <summary>
        /// Emptied at the start of every CreateDatabase call and set to the exception message on
        /// failure, so it should be read right after a false return.
        /// </summary>
        public static string CreateDatabaseError;

        #endregion

        #region Methods

        #region CreateDatabase

        /// <summary>
        /// This Creates a new data Structure.
        /// </summary>
        internal static bool CreateDatabase(string aUserId, string aPassword, string aServer,
          string aDatabase) {
            cDebug.log(true, "Attempting to create new Database.");

            // Connects to master because the target database does not exist yet and the script
            // creates it.
            string s = "Data Source=" + aServer + ";Password=" + aPassword + ";Persist " +
              "Security Info=True;User ID=" + aUserId + ";Initial Catalog=master";

            SqlConnection oConnection = null;
            Server oServer = null;
            Database oDatabase = new Database();


            // Reset first so that a message from an earlier failed call does not survive a later
            // success.
            CreateDatabaseError = "";


            try {
                string tScript = string.Empty;

                // The setup script is an embedded resource; if it cannot be read, the exception is
                // caught below and the method returns false.
                using (Stream Str = Assembly.GetExecutingAssembly().
                  GetManifestResourceStream("WindowsApplication2.Resources.StoreMasterPOS.sql")) {
                    using (StreamReader sr = new StreamReader(Str)) {
                        tScript = sr.ReadToEnd();
                    }
                }

                // Bracket-quotes the name and doubles any closing bracket, so "a]b" becomes
                // "[a]]b]"; a null name yields "[]".
                string myDatabaseName = "[" + aDatabase?.Replace("]", "]]") + "]";

                // The Database name on the Query, must be the same has the database that we are restoring. 
                tScript = tScript.Replace("[RealtimePOS]", myDatabaseName);

                // Both spellings are replaced because string.Replace is case-sensitive and the
                // script may use either one.
                tScript = tScript.Replace("[RealTimePOS]", myDatabaseName);




                oConnection = new SqlConnection(s);
                oServer = new Server(new ServerConnection(oConnection));
                oServer.ConnectionContext.ExecuteNonQuery(tScript);


                // The SMO indexer returns null for a name it cannot find, hence the check; the
                // method still returns true in that case.
                oDatabase = oServer.Databases[aDatabase];

                if (oDatabase != null) {
                    oDatabase.SetOnline();
                }


                return true;
            } catch (Exception ex) {
                CreateDatabaseError = ex.Message;
                return false;
            } finally {
                if (oConnection != null) oConnection.Dispose();
                oConnection = null;
                oServer = null;
                oDatabase = null;
            }
        }


        /// <summary>
        /// Get the local File name for the OrderEntry
        /// </summary>
        /// <param name="pUserName">Logged in User</param>
        /// <returns>Local [EntitySet] File Name</returns>
        public static string GetEntitySetFileName(string pUserName)
        {
            // Only the demo setting decides the name: demo gives DemoData.bin, otherwise
            // OrderEntryLocal.bin.
            string _entitySetFileName = (TerminalSettings.Default.isDemoVersion)? mEntitySetFileNameDemo + "." + mEntitySetFileNameExtension : mEntitySetFileNameBase + "." + mEntitySetFileNameExtension;

            return _entitySetFileName;
        }

        #endregion

        #region Local Caching

        /// <summary>
        /// Saves the entities held by the <see cref="PersistenceManager"/> to the local
        /// cache file Cache_POS.bin in the data folder, so they can be reloaded after the
        /// application has been restarted.  Failures are written to the cache log.</summary>
        /// <param name="pPersistenceManager">Local <see cref="PersistenceManager"/></param>
        /// <param name="pEncryptionKey">Key used to encrypt local stored data.</param>
        /// <param name="pFileName"> The file Containing the Offline Data.</param>
        internal static void SaveEntitySetToLocalFileAlt(PersistenceManager pPersistenceManager,
          string pEncryptionKey, string pFileName) {
            string _dataPath = cFolder.DataFolder + @"\";

            string tCacheFilePath = _dataPath + "Cache_POS.bin";
            try {
                // The 16-byte MD5 of the passphrase, taken in the system default encoding, is the
                // cipher key, so reading the cache back needs the same passphrase and code page.
                byte[] key = CryptoFns.MD5Hash(pEncryptionKey, System.Text.Encoding.Default);

                // In multi-file mode the cache goes into a Cache_POS subfolder, which is created
                // on first use; otherwise a single Cache_POS.bin is written in the data folder.
                if (TerminalSettings.Default.UseMultiCacheFiles) {
                    string tCacheFolder = _dataPath + @"Cache_POS\";

                    if (!Directory.Exists(tCacheFolder)) Directory.CreateDirectory(tCacheFolder);

                    cCache.StoreLocalCacheFileMulti2(pPersistenceManager, key, tCacheFolder + "Cache_POS.bin");
                } else cCache.StoreLocalCacheFile(pPersistenceManager, key, tCacheFilePath);

                cDebug.log_CacheFile("Cache File Saved Successfully");
            } catch (Exception e) {
                // Failures are only logged, so the caller cannot tell whether the cache was
                // written.
                cDebug.log_CacheFile("Error Saving Cache: " + e.Message);
            }
        }

        #endregion

        public static bool WorkingOffline {
            get;
            internal set;
        }

        /// <summary>
        /// EntitySetEncryptionKey.
        /// </summary>
        public static string EntitySetEncryptionKey;

        /// <summary>
        /// Restores the RealtimePOS database from a backup file into the server's default data folder.
        /// </summary>
        internal static bool RestoreDatabaseFromScrath(string aUserId, string aPassword, string aServer, string backUpFile) {
            // Uses master because the restore may create the database.
            string s = "Data Source=" + aServer + ";Password=" + aPassword + ";Persist Security Info=True;User ID=" + aUserId + ";Initial Catalog=master";

            try {

                string query = null;
                // The MOVE clauses relocate the logical files RealtimePOS and RealtimePOS_log, so
                // the backup must contain files with those logical names or the restore fails.
                query = "restore database RealtimePOS from disk=@fileName with move 'RealtimePOS' to @dbPath, move 'RealtimePOS_log' to @logPath";

                SqlConnection MyConnection;
                Server MyServer;
                Database MyDatabase;

                using (MyConnection = new SqlConnection(s)) {
                    MyServer = new Server(new ServerConnection(MyConnection));


                    // Get the default Database file path location and use it as desitination path for the backup database.
                    MyDatabase = MyServer.Databases[0];
                    // The folder of the first database's primary file becomes the target folder
                    // for both restored files.
                    string DB_Path = System.IO.Path.Combine(MyDatabase.PrimaryFilePath, "RealtimePOS.mdf");
                    string LOG_Path = System.IO.Path.Combine(MyDatabase.PrimaryFilePath, "RealtimePOS_Log.ldf");

                    // Execute The Query
                    SqlCommand MyCommand;
                    using (MyCommand = new SqlCommand(query, MyConnection)) {
                        MyCommand.Parameters.AddWithValue("@fileName", backUpFile);
                        MyCommand.Parameters.AddWithValue("@dbPath", DB_Path);
                        MyCommand.Parameters.AddWithValue("@logPath", LOG_Path);

                        // SqlConnection.Open throws when the connection is already open, so it is
                        // closed first to reach a known state.
                        if (MyConnection.State == ConnectionState.Open) {
                            MyConnection.Close();
                        }

                        MyConnection.Open();

                        MyCommand.ExecuteNonQuery();

                        MyConnection.Close();
                    }

                    // A new Server object is built over the connection so its database collection
                    // is reloaded and includes the restored database.
                    MyServer.Refresh();

                    MyServer = null;
                    MyServer = new Server(new ServerConnection(MyConnection));

                    MyDatabase = null;
                    // If the restored database is not found this is null, and the next call throws
                    // into the catch, which returns false.
                    MyDatabase = MyServer.Databases["RealtimePOS"];
                    MyDatabase.SetOnline();

                    MyDatabase.Refresh();
                }

                MyServer = null;
                MyDatabase = null;
                return true;
            } catch {
                // Every failure returns false and no message is kept, unlike CreateDatabase.
                return false;
            }
        }

        /// <summary>
        /// Use to Upgrade the Backing DataBase. Changing Data Structure.
        /// </summary>
        internal static void UpgradeDB(string aUserId, string aPassword, string aServer,
          string aDatabase, String updateScript) {
            // Connects straight to the target database so that the update script runs in its
            // context.
            string s = "Data Source=" + aServer + ";Password=" + aPassword + ";Persist" +
              " Security Info=True;User ID=" + aUserId + ";Initial Catalog=" + aDatabase;

            SqlConnection oConnection = null;
            Server oServer = null;

            try {

                oConnection = new SqlConnection(s);
                oServer = new Server(new ServerConnection(oConnection));
                // The whole script is sent in one call; the success message is logged only if it
                // runs without error.
                oServer.ConnectionContext.ExecuteNonQuery(updateScript);

                oServer.Refresh();
                cDebug.log(true, "Change Script run successfully.");
            } catch (Exception ex) {
                // The error is thrown on, so callers must catch it to handle a failed upgrade.
                throw ex;

            } finally {
                if (oConnection != null) oConnection.Dispose();
                oConnection = null;
                oServer = null;
            }
        }

        #endregion
    }
}
