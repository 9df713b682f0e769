/*
 * Works out whether sales orders are in stock, hands out the next sales-order document number,
 * loads sales-order headers with various filters, and reserves or releases inventory for their
 * lines. For a batch, checkInStock first fills a shared per-order dictionary from one grouped SQL
 * query over purchase orders and transfers, then checks each header against it or against per-item
 * store quantities. The single-header overload instead walks the header's own PO and transfer
 * collections. Static TimeSpan fields gather elapsed time per phase across these calls, and the
 * dictionary stays filled between batches until the next batch clears it.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FrontEndV1_4.Helper_Classes
{ 
    /// <summary>
    /// SOHeader data access tier helper functions.
    /// </summary> 
    public class cSOHeader
    {
        #region "Properties"
        #endregion

        #region "Logistical"
        /// <summary>
        /// Elapsed-time accumulators shared by the in-stock methods: span001 for store-quantity
        /// checks, span002 for the PO phase or dictionary lookups, span003 for the transfer phase,
        /// and span004 for each whole header; they are reset only by the batch overload.
        /// </summary>
        static TimeSpan span001, span002, span003, span004;

        /// <summary>
        /// Batch check that sets inStock on every header in the list; the timers are zeroed first
        /// so the spans cover this batch only.
        /// </summary>
        public static void checkInStock(EntityList<SOHeader> mSoHeader)
        {
            span001 = default(TimeSpan);
            span002 = default(TimeSpan);
            span003 = default(TimeSpan);
            span004 = default(TimeSpan);

            DateTime time1 = DateTime.Now;

            // Must run before the loop, because checkInStock_alt reads the dictionary that this
            // call rebuilds for the current company and inventory group.
            checkInStock_PoTransfer();
            foreach (SOHeader vHeader in mSoHeader)
            {
                checkInStock_alt(vHeader);
            }
        }

        /// <summary>
        /// Single-header check that reads the header's related rows directly, so those collections
        /// must be loaded or reachable from the persistence manager.
        /// </summary>
        public static void checkInStock(SOHeader vHeader)
        {
            DateTime time0 = DateTime.Now;
            // Pull-in-stock orders are judged only on store on-hand quantity; other orders are
            // judged on their linked POs and transfers.
            if (vHeader.pullInStock)
            {
                DateTime time1 = DateTime.Now;
                // Starts true, so a header with no details counts as in stock; any shortfall
                // clears it and later lines cannot set it back.
                bool vFlag = true;
                foreach (SODetail iDetail in vHeader.SODetails)
                {
                    InvStoreQuantity iQty = cInvStoreQuantity.getItem(iDetail.ItemNum, iDetail.InvGroupId);
                    if (!cInvStoreQuantity.isNullEntity(iQty))
                    {
                        long vLocOhQty = cConvert.ToInt64(iQty.LocationOHQty);
                        // A line with ordered quantity 5 and location on-hand 3 makes the whole
                        // order out of stock.
                        if (vLocOhQty < iDetail.Quantity)
                            vFlag = false;
                    }
                    else
                    {
                        // No store-quantity record for the item and group also counts as out of
                        // stock.
                        vFlag = false;
                    }
                }
                vHeader.inStock = vFlag;
                span001 = span001.Add(DateTime.Now.Subtract(time1));
            }
            else
            {
                // validate inventory status of po and transfer
                try
                {
                    bool vFlag = true;
                    DateTime time1 = DateTime.Now;
                    if (vHeader.POHeaders.Count > 0)
                    {
                        // Works on a copy so the queue can be drained and extended without
                        // changing the header's own POHeaders collection.
                        EntityList<POHeader> poList = new EntityList<POHeader>();
                        poList.ReplaceRange(vHeader.POHeaders);

                        while (poList.Count > 0)
                        {
                            POHeader iPO = poList[0];
                            poList.Remove(iPO);
                            // A combined PO is not judged itself; its related POHeader is queued
                            // in its place, so chains of combined POs are followed until a
                            // non-combined PO is reached.
                            if (cPOHeader.isType_Combined(iPO))
                            {
                                poList.Add(iPO.POHeader);
                            }
                            else if (!cPOHeader.isType_Closed(iPO))
                                vFlag = false;
                        }
                    }
                    span002 = span002.Add(DateTime.Now.Subtract(time1));

                    DateTime time2 = DateTime.Now;
                    if (vHeader.TransferHeaders.Count > 0)
                    {
                        EntityList<TransferHeader> thList = new EntityList<TransferHeader>();
                        thList.ReplaceRange(vHeader.TransferHeaders);

                        while (thList.Count > 0)
                        {
                            TransferHeader iPO = thList[0];
                            thList.Remove(iPO);
                            // IsReceived may be null, and null counts as not received, the same as
                            // false.
                            if (!(iPO.IsReceived == true))
                                vFlag = false;
                        }
                    }
                    span003 = span003.Add(DateTime.Now.Subtract(time2));

                    vHeader.inStock = vFlag;
                }
                catch
                {
                    // If reading POs or transfers throws, the order's filled flag is used as the
                    // in-stock result instead.
                    vHeader.inStock = vHeader.isFilled;
                }
            }
            span004 = span004.Add(DateTime.Now.Subtract(time0));
        }

        /// <summary>
        /// Maps a sales-order Id to the outstanding value computed by checkInStock_PoTransfer; an
        /// order counts as in stock when its value is zero or less.
        /// </summary>
        static private Dictionary<long, long> checkInStock_dict = new Dictionary<long, long>();

        /// <summary>
        /// Per-header step of the batch check that uses the precomputed dictionary when it can.
        /// </summary>
        private static void checkInStock_alt(SOHeader header)
        {
            DateTime time0 = DateTime.Now;

            long vId = header.Id;
            // Only non-pull orders found in the dictionary take the fast path; pull orders and Ids
            // absent from the query result fall through to the store-quantity check.
            if (!header.pullInStock && checkInStock_dict.ContainsKey(vId))
            {
                DateTime time1 = DateTime.Now;
                long vQty = checkInStock_dict[vId];
                // For example, a stored value of 0 or -2 gives in stock, and 3 gives out of stock.
                header.inStock = vQty <= 0;
                span002 = span002.Add(DateTime.Now.Subtract(time1));
            }
            else
            {
                // Same per-line store-quantity rule as the pull branch of checkInStock.
                DateTime time1 = DateTime.Now;
                bool vFlag = true;
                foreach (SODetail iDetail in header.SODetails)
                {
                    InvStoreQuantity iQty = cInvStoreQuantity.getItem(iDetail.ItemNum, iDetail.InvGroupId);
                    if (!cInvStoreQuantity.isNullEntity(iQty))
                    {
                        long vLocOhQty = cConvert.ToInt64(iQty.LocationOHQty);
                        if (vLocOhQty < iDetail.Quantity)
                            vFlag = false;
                    }
                    else
                    {
                        vFlag = false;
                    }
                }
                header.inStock = vFlag;
                span001 = span001.Add(DateTime.Now.Subtract(time1));
            }
            span004 = span004.Add(DateTime.Now.Subtract(time0));

        }

        /// <summary>
        /// Rebuilds checkInStock_dict with one grouped query over all incomplete orders in the
        /// current company and workstation inventory group.
        /// </summary>
        private static void checkInStock_PoTransfer()
        {
            DateTime time0 = DateTime.Now;

            // Cleared first, so if the query fails or returns nothing the dictionary stays empty
            // and every header falls back to the store-quantity check.
            checkInStock_dict.Clear();

            try {
                Type t = cDynamicEntity.CreateType("checkInStock_PoTransfer");

                // Result columns by index: 0 order Id, 1 PO count, 2 PO quantity sum, 3 sum of
                // quantity minus QtyFullfiled, 4 transfer count, 5 count of received transfers.
                // LEFT JOINs keep orders that have no POs or transfers.
                string vSql = "SELECT " +
                   "sh.Id, " +
                   "COUNT(ph.Id), " +
                   "SUM(pd.Quantity), " +
                   "SUM(pd.Quantity - pd.QtyFullfiled), " +
                   "COUNT(th.TransferId), " +
                   "SUM(CAST(th.isReceived AS INT)) " +
                   "FROM SOHeader sh " +
                   "LEFT OUTER JOIN POHeader ph ON sh.Id = ph.SOId " +
                   "LEFT OUTER JOIN PODetail pd ON ph.ID = pd.POId " +
                   "LEFT OUTER JOIN TransferHeader th ON sh.Id = th.SOId " +
                   string.Format("WHERE sh.CompanyCode = {0} ", cCompany.CompanyCode) +
                   string.Format("AND sh.InvGroupId = {0} ", cWkst.InvGroupId) +
                   "AND (sh.OrderComplete IS NULL OR sh.OrderComplete = 0) " +
                   "GROUP BY sh.Id";

                EntityList<DynamicEntity> entLst = cDynamicEntity.GetEntities(t, vSql);
                if (entLst != null)
                {
                    if (entLst.Count > 0)
                    {
                        TimeSpan span1 = default(TimeSpan);
                        TimeSpan span2 = default(TimeSpan);
                        TimeSpan span3 = default(TimeSpan);
                        foreach (DynamicEntity dEnt in entLst)
                        {
                            DateTime time1 = DateTime.Now;
                            // Only columns 0, 3, 4 and 5 are read; SUM over an order with no
                            // joined rows yields NULL, which arrives as null here.
                            object vId = cItemArray.getItem(dEnt, 0);
                            object vPoRsvQty = cItemArray.getItem(dEnt, 3);
                            object vPoQty = cItemArray.getItem(dEnt, 4);
                            object vPoFll = cItemArray.getItem(dEnt, 5);

                            span1 = span1.Add(DateTime.Now.Subtract(time1));

                            DateTime time2 = DateTime.Now;

                            // Null values become 0, so an order with no POs and no transfers ends
                            // up with value 0 and counts as in stock.
                            long lvId = (vId == null) ? 0 : cConvert.ToInt64(vId);
                            long lvPoRsvQty = (vPoRsvQty == null) ? 0 : cConvert.ToInt64(vPoRsvQty);
                            long lvPoQty = (vPoQty == null) ? 0 : cConvert.ToInt64(vPoQty);
                            long lvPoFll = (vPoFll == null) ? 0 : cConvert.ToInt64(vPoFll);

                            span2 = span2.Add(DateTime.Now.Subtract(time2));

                            DateTime time3 = DateTime.Now;

                            // Worked example: column 3 = 5, column 4 = 2, column 5 = 1 gives 5 +
                            // (2 - 1) = 6, so the order is out of stock; 0, 1 and 1 give 0, in
                            // stock.
                            long vPoReq = lvPoQty - lvPoFll;
                            long vValue = lvPoRsvQty + vPoReq;
                            // GROUP BY makes each Id unique, but if an Id repeats the first value
                            // is kept.
                            if (!checkInStock_dict.ContainsKey(lvId))
                                checkInStock_dict.Add(lvId, vValue);

                            span3 = span3.Add(DateTime.Now.Subtract(time3));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Failures are logged and not rethrown, which leaves the dictionary partly or
                // wholly empty.
                cDebug.log_Exception(e);
            }
        }
        #endregion

        /// <summary>
        /// A null DropShip flag is treated as false.
        /// </summary>
        internal static bool DropShip(SOHeader aHeader)
        {
            return aHeader.DropShip ?? false;
        }

        /// <summary>
        /// Dynamic entity type for the count query, built on first use and cached for later calls.
        /// </summary>
        static Type getNextDocNumType;

        /// <summary>
        /// Wraps GetNextDocNum_passthru for the current company location and returns the number
        /// inside a cReceiptNum.
        /// </summary>
        public static cReceiptNum GetNextDocNum(long lastReceiptNum = 0)
        {
            cReceiptNum vRct = new cReceiptNum();
            vRct.DocNum = GetNextDocNum_passthru(cCompany.LocationId);
            return vRct;
        }

        /// <summary>
        /// The next number is the configured starting number plus the count of existing sales
        /// orders for this company and location.
        /// </summary>
        public static long GetNextDocNum_passthru(string locationId)
        {
            long vStarting = Settings.TerminalSettings.Default.StartingDocNumSalesOrder;
            if (getNextDocNumType == null)
            {
                getNextDocNumType = DynamicEntityTypeBuilder.CreateType("getNextDocNum");
            }
            // Single quotes in the location Id are doubled so it stays inside the SQL string
            // literal; a null location becomes an empty string.
            string sql = string.Format("SELECT COUNT(*) FROM SOHeader WHERE CompanyCode = {0} AND LocationId = '{1}'", cCompany.CompanyCode, (locationId ?? string.Empty).Replace("'", "''"));
            PassthruRdbQuery rdbQuery = new PassthruRdbQuery(getNextDocNumType, sql);

            EntityList<DynamicEntity> entLst = cPersMgr.mPersMgr.GetEntities<DynamicEntity>(rdbQuery);
            if (entLst.Count > 0)
            {
                if (entLst.First().ItemArray.Count() > 0)
                {
                    object vCount = entLst.First().ItemArray.First();
                    Int32 vInt;
                    // Worked example: starting number 1000 and a count of 42 return 1042.
                    if (Int32.TryParse(vCount.ToString(), out vInt))
                    {
                        return vStarting + vInt;
                    }
                }
            }
            // Reached when the query returns no rows or no columns, or the count does not parse as
            // Int32.
            return vStarting;
        }


        #region "Basic Queries"
        /// <summary>
        /// Loads non-voided headers for the current company and inventory group with the given
        /// completion state, through the supplied persistence manager.
        /// </summary>
        public static EntityList<SOHeader> getSOHeaders(PersistenceManager pPersMgr, bool isComplete, DateTime start, DateTime end)
        {
            string vStore = cCompany.currentWkst.StoreNum;
            RdbQuery rdbQuery = new RdbQuery(typeof(SOHeader));
            rdbQuery.AddClause(SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rdbQuery.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            
            rdbQuery.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, isComplete);
            // The completion-date range is applied only to completed orders; open orders are
            // returned regardless of start and end.
            if (isComplete)
                rdbQuery.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, start, end);

            // Matches IsVoided equal to false only, unlike the getList overloads, which also
            // accept null.
            rdbQuery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);

            // Preloads details, POs and transfers, the collections that checkInStock reads for
            // each header.
            rdbQuery.AddSpan(EntityRelations.SOHeader_SODetail);
            rdbQuery.AddSpan(EntityRelations.SOHeader_POHeader);
            rdbQuery.AddSpan(EntityRelations.SOHeader_TransferHeader);
            return pPersMgr.GetEntities<SOHeader>(rdbQuery, cCompany.defaultQueryStrategy);
        }

        /// <summary>
        /// Lists non-voided headers for the company with the given completion state; the order-date
        /// range is applied only when completedStatus is true.
        /// </summary>
        public static EntityList<SOHeader> getList(PersistenceManager pPersMgr, bool completedStatus, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<SOHeader> entLst = new EntityList<SOHeader>();

            RdbQuery rdbQuery = new RdbQuery(typeof(SOHeader));
            rdbQuery.AddClause(SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            if (completedStatus)
                rdbQuery.AddClause(SOHeaderDataRow.OrderDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            
            rdbQuery.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, completedStatus);

            rdbQuery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            // AddOperator combines the two preceding IsVoided clauses with OR, so both false and
            // null pass.
            rdbQuery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, null);
            rdbQuery.AddOperator(EntityBooleanOp.Or);

            rdbQuery.AddSpan(EntityRelations.SOHeader_SODetail);
            // The results are copied into a new list, so the returned list is separate from the
            // one the query returns.
            entLst.ReplaceRange(pPersMgr.GetEntities<SOHeader>(rdbQuery, cCompany.defaultQueryStrategy));
            return entLst;
        }

        /// <summary>
        /// Same as the previous overload but always filtered by order-date range and limited to one
        /// customer.
        /// </summary>
        public static EntityList<SOHeader> getList(PersistenceManager pPersMgr, long custCode, bool completedStatus, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<SOHeader> entLst = new EntityList<SOHeader>();

            RdbQuery rdbQuery = new RdbQuery(typeof(SOHeader));
            rdbQuery.AddClause(SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rdbQuery.AddClause(SOHeaderDataRow.OrderDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);

            rdbQuery.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, completedStatus);
            rdbQuery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            rdbQuery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, null);
            rdbQuery.AddOperator(EntityBooleanOp.Or);

            rdbQuery.AddSpan(EntityRelations.SOHeader_SODetail);
            // The subquery through the Customer relation keeps only headers whose customer has the
            // given CustomerCode.
            RdbSubquery subQ = rdbQuery.AddSubquery(EntityRelations.Customer_SOHeader);
            subQ.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, custCode);
            entLst.ReplaceRange(pPersMgr.GetEntities<SOHeader>(rdbQuery, cCompany.defaultQueryStrategy));
            return entLst;
        }

        /// <summary>
        /// Lists a customer's non-voided headers within the order-date range, whatever their
        /// completion state.
        /// </summary>
        public static EntityList<SOHeader> getList(PersistenceManager pPersMgr, long custCode, DateTime? dateStart, DateTime? dateEnd)
        {
            EntityList<SOHeader> entLst = new EntityList<SOHeader>();

            RdbQuery rdbQuery = new RdbQuery(typeof(SOHeader));
            rdbQuery.AddClause(SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rdbQuery.AddClause(SOHeaderDataRow.OrderDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);

            rdbQuery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
            rdbQuery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, null);
            rdbQuery.AddOperator(EntityBooleanOp.Or);

            rdbQuery.AddSpan(EntityRelations.SOHeader_SODetail);
            RdbSubquery subQ = rdbQuery.AddSubquery(EntityRelations.Customer_SOHeader);
            subQ.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, custCode);
            entLst.ReplaceRange(pPersMgr.GetEntities<SOHeader>(rdbQuery, cCompany.defaultQueryStrategy));
            return entLst;
        }



        // Changed behavior to allow is cancelled go back to null
        public static EntityList<SOHeader> getSOHeaders(bool? isComplete, bool isCancelled, DateTime start, DateTime end)
        {
            // Loads headers for the current company and inventory group; a null isComplete matches
            // rows whose OrderComplete is null.
            string vStore = cCompany.currentWkst.StoreNum;
            RdbQuery rdbQuery = new RdbQuery(typeof(SOHeader));
            rdbQuery.AddClause(SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            rdbQuery.AddClause(SOHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            rdbQuery.AddClause(SOHeaderDataRow.OrderCompleteEntityColumn, EntityQueryOp.EQ, isComplete);
            if (isComplete == true)
                rdbQuery.AddClause(SOHeaderDataRow.OrderCompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            // Cancelled lists return only voided orders; otherwise IsVoided null or false both
            // pass through the OR below.
            if (isCancelled)
                rdbQuery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, true);
            else
            {
                // Changed behavior to allow is cancelled go back to null
                rdbQuery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, null);
                rdbQuery.AddClause(SOHeaderDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
                rdbQuery.AddOperator(EntityBooleanOp.Or);
            }

            rdbQuery.AddSpan(EntityRelations.SOHeader_SODetail);
            // Preloads details and payments instead of POs and transfers.
            rdbQuery.AddSpan(EntityRelations.SOHeader_SOPayment);
            QueryStrategy qS = cCompany.defaultQueryStrategy;
            // With the local persistence manager enabled, the query strategy is taken from it
            // rather than the company default.
            if (cPersMgr.useLocalPM)
                qS = eQueryStrategy.GetQueryStrategy(Form1.localPersMgr);
            return cPersMgr.GetEntities<SOHeader>(rdbQuery, qS);
        }
        #endregion

        #region "Support Functions"
        /// <summary>
        /// True for a null reference, the persistence layer's null entity, or a header with no
        /// CompanyCode.
        /// </summary>
        public static bool isNullEntity(SOHeader pItem)
        {
            if (pItem == null)
                return true;
            else if (pItem.IsNullEntity)
                return true;
            else if (pItem.CompanyCode == null)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Reserves each detail's quantity in the store quantity for the current inventory group,
        /// and only when the header uses reservations.
        /// </summary>
        public static void ReserveQty(SOHeader pHeader, IEnumerable<SODetail> pDetails)
        {
            if (pHeader.UseReserved)
            {
                // The full SO number is recorded as the reservation comment.
                string vComment = pHeader.SoNumFull;
                foreach (SODetail vDetail in pDetails)
                {
                    // Takes the item's store-quantity row for the current inventory group and
                    // creates one when the item has none; creation needs currentInvGroupId to have
                    // a value.
                    InvStoreQuantity vStoreQty = vDetail.Inventory.InvStoreQuantities.FirstOrDefault(x => x.InvGroupId == cCompany.currentInvGroupId);
                    if (vStoreQty == null)
                        vStoreQty = InvStoreQuantity.Create(Form1.mPersMgr,
                                                            pHeader.LocationId,
                                                            cCompany.currentInvGroupId.Value,
                                                            cConvert.ToInt64(vDetail.ItemNum),
                                                            vDetail.Quantity ?? 0,
                                                            cCompany.CompanyCode,
                                                            0,0);
                    // A null detail quantity reserves 0.
                    cInvStoreQuantity.ReserveQty(vStoreQty, vDetail.Quantity ?? 0, vComment);
                }
            }
        }
        /// <summary>
        /// Releases reservations for the given details, minus whatever part is still covered by
        /// open POs and unreceived transfers linked to the header.
        /// </summary>
        public static void ReserveQty_Cancel(SOHeader pHeader, EntityList<SODetail> pDetails)
        {
            if (pHeader.UseReserved)
            {
                string vComment = pHeader.SoNumFull;

                try
                {
                    // Any exception here is logged and cancellation continues.
                    cInvStoreQuantity.getActive(pHeader.Id, pHeader.InvGroupId);
                }
                catch(Exception e)
                {
                    cDebug.log_Exception(e);
                }

                // collate part
                EntityList<PODetail> vPoDetails = new EntityList<PODetail>();
                // Collects the details of POs that are not closed, since their reserved quantities
                // are released through the POs and not the store quantity.
                try
                {
                    if (pHeader.POHeaders.Count > 0)
                    {
                        foreach (POHeader vPoHeader in pHeader.POHeaders)
                        {
                            if (!cPOHeader.isType_Closed(vPoHeader))
                                vPoDetails.AddRange(vPoHeader.PODetails);
                        }
                    }
                }
                catch (Exception e)
                {
                    cDebug.log_Exception(e);
                }

                EntityList<TransferDetail> vTransDetails = new EntityList<TransferDetail>();
                // Collects the details of transfers not yet received; a null IsReceived is
                // included too.
                try
                {
                    if (pHeader.TransferHeaders.Count > 0)
                    {
                        foreach (TransferHeader vTransHeader in pHeader.TransferHeaders)
                        {
                            if (vTransHeader.IsReceived != true)
                                vTransDetails.AddRange(vTransHeader.TransferDetails);
                        }
                    }
                }
                catch (Exception e)
                {
                    cDebug.log_Exception(e);
                }
                // collate part

                foreach (SODetail vDetail in pDetails)
                {
                    InvStoreQuantity vStoreQty;

                    // Looks up the store quantity by item number alone and creates one with the
                    // header's location and inventory group if none is found.
                    vStoreQty = cInvStoreQuantity.getSingleByItemNum(vDetail.Inventory.ItemNum);
                    if (cInvStoreQuantity.isNullEntity(vStoreQty))
                        vStoreQty = InvStoreQuantity.Create(Form1.mPersMgr,
                                                            pHeader.LocationId,
                                                            pHeader.InvGroupId ?? 0,
                                                            vDetail.ItemNum ?? 0,
                                                            vDetail.Quantity ?? 0,
                                                            vDetail.CompanyCode.Value,
                                                            0,
                                                            0, true);
                    // Starts from the full detail quantity and subtracts each PO and transfer
                    // share below.
                    long vCancelQty = cConvert.ToInt64(vDetail.Quantity);

                    if (vPoDetails.Count > 0)
                    {
                        Predicate<PODetail> iPred = delegate (PODetail pDetail)
                        {
                            return pDetail.ItemNum == vDetail.ItemNum;
                        };

                        // Every matching PO detail has its outstanding reservation, reserved minus
                        // fulfilled, taken off the cancel amount, and its RsvdQty is set to 0.
                        List<PODetail> iList = vPoDetails.FindAll(iPred);
                        foreach (PODetail vValue in iList)
                        {
                            long vPoRsv = cConvert.ToInt64(vValue.RsvdQty);
                            long vPoFllQty = cConvert.ToInt64(vValue.QtyFullfiled);
                            long vPoReq = vPoRsv - vPoFllQty;
                            vValue.RsvdQty = 0;
                            vCancelQty -= vPoReq;
                        }
                    }

                    if (vTransDetails.Count > 0)
                    {
                        Predicate<TransferDetail> iPred = delegate (TransferDetail pDetail)
                        {
                            return pDetail.ItemNum == vDetail.ItemNum;
                        };

                        // Each matching transfer detail has its whole RsvdQty taken off the cancel
                        // amount, and its RsvdQty is set to 0.
                        List<TransferDetail> iList = vTransDetails.FindAll(iPred);
                        foreach (TransferDetail vValue in iList)
                        {
                            long vPoRsv = cConvert.ToInt64(vValue.RsvdQty);
                            vValue.RsvdQty = 0;
                            vCancelQty -= vPoRsv;
                        }
                    }

                    // Worked example: quantity 10, one PO detail with 6 reserved and 2 fulfilled
                    // (4), one transfer reserving 3, leaves 10 - 4 - 3 = 3 to release; zero or
                    // less releases nothing.
                    if (vCancelQty > 0)
                        cInvStoreQuantity.ReserveQty_Cancel(vStoreQty, vCancelQty, vComment);
                }
            }
        }
        #endregion
    }
}
