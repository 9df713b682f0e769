/*
 * Copies entity records from the central database into the local store and repairs rows the local
 * save rejects. GetRemoteData reads every page of a query for one entity type, optionally limited
 * to the current company and a date range. SaveDataToLocal imports those entities into a manager
 * built from Form1.localPersMgr and saves them in batches. Entities that come back with errors go
 * to CorrectSaveErrors, which edits or reverts each one by its row error text and saves the set
 * again, up to five passes per batch. IsRunning is set by the reads and cleared after a save.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows;

namespace FrontEndV1_4.Technician
{
    class cVerifyDatabase
    {
        /// <summary>
        /// Set true by either GetRemoteData overload and set false only when SaveDataToLocal
        /// reaches its end without an exception.
        /// </summary>
        public static bool IsRunning { get; set; }

        /// <summary>
        /// date_field names the column filtered with Between, so rows with start &lt;= value &lt;=
        /// end are read. has_company_code adds a CompanyCode equals clause for types that carry
        /// that column.
        /// </summary>
        public static EntityList<T> GetRemoteData<T>(Int16 page_size, bool has_company_code, string date_field, DateTime start, DateTime end) where T : Entity
        {
            IsRunning = true;
            //get a list of all entities from remote db
            PersistenceManager PrMgr = new PersistenceManager(Form1.mPersMgr);
            RdbQuery query = new RdbQuery(typeof(T));
            if (has_company_code) query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(date_field, EntityQueryOp.Between, new object[] { start, end });
            // Pages of page_size rows, without overlap, are read one after another and appended to
            // the first page's list, so the returned list holds every matching row. For example,
            // 250 rows at page_size 100 gives reads of 100, 100 and 50.
            PagedRdbQuery rdbQuery = new PagedRdbQuery(query);
            rdbQuery.PageSize = page_size;
            rdbQuery.PagesShouldOverlap = false;
            EntityList<T> _entities = PrMgr.GetEntities<T>(rdbQuery, QueryStrategy.Normal);

            while (!rdbQuery.IsLastPage)
            {
                rdbQuery.NextPage();
                _entities.AddRange(PrMgr.GetEntities<T>(rdbQuery, QueryStrategy.Normal));
            }


            return _entities;
        }
        /// <summary>
        /// Same paging as the overload above but with no date clause, so every row of the type is
        /// read, limited to the company when asked.
        /// </summary>
        public static EntityList<T> GetRemoteData<T>(Int16 page_size, bool has_company_code) where T : Entity
        {
            IsRunning = true;
            //get a list of all entities from remote db
            PersistenceManager PrMgr = new PersistenceManager(Form1.mPersMgr);
            RdbQuery query = new RdbQuery(typeof(T));
            if (has_company_code) query.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            PagedRdbQuery rdbQuery = new PagedRdbQuery(query);
            rdbQuery.PageSize = page_size;
            rdbQuery.PagesShouldOverlap = false;
            EntityList<T> _entities = PrMgr.GetEntities<T>(rdbQuery, QueryStrategy.Normal);

            while (!rdbQuery.IsLastPage)
            {
                rdbQuery.NextPage();
                _entities.AddRange(PrMgr.GetEntities<T>(rdbQuery, QueryStrategy.Normal));
            }

            return _entities;
        }
        /// <summary>
        /// Returns false when any batch still has errors after five correction passes or when an
        /// exception is thrown; otherwise returns true.
        /// </summary>
        public static bool SaveDataToLocal<T>(IEnumerable<T> data) where T : Entity
        {
            PersistenceManager _localPersMgr = new PersistenceManager(Form1.localPersMgr);
            bool _result = true;
            // turn off transactions and set the merge behavior
            try
            {
                SaveOptions _so = _localPersMgr.DefaultSaveOptions;
                // Non-transactional saves let rows without errors be stored while the failing rows
                // are reported back in EntitiesWithErrors, which the correction loop depends on.
                _so.IsTransactional = false;
                _localPersMgr.DefaultSaveOptions = _so;

                // OverwriteChanges makes the imported remote values replace any pending local
                // changes on entities with the same key.
                _localPersMgr.ImportEntities(data, MergeStrategy.OverwriteChanges);
                List<T> _dataList = data.ToList<T>();

                List<Entity> _saveList = new List<Entity>();
                foreach (T iEnt in _dataList)
                {
                    Entity _entToSave = iEnt;
                    _saveList.Add(_entToSave);
                    // A batch is saved once it passes 100 entries, so full batches hold 101. For
                    // example, 250 entities are saved as 101, 101 and a final 48 below.
                    if (_saveList.Count > 100)
                    {
                        SaveResult _result1 = cPersMgr.SaveChanges_LOCAL(_localPersMgr, _saveList);

                        // At most five correction passes run: the counter goes 5, 4, and so on,
                        // and the loop stops at 0, setting the overall result to false if errors remain.
                        int _saveTries = 5;
                        if (_result1 != null)
                        {
                            if (_result1.EntitiesWithErrors != null)
                            {
                                IEnumerable<Entity> _remaining = (from c in _result1.EntitiesWithErrors select c).ToList<Entity>();
                                if (_remaining != null && _remaining.Count() > 0)
                                {
                                    // Each pass retries only the entities that failed in the
                                    // previous pass; when a pass reports no error list, the
                                    // previous list is retried.
                                    while (!_result1.Ok)
                                    {
                                        _result1 = CorrectSaveErrors(_remaining, _localPersMgr);

                                        if (_result1.EntitiesWithErrors != null)
                                        {
                                            _remaining = (from c in _result1.EntitiesWithErrors select c).ToList<Entity>();
                                        }

                                        _saveTries--;

                                        if (_saveTries <= 0 && !_result1.Ok)
                                        {
                                            _result = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // Cleared whatever the outcome, so a batch that stayed failing is not
                        // carried into the next one.
                        _saveList.Clear();
                    }
                }

                // Saves the last partial batch with the same five-pass correction.
                if (_saveList.Count > 0)
                {
                    SaveResult _result2 = cPersMgr.SaveChanges_LOCAL(_localPersMgr, _saveList);

                    int _saveTries = 5;
                    if (_result2 != null)
                    {
                        if (_result2.EntitiesWithErrors != null)
                        {
                            IEnumerable<Entity> _remaining = (from c in _result2.EntitiesWithErrors select c).ToList<Entity>();
                            if (_remaining != null && _remaining.Count() > 0)
                            {
                                while (!_result2.Ok)
                                {
                                    _result2 = CorrectSaveErrors(_remaining, _localPersMgr);

                                    if (_result2.EntitiesWithErrors != null)
                                    {
                                        _remaining = (from c in _result2.EntitiesWithErrors select c).ToList<Entity>();
                                    }

                                    _saveTries--;

                                    if (_saveTries <= 0 && !_result2.Ok)
                                    {
                                        _result = false;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }

                IsRunning = false;


            }
            catch
            {
                _result = false;
            }
            return _result;

        }

        /// <summary>
        /// Each entity is handled by the first error text its RowError contains; entities matching
        /// none are left unchanged. After all entities are handled, the whole set is saved again
        /// and that result returned, so the caller sees which entities still fail. An empty set, or
        /// an exception outside the per-entity handling, returns SaveResult.Cancelled.
        /// </summary>
        private static SaveResult CorrectSaveErrors(IEnumerable<Entity> entities, PersistenceManager passedLocal)
        {
            try
            {
                if (entities.Count() > 0)
                {
                    int _i = 0;
                    try
                    {
                        foreach (Entity _ent in entities)
                        {
                            #region entity modification to save
                            _i++;


                            // The per-entity try keeps one failing entity from stopping the rest;
                            // its exception is logged.
                            try
                            {

                                // Sub-second parts the column cannot hold are cut by writing each
                                // DateTime through its text form. ToString keeps only whole
                                // seconds, so 10:15:30.1234567 is parsed back as 10:15:30. For a
                                // modified row the value is written onto the entity the manager
                                // returns for its primary key; for an added or unchanged row it is
                                // written onto the entity itself.
                                if (_ent.RowError.Contains("The fractional part of the provided time value overflows the scale of the corresponding SQL Server parameter or column. Increase bScale in DBPARAMBINDINFO or column scale to correct this error."))
                                {
                                    if (_ent.RowState == DataRowState.Modified)
                                    {
                                        Entity _row = passedLocal.GetEntity(_ent.PrimaryKey);
                                        foreach (DataColumn _col in _ent.Table.Columns)
                                        {
                                            if (_col.DataType == typeof(DateTime))
                                            {
                                                object newVal = _ent[_col, DataRowVersion.Current];
                                                object oldVal = _row[_col, DataRowVersion.Current];
                                                // DBNull values in DateTime columns are not
                                                // DateTime, so they are left as they are.
                                                if (newVal.GetType() == typeof(DateTime))
                                                {
                                                    DateTime _dt;
                                                    DateTime.TryParse(newVal.ToString(), out _dt);
                                                    _row[_col] = _dt;
                                                }
                                            }
                                        }
                                    }
                                    else if (_ent.RowState == DataRowState.Added || _ent.RowState == DataRowState.Unchanged)
                                    {
                                        foreach (DataColumn _col in _ent.Table.Columns)
                                        {
                                            if (_col.DataType == typeof(DateTime))
                                            {
                                                object newVal = _ent[_col, DataRowVersion.Current];
                                                if (newVal.GetType() == typeof(DateTime))
                                                {
                                                    DateTime _dt;
                                                    DateTime.TryParse(newVal.ToString(), out _dt);
                                                    _ent[_col] = _dt;
                                                }
                                            }
                                        }
                                    }
                                }
                                else if (_ent.RowError.Contains("Violation of PRIMARY KEY constraint "))
                                {
                                    //the entities data doesnt exist or doesn't match that dbs in the remote database
                                    //create a new copy of the dataRow and add it to the list to be saved and remove the insufficent data row
                                    if (_ent.RowState == DataRowState.Added)
                                    {
                                        Entity _localRow = passedLocal.GetEntity(_ent.PrimaryKey);
                                        try
                                        {
                                            foreach (DataColumn _col in _ent.Table.Columns)
                                            {
                                                object _newVal = _ent[_col, DataRowVersion.Current];
                                                object _oldVal = _localRow[_col, DataRowVersion.Current];
                                                string _newStr = _newVal.ToString();
                                                string _oldStr = _oldVal.ToString();
                                                if (!_newStr.Equals(_oldStr))
                                                {
                                                    _localRow[_col] = _newVal;
                                                }
                                            }
                                            passedLocal.SaveChanges(new List<Entity>() { _localRow });
                                            _ent.RemoveFromManager();
                                        }
                                        catch (Exception e)
                                        {
                                            cDebug.log_Exception(e);
                                        }
                                    }
                                }
                                else if (_ent.RowError.Contains("Cannot insert duplicate key in object"))
                                {
                                    //the entities data doesnt exist or doesn't match that dbs in the remote database
                                    //create a new copy of the dataRow and add it to the list to be saved and remove the insufficent data row
                                    if (_ent.RowState == DataRowState.Added)
                                    {
                                        try
                                        {
                                            Entity _localRow = passedLocal.GetEntity(_ent.PrimaryKey);
                                            foreach (DataColumn _col in _ent.Table.Columns)
                                            {
                                                object _newVal = _ent[_col, DataRowVersion.Current];
                                                object _oldVal = _localRow[_col, DataRowVersion.Current];
                                                string _newStr = _newVal.ToString();
                                                string _oldStr = _oldVal.ToString();
                                                if (!_newStr.Equals(_oldStr))
                                                {
                                                    _localRow[_col] = _newVal;
                                                }
                                            }
                                            passedLocal.SaveChanges(new List<Entity>() { _localRow });
                                            _ent.RemoveFromManager();
                                        }
                                        catch (Exception e)
                                        {
                                            cDebug.log_Exception(e);
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            _ent.RejectChanges();
                                        }
                                        catch
                                        { }
                                    }

                                }
                                else if (_ent.RowError.Contains("Concurrency violation: the UpdateCommand affected 0 of the expected 1 records"))
                                {
                                    // An update that matched no record is reverted, and SetAdded
                                    // then makes the next save insert it instead. TenderType and
                                    // Tenders rows are also tagged with addedPoint "VerifyDB".
                                    _ent.RejectChanges();
                                    if (_ent.GetType() == typeof(TenderType))
                                    {
                                        TenderType _t = (TenderType)(object)_ent;
                                        _t.addedPoint = "VerifyDB";
                                    }
                                    if (_ent.GetType() == typeof(Tenders))
                                    {
                                        Tenders _t = (Tenders)(object)_ent;
                                        _t.addedPoint = "VerifyDB";
                                    }
                                    _ent.SetAdded();
                                }
                                else if (_ent.RowError.Contains("The INSERT statement conflicted with the FOREIGN KEY constraint"))
                                {
                                    // Rows whose insert hit a foreign key conflict are reverted
                                    // rather than retried; the error text is printed only while a
                                    // debugger is attached.
                                    if (Debugger.IsAttached) Console.WriteLine(_ent.RowError);
                                    _ent.RejectChanges();
                                }

                            }
                            catch (Exception e)
                            {
                                cDebug.log_Exception(e);
                            }
                            #endregion
                        }
                    }
                    catch (Exception e)
                    {
                        cDebug.log_Exception(e);
                    }
                    // Saves every entity passed in, including those that needed no change, and
                    // returns that result for the caller's next pass.
                    SaveResult _result = passedLocal.SaveChanges(entities);
                    return _result;
                }
                else
                {
                    return SaveResult.Cancelled;
                }

            }
            catch
            {
                return SaveResult.Cancelled;
            }

        }

    }
}
