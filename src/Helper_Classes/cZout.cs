/*
 * Reads Z-out records for the current company and a given location, and derives totals from one
 * record. The carry-over amount and the latest timestamp come from pass-through SQL that keeps
 * only the newest row by TimeStamp. That SQL goes through Form1.mPersMgr when Form1 reports a
 * connection and through cPersMgr otherwise. The entity queries return the newest Zout or a
 * date-range list, with isNullEntity deciding when a fetched record counts as absent. ReceiptAvg,
 * SalesTotal and TenderTotal compute figures from a single record the caller already holds.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace FrontEndV1_4.Helper_Classes {
    public class cZout {
        //
        // last carry over amount
        //
        public static decimal getLastCarryOverAmount(string locationId) {
            decimal drawerCarryOver = 0;
            try {
                System.Type type = null;
                string typeName = "getMostRecentZoutTime";
                // CreateType supplies the dynamic entity type that the pass-through query returns
                // its single column as.
                type = cDynamicEntity.CreateType(type, typeName);
                //
                string passThruSql = string.Format("SELECT TOP(1) [drawerCarryOverAmount] FROM [Zout] WHERE [CompanyCode] = {0} AND [LocationId] = '{1}' ORDER BY [TimeStamp] DESC",
                cCompany.CompanyCode, (locationId ?? "").Replace("'", "''"));
                // Single quotes in the location are doubled before it is embedded, so North'2
                // becomes 'North''2' in the SQL. TOP(1) with ORDER BY TimeStamp DESC keeps only
                // the newest Z-out.
                IEntityQuery query = new PassthruRdbQuery(type, passThruSql);
                IList<IdeaBlade.Persistence.DynamicEntity> loc = null;

                // Connected sessions query through Form1's persistence manager; otherwise the
                // shared cPersMgr is used.
                if (Form1.HasInternectConnection == true) {
                    loc = Form1.mPersMgr.GetEntities<IdeaBlade.Persistence.DynamicEntity>(query, QueryStrategy.Normal);
                } else {
                    loc = cPersMgr.GetEntities<IdeaBlade.Persistence.DynamicEntity>(query, QueryStrategy.Normal);
                }

                if (loc != null) {
                    if (loc.Count > 0) {
                        // At most one row comes back, and its first column is converted with
                        // cConvert.ToDecimal. With no rows, or on any exception, the result stays
                        // 0.
                        foreach (var v in loc) {
                            if (v.ItemArray != null) {
                                if (v.ItemArray.Count() > 0) {
                                    object val = v.ItemArray[0];
                                    drawerCarryOver = cConvert.ToDecimal(val);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
            return drawerCarryOver;
        }// getLastCarryOverAmount //

        /// <summary>
        /// Returns the company's Z-outs for the location, newest first. dateStart and dateEnd apply
        /// to both TimeStamp and StartTime, with the Or operator added after those two clauses, and
        /// the fetched entities are returned in a new EntityList.
        /// </summary>
        public static EntityList<Zout> getList(string locationId, DateTime dateStart, DateTime dateEnd) {
            EntityList<Zout> list = new EntityList<Zout>();
            RdbQuery query = new RdbQuery(typeof(Zout));
            query.AddClause(ZoutDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ZoutDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            query.AddOrderBy(ZoutDataRow.TimeStampEntityColumn, ListSortDirection.Descending);
            query.AddClause(ZoutDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(ZoutDataRow.StartTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddOperator(EntityBooleanOp.Or);
            list.ReplaceRange(cPersMgr.GetEntities<Zout>(query, QueryStrategy.Normal));
            return list;
        }// getList //

        /// <summary>
        /// The first Zout in TimeStamp-descending order is the newest. A null reference or null
        /// entity result gives null, while exceptions are not caught here.
        /// </summary>
        public static Zout getMostRecent(string locationId) {
            RdbQuery query = new RdbQuery(typeof(Zout));
            query.AddClause(ZoutDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ZoutDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            query.AddOrderBy(ZoutDataRow.TimeStampEntityColumn, ListSortDirection.Descending);
            Zout item = (Zout)cPersMgr.GetEntity<Zout>(query, QueryStrategy.Normal);
            if (!isNullEntity(item)) {
                return item;
            }
            return null;
        }// getMostRecent //

        /// <summary>
        /// Runs the same query through the caller's persistence manager; any exception is swallowed
        /// without logging and null is returned.
        /// </summary>
        public static Zout getMostRecent(PersistenceManager pPersMgr, string locationId) {
            try {
                RdbQuery query = new RdbQuery(typeof(Zout));
                query.AddClause(ZoutDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(ZoutDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
                query.AddOrderBy(ZoutDataRow.TimeStampEntityColumn, ListSortDirection.Descending);
                Zout item = (Zout)pPersMgr.GetEntity<Zout>(query, QueryStrategy.Normal);
                if (!isNullEntity(item)) {
                    return item;
                }
            }
            catch {
            }
            return null;
        }// getMostRecent //

        //
        // most recent //
        //
        public static DateTime? getMostRecent2(string locationId) {
            // Follows the same pass-through path as getLastCarryOverAmount but reads TimeStamp
            // through cConvert.ToDateTimeVar. The result is null when there is no Z-out or the
            // query fails.
            DateTime? timestamp = null;
            try {
                System.Type type = null;
                string typeName = "getMostRecentZoutTime";
                type = cDynamicEntity.CreateType(type, typeName);
                //
                string passThruSql = string.Format("SELECT TOP(1) [TimeStamp] FROM [Zout] WHERE [CompanyCode] = {0} AND [LocationId] = '{1}' ORDER BY [TimeStamp] DESC",
                cCompany.CompanyCode, (locationId ?? "").Replace("'", "''"));
                IEntityQuery query = new PassthruRdbQuery(type, passThruSql);
                IList<IdeaBlade.Persistence.DynamicEntity> loc = null;

                if (Form1.HasInternectConnection == true) {
                    loc = Form1.mPersMgr.GetEntities<IdeaBlade.Persistence.DynamicEntity>(query, QueryStrategy.Normal);
                }else{
                    loc = cPersMgr.GetEntities<IdeaBlade.Persistence.DynamicEntity>(query, QueryStrategy.Normal);
                }

                if (loc != null) {
                    if (loc.Count > 0) {
                        foreach (var v in loc) {
                            if (v.ItemArray != null) {
                                if (v.ItemArray.Count() > 0) {
                                    object val = v.ItemArray[0];
                                    timestamp = cConvert.ToDateTimeVar(val);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
            return timestamp;
        }// getMostRecent //

        /// <summary>
        /// A record counts as absent when the reference is null, the persistence layer marks it as
        /// a null entity, or its CompanyCode is null. The object cast keeps the first test a plain
        /// reference comparison.
        /// </summary>
        public static bool isNullEntity(Zout pItem) {
            if (((object)pItem) == null)
                return true;
            if (pItem.IsNullEntity == true)
                return true;
            if (pItem.CompanyCode == null)
                return true;
            return false;
        }// isNullEntity //

        /// <summary>
        /// Divides ReceiptsTotal by ReceiptCount and rounds to two places with decimal.Round's
        /// default to-even rule: 250 over 3 gives 83.33, and 4.69 over 2 gives 2.345, which rounds
        /// to 2.34. A zero count throws DivideByZeroException, which is logged and yields 0.
        /// </summary>
        public static decimal ReceiptAvg(Zout pItem) {
            decimal num = 0;
            try {
                num = cConvert.ToDecimal(pItem.ReceiptsTotal) / cConvert.ToDecimal(pItem.ReceiptCount);
                num = decimal.Round(num, 2);
            }
            catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
            return num;
        }

        /// <summary>
        /// Adds net and tax, so 100.00 and 8.25 give 108.25; there is no catch, so a null pItem
        /// throws to the caller.
        /// </summary>
        public static decimal SalesTotal(Zout pItem) {
            decimal num = 0;
            num += cConvert.ToDecimal(pItem.NetTotal);
            num += cConvert.ToDecimal(pItem.TaxTotal);
            return num;
        }// SalesTotal //

        /// <summary>
        /// Sums the seven tender fields in order. Unlike ReceiptAvg there is no catch, so a null
        /// pItem throws to the caller.
        /// </summary>
        public static decimal TenderTotal(Zout pItem) {
            decimal tot = 0;
            // Cash //
            tot += cConvert.ToDecimal(pItem.CashTotal);
            // Credit Card Total //
            tot += cConvert.ToDecimal(pItem.CreditCardTotal);
            // Check Total //
            tot += cConvert.ToDecimal(pItem.CheckTotal);
            // Gift Card Total //
            tot += cConvert.ToDecimal(pItem.GiftCardTotal);
            // Store Credit //
            tot += cConvert.ToDecimal(pItem.StoreCredit);
            // AR Charge Total //
            tot += cConvert.ToDecimal(pItem.ArChargeTotal);
            // Custom Total //
            tot += cConvert.ToDecimal(pItem.CustomTender);
            return tot;
        }// TenderTotal //
    }// cZout //

}
