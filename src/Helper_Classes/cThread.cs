/*
 * Keeps a secondary PersistenceManager in static state, fills it from a caller's manager, and
 * writes its entity set to an encrypted, compressed cache file on a background thread.
 * UpdateSecondaryPM creates the secondary manager on its first run by importing added, modified
 * and unchanged entities. On later runs it imports only entities not yet recorded in
 * importedEntities. SavePersistenceCacheFile2 starts a new thread that runs SaveCacheFile.
 * CacheSettings.Default.ThreadLock is shared between them: while a save holds it,
 * UpdateSecondaryPM returns without importing and a second save returns without writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using FrontEndV1_4.Settings;
namespace FrontEndV1_4.Helper_Classes 
{
    #region Class cThread
    public class cThread
    {
        #region Private Fields
        /// <summary>
        /// Secondary manager that receives imported entities and is written to the cache file;
        /// whichever public method runs first creates it, and it is reused afterwards.
        /// </summary>
        private static PersistenceManager mPersMgr = null;
        private static EntityList<Entity> toAdd = null;
        /// <summary>
        /// Entities already imported into the secondary manager, checked so that the same entity is
        /// not imported twice.
        /// </summary>
        private static EntityList<Entity> importedEntities = null;
        #endregion Private Fields
        /// <summary>
        /// Holds only the most recently started save thread; each save request replaces it and
        /// nothing waits on it.
        /// </summary>
        private static System.Threading.Thread cacheThread;
        private static readonly object cacheLock = new object();
        #region Public Properties
        #endregion Public Properties
        #region Public Methods
        // Save Persistence Manager state to local file
        public static void SavePersistenceCacheFile2(PersistenceManager pPersMgr)
        {
            if (mPersMgr == null)
                mPersMgr = new PersistenceManager(pPersMgr);
            
            if (toAdd == null)
                toAdd = new EntityList<Entity>();
            EntityList<Entity> mPersBuffer = new EntityList<Entity>();

            mPersBuffer.AddRange(pPersMgr.GetEntities(System.Data.DataRowState.Added));
            mPersBuffer.AddRange(pPersMgr.GetEntities(System.Data.DataRowState.Modified));

            // The pending entities are recorded only when no list exists yet, so later updates
            // treat them as already imported.
            if (importedEntities == null)
            {
                importedEntities = new EntityList<Entity>(); 
                importedEntities.AddRange(mPersBuffer);
            }            

            // The save runs on its own thread, so this method returns before the file is written.
            System.Threading.ThreadStart job = new System.Threading.ThreadStart(SaveCacheFile);
            cacheThread = new System.Threading.Thread(job);
            cacheThread.Start();
        }

        public static void UpdateSecondaryPM(PersistenceManager pPersMgr, EntityList<Entity> pEntities)
        {
            
            // Leaves the secondary manager untouched while a save thread is writing it out.
            if (CacheSettings.Default.ThreadLock)
            {
                cDebug.log(TestSettings.Default.CacheAltSave, "Cannot Save Cache File, Thread Busy");
                return;
            }

            if (mPersMgr == null)
            {
                DateTime start = System.DateTime.Now;
                if (toAdd == null)
                    toAdd = new EntityList<Entity>();
                mPersMgr = new PersistenceManager(pPersMgr);
                mPersMgr.ImportEntities(pPersMgr.GetEntities(System.Data.DataRowState.Added), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(pPersMgr.GetEntities(System.Data.DataRowState.Modified), MergeStrategy.OverwriteChanges);
                mPersMgr.ImportEntities(pPersMgr.GetEntities(System.Data.DataRowState.Unchanged), MergeStrategy.OverwriteChanges);

                if (importedEntities == null)
                    importedEntities = new EntityList<Entity>();

                // Appends the caller's pending entities to pEntities, which the caller can see,
                // and marks them all as imported. The step below therefore finds nothing new on
                // this first run.
                pEntities.AddRange(pPersMgr.GetEntities(System.Data.DataRowState.Added));
                pEntities.AddRange(pPersMgr.GetEntities(System.Data.DataRowState.Modified));                
                importedEntities.AddRange(pEntities);
                cDebug.log_SalesScreenSave("ImportEntities Time: " + cConvert.ToTimeDuration(start, System.DateTime.Now));
            }
            else
            {
                // On later runs, connects the secondary manager when the caller's manager is
                // logged in and the secondary one is neither logged in nor connected.
                if (!mPersMgr.IsLoggedIn & pPersMgr.IsLoggedIn)
                {
                    if (!mPersMgr.IsConnected)
                        mPersMgr.Connect();
                }
            }

            if (pEntities.Count > 0)
            {
                DateTime start = System.DateTime.Now;

                if (importedEntities == null)
                    importedEntities = new EntityList<Entity>();
                // ToList fixes the new entities before importedEntities grows below; the two
                // filtered sequences after it stay lazy and are evaluated when counted or passed
                // on.
                IEnumerable<Entity> added = pEntities.Where(x => !importedEntities.Contains(x)).ToList();
                IEnumerable<Entity> added_mod = pEntities.Where(x => x.RowState == System.Data.DataRowState.Added || x.RowState == System.Data.DataRowState.Modified);
                IEnumerable<Entity> not_added_mod = pEntities.Where(x => !(x.RowState == System.Data.DataRowState.Added || x.RowState == System.Data.DataRowState.Modified));
                mPersMgr.ImportEntities(added, MergeStrategy.OverwriteChanges);
                // Example: three unchanged entities give added_mod a count of 0, so those three go
                // to CheckEntityUpdate; if any entity is added or modified, that call is skipped.
                if (added_mod.Count() == 0)
                    CheckEntityUpdate(not_added_mod);
                importedEntities.AddRange(added);
                cDebug.log_SalesScreenSave("ImportEntities Time: " + cConvert.ToTimeDuration(start, System.DateTime.Now));
            }
        }

        /// <summary>
        /// When the secondary manager holds added or modified entities, removes them and imports
        /// pList over them with OverwriteChanges; when it holds none, does nothing.
        /// </summary>
        private static void CheckEntityUpdate(IEnumerable<Entity> pList)
        {
            EntityList<Entity> added = new EntityList<Entity>();
            added.ReplaceRange(mPersMgr.GetEntities(System.Data.DataRowState.Added));
            added.AddRange(mPersMgr.GetEntities(System.Data.DataRowState.Modified));
            if (added.Count > 0)
            {
                mPersMgr.RemoveEntities(added);
                mPersMgr.ImportEntities(pList, MergeStrategy.OverwriteChanges);
            }
        }

        /// <summary>
        /// Connects or disconnects the secondary manager; does nothing before the manager has been
        /// created.
        /// </summary>
        public static void ChangeConnection(bool status)
        {
            if (mPersMgr != null)
            {
                if (status)
                    mPersMgr.Connect();
                else
                    mPersMgr.Disconnect();
            }
        }

        private static void SaveCacheFile()
        {
            // The flag is checked and set under one lock, so two save threads cannot both pass the
            // check.
            lock (cacheLock)
            {
                if (CacheSettings.Default.ThreadLock)
                {
                    cDebug.log(TestSettings.Default.CacheAltSave, "Cannot Save Cache File, Thread Busy");
                    return;
                }
                CacheSettings.Default.ThreadLock = true;
            }
            cDebug.log_SavingDebug("Saving Receipt to Cache File");
            // This terminal's cache key string is hashed below to make the encryption key.
            string docPath = TerminalSettings.Default.CacheKey;

            string folderpath = cFolder.DataFolder;
            folderpath += "\\";
            
            string destPath = folderpath + "Cache_POS.bin";

            try
            {
                // MD5 yields 16 bytes, an AES-128 key; the same bytes also serve as the IV in
                // StoreLocalCacheFile.
                byte[] key = CryptoFns.MD5Hash(docPath, System.Text.Encoding.Default);
                StoreLocalCacheFile(mPersMgr, key, destPath);

                cDebug.log_SavingDebug("Cache File Saved Successfully");
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so the flag is still cleared below.
                cDebug.log_SavingDebug("Error Saving Cache: " + e.Message);
            }
            // Cleared after both success and failure, so later updates and saves are not blocked.
            CacheSettings.Default.ThreadLock = false;
        }

        /// <summary>
        /// Data flows from entity set to gzip to AES encryptor to file, so reading the file back
        /// means decrypting first and then decompressing. FileMode.Create replaces any existing
        /// cache file.
        /// </summary>
        private static void StoreLocalCacheFile(PersistenceManager pPersMgr, byte[] key, string filename)
        {
            AesManaged aes = new AesManaged { Key = key, IV = key };

            using (FileStream fileStream = new FileStream(filename, FileMode.Create))
            {
                using (CryptoStream encryptStream = new CryptoStream(fileStream, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    // The nested usings dispose from the innermost outward, so gzip finishes its
                    // output before the encryptor writes its final padded block.
                    using (GZipStream gzipStream = new GZipStream(encryptStream, CompressionMode.Compress))
                    {
                        pPersMgr.SaveEntitySet(gzipStream, true);
                    }
                }
            }
        }
        #endregion Public Methods

    }
    #endregion Class cThread
}
