/*
 * Routes entity reads and saves between the remote persistence manager in Form1.mPersMgr and the
 * local-database manager in Form1.localPersMgr, and repairs some failed saves. Reads go to the
 * local manager whenever Form1.UseLocalDB is set and a local manager exists, otherwise to the
 * remote one, and most read wrappers turn exceptions into an empty list or null. Before an online
 * save, each save path stamps the last save time, runs cInvStoreQuantity.UpdateFields and
 * cEntity.SqlUpdating, and pauses cSqlQueue, then unpauses the queue after the save succeeds or
 * fails. When a failed save's message reports a duplicate key, FixDuplicateKeyErrors or
 * FixDuplicateReceiptHeader renumbers receipt headers or merges inventory quantity rows and saves
 * again through SaveChanges_base, so these methods can call each other. On the offline paths,
 * where the remote manager is disconnected but a connected local manager exists, the changes go to
 * cLocalTempChanges and the save reports Cancelled.
 */
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using FrontEndV1_4.Common;
using IdeaBlade.Persistence.Rdb;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4
{
    /// <summary>
    /// Holds no state of its own: every member reads the managers and flags on Form1 and the
    /// settings classes, so results change as those values change at run time.
    /// </summary>
    public class cPersMgr
    {
        /// <summary>
        /// Pairs with RollbackCheckpoint, which acts on the same remote manager. Both the result
        /// and any exception are only logged, so the caller gets no sign that the checkpoint
        /// failed.
        /// </summary>
        public static void BeginCheckpoint()
        {
            try
            {
                var result = Form1.mPersMgr.BeginCheckpoint();
                cDebug.log_General(String.Format("Checkpoint Result: {0}", result));
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        public static SaveOptions DefaultSaveOptions
        {
            get
            {
                // Taken from the remote manager even when reads are being routed to the local one.
                return Form1.mPersMgr.DefaultSaveOptions;
            }
        }

        public static QueryStrategy DefaultStrategy
        {
            get
            {
                // Falls back to CacheOnly when offline, so queries made through the one-argument
                // wrappers don't try to reach the server.
                if (IsOnline())
                {
                    return QueryStrategy.Normal;
                }
                else
                    return QueryStrategy.CacheOnly;
            }
        }

        public static void DisconnectPM(PersistenceManager pPersMgr)
        {
            // Disconnecting is skipped when the manager is already disconnected. A null argument
            // throws.
            if (pPersMgr.IsConnected)
            {
                pPersMgr.Disconnect();
            }
        }

        /// <summary>
        /// Any exception yields an empty list, so an empty result can mean either no matching rows
        /// or a failure.
        /// </summary>
        public static EntityList<T> GetEntities<T>(DataRowState pDataRowState) where T : Entity
        {
            try
            {
                if (useLocalDb && Form1.localPersMgr != null)
                    return Form1.localPersMgr.GetEntities<T>(pDataRowState);

                return Form1.mPersMgr.GetEntities<T>(pDataRowState);
            }
            catch
            { return new EntityList<T>(); }
        }

        // the one-argument forms callers use: the strategy that fits the connection (DefaultStrategy)
        public static EntityList<T> GetEntities<T>(IEntityQuery pEntityQuery) where T : Entity { return GetEntities<T>(pEntityQuery, DefaultStrategy); }
        public static T GetEntity<T>(IEntityQuery pEntityQuery) where T : Entity { return GetEntity<T>(pEntityQuery, DefaultStrategy); }

        /// <summary>
        /// Routes the query the same way as the other readers. On failure it logs the error; for
        /// ReceiptHeader it then retries against the local manager, and for other types it returns
        /// an empty list.
        /// </summary>
        public static EntityList<T> GetEntities<T>(IEntityQuery pEntityQuery, QueryStrategy pQueryStrategy) where T : Entity
        {
            // Filled only on the local branch, so a failure on the remote branch is logged with an
            // empty type name between the angle brackets.
            string resultStr = "";
            try
            {
                if (useLocalDb && Form1.localPersMgr != null)
                {
                    resultStr = typeof(T).ToString();
                    return Form1.localPersMgr.GetEntities<T>(pEntityQuery, pQueryStrategy);
                }

                return Form1.mPersMgr.GetEntities<T>(pEntityQuery, pQueryStrategy);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "Exception found in GetEntities<" + resultStr + "> in cPersMgr");
                // The retry runs even when the failed attempt was already against the local
                // manager. It sits inside the catch, so an exception thrown by the retry reaches
                // the caller.
                if (typeof(T) == typeof(ReceiptHeader) && Form1.localPersMgr != null)
                {
                    var results = new EntityList<ReceiptHeader>();
                    results.ReplaceRange(Form1.localPersMgr.GetEntities<ReceiptHeader>(pEntityQuery, pQueryStrategy));
                    // The compiler can't convert EntityList<ReceiptHeader> to EntityList<T>
                    // directly, so the cast goes through object. It succeeds because T was just
                    // checked to be ReceiptHeader.
                    return (EntityList<T>)(object)results;
                }
                return new EntityList<T>();
            }
        }

        /// <summary>
        /// Same routing as GetEntities, without the ReceiptHeader fallback, and it logs only the
        /// exception message through log_General.
        /// </summary>
        public static EntityList<T> GetEntities_passthru<T>(IEntityQuery pEntityQuery, QueryStrategy pQueryStrategy) where T : Entity
        {
            try
            {
                if (useLocalDb && Form1.localPersMgr != null)
                {
                    string resultStr = typeof(T).ToString();
                    return Form1.localPersMgr.GetEntities<T>(pEntityQuery, pQueryStrategy);
                }

                return Form1.mPersMgr.GetEntities<T>(pEntityQuery, pQueryStrategy);
            }
            catch (Exception ex)
            {
                cDebug.log_General("Exception found in GetEntities_passthru<T> in cPersMgr " + Environment.NewLine + ex.Message);
                return new EntityList<T>();
            }
        }

        /// <summary>
        /// Returns null on any exception. A query that finds nothing returns whatever the manager
        /// gives for no match, so callers may need to check for both cases.
        /// </summary>
        public static T GetEntity<T>(IEntityQuery pEntityQuery, QueryStrategy pQueryStrategy) where T : Entity
        {
            try
            {
                if (useLocalDb && Form1.localPersMgr != null)
                    return Form1.localPersMgr.GetEntity<T>(pEntityQuery, pQueryStrategy);

                return Form1.mPersMgr.GetEntity<T>(pEntityQuery, pQueryStrategy);
            }
            catch
            { return null; }
        }

        /// <summary>
        /// Returns null on any exception instead of the type's null entity.
        /// </summary>
        public static T GetNullEntity<T>() where T : Entity
        {
            try
            {
                if (useLocalDb && Form1.localPersMgr != null)
                    return Form1.localPersMgr.GetNullEntity<T>();

                return Form1.mPersMgr.GetNullEntity<T>();
            }
            catch
            { return null; }
        }

        /// <summary>
        /// Reads only the remote manager's cache. The list holds Added rows first, then Modified
        /// rows; deleted rows are not included.
        /// </summary>
        public static EntityList<Entity> GetUnsavedData()
        {
            var entityList = new EntityList<Entity>();
            entityList.ReplaceRange(Form1.mPersMgr.GetEntities(DataRowState.Added));
            entityList.AddRange(Form1.mPersMgr.GetEntities(DataRowState.Modified));
            return entityList;
        }

        /// <summary>
        /// Checks the schema of the table behind T's null entity, so no data is fetched. If
        /// GetNullEntity returned null, reading .Table throws, and the exception is logged and
        /// reported as false. DataColumnCollection.Contains ignores case, so "modifydate" matches a
        /// "ModifyDate" column.
        /// </summary>
        public static bool isColumnValid<T>(string columnName) where T : Entity
        {
            try
            {
                var null_T_Entity = GetNullEntity<T>();
                var columns = null_T_Entity.Table.Columns;
                return columns.Contains(columnName);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
            return false;
        }

        /// <summary>
        /// Returns the cached entities matching the query whose primary keys are absent from
        /// list01. Example: list01 keys {1, 2} and cached keys {2, 3} give a result holding only
        /// key 3. Only the cache is queried, never the server.
        /// </summary>
        public static EntityList<T> getCachedEntities<T>(EntityList<T> list01, RdbQuery query) where T : Entity
        {
            // ToDictionary throws ArgumentException if list01 holds two entities with the same
            // primary key; the same applies to the cached list below.
            var dictionary01 = list01.ToDictionary(x => x.PrimaryKey);
            EntityList<T> results = new EntityList<T>();
            var list02 = Form1.mPersMgr.GetEntities<T>(query, QueryStrategy.CacheOnly);
            var dictionary02 = list02.ToDictionary(x => x.PrimaryKey);
            foreach (var key in dictionary02.Keys)
            {
                if (!dictionary01.ContainsKey(key))
                    results.Add(dictionary02[key]);
            }
            return results;
        }

        public static IEnumerable<T> GetNewCachedEntities<T>(RdbQuery query) where T : Entity
        {
            // CacheOnly means only entities already loaded into the remote manager are returned.
            return Form1.mPersMgr.GetEntities<T>(query, QueryStrategy.CacheOnly);
        }

        /// <summary>
        /// Merges the cached and remote copies by ID and returns the merged set. The merge is
        /// written into remoteDict itself, so the caller's dictionary is changed.
        /// </summary>
        public static IEnumerable<T> CompareCacheAndRemoteData<T>(Dictionary<long, T> cachedDict, Dictionary<long, T> remoteDict) where T : Entity
        {
            // True when T has no ModifyDate column or the check failed. Without dates to compare,
            // the remote values are returned unchanged and cache-only entries are not added.
            bool isModifyDateInColumns = !isColumnValid<T>("ModifyDate");
            if (isModifyDateInColumns)
            {
                return remoteDict.Values;
            }

            // Example: for ID 7, cached ModifyDate 10:05 and remote 10:00, the cached entity
            // replaces the remote one. With equal times the remote one stays, because the
            // comparison is strict.
            foreach (var cachedID in cachedDict.Keys)
            {
                bool cacheIdExistInRemoteDict = remoteDict.ContainsKey(cachedID);
                if (cacheIdExistInRemoteDict)
                {
                    try
                    {
                        object remoteDataModifyDate = remoteDict[cachedID]["ModifyDate"];
                        object cachedDataModifyDate = cachedDict[cachedID]["ModifyDate"];

                        DateTime remoteDateTimeResult;
                        // If either date fails to parse, the remote entity is kept. An exception
                        // while reading either value is logged, and that ID also keeps its remote
                        // entity.
                        bool remoteCanParse = DateTime.TryParse(remoteDataModifyDate.ToString(), out remoteDateTimeResult);
                        if (remoteCanParse)
                        {
                            DateTime cachedDateTimeResult;
                            bool cachedCanParse = DateTime.TryParse(cachedDataModifyDate.ToString(), out cachedDateTimeResult);
                            if (cachedCanParse)
                            {
                                bool isCachedModifyDateGreater = cachedDateTimeResult > remoteDateTimeResult;
                                if (isCachedModifyDateGreater)
                                {
                                    //cached Modify Date is MOST LIKELY newer
                                    remoteDict[cachedID] = cachedDict[cachedID];
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }
                else //item in cache isn't in backend db
                {
                    // Entries found only in the cache are added, so the result can hold more items
                    // than the remote data did.
                    remoteDict.Add(cachedID, cachedDict[cachedID]);
                }
            }
            // The values collection is a live view of remoteDict, so later changes to that
            // dictionary show up in it.
            return remoteDict.Values;
        }

        public static bool HasChanges()
        {
            return Form1.mPersMgr.HasChanges();
        }

        /// <summary>
        /// Any one of three conditions counts as offline: the remote manager is disconnected, Form1
        /// reports no internet connection, or the terminal setting Connected is off.
        /// </summary>
        public static bool IsOffline()
        {
            if (!Form1.mPersMgr.IsConnected)
                return true;
            if (!Form1.HasInternectConnection)
                return true;
            if (!TerminalSettings.Default.Connected)
                return true;
            return false;
        }

        public static bool IsOnline()
        {
            return !IsOffline();
        }

        /// <summary>
        /// Picks the manager to use. When logged in, it returns the local manager only if it
        /// exists, Form1.UseLocalDB is set and CompanySettings says the local fill is done;
        /// otherwise the remote one. When not logged in, it returns the remote manager if
        /// connected; otherwise it falls back to the local one, asking the user first if the fill
        /// is unfinished. Reading it can open a message box and can return null.
        /// </summary>
        public static PersistenceManager mPersMgr
        {
            get
            {
                if (Form1.IsCurrentlyLoggedIn)
                {
                    if (Form1.localPersMgr != null && CompanySettings.Default.isDoneWithLocalDBFill && Form1.UseLocalDB)
                        return Form1.localPersMgr;
                    else
                        return Form1.mPersMgr;
                }
                else
                {
                    if (Form1.mPersMgr.IsConnected)
                    {
                        return Form1.mPersMgr;
                    }
                    else
                    {
                        if (Form1.localPersMgr != null && Form1.UseLocalDB)
                        {
                            if (CompanySettings.Default.isDoneWithLocalDBFill)
                            {
                                return Form1.localPersMgr;
                            }
                            else
                            {
                                // A Yes answer accepts the partly filled local database. No
                                // returns null, so callers must handle a null manager.
                                var result = DevExpress.XtraEditors.XtraMessageBox.Show("You are trying to load the program while your internet is offline and the local database is not finished filling, you can still make sales but all items might not be available until you return online and finish filling the database." +
                                    Environment.NewLine + " Would you like to continue?", "Continue?", System.Windows.Forms.MessageBoxButtons.YesNo);
                                if (result == System.Windows.Forms.DialogResult.Yes)
                                    return Form1.localPersMgr;
                                return null;
                            }
                        }
                        else
                        {

                            // With neither a connected remote manager nor a usable local one, the
                            // user is told and null is returned.
                            DevExpress.XtraEditors.XtraMessageBox.Show("You are trying to load the program while your internet is offline and there is no instance of the local database available, please try again when your internet is connected.");
                            return null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts on the remote manager only, whichever manager the entities came from.
        /// </summary>
        public static void RemoveEntities(IEnumerable aList)
        {
            Form1.mPersMgr.RemoveEntities(aList);
        }

        public static void RemoveEntity(Entity pEntity)
        {
            pEntity.RemoveFromManager();
        }

        /// <summary>
        /// Removes only Unchanged rows of these four inventory types from the remote manager's
        /// cache, so Added, Modified and Deleted rows keep their pending changes.
        /// </summary>
        public static void RemoveUnchangedEntities()
        {
            var entityList = new EntityList<Entity>();
            entityList.AddRange(Form1.mPersMgr.GetEntities<Inventory>(DataRowState.Unchanged));
            entityList.AddRange(Form1.mPersMgr.GetEntities<InvStoreQuantity>(DataRowState.Unchanged));
            entityList.AddRange(Form1.mPersMgr.GetEntities<Barcodes>(DataRowState.Unchanged));
            entityList.AddRange(Form1.mPersMgr.GetEntities<InvQtyAudit>(DataRowState.Unchanged));
            RemoveEntities(entityList);
        }

        /// <summary>
        /// Rolls back to the checkpoint started by BeginCheckpoint. As there, both the result and
        /// any error are only logged.
        /// </summary>
        public static void RollbackCheckpoint()
        {
            try
            {
                var result = Form1.mPersMgr.RollbackCheckpoint();
                cDebug.log_General(String.Format("Checkpoint Result: {0}", result));
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        [Obsolete]
        public static SaveResult SaveChanges_base()
        {
            if (Form1.mPersMgr.IsConnected)
            {
                try
                {
                    // Unlike the list overloads, this one runs UpdateFields before pausing the
                    // queue. Either way, all four steps finish before SaveChanges.
                    cCompany.SetLastSaveTimeUtc();
                    cInvStoreQuantity.UpdateFields();
                    cSqlQueue.PauseQueue();
                    cEntity.SqlUpdating();
                    var result = Form1.mPersMgr.SaveChanges();
                    cSqlQueue.UnpauseQueue();
                    return result;
                }
                catch (PersistenceManagerSaveException ex)
                {
                    if (ex.Message.Contains("Cannot insert duplicate key"))
                    {
                        // The repair's result is returned instead of the failed save's.
                        var saveResult = FixDuplicateKeyErrors(ex.Message);
                        cSqlQueue.UnpauseQueue();
                        return saveResult;
                    }
                    // Any other save failure unpauses the queue and falls through to Cancelled
                    // without rethrowing.
                    cSqlQueue.UnpauseQueue();
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                    if (ex.Message.Contains("Cannot insert duplicate key"))
                    {
                        var saveResult = FixDuplicateKeyErrors(ex.Message);
                        cSqlQueue.UnpauseQueue();
                        return saveResult;
                    }
                    cSqlQueue.UnpauseQueue();
                }
            }
            else if (!Form1.mPersMgr.IsConnected && Form1.localPersMgr != null && Form1.localPersMgr.IsConnected)
            {
                // The offline path always reports Cancelled, even though the changes were handed
                // to cLocalTempChanges.
                return SaveChanges_Offline();
            }
            return SaveResult.Cancelled;
        }

        /// <summary>
        /// Collects Added and Modified entities from the remote manager and from the manager chosen
        /// by the mPersMgr property. That property can show a message box or return null, and null
        /// would throw inside the private overload.
        /// </summary>
        public static EntityList<Entity> GetChangedEntities()
        {
            var local = new EntityList<Entity>();
            var backend = new EntityList<Entity>();
            var rectLocal = new EntityList<Entity>();
            local.ReplaceRange(GetChangedEntities(Form1.mPersMgr));
            backend.ReplaceRange(GetChangedEntities(mPersMgr));
            // Union drops repeats, so when both calls read the same manager each entity appears
            // once.
            var temp = local.Union(backend).ToList();
            rectLocal.ReplaceRange(temp);
            return rectLocal;
        }

        private static EntityList<Entity> GetChangedEntities(PersistenceManager pPersMgr)
        {
            var entityList = new EntityList<Entity>();
            entityList.ReplaceRange(pPersMgr.GetEntities(DataRowState.Added));
            entityList.AddRange(pPersMgr.GetEntities(DataRowState.Modified));
            return entityList;
        }

        /// <summary>
        /// Reached only with an explicit argument, because a call with no arguments binds to the
        /// obsolete overload. It saves everything GetUnsavedData reports through the list overload.
        /// </summary>
        public static SaveResult SaveChanges_base(bool saveOfflineLocal = true)
        {
            var entityList = new EntityList<Entity>();
            entityList.ReplaceRange(GetUnsavedData());
            return SaveChanges_base(entityList, saveOfflineLocal: saveOfflineLocal);
        }

        /// <summary>
        /// Saves a single entity. Online is decided here by Form1.HasInternectConnection, not by
        /// the manager's IsConnected flag.
        /// </summary>
        public static SaveResult SaveChanges_base(Entity item)
        {
            var entityList = new EntityList<Entity>();
            entityList.Add(item);
            if (Form1.HasInternectConnection)
            {
                cCompany.SetLastSaveTimeUtc();
                cSqlQueue.PauseQueue();
                try
                {
                    cInvStoreQuantity.UpdateFields();
                    cEntity.SqlUpdating();
                    return Form1.mPersMgr.SaveChanges(entityList);
                }
                finally
                {
                    // The finally block unpauses the queue even when SaveChanges throws; the
                    // exception itself still reaches the caller.
                    cSqlQueue.UnpauseQueue();
                }
            }
            else if (!Form1.mPersMgr.IsConnected && Form1.localPersMgr != null && Form1.localPersMgr.IsConnected)
            {
                {
                    // If there is no internet connection while the remote manager still reports
                    // connected, neither branch runs and the result is Cancelled.
                    return SaveChanges_Offline(entityList);
                }
            }
            return SaveResult.Cancelled;
        }

        /// <summary>
        /// The main save path. It records which columns changed, rebuilds modified ReceiptDetail
        /// rows from fresh copies with those edits reapplied, saves Added rows and then the whole
        /// list, and copies the saved rows to the local database when one is in use. Duplicate-key
        /// failures are repaired; other failures return Cancelled or the exception's SaveResult.
        /// </summary>
        public static SaveResult SaveChanges_base(IEnumerable<Entity> aList, bool saveOfflineLocal = true)
        {
            if (Form1.mPersMgr.IsConnected)
            {
                // Keyed by (primary key, column name), with the current value stored as a string.
                // It is used to replay the edits onto the refetched ReceiptDetail rows.
                var colDictionary = new Dictionary<Tuple<PrimaryKey, string>, string>();
                try
                {
                    foreach (Entity entity in aList)
                    {
                        if (entity.RowState == DataRowState.Modified)
                        {
                            foreach (DataColumn col in entity.Table.Columns)
                            {
                                object origValue = entity[col, DataRowVersion.Original];
                                object currValue = entity[col, DataRowVersion.Current];
                                string origString = cConvert.ToString(origValue);
                                string currString = cConvert.ToString(currValue);
                                // Values are compared as strings. A column whose original and
                                // current values format the same is not treated as changed.
                                if (origString != currString)
                                {
                                    var tup = new Tuple<PrimaryKey, string>(entity.PrimaryKey, col.ColumnName);
                                    // If the same key and column appear twice in aList, the first
                                    // value recorded wins.
                                    if (!colDictionary.ContainsKey(tup))
                                    {
                                        colDictionary.Add(tup, currString);
                                    }
                                }
                            }
                        }
                    }
                    // The exact-type check leaves out subclasses of ReceiptDetail. ToList takes a
                    // snapshot so items can be removed while looping.
                    var recDetails = aList.Where(x => x.RowState == DataRowState.Modified && x.GetType() == typeof(ReceiptDetail)).ToList();
                    while(recDetails.Count > 0)
                    {
                        var item = (ReceiptDetail)recDetails[0];
                        recDetails.Remove(item);
                        // The instance is dropped from the manager before the refetch, so the
                        // refetch returns a fresh copy instead of the edited one.
                        item.RemoveFromManager();
                        item = Form1.mPersMgr.GetEntity<ReceiptDetail>(item.PrimaryKey, cCompany.StrategyVar);
                        foreach (DataColumn col in item.Table.Columns)
                        {
                            var tup = new Tuple<PrimaryKey, string>(item.PrimaryKey, col.ColumnName);
                            if(colDictionary.ContainsKey(tup))
                            {
                                var x = colDictionary[tup];
                                // Example: a recorded Qty of "3" is assigned as the string "3" and
                                // converted to the column type by the row. An empty recorded
                                // string in a non-string column is stored as DBNull, because an
                                // empty string can't be converted to such a type.
                                switch (Type.GetTypeCode(col.DataType))
                                {
                                    case TypeCode.String:
                                        item[col] = x;
                                        break;
                                    default:
                                        if(x == "")
                                            item[col] = DBNull.Value;
                                        else
                                            item[col] = x;
                                        break;
                                }
                            }
                        }
                        // The refreshed copy is appended lazily. The removed original stays in
                        // aList as well, and both saves below enumerate the combined sequence.
                        aList = aList.Concat(new[] { item });
                    }
                    cCompany.SetLastSaveTimeUtc();
                    cSqlQueue.PauseQueue();
                    cInvStoreQuantity.UpdateFields();
                    cEntity.SqlUpdating();

                    SaveResult result = null;
                    // Added rows are saved first on their own, and the full list is saved
                    // afterward. The second result is the one returned.
                    result = Form1.mPersMgr.SaveChanges(aList.Where(x => x.RowState == DataRowState.Added));
                    var saveResult = Form1.mPersMgr.SaveChanges(aList);
                    if ((result.Ok || saveResult.Ok) && mPersMgr != Form1.mPersMgr) // the local copy; without a local database the rows are saved already
                    {
                        try
                        {
                            // Errors while copying to the local database are only logged, so a
                            // successful remote save is still reported as successful.
                            cAsyncQueries.GetInstance.SaveEntitiesByBatchFill(aList.Cast<Entity>().ToList(), DateTime.Now, mPersMgr, Form1.mPersMgr);
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                    cSqlQueue.UnpauseQueue();
                    return saveResult;
                }
                catch (PersistenceManagerSaveException save_sx)
                {
                    // Builds a description of each failed row's changed columns. Rows that failed
                    // on a duplicate key are refetched, and Modified rows with no visible change
                    // have their changes rejected.
                    if (save_sx.SaveResult != null && save_sx.SaveResult.EntitiesWithErrors != null)
                    {
                        var temp = save_sx.SaveResult.EntitiesWithErrors;
                        if (temp.Count > 0)
                        {
                            string DetailString = "Row Changes:";
                            foreach (var row in temp)
                            {
                                string rowString = string.Format("EntityType: {0}, Primary Key: {1}", row.GetType(), row.PrimaryKey);
                                int cols = 0;
                                foreach (DataColumn col in row.Table.Columns)
                                {
                                    // Added rows have no Original version, so DBNull stands in and
                                    // every non-null column counts as changed.
                                    var origValue = row.HasVersion(DataRowVersion.Original) ? row[col, DataRowVersion.Original] : DBNull.Value;
                                    var currValue = row[col];
                                    string orig_String = cConvert.ToString(origValue);
                                    string curr_String = cConvert.ToString(currValue);
                                    if (orig_String != curr_String)
                                    {
                                        rowString += (Environment.NewLine + string.Format("Column Name: {0}, Original Value: {1}, Current Value: {2}",
                                        col.ColumnName, origValue, currValue));
                                        cols++;
                                    }
                                }


                                if (row.RowError.Contains("already exists") || row.RowError.Contains("Cannot insert duplicate key"))
                                {
                                    try
                                    {
                                        // The colliding row is refetched, and any failure is
                                        // ignored so the remaining rows are still processed.
                                        Form1.mPersMgr.RefetchEntity(row);
                                    }
                                    catch
                                    {
                                    }
                                }
                                DetailString += (Environment.NewLine + rowString);

                                if (cols == 0 && row.RowState == DataRowState.Modified)
                                {
                                    // Rejecting changes returns the row to Unchanged, so a later
                                    // save does not send it again. Example: a row flagged Modified
                                    // whose values all format the same as before.
                                    row.RejectChanges();
                                }
                            }
                        }
                    }
                    string save_sxString = save_sx.ToString();
                    cSqlQueue.UnpauseQueue();
                    // This SaveResult may be null, as the check above allows.
                    return save_sx.SaveResult;
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                    if (ex.Message.Contains("Cannot insert duplicate key"))
                    {
                        // Duplicate keys reported through a general exception get the same repair.
                        // Any other failure ends in Cancelled.
                        var saveResult = FixDuplicateKeyErrors(ex.Message);
                        cSqlQueue.UnpauseQueue();
                        return saveResult;
                    }
                    cSqlQueue.UnpauseQueue();
                }
            }
            else if (!Form1.mPersMgr.IsConnected && Form1.localPersMgr != null && Form1.localPersMgr.IsConnected && saveOfflineLocal)
            {
                // The saveOfflineLocal flag lets callers skip the offline hand-off; when they do,
                // the result is Cancelled.
                return SaveChanges_Offline(aList);
            }
            return SaveResult.Cancelled;
        }

        /// <summary>
        /// Saves with explicit options. Unlike the other overloads, it returns null when the remote
        /// manager is disconnected and no connected local manager exists, and also when a save
        /// throws for a reason other than a duplicate key.
        /// </summary>
        public static SaveResult SaveChanges_base(IEnumerable aList, SaveOptions saveOptions)
        {
            SaveResult result = null;
            if (Form1.mPersMgr.IsConnected)
            {
                try
                {
                    cCompany.SetLastSaveTimeUtc();
                    cInvStoreQuantity.UpdateFields();
                    cSqlQueue.PauseQueue();
                    cEntity.SqlUpdating();
                    result = Form1.mPersMgr.SaveChanges(aList, saveOptions);
                    // Evaluating the mPersMgr property here can pick the local manager, in which
                    // case the saved rows are copied into it.
                    if (result.Ok && mPersMgr != Form1.mPersMgr)
                    {
                        try
                        {
                            cAsyncQueries.GetInstance.SaveEntitiesByBatchFill(aList.Cast<Entity>().ToList(), DateTime.Now, mPersMgr, Form1.mPersMgr);
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                    cSqlQueue.UnpauseQueue();
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                    if (ex.Message.Contains("Cannot insert duplicate key"))
                    {
                        // Only duplicate-key failures produce a result; any other exception leaves
                        // result null.
                        result = FixDuplicateKeyErrors(ex.Message);
                    }

                }
                if(result != null)
                {
                    if (result.EntitiesWithErrors != null && result.EntitiesWithErrors.Count > 0)
                    {
                        // The copy lets the loop continue after result is replaced inside it.
                        var listEntitiesWithErrors = result.EntitiesWithErrors.ToList();
                        foreach (Entity entityWithError in listEntitiesWithErrors)
                        {
                            var oneType = entityWithError.GetType();
                            var tableType = entityWithError.Table.GetType();
                            if (entityWithError.GetType() == typeof(ReceiptHeader))
                            {
                                if (entityWithError.RowError.Contains("Cannot insert duplicate key"))
                                {
                                    // Each duplicate ReceiptHeader is repaired in turn, and the
                                    // result of the last repair becomes the return value.
                                    result = FixDuplicateReceiptHeader((ReceiptHeader)entityWithError);
                                }
                            }
                        }
                    }
                }
            }
            else if (!Form1.mPersMgr.IsConnected && Form1.localPersMgr != null && Form1.localPersMgr.IsConnected)
            {
                result = SaveChanges_Offline();
            }
            // Runs on every path, including the success path, which has already unpaused at the
            // end of the try block, and paths that never paused the queue.
            cSqlQueue.UnpauseQueue();
            return result;
        }

        /// <summary>
        /// Saves into Form1.localPersMgr, which must be set. A save exception is turned into its
        /// SaveResult, while any other exception reaches the caller.
        /// </summary>
        public static SaveResult SaveChanges_LOCAL(IEnumerable aList)
        {
            SaveResult result = null;
            try
            {
                result = Form1.localPersMgr.SaveChanges(aList);
            }
            catch (PersistenceManagerSaveException ex)
            {
                var save_sxString = ex.ToString();
                return ex.SaveResult;
            }
            return result;
        }

        /// <summary>
        /// Same as above but against the given manager, so it can target a manager other than
        /// Form1.localPersMgr.
        /// </summary>
        public static SaveResult SaveChanges_LOCAL(PersistenceManager pPersMgr, IEnumerable aList)
        {
            SaveResult result = null;
            try
            {
                result = pPersMgr.SaveChanges(aList);
            }
            catch (PersistenceManagerSaveException ex)
            {
                var save_sxString = ex.ToString();
                return ex.SaveResult;
            }
            return result;
        }

        /// <summary>
        /// Runs the same pre-save steps as an online save, then builds cLocalTempChanges from the
        /// remote manager. The object is not kept, and the result is always Cancelled.
        /// </summary>
        private static SaveResult SaveChanges_Offline()
        {
            cCompany.SetLastSaveTimeUtc();
            cInvStoreQuantity.UpdateFields();
            cEntity.SqlUpdating();
            cLocalTempChanges localTemp = new cLocalTempChanges(Form1.mPersMgr);
            return SaveResult.Cancelled;
        }

        private static SaveResult SaveChanges_Offline(IEnumerable entities)
        {
            cCompany.SetLastSaveTimeUtc();
            cInvStoreQuantity.UpdateFields();
            cEntity.SqlUpdating();
            // A new PersistenceManager built from the remote one is passed together with the
            // entities. As above, the result is always Cancelled.
            cLocalTempChanges localTemp = new cLocalTempChanges(new PersistenceManager(Form1.mPersMgr), entities);
            return SaveResult.Cancelled;
        }

        public static bool useLocalDb
        {
            get
            {
                return Form1.UseLocalDB;
            }
        }

        /// <summary>
        /// Same condition as the read routing in GetEntities, exposed for callers.
        /// </summary>
        public static bool useLocalPM
        {
            get
            {
                if (useLocalDb && Form1.localPersMgr != null)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Repairs save failures by their message text. The "dbo.ReceiptHeader" branch renumbers
        /// the colliding Added receipt headers and saves them again. The "IX_InvStoreQuantity"
        /// branch merges local values into the server rows and saves those. Both checks run, and
        /// the second one's result replaces the first one's when it saves.
        /// </summary>
        private static SaveResult FixDuplicateKeyErrors(string message)
        {
            SaveResult result = null;
            if (message.Contains("dbo.ReceiptHeader"))
            {
                // The match starts at the first ", " in the message and, being greedy, runs to the
                // last ")" after it.
                Regex rx = new Regex(@"\, (.*)()\)");
                var match = rx.Match(message);
                if (!match.Success)
                    return result;
                // Example: a message ending "(7, 1002)." matches ", 1002)". The substring skips
                // the two leading characters and keeps 7 - 3 = 4 characters, giving "1002" as the
                // receipt number.
                var tempNum = message.Substring(match.Index + 2, match.Length - 3);

                var badHeaders = new EntityList<ReceiptHeader>();

                var query = new RdbQuery(typeof(ReceiptHeader));
                query.AddClause(ReceiptHeaderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, tempNum);
                query.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, cCompany.LocationId);
                var itemRemote = Form1.mPersMgr.GetEntity<ReceiptHeader>(query, QueryStrategy.DataSourceOnly);
                var itemLocal = Form1.mPersMgr.GetEntity<ReceiptHeader>(query, QueryStrategy.CacheOnly);
                // When the server query and the cache query yield the same object, it is dropped
                // from the manager and the repair reports Cancelled without renumbering.
                if(itemRemote == itemLocal)
                {
                    Form1.mPersMgr.RemoveEntity(itemRemote);
                    return SaveResult.Cancelled;
                }

                // Only headers still in the Added state with that number and this location are
                // renumbered.
                badHeaders.ReplaceRange(Form1.mPersMgr.GetEntities<ReceiptHeader>(query, QueryStrategy.CacheOnly).Where(x => x.RowState == DataRowState.Added));

                foreach (var item in badHeaders)
                {
                    object objResult = null;
                    try
                    {
                        objResult = Form1.mPersMgr.InvokeServerMethod(ReceiptHeader.getNextReceiptNum, new object[] { cCompany.CompanyCode, item.LocationId });
                    }
                    catch
                    {
                        // If the server call fails, the header's own number is used as the base,
                        // so 1002 becomes 1003.
                        objResult = new cReceiptNum() { DocNum = item.ReceiptNum };
                    }
                    // The new number is one past the DocNum returned. Example: DocNum 1500 gives
                    // 1501.
                    long tempResult = ((cReceiptNum)objResult).DocNum + 1;
                    item.ReceiptNum = tempResult;
                }

                try
                {
                    // This goes back through SaveChanges_base, which can call this method again if
                    // the new numbers also collide.
                    result = SaveChanges_base(badHeaders);
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                    result = SaveResult.Cancelled;
                }
                // The renumbered headers are removed from the manager whether or not the save
                // succeeded.
                Form1.mPersMgr.RemoveEntities(badHeaders);
            }

            if (message.Contains("IX_InvStoreQuantity"))
            {
                try
                {
                    EntityList<InvStoreQuantity> InvStoreList = new EntityList<InvStoreQuantity>();
                    InvStoreList.ReplaceRange(Form1.mPersMgr.GetEntities<InvStoreQuantity>(QueryStrategy.CacheOnly));
                    EntityList<Entity> tempList = new EntityList<Entity>();
                    foreach (var item in InvStoreList)
                    {
                        if (item.RowState == DataRowState.Added)
                        {
                            // For each Added row whose key already exists on the server, the local
                            // values are copied onto the server's copy, so the save updates that
                            // row instead of inserting a duplicate.
                            var tempItem = Form1.mPersMgr.GetEntity(item.PrimaryKey, QueryStrategy.DataSourceOnly);
                            if (!tempItem.IsNullEntity)
                            {
                                foreach (DataColumn col in item.Table.Columns)
                                {
                                    var origValue = item[col, DataRowVersion.Current];
                                    var currValue = tempItem[col, DataRowVersion.Current];
                                    string origString = origValue.ToString();
                                    string currString = currValue.ToString();
                                    // Values are compared as strings, and only differing columns
                                    // are overwritten.
                                    if (!origString.Equals(currString))
                                    {
                                        tempItem[col] = origValue;
                                    }
                                }

                                tempList.Add(tempItem);

                            }
                        }
                    }

                    try
                    {
                        // If this save throws, the error is logged and the result of the receipt
                        // branch, possibly null, is returned instead.
                        return SaveChanges_base(tempList);
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }

            return result;
        }

        /// <summary>
        /// Repairs one ReceiptHeader that failed on a duplicate key, either by dropping it when the
        /// server holds the same record or by giving it the next receipt number and saving it
        /// again.
        /// </summary>
        private static SaveResult FixDuplicateReceiptHeader(ReceiptHeader recHeader)
        {
            var badHeaders = new List<ReceiptHeader>();

            var query = new RdbQuery(typeof(ReceiptHeader));
            query.AddClause(ReceiptHeaderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, recHeader.ReceiptNum);
            query.AddClause(ReceiptHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, cCompany.LocationId);
            var itemRemote = Form1.mPersMgr.GetEntity<ReceiptHeader>(query, QueryStrategy.DataSourceOnly);
            var itemLocal = recHeader;
            // Equal hash codes are taken to mean the server row is this same header, which is then
            // removed from the manager without renumbering.
            if (itemRemote.GetHashCode() == itemLocal.GetHashCode())
            {
                Form1.mPersMgr.RemoveEntity(itemRemote);
                return SaveResult.Cancelled;
            }

            object objResult = null;
            try
            {
                objResult = Form1.mPersMgr.InvokeServerMethod(ReceiptHeader.getNextReceiptNum, new object[] { cCompany.CompanyCode, recHeader.LocationId });
            }
            catch
            {
                // If the server call fails, the header's current number plus one is used.
                objResult = new cReceiptNum() { DocNum = recHeader.ReceiptNum };
            }

            var tempResult = ((cReceiptNum)objResult).DocNum + 1;
            recHeader.ReceiptNum = tempResult;
            badHeaders.Add(recHeader);

            SaveResult result = null;
            try
            {
                // Saves through the list overload of SaveChanges_base, so another duplicate can
                // start a further repair.
                result = SaveChanges_base(badHeaders);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                result = SaveResult.Cancelled;
            }

            // The header is removed from the manager after the save attempt, whatever the outcome.
            Form1.mPersMgr.RemoveEntities(badHeaders);
            return result;
        }
    }
}
