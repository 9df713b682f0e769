/*
 * Static helpers that query, merge and classify ReceiptHeader entities through IdeaBlade
 * persistence managers. Most list methods build an RdbQuery scoped to cCompany.CompanyCode and
 * fetch matching headers from the data source. They then rerun the same query against a manager's
 * cache and append any cached header whose key is missing from the fetched set, so headers that
 * exist only in the cache still show up. Single-row lookups return what the manager gives back,
 * while getSingleDateSort turns a null entity into a plain null. The address, phone and store-name
 * helpers load the location by LocationId when the navigation property is empty, and the isType_
 * predicates compare ReceiptType with ReceiptType constants.
 */
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace FrontEndV1_4.Helper_Classes
{
    /// <summary>
    /// Holds no state of its own, so callers can use any member in any order. Scope comes from
    /// cCompany (company code, inventory group) and from the managers in cPersMgr and Form1.
    /// </summary>
    public class cReceiptHeader
    {
        /// <summary>
        /// Gets the first address line of the receipt's store location. If any step throws, the
        /// exception is swallowed and "" is returned, so callers always get a string.
        /// </summary>
        public static string Address1(ReceiptHeader pItem)
        {
            string address = "";
            try
            {
                // If the CompanyLocation navigation gave a null entity but the header still
                // carries a LocationId, the location is loaded by id through cPersMgr.mPersMgr.
                // Otherwise the navigation result is used, even when it is a null entity and
                // LocationId is null.
                if (cCompanyAddress.isNullEntity(pItem.CompanyLocation) && pItem.LocationId != null)
                    address = cCompanyAddress.Address1(cCompanyAddress.getSingle(cPersMgr.mPersMgr, pItem.LocationId));
                else
                    address = cCompanyAddress.Address1(pItem.CompanyLocation);
            }
            catch { }
            return address;
        }

        /// <summary>
        /// Same lookup as Address1, but returns the second address line, and also yields "" on any
        /// exception.
        /// </summary>
        public static string Address2(ReceiptHeader pItem)
        {
            string address = "";
            try
            {
                if (cCompanyAddress.isNullEntity(pItem.CompanyLocation) && pItem.LocationId != null)
                    address = cCompanyAddress.Address2(cCompanyAddress.getSingle(cPersMgr.mPersMgr, pItem.LocationId));
                else
                    address = cCompanyAddress.Address2(pItem.CompanyLocation);
            }
            catch { }
            return address;
        }

        /// <summary>
        /// Same lookup as Address1, but returns the combined city, state and zip line. Unlike
        /// Address1 and Address2, a failure here is passed to cDebug.log_Exception before "" is
        /// returned.
        /// </summary>
        public static string CityStateZip(ReceiptHeader pItem)
        {
            string address = "";
            try
            {
                if (cCompanyAddress.isNullEntity(pItem.CompanyLocation) && pItem.LocationId != null)
                    address = cCompanyAddress.CityStateZip(cCompanyAddress.getSingle(cPersMgr.mPersMgr, pItem.LocationId));
                else
                    address = cCompanyAddress.CityStateZip(pItem.CompanyLocation);
            }
            catch (Exception ex)
            { cDebug.log_Exception(ex); }
            return address;
        }

        /// <summary>
        /// Returns the held receipts for the current company and inventory group, oldest first,
        /// including cache-only ones. It sets HasBeenHeld on each held header it returns.
        /// </summary>
        public static EntityList<ReceiptHeader> getHeld()
        {
            EntityList<ReceiptHeader> RetList = new EntityList<ReceiptHeader>();
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Company
            q.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.EQ, ReceiptType.HELD); // Received Type
            // The subquery follows the CompanyLocation relation, so only receipts whose location
            // belongs to cCompany.currentInvGroupId match.
            RdbSubquery sub_loc = q.AddSubquery(EntityRelations.CompanyLocation_ReceiptHeader); // location
            sub_loc.AddClause(CompanyLocation.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            q.AddOrderBy(ReceiptHeader.ReceiptDateTimeEntityColumn, ListSortDirection.Ascending);
            //****** Pull the data from the backend server
            RetList.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.Normal));
            // let's load what is in cache already
            Dictionary<long, ReceiptHeader> dictCache = (from x in RetList
                                                         select x).ToDictionary(x => x.Id);

            // The same query run CacheOnly against Form1.mPersMgr returns the entities already
            // held in memory, including ones not yet saved.
            EntityList<ReceiptHeader> CacheList = Form1.mPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.CacheOnly);
            // Distinct removes repeated references before keying, so the same object listed twice
            // does not make ToDictionary throw.
            Dictionary<long, ReceiptHeader> dictNew = (from x in CacheList.Distinct()
                                                       select x).ToDictionary(x => x.Id);
            // For example, if the server returned Ids 10 and 11 and the cache holds 10, 11 and 12,
            // only 12 is appended. Appended headers go after the date-sorted server rows, so the
            // list is no longer strictly ordered by date.
            foreach (long key in dictNew.Keys)
            {   // Only add the ones that were locally created
                if (!dictCache.ContainsKey(key))
                {   // If not in the server list, then it was created locally
                    RetList.Add(dictNew[key]);
                }
            }
            // Mark held receipts as having been held
            foreach (ReceiptHeader _RH in RetList)
            {
                // This flag change is made on the entities themselves and leaves them modified in
                // their manager. Headers already flagged, or whose type is not HELD, are left
                // alone.
                if (_RH.HasBeenHeld == false && _RH.ReceiptType == ReceiptType.HELD)
                    _RH.HasBeenHeld = true;
            }

            return RetList;
        }

        /// <summary>
        /// Sales and returns at one location between two dates. The server fetch uses
        /// DataSourceThenCache, and headers are keyed by ReceiptNum rather than Id when merging.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(DateTime? dateStart, DateTime? dateEnd, string locationId)
        {   // Only sales and returns
            EntityList<ReceiptHeader> RetList = new EntityList<ReceiptHeader>();
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Company
            // The In clause takes a list of values, so the two types are passed together in one
            // ArrayList.
            ArrayList al = new ArrayList() { ReceiptType.SALE, ReceiptType.RETURN };
            q.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, al);
            // Between takes both bounds in a two-element object array, start first. The nullable
            // bounds are passed as they are.
            q.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            //****** Pull the data from the backend server
            RetList.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.DataSourceThenCache));
            // let's load what is in cache already
            Dictionary<long, ReceiptHeader> dictCache = (from x in RetList
                                                         select x).ToDictionary(x => x.ReceiptNum);

            EntityList<ReceiptHeader> CacheList = Form1.mPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.CacheOnly);
            Dictionary<long, ReceiptHeader> dictNew = (from x in CacheList.Distinct()
                                                       select x).ToDictionary(x => x.ReceiptNum);
            // A cached header is added only when its ReceiptNum is absent from the server set. A
            // cached header that shares a number with a server row is dropped.
            foreach (long key in dictNew.Keys)
            {   // Only add the ones that were locally created
                if (!dictCache.ContainsKey(key))
                {   // If not in the server list, then it was created locally
                    RetList.Add(dictNew[key]);
                }
            }
            return RetList;
        }

        /// <summary>
        /// Same filter as the (dateStart, dateEnd, locationId) overload, but it fetches with
        /// QueryStrategy.Normal and loads each header's ReceiptDetail rows in the same round trip.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(string locationId, DateTime? dateStart, DateTime? dateEnd)
        {   // Only sales and returns
            EntityList<ReceiptHeader> RetList = new EntityList<ReceiptHeader>();
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Company
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            ArrayList al = new ArrayList() { ReceiptType.SALE, ReceiptType.RETURN };
            q.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, al);
            q.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            // AddSpan makes the fetch also bring in the ReceiptDetail children of every matched
            // header, so reading them later needs no extra query per header.
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            //****** Pull the data from the backend server
            RetList.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.Normal));
            // let's load what is in cache already
            Dictionary<long, ReceiptHeader> dictCache = (from x in RetList
                                                         select x).ToDictionary(x => x.ReceiptNum);

            EntityList<ReceiptHeader> CacheList = Form1.mPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.CacheOnly);
            Dictionary<long, ReceiptHeader> dictNew = (from x in CacheList.Distinct()
                                                       select x).ToDictionary(x => x.ReceiptNum);
            foreach (long key in dictNew.Keys)
            {   // Only add the ones that were locally created
                if (!dictCache.ContainsKey(key))
                {   // If not in the server list, then it was created locally
                    RetList.Add(dictNew[key]);
                }
            }
            return RetList;
        }

        /// <summary>
        /// Sales and returns for every location in the company within the date range, with details
        /// spanned. Both the fetch and the cache pass use the given manager, not the shared ones.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(PersistenceManager pPersMgr, DateTime? dateStart, DateTime? dateEnd)
        {   // Only sales and returns
            EntityList<ReceiptHeader> RetList = new EntityList<ReceiptHeader>();
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Company
            ArrayList al = new ArrayList() { ReceiptType.SALE, ReceiptType.RETURN };
            q.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, al);
            q.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            //****** Pull the data from the backend server
            RetList.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.Normal));
            // let's load what is in cache already
            Dictionary<string, ReceiptHeader> dictCache = (from x in RetList
                                                         select x).ToDictionary(x => x.ReceiptNumFull);

            EntityList<ReceiptHeader> CacheList = pPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.CacheOnly);
            Dictionary<string, ReceiptHeader> dictNew = (from x in CacheList.Distinct()
                                                       select x).ToDictionary(x => x.ReceiptNumFull);
            foreach (string key in dictNew.Keys)
            {   // Only add the ones that were locally created
                if (!dictCache.ContainsKey(key))
                {   // If not in the server list, then it was created locally
                    RetList.Add(dictNew[key]);
                }
            }
            return RetList;
        }

        /// <summary>
        /// Sales and returns at any of the given locations within the date range, with details
        /// spanned, merged by ReceiptNumFull.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(List<string> locationIds, DateTime? dateStart, DateTime? dateEnd)
        {   // Only sales and returns
            EntityList<ReceiptHeader> RetList = new EntityList<ReceiptHeader>();
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Company
            ArrayList al = new ArrayList() { ReceiptType.SALE, ReceiptType.RETURN };
            q.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, al);
            q.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            // The In clause matches LocationId against every entry of locationIds.
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            //****** Pull the data from the backend server
            RetList.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.Normal));
            // let's load what is in cache already
            Dictionary<string, ReceiptHeader> dictCache = (from x in RetList
                                                         select x).ToDictionary(x => x.ReceiptNumFull);

            EntityList<ReceiptHeader> CacheList = Form1.mPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.CacheOnly);
            Dictionary<string, ReceiptHeader> dictNew = (from x in CacheList.Distinct()
                                                       select x).ToDictionary(x => x.ReceiptNumFull);
            foreach (string key in dictNew.Keys)
            {   // Only add the ones that were locally created
                if (!dictCache.ContainsKey(key))
                {   // If not in the server list, then it was created locally
                    RetList.Add(dictNew[key]);
                }
            }
            return RetList;
        }

        /// <summary>
        /// General form of the multi-location query: the caller picks the receipt types through
        /// typeList. Details are spanned and the merge is by ReceiptNumFull.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(List<string> locationIds, DateTime? dateStart, DateTime? dateEnd, ArrayList typeList)
        {
            EntityList<ReceiptHeader> RetList = new EntityList<ReceiptHeader>();
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Company
            q.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, typeList);
            q.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            // A null location list is swapped for an empty one before being passed to the In
            // clause, so the query never receives a null list.
            if (locationIds == null)
                locationIds = new List<string>();
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.In, locationIds);
            q.AddSpan(EntityRelations.ReceiptHeader_ReceiptDetail);
            //****** Pull the data from the backend server
            RetList.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.Normal));
            // let's load what is in cache already
            Dictionary<string, ReceiptHeader> dictCache = (from x in RetList
                                                           select x).ToDictionary(x => x.ReceiptNumFull);

            EntityList<ReceiptHeader> CacheList = Form1.mPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.CacheOnly);
            Dictionary<string, ReceiptHeader> dictNew = (from x in CacheList.Distinct()
                                                         select x).ToDictionary(x => x.ReceiptNumFull);
            foreach (string key in dictNew.Keys)
            {   // Only add the ones that were locally created
                if (!dictCache.ContainsKey(key))
                {   // If not in the server list, then it was created locally
                    RetList.Add(dictNew[key]);
                }
            }
            return RetList;
        }

        /// <summary>
        /// Single-location query with caller-chosen receipt types. Like the first getList overload,
        /// it fetches DataSourceThenCache, spans no details and merges by ReceiptNum.
        /// </summary>
        public static EntityList<ReceiptHeader> getList(DateTime? dateStart, DateTime? dateEnd, string locationId, ArrayList typeList)
        {
            EntityList<ReceiptHeader> RetList = new EntityList<ReceiptHeader>();
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Company
            q.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, typeList);
            q.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            //****** Pull the data from the backend server
            RetList.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.DataSourceThenCache));
            // let's load what is in cache already
            Dictionary<long, ReceiptHeader> dictCache = (from x in RetList
                                                         select x).ToDictionary(x => x.ReceiptNum);

            EntityList<ReceiptHeader> CacheList = Form1.mPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.CacheOnly);
            Dictionary<long, ReceiptHeader> dictNew = (from x in CacheList.Distinct()
                                                       select x).ToDictionary(x => x.ReceiptNum);
            foreach (long key in dictNew.Keys)
            {   // Only add the ones that were locally created
                if (!dictCache.ContainsKey(key))
                {   // If not in the server list, then it was created locally
                    RetList.Add(dictNew[key]);
                }
            }
            return RetList;
        }
        
		/// <summary>
		/// Proposes the next receipt number for a location from the highest existing ReceiptNum in
		/// the data source behind Form1.mPersMgr.
		/// </summary>
		public static long GetNextReceiptNum_PassThruQuery(string locationId)
        {
            // Single quotes in locationId are doubled so the value stays inside its quoted SQL
            // literal. A null id becomes an empty literal, and the company code is inserted
            // unquoted.
            string strSelect = String.Format("SELECT TOP(1) * FROM ReceiptHeader WHERE CompanyCode = {0} AND LocationId = '{1}'", cCompany.CompanyCode, (locationId ?? "").Replace("'", "''"));
            strSelect += " ORDER BY ReceiptNum DESC";
            // A pass-through query sends this SQL text as written and maps the returned row to a
            // ReceiptHeader.
            PassthruRdbQuery passQuery = new PassthruRdbQuery(typeof(ReceiptHeader), strSelect);
            ReceiptHeader entity = Form1.mPersMgr.GetEntity<ReceiptHeader>(passQuery);
            // For example, if the highest stored number is 457, the result is 458. If the location
            // has no receipts, the manager returns a null entity and the configured
            // StartingDocNumReceipt is used instead.
            if (!entity.IsNullEntity) return entity.ReceiptNum + 1;
            return FrontEndV1_4.Settings.TerminalSettings.Default.StartingDocNumReceipt;
        }

        /// <summary>
        /// Same computation as GetNextReceiptNum_PassThruQuery, but run through Form1.localPersMgr.
        /// The two can differ when the two managers read different stores.
        /// </summary>
        public static long GetNextReceiptNum_PassThruQuery_local(string locationId)
        {
            string strSelect = String.Format("SELECT TOP(1) * FROM ReceiptHeader WHERE CompanyCode = {0} AND LocationId = '{1}'", cCompany.CompanyCode, (locationId ?? "").Replace("'", "''"));
            strSelect += " ORDER BY ReceiptNum DESC";
            PassthruRdbQuery passQuery = new PassthruRdbQuery(typeof(ReceiptHeader), strSelect);
            ReceiptHeader entity = Form1.localPersMgr.GetEntity<ReceiptHeader>(passQuery);
            if (!entity.IsNullEntity) return entity.ReceiptNum + 1;
            return FrontEndV1_4.Settings.TerminalSettings.Default.StartingDocNumReceipt;
        }

        /// <summary>
        /// Returns the first receipt at the location when ordered by ReceiptDateTime in pSort
        /// direction. Ascending gives the earliest and Descending the latest.
        /// </summary>
        public static ReceiptHeader getSingleDateSort(string locationId, ListSortDirection pSort)
        {   // Get top(1) receipt header
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Company
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            q.AddOrderBy(ReceiptHeader.ReceiptDateTimeEntityColumn, pSort);
            // GetEntity returns a single match. The order-by decides which row that is when
            // several match.
            ReceiptHeader _RecehdHeader = cPersMgr.GetEntity<ReceiptHeader>(q, QueryStrategy.Normal);
            // A header counts as absent when it is null, a null entity, or has no CompanyCode; in
            // any of these cases null is returned. Callers must check for null, not IsNullEntity.
            if (!isNullEntity(_RecehdHeader))
                return _RecehdHeader;
            return null;
        }

        /// <summary>
        /// Convenience overload that runs the cutoff query through Form1.mPersMgr.
        /// </summary>
        public static ReceiptHeader getSingleDateSort(string locationId, DateTime? pCutoff, ListSortDirection pSort)
        {   // Get top(1) receipt header
            return getSingleDateSort(Form1.mPersMgr, locationId, pCutoff, pSort);
        }

        /// <summary>
        /// Like the first getSingleDateSort, but only receipts strictly after pCutoff qualify. With
        /// Ascending this gives the first receipt after the cutoff.
        /// </summary>
        public static ReceiptHeader getSingleDateSort(PersistenceManager pPersMgr, string locationId, DateTime? pCutoff, ListSortDirection pSort)
        {   // Get top(1) receipt header
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Company
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            q.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.GT, pCutoff);
            q.AddOrderBy(ReceiptHeader.ReceiptDateTimeEntityColumn, pSort);
            ReceiptHeader _RecehdHeader = pPersMgr.GetEntity<ReceiptHeader>(q, QueryStrategy.Normal);
            if (!isNullEntity(_RecehdHeader))
                return _RecehdHeader;
            return null;
        }

        /// <summary>
        /// Counts the receipts at a location dated strictly after pCutoff, using raw SQL through
        /// the given manager. Any failure is logged and 0 is returned, so 0 also stands for an
        /// error.
        /// </summary>
        public static int getSingleDateSort_passthru(PersistenceManager pPersMgr, string locationId, DateTime? pCutoff)
        {
            int retVal = 0;
            try
            {
                Type type = null;
                string typeName = "getSingleDateSort_passthru";
                // A dynamic entity type is created so that a COUNT(*) row, which matches no mapped
                // entity, can still be read back.
                type = cDynamicEntity.CreateType(type, typeName);

                string strSelect = "SELECT COUNT(*) FROM ReceiptHeader rh";
                strSelect += String.Format(" WHERE rh.CompanyCode = {0}", cCompany.CompanyCode);
                strSelect += " AND rh.LocationId = " + "'" + (locationId ?? "").Replace("'", "''") + "'";
                // The cutoff is formatted into the SQL by cSqlBuilder.Literal. A null pCutoff
                // throws InvalidOperationException at .Value, which the catch turns into a result
                // of 0.
                strSelect += " AND rh.ReceiptDateTime > " + Common.cSqlBuilder.Literal(pCutoff.Value);

                IEntityQuery passQuery = new PassthruRdbQuery(type, strSelect);
                IList<DynamicEntity> docs = pPersMgr.GetEntities<DynamicEntity>(passQuery);
                if (docs != null)
                {
                    if (docs.Count > 0)
                    {
                        // COUNT(*) yields one row, and the loop keeps the first column of the last
                        // row it sees. With no rows retVal stays 0.
                        foreach (DynamicEntity doc in docs)
                        {
                            object o = cItemArray.getItem(doc, 0);
                            retVal = cConvert.ToInt(o);
                        }
                    }
                }

            }
            catch (Exception ex)
            { cDebug.log_Exception(ex); }
            return retVal;
        }

        /// <summary>
        /// Sales and returns for one customer between two dates, newest first. Unlike the other
        /// list queries it reads only through pPersMgr with cCompany.defaultQueryStrategy and does
        /// no separate cache merge.
        /// </summary>
        public static EntityList<ReceiptHeader> getList_Cust(PersistenceManager pPersMgr, long custCode, DateTime dateStart, DateTime dateEnd)
        {   // Only sales and returns
            EntityList<ReceiptHeader> RetList = new EntityList<ReceiptHeader>();
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Company
            // The types here come from ReceiptTypes.RectypeConsts rather than ReceiptType, and are
            // passed as a List<long>.
            List<long> typeList = new List<long>()
            {
                FrontEndV1_4.ReceiptTypes.RectypeConsts.SALE,
                FrontEndV1_4.ReceiptTypes.RectypeConsts.RETURN
            };
            q.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.In, typeList);
            q.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            // Headers with no CustomerCode are excluded before the customer subquery is applied.
            q.AddClause(ReceiptHeader.CustomerCodeEntityColumn, EntityQueryOp.NE, null);
            q.AddOrderBy(ReceiptHeader.ReceiptDateTimeEntityColumn, ListSortDirection.Descending);
            // The subquery through the Customer relation keeps only headers whose customer has the
            // given CustomerCode.
            RdbSubquery sub_Cust = q.AddSubquery(EntityRelations.Customer_ReceiptHeader); // customer
            sub_Cust.AddClause(Customer.CustomerCodeEntityColumn, EntityQueryOp.EQ, custCode);
            //****** Pull the data from the backend server
            RetList.ReplaceRange(pPersMgr.GetEntities<ReceiptHeader>(q, cCompany.defaultQueryStrategy));
            return RetList;
        }

		/// <summary>
		/// Headers of a single receipt type at one location between two dates, fetched with Normal
		/// strategy and merged with cached headers by ReceiptNum.
		/// </summary>
		public static EntityList<ReceiptHeader> getType(string locationId, long recType, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<ReceiptHeader> RetList = new EntityList<ReceiptHeader>();
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode); // Company
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            q.AddClause(ReceiptHeader.ReceiptTypeEntityColumn, EntityQueryOp.EQ, recType);
            q.AddClause(ReceiptHeader.ReceiptDateTimeEntityColumn, EntityQueryOp.Between, new object[] { dateStart, dateEnd });
            //****** Pull the data from the backend server
            RetList.ReplaceRange(cPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.Normal));
            // let's load what is in cache already
            Dictionary<long, ReceiptHeader> dictCache = (from x in RetList
                                                         select x).ToDictionary(x => x.ReceiptNum);

            // As in getList, a cached header whose ReceiptNum already came from the server is
            // skipped. Only cache-only numbers are appended to the end.
            EntityList<ReceiptHeader> CacheList = Form1.mPersMgr.GetEntities<ReceiptHeader>(q, QueryStrategy.CacheOnly);
            Dictionary<long, ReceiptHeader> dictNew = (from x in CacheList.Distinct()
                                                       select x).ToDictionary(x => x.ReceiptNum);
            foreach (long key in dictNew.Keys)
            {   // Only add the ones that were locally created
                if (!dictCache.ContainsKey(key))
                {   // If not in the server list, then it was created locally
                    RetList.Add(dictNew[key]);
                }
            }
            return RetList;
        }

        /// <summary>
        /// Finds one receipt by number within the current company and location through
        /// cPersMgr.mPersMgr. It returns whatever GetEntity gives back, which may be a null entity,
        /// so callers should test with isNullEntity.
        /// </summary>
        public static ReceiptHeader getSingle(long recNum, string locationId)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            q.AddClause(ReceiptHeader.ReceiptNumEntityColumn, EntityQueryOp.EQ, recNum);
            //****** Pull the data from the backend server
            return cPersMgr.mPersMgr.GetEntity<ReceiptHeader>(q);
        }

        /// <summary>
        /// Same lookup as getSingle(recNum, locationId), but through the caller's manager.
        /// </summary>
        public static ReceiptHeader getSingle(PersistenceManager pPersMgr, long recNum, string locationId)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            q.AddClause(ReceiptHeader.ReceiptNumEntityColumn, EntityQueryOp.EQ, recNum);
            //****** Pull the data from the backend server
            return pPersMgr.GetEntity<ReceiptHeader>(q);
        }

        /// <summary>
        /// Looks a receipt up by location and number alone, with no company clause, through
        /// cPersMgr.mPersMgr.
        /// </summary>
        public static ReceiptHeader getSingle(string locationId, long recNum)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            q.AddClause(ReceiptHeader.ReceiptNumEntityColumn, EntityQueryOp.EQ, recNum);
            //****** Pull the data from the backend server
            return cPersMgr.mPersMgr.GetEntity<ReceiptHeader>(q);
        }

        /// <summary>
        /// Inventory group of the receipt's location, as worked out by cCompanyLocation.InvGroupId.
        /// Any exception, such as a null header, yields null.
        /// </summary>
        public static long? InvGroupId(ReceiptHeader receiptHeader)
        {
            try
            {
                return cCompanyLocation.InvGroupId(receiptHeader.CompanyLocation);
            }
            catch { return null; }
        }

        /// <summary>
        /// Used throughout this class as the existence test: a header missing its CompanyCode is
        /// treated the same as a null reference or a null entity.
        /// </summary>
        public static Boolean isNullEntity(ReceiptHeader pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (!pItem.CompanyCode.HasValue) return true;
            return false;
        }

        /// <summary>
        /// Stores the type on the header and returns the value read back through cConvert.ToInt64,
        /// not the argument itself.
        /// </summary>
        public static long set_ReceiptType(ReceiptHeader pItem, long receiptType)
        {
            pItem.ReceiptType = receiptType;
            return cConvert.ToInt64(pItem.ReceiptType);
        }

        /// <summary>
        /// Maps the receipt type to the title printed for it. A null type, an unlisted value or an
        /// exception leaves the default "Customer Receipt"; exceptions are also logged.
        /// </summary>
        public static string getReceiptTypeLabel(ReceiptHeader pHeader)
        {
            string retLbl = "Customer Receipt";
            try
            {
                long? o = pHeader.ReceiptType;
                if (o != null)
                {
                    switch ((long)o)
                    {
                        case ReceiptType.CANCELLED:
                            retLbl = "Canceled Receipt";
                            break;
                        case ReceiptType.DEFECTIVE:
                            retLbl = "Defective Receipt";
                            break;
                        case ReceiptType.HELD:
                            retLbl = "Held Receipt";
                            break;
                        case ReceiptType.LOSTSALE:
                            retLbl = "Lost Sale Receipt";
                            break;
                        case ReceiptType.RETURN:
                            retLbl = "Return Receipt";
                            break;
                        case ReceiptType.SALE:
                            retLbl = "Customer Receipt";
                            break;
                        case ReceiptType.VOID:
                            retLbl = "Voided Receipt";
                            break;
                        case ReceiptType.DEMO:
                            retLbl = "Demo Receipt";
                            break;
                    }
                }
            }
            catch (Exception ex)
            { cDebug.log_Exception(ex); }
            return retLbl;
        }

        /// <summary>
        /// A null header throws inside the try and returns false. A null ReceiptType compares as
        /// not equal, so it also gives false.
        /// </summary>
        public static Boolean isType_Return(ReceiptHeader pHeader)
        {
            try
            {
                return (pHeader.ReceiptType == ReceiptType.RETURN);
            }
            catch { return false; }
        }

        public static Boolean isType_Sale(ReceiptHeader pHeader)
        {
            try
            {
                return (pHeader.ReceiptType == ReceiptType.SALE);
            }
            catch { return false; }
        }

        public static Boolean isType_Void(ReceiptHeader pHeader)
        {
            try
            {
                return (pHeader.ReceiptType == ReceiptType.VOID);
            }
            catch { return false; }
        }

        public static Boolean isType_Defective(ReceiptHeader pHeader)
        {
            try
            {
                return (pHeader.ReceiptType == ReceiptType.DEFECTIVE);
            }
            catch { return false; }
        }

        /// <summary>
        /// Shares the exception and null handling of isType_Return.
        /// </summary>
        public static Boolean isType_Held(ReceiptHeader pHeader)
        {
            try
            {
                return (pHeader.ReceiptType == ReceiptType.HELD);
            }
            catch { return false; }
        }

        public static Boolean isType_LostSale(ReceiptHeader pHeader)
        {
            try
            {
                return (pHeader.ReceiptType == ReceiptType.LOSTSALE);
            }
            catch { return false; }
        }

        public static Boolean isType_Demo(ReceiptHeader pHeader)
        {
            try
            {
                return (pHeader.ReceiptType == ReceiptType.DEMO);
            }
            catch { return false; }
        }

        /// <summary>
        /// True when the header is either a SALE or a RETURN. Each inner check already returns
        /// false on a null header.
        /// </summary>
        public static Boolean isType_SaleOrReturn(ReceiptHeader pHeader)
        {
            try
            {
                return (isType_Sale(pHeader) || isType_Return(pHeader));
            }
            catch { return false; }
        }

        public static Boolean isType_Cancelled(ReceiptHeader pHeader)
        {
            try
            {
                return (pHeader.ReceiptType == ReceiptType.CANCELLED);
            }
            catch { return false; }
        }

        /// <summary>
        /// True for a return that points to an original receipt, meaning OrigRecId is set and
        /// non-zero. A return with OrigRecId of null or 0 is not counted.
        /// </summary>
        public static Boolean isComplexReturn(ReceiptHeader pHeader)
        {
            try
            {
                return (isType_Return(pHeader) && pHeader.OrigRecId != null && pHeader.OrigRecId != 0);
            }
            catch { return false; }
        }

        /// <summary>
        /// Phone number of the receipt's location, using the same fallback as Address1. Exceptions
        /// are swallowed and "" is returned.
        /// </summary>
        public static string Phone(ReceiptHeader pItem)
        {
            string retVal = "";
            try
            {
                if (cCompanyAddress.isNullEntity(pItem.CompanyLocation) && pItem.LocationId != null)
                    retVal = cCompanyAddress.Phone(cCompanyAddress.getSingle(cPersMgr.mPersMgr, pItem.LocationId));
                else
                    retVal = cCompanyAddress.Phone(pItem.CompanyLocation);
            }
            catch { }
            return retVal;
        }

        /// <summary>
        /// Store name of the receipt's location, using the same fallback and empty-string result as
        /// Phone.
        /// </summary>
        public static string StoreName(ReceiptHeader pItem)
        {
            string retVal = "";
            try
            {
                if (cCompanyAddress.isNullEntity(pItem.CompanyLocation) && pItem.LocationId != null)
                    retVal = cCompanyAddress.StoreName(cCompanyAddress.getSingle(cPersMgr.mPersMgr, pItem.LocationId));
                else
                    retVal = cCompanyAddress.StoreName(pItem.CompanyLocation);
            }
            catch { } 
            return retVal;
        }
    }
}
