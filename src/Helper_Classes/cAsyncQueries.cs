/*
 * Copies business tables from a remote DevForce persistence manager into a local one on a
 * background thread, table by table in a fixed order, and marks the run finished in
 * CompanySettings so later startups skip it. StartupQueries starts the thread, PopulateLocalDB
 * walks the tables, and GetData builds a filtered, paged query per type and hands each page to
 * SaveEntitiesByBatchFill, which inserts rows in batches through SaveEntities. CorrectSaveErrors
 * repairs failed rows from their SQL Server message text, and they are saved again, up to five
 * rounds. The fill thread writes dbCount and currTable for the progress getters, and polls
 * Form1.stopAsyncQueries between tables.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace FrontEndV1_4.Helper_Classes
{
    /// <summary>
    /// Keeps the fill's progress state in instance fields, so the progress getters only report on a
    /// run when called on the same instance that ran StartupQueries, normally the one from
    /// GetInstance.
    /// </summary>
    class cAsyncQueries
    {
        /// <summary>
        /// Created on the first read of GetInstance and reused after that.
        /// </summary>
        private static cAsyncQueries _instance;
        /// <summary>
        /// Number of tables PopulateLocalDB has passed, incremented after each GetData call even
        /// when the stop flag made that call do nothing.
        /// </summary>
        private int dbCount = 0;
        private string progressString = "";
        /// <summary>
        /// Full type name of the table GetData is copying, as given by Type.ToString; it keeps the
        /// last table's name after the run ends.
        /// </summary>
        private string currTable = "";
        private object asyncLock = new object();
        /// <summary>
        /// Copy of the local manager made by StartupQueries and handed to the fill thread; it is
        /// set only when a fill is started.
        /// </summary>
        private PersistenceManager localPersMgr;
        /// <summary>
        /// Copy of the remote manager made on every StartupQueries call; GetData reads each table's
        /// first page through this field and later pages through its own parameter.
        /// </summary>
        private PersistenceManager remotePersMgr;
        int pageSize;
        private Object thisLock;
        private bool fillFailed;

        public static cAsyncQueries GetInstance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new cAsyncQueries();
                }

                return _instance;
            }
        }

        public cAsyncQueries()
        {

        }

        //startup
        public void StartupQueries(PersistenceManager passedLocal, PersistenceManager passedRemote)
        {
            // The fill starts only when Form1.mPersMgr reports a connection and the settings flag
            // shows that no earlier run has finished; otherwise the call only refreshes
            // remotePersMgr.
            remotePersMgr = new PersistenceManager(passedRemote);
            if (Form1.mPersMgr.IsConnected)
            {
                if (!CompanySettings.Default.isDoneWithLocalDBFill)
                {
                    localPersMgr = new PersistenceManager(passedLocal);

                    // A new Thread is a foreground thread by default, so StartupQueries returns at
                    // once while the process stays alive until the fill ends or stops.
                    Thread t = new Thread(RunPopulateLocalDB);
                    t.Start();
                }
            }
        }

        /// <summary>
        /// Thread entry point; it passes the manager copies stored by StartupQueries, because the
        /// Thread constructor used there takes no arguments.
        /// </summary>
        private void RunPopulateLocalDB()
        {
            PopulateLocalDB(localPersMgr, remotePersMgr);
        }

        //Fill a new local DB for a terminal when exe is updated
        public void PopulateLocalDB(PersistenceManager passedLocal, PersistenceManager passedRemote)
        {
            // Start time for the total duration logged at the end of the run.
            DateTime timeStart = DateTime.Now;
            // Rows fetched from the server per page, read once for the whole run.
            int pageSize = TerminalSettings.Default.AsyncFillPageSize;
            fillFailed = false;

            // Each table gets its own copy of the local manager, so entities cached for one table
            // are not carried into the next. Header tables come before their detail tables
            // (ReceiptHeader before ReceiptDetail, POHeader before PODetail, TransferHeader before
            // TransferDetail), so a detail row's parent is normally stored first.
            GetData<CorporateInfo>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            // Counted per call, not per successful copy: a table whose fetch failed or that the
            // stop flag skipped still advances the progress.
            dbCount++;

            GetData<CompanyInfo>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SecurityRights>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ZipCodes>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<Addresses>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SpeedMenu>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<TaxGroups>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<InvGroup>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<CompanyLocation>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<Zout>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<Customer>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<CustomerAddress>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<DiscountLevels>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<Departments>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<Categories>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SubCategory>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<Vendor>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<InvWebField>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<Inventory>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<InvVend>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<Barcodes>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<Employee>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<TimeClock>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<Role>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<EmployeeAddress>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<EmployeeAssignStore>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<EmployeeCommissionHistory>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<EmployeeRole>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<RoleRights>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SpeedPage>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<TaxGroupItems>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<Tenders>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<TenderType>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<TaxDepartment>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<TaxCategory>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<CustomerDiscLvls>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<CommissionLevels>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<InvKitItems>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<InvStoreQuantity>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<InvQtyAudit>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SaleCouponHeader>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SaleCouponFilter>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SaleCouponItems>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ServiceObject>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<EstimateHeader>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<EstimateDetail>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ServiceItem>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<EstimateWork>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ServiceHeader>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ServiceIntake>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ServiceDetail>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ServiceWork>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ServiceTender>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ServiceCharge>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SOHeader>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SODetail>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SOPayment>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ReceiptHeader>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ReceiptDetail>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ReceiptTender>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ReceiptCharge>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ReceiptStaff>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SpeedPageItem>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<PackagesGroup>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<PackagesItem>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ReceiptPackItem>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<POHeader>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<PODetail>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ReceivingHeader>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ReceivingDetail>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<InvAvgCost>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<TransferHeader>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<TransferDetail>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<TransferDefectHeader>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<TransferDefectDetail>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<InvSN>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<SaleCouponStore>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<InvPiTemplate>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            GetData<ReturnType>(pageSize, new PersistenceManager(passedLocal), passedRemote);
            dbCount++;

            // A stop request during the run leaves the done flag unset, so the next StartupQueries
            // call starts the fill again, and GetData then resumes most tables from their highest
            // local key.
            if (!Form1.stopAsyncQueries && !fillFailed)
            {
                cDebug.log_General("ALL TABLES", timeStart);

                //Save all changes is done
                CompanySettings.Default.isDoneWithLocalDBFill = true;
                // Persisting the flag is what makes later startups skip the fill.
                CompanySettings.Default.Save();

                System.GC.Collect();
                // With the flag now set, this call only refreshes remotePersMgr and starts no new
                // thread.
                StartupQueries(passedLocal, passedRemote);
            }
        }

        /// <summary>
        /// Copies one entity type from the server into the local database. It finds the highest
        /// primary key already stored locally and builds a remote query filtered to the current
        /// inventory group and company, or for receipt details to the store locations. It limits
        /// that query to keys from the local maximum upward, then saves the result page by page
        /// through SaveEntitiesByBatchFill, clearing both managers' caches between pages. A fetch
        /// or save failure is logged and ends only this table; PopulateLocalDB moves on to the
        /// next.
        /// </summary>
        private void GetData<T>(int pageSize, PersistenceManager passedLocal, PersistenceManager passedRemote)
                                         where T : Entity
        {
            // Polled once per table, so a stop request takes effect before the next table, not
            // inside the one in progress.
            if (!Form1.stopAsyncQueries)
            {
                // Full type name, used for the progress display and the timing log.
                string tableName = typeof(T).ToString();
                currTable = tableName;

                DateTime timeStart = DateTime.Now;

                // Only the first primary key column is used, so composite keys are ordered and
                // resumed by their first part alone.
                EntityColumn pkCol = GetThePrimaryKeys(typeof(T));
                var q = new RdbQuery(typeof(T));
                Entity lastRecord = null;

                #region Get most recent local record

                //sort by pk so the newest items are first

                pkCol = GetThePrimaryKeys(typeof(T));
                // Descending key order with a one-row page returns the local row with the highest
                // key value.
                q.AddOrderBy(pkCol, System.ComponentModel.ListSortDirection.Descending);

                var largerQ = new PagedRdbQuery(q);
                largerQ.PageSize = 1;
                largerQ.PagesShouldOverlap = false;

                // Read from the local copy, not the server: this row marks where the local data
                // already stops.
                lastRecord = passedLocal.GetEntity(largerQ);
                #endregion

                // Reused page buffer; ReplaceRange swaps its contents for each new remote page.
                EntityList<Entity> batch = new EntityList<Entity>();
                // A fresh query for the remote side; the one above served only the local lookup.
                q = new RdbQuery(typeof(T));
                // These types skip the inventory-group and company clauses below: tenders get
                // their own Id clauses, and receipt details are filtered through their header
                // instead.
                Type[] typesIgnored = new Type[]
                {
                    typeof(Tenders),
                    typeof(TenderType),
                    typeof(ReceiptDetail)
                };
                if (!typesIgnored.Contains(typeof(T)))
                {
                    try
                    {
                        // Types without an InvGroupId column are not limited to the current
                        // inventory group here.
                        if (cAsyncQueries.isColumnValid<T>("InvGroupId"))
                        {
                            q.AddClause("InvGroupId", EntityQueryOp.EQ, cCompany.currentInvGroupId);
                            q.AddOperator(EntityBooleanOp.And);
                        }

                        // Keeps rows of the current company plus rows that have no company code at
                        // all.
                        if (cAsyncQueries.isColumnValid<T>("CompanyCode"))
                        {
                            q.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
                            q.AddClause("CompanyCode", EntityQueryOp.EQ, null);
                            q.AddOperator(EntityBooleanOp.Or);
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure here is only logged, so the query goes on with whatever
                        // clauses were already added.
                        cDebug.log_Exception(e);
                    }
                }

                // Types in this list get no InvGroupId clause in the block below; of them, only
                // ReceiptDetail gets a different filter.
                Type[] localJoinTypes = new Type[]
                {
                    typeof(ReceiptDetail),
                    typeof(Inventory),
                    typeof(InvStoreQuantity),
                    typeof(CompanyLocation),
                    typeof(InvGroup),
                    typeof(Addresses),
                    typeof(ZipCodes),
                    typeof(SpeedMenu),
                    typeof(TaxGroups),
                    typeof(TimeClock)
                };

                if (!localJoinTypes.Contains(typeof(T)))
                {
                    try
                    {
                        // An AssertionException here is swallowed, so the type is then copied
                        // without this clause.
                        if (cModelHelper.isColumnValid<T>("InvGroupId"))
                            q.AddClause("InvGroupId", EntityQueryOp.EQ, cCompany.currentInvGroupId);
                    }
                    catch (AssertionException)
                    {
                    }
                }
                else if (typeof(T) == typeof(ReceiptDetail))
                {
                    //foreign key naming convention EntityName_ForeignKeyParentEntityName 
                    var subQuery = q.AddSubquery(EntityRelations.ReceiptHeader_ReceiptDetail);

                    //LocationId for Receipt Detail
                    subQuery.AddClause
                        (ReceiptHeaderDataRow.LocationIdEntityColumn,
                            EntityQueryOp.In, cCompany.StoreLocationIds);

                    // Receipt details come oldest ModifyDate first, so pages arrive in change
                    // order rather than key order.
                    q.AddOrderBy(
                        ReceiptDetailDataRow.ModifyDateEntityColumn, ListSortDirection.Ascending);
                }

                if (typeof(T) == typeof(TenderType) || typeof(T) == typeof(Tenders))
                {
                    q.AddClause("Id", EntityQueryOp.EQ, 0);
                    q.AddClause("Id", EntityQueryOp.LT, 100);
                    q.AddOperator(EntityBooleanOp.Or);

                    q.AddClause("Id", EntityQueryOp.GT, 100);
                    q.AddOperator(EntityBooleanOp.Or);
                }

                // Inventory is always requested in full; every other type resumes from the highest
                // local key.
                if (typeof(T) != typeof(Inventory)) //inv
                {
                    // The clause uses GE, so the row with the highest local key is fetched and
                    // inserted again, which is one source of the duplicate key errors
                    // CorrectSaveErrors handles. Example: if the local table's highest Id is 500,
                    // only rows with Id 500 and above are requested.
                    if (lastRecord.PrimaryKey.Values.Count() >= 0 &&
                        ((object[])lastRecord.PrimaryKey.Values)[0] != null)
                        q.AddClause(pkCol, EntityQueryOp.GE, ((object[])lastRecord.PrimaryKey.Values)[0]);
                }
                // Reads the filtered query pageSize rows at a time; non-overlapping pages mean a
                // row appears on only one page.
                var finalQ = new PagedRdbQuery(q);

                finalQ.PageSize = pageSize;
                finalQ.PagesShouldOverlap = false;

                //convert to batch and send to local
                try
                {
                    // The first page comes through the remotePersMgr field; later pages come
                    // through passedRemote.
                    batch.ReplaceRange(
                        remotePersMgr.GetEntities(finalQ, QueryStrategy.Normal));

                    do
                    {
                        // Each page is saved before the next one is fetched.
                        SaveEntitiesByBatchFill(batch, new DateTime(), passedLocal, passedRemote, true);

                        if (finalQ.IsLastPage)
                            break;

                        finalQ.NextPage();
                        // Clearing both caches after each page keeps memory to about one page of
                        // entities; by then that page's rows have already been written.
                        passedRemote.Clear();
                        passedLocal.Clear();

                        batch.ReplaceRange(
                            passedRemote.GetEntities(finalQ, QueryStrategy.Normal));

                        System.GC.Collect();

                    } while (true);
                }
                catch (Exception e)
                {
                    // Any fetch or save exception ends this table's copy; only the stack trace is
                    // journaled, and the run continues with the next table.
                    cDebug.journal_Exception("Initial db fill", e.StackTrace);
                    fillFailed = true;
                }

                // Logged even when the loop ended early on an exception.
                cDebug.log_AsyncSave("Populating table " + tableName, timeStart);

                System.GC.Collect();
            }
        }

        //get progress of startup query
        public string ReturnFillProgressPerc()
        {
            //return percent
            decimal totalTables = dbCount;
            // Divides the table count by a fixed 79 and scales it to a percentage. Example: after
            // 10 tables, 10 / 79 * 100 = 12.658..., rounded to 12.66 and returned as "12.66%".
            decimal percentDone = totalTables / 79 * 100;
            percentDone = Math.Round(percentDone, 2);
            return percentDone.ToString() + "%";
        }

        public string ReturnCurrTablePerc()
        {
            // Returns the table name, not a percentage: the full type name of the table GetData
            // last started.
            return currTable;
        }

        //check for invalid column in the table
        public static bool isColumnValid<T>(string columnName) where T : IdeaBlade.Persistence.Entity
        {
            T nullEntity;
            bool ret;

            try
            {
                // Checks the column name against the Table schema of the entity that
                // cPersMgr.GetNullEntity returns for T.
                nullEntity = cPersMgr.GetNullEntity<T>();

                var cols = nullEntity.Table.Columns;
                ret = cols.Contains(columnName);
            }
            catch (Exception)
            {
                // Any failure counts as the column being absent, so callers skip the matching
                // filter.
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Returns the first column of entityType flagged as a primary key column, in the order
        /// EntityColumn.GetEntityColumns lists them, or null when none is flagged; for composite
        /// keys the other key columns are ignored.
        /// </summary>
        private EntityColumn GetThePrimaryKeys(Type entityType)
        {
            List<EntityColumn> primaryKeys = new List<EntityColumn>();

            var t = EntityColumn.GetEntityColumns(entityType);

            foreach (var col in t)
            {
                if (col.IsPrimaryKeyColumn)
                    return col;
            }

            return null;
        }

        /// <summary>
        /// Inserts a page of entities into the local database in batches of AsyncFillBatchSaveSize.
        /// Rows fetched from the server that are neither Added nor Modified are marked Added so the
        /// local save inserts them, and tenders are tagged with their addedPoint source. Each full
        /// batch is imported into a copy of the local manager and saved through SaveEntities, and
        /// any remainder is saved after the loop. Example: 250 entities with a batch size of 100
        /// are saved as 100, 100 and a final 50.
        /// </summary>
        public void SaveEntitiesByBatchFill(IList<Entity> passedEntities, DateTime cutoff,
                                                PersistenceManager passedLocal, PersistenceManager passedRemote, bool updateModifyDateSvr = false)
        {
            SaveOptions options;

            PersistenceManager localPersMgr = new PersistenceManager(passedLocal);
            PersistenceManager remotePersMgr = new PersistenceManager(passedRemote);

            EntityList<Entity> batch = new EntityList<Entity>();
            EntityList<Entity> allToBeSaved = new EntityList<Entity>();

            options = localPersMgr.DefaultSaveOptions;
            // Non-transactional saves mean a failing row does not roll back the rows already
            // written in the same batch.
            options.IsTransactional = false;

            int batchSize = TerminalSettings.Default.AsyncFillBatchSaveSize;
            int batchCounter = 0;

            var now = DateTime.Now;
            var avgSaveTimes = new List<TimeSpan>();
            allToBeSaved.ReplaceRange(passedEntities);
            var totalCount = allToBeSaved.Count;
            // the rows switched to Added below; afterwards they are unchanged again in their own manager
            List<Entity> switched = new List<Entity>();

            Type tableType = null;

            foreach (Entity entity in allToBeSaved.ToList())
            {
                DateTime timeBefore = DateTime.Now;

                tableType = entity.GetType();

                // Rows already Added or Modified keep their state; any other state, such as
                // Unchanged from the remote fetch, is switched to Added so the save issues an
                // insert.
                if (entity.RowState != DataRowState.Added && entity.RowState != DataRowState.Modified)
                {
                    if (entity.GetType() == typeof(TenderType))
                    {
                        TenderType tender = (TenderType)entity;
                        // Records where the tender row came from; the error repair overwrites this
                        // with its own label.
                        tender.addedPoint = "Async Fill";
                    }

                    if (entity.GetType() == typeof(Tenders))
                    {
                        Tenders tender = (Tenders)entity;
                        tender.addedPoint = "Async Fill";
                    }

                    entity.SetAdded();
                    switched.Add(entity);
                }

                batchCounter++;
                batch.Add(entity);

                // A batch is saved once it holds batchSize entities; a batch size of 0 or less
                // saves after every entity.
                if (batchCounter >= batchSize)
                {
                    // Imported here and again inside SaveEntities, each time with
                    // OverwriteChanges, so the batch's values replace any cached entity with the
                    // same key.
                    localPersMgr.ImportEntities(batch, MergeStrategy.OverwriteChanges);
                    SaveEntities(localPersMgr, batch, options);
                    batch.Clear();
                    batchCounter = 0;
                }

                avgSaveTimes.Add(DateTime.Now.Subtract(timeBefore));
            }

            //save last batch if it wasnt empty afterpossible remaining records
            if (batch.Count > 0)
            {
                // Saves the remainder that is smaller than batchSize; skipped when the count
                // divided evenly.
                localPersMgr.ImportEntities(batch, MergeStrategy.OverwriteChanges);
                SaveEntities(localPersMgr, batch, options);
                batch.Clear();
                batchCounter = 0;
            }

            foreach (Entity entity in switched) if (entity.RowState == DataRowState.Added) entity.AcceptChanges();

            long timespanSum = default(long);
            if (avgSaveTimes.Count > 0)
                timespanSum = avgSaveTimes.Sum(x => x.Ticks) / avgSaveTimes.Count;
        }

        /// <summary>
        /// Saves one batch into the local manager. When rows come back with errors, it calls
        /// CorrectSaveErrors with the failing rows until the result is Ok or five repair rounds
        /// have run. Every exception, from the save or the repairs, is swallowed, so a failed batch
        /// never stops the fill; a save that throws outright leaves the result null and only writes
        /// a console message.
        /// </summary>
        private static void SaveEntities(PersistenceManager passedLocal, IList<Entity> batch, SaveOptions options)
        {
            EntityList<Entity> changedEntities = new EntityList<Entity>();

            try
            {
                // The caller's non-transactional options become this manager's default for the
                // save below.
                passedLocal.DefaultSaveOptions = options;
                passedLocal.ImportEntities(batch, MergeStrategy.OverwriteChanges);

                changedEntities
                    .ReplaceRange
                        (passedLocal.GetEntities(DataRowState.Added | DataRowState.Modified));

                SaveResult result = null;
                try
                {
                    // An exception here leaves result null, which skips the repair loop below.
                    result = passedLocal.SaveChanges(batch);
                }
                catch (Exception)
                {
                    //ignored
                }

                // Upper bound on repair rounds: count drops after each round and the loop breaks
                // at zero, so there are at most five CorrectSaveErrors calls per batch.
                int count = 5;
                var state = new List<Entity>();

                if (result != null)
                {
                    if (result.EntitiesWithErrors != null)
                    {
                        state.AddRange(result.EntitiesWithErrors);

                        if (state != null && state.Count > 0)
                        {
                            while (!result.Ok)
                            {
                                // Each round passes only the rows that still failed in the
                                // previous round.
                                result = CorrectSaveErrors(state, passedLocal);
                                // When a round returns no error list, the previous round's rows
                                // are passed again.
                                if (result.EntitiesWithErrors != null)
                                {
                                    state.Clear();
                                    state.AddRange(result.EntitiesWithErrors);
                                }


                                count--;
                                if (!(count > 0))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    Console.WriteLine("NO ENTITIES SAVED. SAVE RESULT RETURNED NULL");
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Repairs failed rows by matching their RowError text against known SQL Server messages,
        /// then resaves every passed row that is still Added or Modified. Rows are visited grouped
        /// by type in the order cSave.FixPersistenceOrder returns. Rows whose type is missing from
        /// that order are not repaired, but they are still part of the resave. When no row falls in
        /// a listed type, nothing is saved and SaveResult.Cancelled is returned.
        /// </summary>
        private static SaveResult CorrectSaveErrors(IList<Entity> passedEntities, PersistenceManager passedLocal)
        {
            EntityList<Entity> removedProtectedCols = new EntityList<Entity>();

            //entities that are sorted for saving are indeed sorted, or else this update method WILL cause FK issues
            var sortedTables = cSave.FixPersistenceOrder();

            foreach (Type tableName in sortedTables)
            {
                // Concatenates the rows type by type, so the repair order follows the table order,
                // not the order in which the save reported the errors.
                removedProtectedCols.AddRange(passedEntities.Where(x => x.GetType() == tableName));
            }
            if (removedProtectedCols.Count > 0)
            {
                for (int i = 0; i < removedProtectedCols.Count; i++)
                {
                    var entity = removedProtectedCols[i];
                    try
                    {
                        // Detached rows are no longer in the manager and are skipped.
                        if (entity.RowState == DataRowState.Detached)
                        {
                            continue;
                        }

                        else if (entity.RowError.Contains("The fractional part of the provided time value overflows the scale of the corresponding SQL Server parameter or column. Increase bScale in DBPARAMBINDINFO or column scale to correct this error."))
                        {
                            // Fractional-second overflow: each value is round-tripped through
                            // DateTime.ToString and TryParse, which drops the fraction because the
                            // default format shows whole seconds only. Example: 10:15:30.1234567
                            // becomes 10:15:30. A value that fails to parse becomes
                            // DateTime.MinValue.
                            if (entity.RowState == DataRowState.Modified)
                            {
                                // For a Modified row, the trimmed values are written onto the
                                // entity that passedLocal.GetEntity returns for the same key.
                                var original = passedLocal.GetEntity(entity.PrimaryKey);

                                foreach (DataColumn col in entity.Table.Columns)
                                {
                                    if (col.DataType == typeof(System.DateTime))
                                    {
                                        var errorCellValue = entity[col, DataRowVersion.Current];
                                        var goodCellValue = original[col, DataRowVersion.Current];
                                        // Only cells whose current value really is a DateTime are
                                        // changed; DBNull cells are left alone.
                                        if (errorCellValue.GetType() == typeof(System.DateTime))
                                        {
                                            System.DateTime amendedTime;
                                            System.DateTime.TryParse(errorCellValue.ToString(), out amendedTime);
                                            original[col] = amendedTime;
                                        }
                                    }
                                }
                            }

                            else if (entity.RowState == DataRowState.Added || entity.RowState == DataRowState.Unchanged)
                            {
                                foreach (DataColumn col in entity.Table.Columns)
                                {
                                    if (col.DataType == typeof(System.DateTime))
                                    {
                                        var errorCellValue = entity[col, DataRowVersion.Current];

                                        if (errorCellValue.GetType() == typeof(System.DateTime))
                                        {
                                            System.DateTime amendedTime;
                                            System.DateTime.TryParse(errorCellValue.ToString(), out amendedTime);
                                            // Added rows are trimmed in place, so the resave
                                            // inserts them again with whole-second times.
                                            entity[col] = amendedTime;
                                        }
                                    }
                                }
                            }
                        }

                        else if (entity.RowError.Contains("Violation of PRIMARY KEY constraint "))
                        {
                            // Primary key violation on an insert: every column whose string form
                            // differs is copied from the failing row onto the entity that the
                            // local manager returns for the same key, so the failing row's values
                            // win.
                            if (entity.RowState == DataRowState.Added)
                            {
                                var duplicateEntity = passedLocal.GetEntity(entity.PrimaryKey);

                                foreach (DataColumn col in entity.Table.Columns)
                                {
                                    var c1 = entity[col, DataRowVersion.Current];
                                    var c2 = duplicateEntity[col, DataRowVersion.Current];

                                    var cell1 = c1.ToString();
                                    var cell2 = c2.ToString();

                                    if (!cell1.Equals(cell2))
                                    {
                                        duplicateEntity[col] = c1;
                                    }
                                }

                            }
                        }

                        else if (entity.RowError.Contains("Cannot insert duplicate key in object"))
                        {
                            // Same merge as the primary key branch, here for the duplicate key
                            // message.
                            if (entity.RowState == DataRowState.Added)
                            {
                                var duplicateEntity = passedLocal.GetEntity(entity.PrimaryKey);

                                foreach (DataColumn col in entity.Table.Columns)
                                {
                                    var c1 = entity[col, DataRowVersion.Current];
                                    var c2 = duplicateEntity[col, DataRowVersion.Current];

                                    var cell1 = c1.ToString();
                                    var cell2 = c2.ToString();

                                    if (!cell1.Equals(cell2))
                                    {
                                        duplicateEntity[col] = c1;
                                    }
                                }

                            }
                        }

                        else if (entity.RowError.Contains("Concurrency violation: the UpdateCommand affected 0 of the expected 1 records"))
                        {
                            //most common fix
                            entity.RejectChanges();

                            // Tenders are relabeled so the stored row shows that it went through
                            // this repair.
                            if (entity.GetType() == typeof(TenderType))
                            {
                                TenderType tender = (TenderType)entity;
                                tender.addedPoint = "Async Fill Error Correct";
                            }

                            if (entity.GetType() == typeof(Tenders))
                            {
                                Tenders tender = (Tenders)entity;
                                tender.addedPoint = "Async Fill Error Correct";
                            }
                            // Marked Added after the reject, so the resave inserts the row instead
                            // of repeating an update that matched no local row.
                            entity.SetAdded();
                        }

                        else if (entity.RowError.Contains("The INSERT statement conflicted with the FOREIGN KEY constraint"))
                        {
                            // After RejectChanges the row is neither Added nor Modified, so the
                            // resave below leaves it out and it is not stored; only its type is
                            // logged.
                            entity.RejectChanges();
                            cDebug.log_General("Foreign Key Issue " + entity.GetType() + " Table");
                        }

                    }

                    catch (Exception e)
                    {
                        // A failure while repairing one row is logged, and the loop moves on to
                        // the next row.
                        cDebug.log_General(e.ToString());
                    }
                }

                // Resaves all passed rows that are still Added or Modified, including those no
                // branch touched; any new errors drive the next round in SaveEntities.
                return passedLocal.SaveChanges(passedEntities.Where
                    (x => x.RowState == DataRowState.Added || x.RowState == DataRowState.Modified));
            }

            else
            {
                return SaveResult.Cancelled;
            }
        }
    }
}
