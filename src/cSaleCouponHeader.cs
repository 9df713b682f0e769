/*
 * Finds sale coupon headers for the current company and decides whether a coupon may be used right
 * now. The lookups build persistence queries that filter on barcode, store group, the auto-apply
 * flag, the enabled flag and either a date window or the AlwaysValid flag, then copy the matches
 * into entity lists. The rule checks test the coupon's flag for today's weekday first, and only
 * then its price-level flags against the document's customer. One static field caches the ids of
 * manually applied, currently valid coupons once per process. The class also returns a plain copy
 * of a sales order's detail lines and offers a test for empty coupon headers.
 */
using System;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using IdeaBlade.Util;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using DevExpress.LookAndFeel;
using DevExpress.Skins;

using System.Net.Sockets;
using System.ServiceModel;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4
{
    public class cSaleCouponHeader
    {
        #region Saleouci Helper methods
        /// <summary>
        /// Lazy cache behind CouponIdList. Null means nothing has been loaded yet or the last load
        /// failed. Once it holds a list, that list is returned without querying again, and no shown
        /// code refreshes it.
        /// </summary>
        private static List<long?> couponIdList;
        /// <summary>
        /// Returns true only if the coupon allows today's weekday and also suits the document. With
        /// a customer code, the customer's price-level rules decide. With no customer code, the
        /// coupon's general AllowPrice flag decides. Example: on a Tuesday with AllowTuesday set, a
        /// customer at price level 3 and AllowPrice3 cleared, the result is false.
        /// </summary>
        public static bool AllowDayOfWeekPriceLevels(Model.SaleCouponHeader pHeader, cTempHeader docHeader)
        {
            bool allowPriceLevelAndDayOfWeek = true;
            
            // The weekday check runs first and returns early, so a coupon blocked today is never
            // tested for price levels.
            allowPriceLevelAndDayOfWeek = CheckAllowDayOfWeek(pHeader);
            if (!allowPriceLevelAndDayOfWeek)
                return allowPriceLevelAndDayOfWeek;

           

            // A customer code can be present while the loaded Customer is null. CheckPriceLevels
            // then returns true, so the coupon is allowed.
            if (docHeader.CustomerCode.HasValue)
            {
                allowPriceLevelAndDayOfWeek = CheckPriceLevels(pHeader, docHeader.Customer);
            }
            else
            {
                if (!pHeader.AllowPrice)
                    allowPriceLevelAndDayOfWeek = false;
            }

            return allowPriceLevelAndDayOfWeek;
        }

        /// <summary>
        /// Maps the local clock's current weekday to one of the seven Allow flags. The switch
        /// covers every DayOfWeek value, so the starting true stays only when that day's flag is
        /// set. Example: on a Sunday with AllowSunday false, the result is false.
        /// </summary>
        public static bool CheckAllowDayOfWeek(Model.SaleCouponHeader vHeader)
        {
            bool allowDayOfWeek = true;

            // DateTime.Now is local machine time, so the weekday changes at local midnight, not
            // UTC midnight.
            switch (System.DateTime.Now.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    if (!vHeader.AllowFriday)
                        allowDayOfWeek = false;
                    break;
                case DayOfWeek.Monday:
                    if (!vHeader.AllowMonday)
                        allowDayOfWeek = false;
                    break;
                case DayOfWeek.Saturday:
                    if (!vHeader.AllowSaturday)
                        allowDayOfWeek = false;
                    break;
                case DayOfWeek.Sunday:
                    if (!vHeader.AllowSunday)
                        allowDayOfWeek = false;
                    break;
                case DayOfWeek.Thursday:
                    if (!vHeader.AllowThursday)
                        allowDayOfWeek = false;
                    break;
                case DayOfWeek.Tuesday:
                    if (!vHeader.AllowTuesday)
                        allowDayOfWeek = false;
                    break;
                case DayOfWeek.Wednesday:
                    if (!vHeader.AllowWednesday)
                        allowDayOfWeek = false;
                    break;
            }

            return allowDayOfWeek;
        }

        /// <summary>
        /// Same rule as AllowDayOfWeekPriceLevels, applied to a receipt header: weekday first, then
        /// customer price level, or AllowPrice when there is no customer code.
        /// </summary>
        public static bool CheckAllowDayOfWeekPriceLevels(Model.SaleCouponHeader vHeader, Model.ReceiptHeader bHeader)
        {
            bool allowPriceLevelAndDayOfWeek = true;

            allowPriceLevelAndDayOfWeek = CheckAllowDayOfWeek(vHeader);
            if (!allowPriceLevelAndDayOfWeek)
                return allowPriceLevelAndDayOfWeek;

            if (bHeader.CustomerCode.HasValue)
            {
                allowPriceLevelAndDayOfWeek = CheckPriceLevels(vHeader, bHeader.Customer);
            }
            else
            {
                if (!vHeader.AllowPrice)
                    allowPriceLevelAndDayOfWeek = false;
            }

            return allowPriceLevelAndDayOfWeek;
        }

        /// <summary>
        /// Same weekday-then-price-level rule, applied to a temporary sales order header.
        /// </summary>
        public static bool CheckAllowDayOfWeekPriceLevels(Model.SaleCouponHeader vHeader, cTempSOHeader bHeader)
        {
            bool allowPriceLevelAndDayOfWeek = true;

            allowPriceLevelAndDayOfWeek = CheckAllowDayOfWeek(vHeader);
            if (!allowPriceLevelAndDayOfWeek)
                return allowPriceLevelAndDayOfWeek;

            if (bHeader.CustomerCode.HasValue)
            {
                allowPriceLevelAndDayOfWeek = CheckPriceLevels(vHeader, bHeader.Customer);
            }
            else
            {
                if (!vHeader.AllowPrice)
                    allowPriceLevelAndDayOfWeek = false;
            }

            return allowPriceLevelAndDayOfWeek;
        }

        /// <summary>
        /// Same weekday-then-price-level rule, applied to a service header.
        /// </summary>
        public static bool CheckAllowDayOfWeekPriceLevels(Model.SaleCouponHeader vHeader, Model.ServiceHeader bHeader)
        {
            bool allowPriceLevelAndDayOfWeek = true;

            allowPriceLevelAndDayOfWeek = CheckAllowDayOfWeek(vHeader);
            if (!allowPriceLevelAndDayOfWeek)
                return allowPriceLevelAndDayOfWeek;

            if (bHeader.CustomerCode.HasValue)
            {
                allowPriceLevelAndDayOfWeek = CheckPriceLevels(vHeader, bHeader.Customer);
            }
            else
            {
                if (!vHeader.AllowPrice)
                    allowPriceLevelAndDayOfWeek = false;
            }

            return allowPriceLevelAndDayOfWeek;
        }

        /// <summary>
        /// Checks whether the customer's price level may use this coupon. A null customer is always
        /// allowed. A customer not using price levels falls back to AllowPrice. Levels 1 to 5 each
        /// read their own AllowPriceN flag.
        /// </summary>
        public static bool CheckPriceLevels(Model.SaleCouponHeader vHeader, Model.Customer pCustomer)
        {
            bool allowPriceLevelAndDayOfWeek = true;
            
            if (pCustomer == null)
                return allowPriceLevelAndDayOfWeek;

            // Any value other than true here sends the customer to the general AllowPrice flag in
            // the else branch.
            if (pCustomer.usePriceLevel == true)
            {

                // Only the values 1 to 5 are tested below. Any other converted level, such as 0 or
                // 6, matches no branch and leaves the result true.
                long custPriceLevel = cConvert.ToInt64(pCustomer.custPriceLevel);


                if (custPriceLevel == 1)
                {
                    if (!vHeader.AllowPrice1)
                        allowPriceLevelAndDayOfWeek = false;
                }
                else if (custPriceLevel == 2)
                {
                    if (!vHeader.AllowPrice2)
                        allowPriceLevelAndDayOfWeek = false;
                }
                else if (custPriceLevel == 3)
                {
                    if (!vHeader.AllowPrice3)
                        allowPriceLevelAndDayOfWeek = false;
                }
                else if (custPriceLevel == 4)
                {
                    if (!vHeader.AllowPrice4)
                        allowPriceLevelAndDayOfWeek = false;
                }


                else if (custPriceLevel == 5)
                {
                    if (!vHeader.AllowPrice5)
                        allowPriceLevelAndDayOfWeek = false;
                }
            }
            else
            {
                if (!vHeader.AllowPrice)
                    allowPriceLevelAndDayOfWeek = false;
            }

            return allowPriceLevelAndDayOfWeek;
        }
        #endregion Saleouci Helper methods

        /// <summary>
        /// Loads ids on first access with one passthrough SQL query. The query selects coupons of
        /// the current company that are not auto-applied and are either inside their date window or
        /// AlwaysValid. A load that finds no rows caches an empty list, so it is not retried. A
        /// load that throws is logged, and the cache is reset to null so the next access tries
        /// again.
        /// </summary>
        public static List<long?> CouponIdList
        {
            get
            {
                if (couponIdList == null)
                {
                    couponIdList = new List<long?>();

                    try
                    {
                        Type typeEntity = null;
                        // A dynamic entity type is built to receive the single-column rows of the
                        // raw SQL result.
                        string entityName = "CouponIdList";
                        typeEntity = cDynamicEntity.CreateType(null, entityName);

                        string sqlTxt =
                            "SELECT Id FROM SaleCouponHeader sc" +
                            string.Format(" WHERE sc.CompanyCode = {0}", cCompany.CompanyCode) +
                            "\tAND sc.isAutoApply = 0" +
                            "\tAND ((sc.StartDate < GetDate() AND sc.EndDate > GetDate()) OR (sc.AlwaysValid = 1))";

                        IEntityQuery voQuery = new PassthruRdbQuery(typeEntity, sqlTxt); 
                        var results2 = cPersMgr.mPersMgr.GetEntities<DynamicEntity>(voQuery); 

                        if (results2 != null)
                        {
                            if (results2.Count > 0)
                            {
                                foreach (DynamicEntity c1 in results2)
                                {
                                    // Column 0 is the only selected column, Id. Each value is
                                    // converted to a long before it is added.
                                    var data = cItemArray.getItem(c1, 0);   
                                    long id= cConvert.ToInt64(data);
                                    couponIdList.Add(id);
                                }
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        cDebug.log_Exception(err);
                        // Resetting the field stops a half-filled list from being cached. The
                        // caller gets a fresh empty list instead.
                        couponIdList = null;
                        return new List<long?>();
                    }
                }

                return couponIdList;
            }
        }

        /// <summary>
        /// Finds enabled, manually applied coupons of the current company by exact barcode. It
        /// matches the store group on the header's own InvGroupId, and today must fall inside the
        /// start and end dates. The results are copied into a new EntityList.
        /// </summary>
        public static EntityList<Model.SaleCouponHeader> getByBarcode(string searchText, long? invGroupId)
        {
            EntityList<Model.SaleCouponHeader> bindingList = new EntityList<Model.SaleCouponHeader>();
             
            RdbQuery query = new RdbQuery(typeof(Model.SaleCouponHeader));
            query.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // If searchText is empty, this equality and the not-empty clause below cannot both
            // hold, so an empty barcode returns no coupons.
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, searchText);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, "");
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, null);
            // A null invGroupId is passed straight into an equality clause. What it matches
            // depends on how the query layer handles a null value.
            query.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId); 
            query.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            // DateTime.Today is midnight, so the bounds compare against the start of the day. A
            // StartDate of today at 09:00 is later than midnight and fails LE until tomorrow. An
            // EndDate of today at 00:00 still passes GE.
            query.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, DateTime.Today);
            query.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, DateTime.Today);
             
            bindingList.ReplaceRange(cPersMgr.GetEntities<Model.SaleCouponHeader>(query, QueryStrategy.Normal));

            return bindingList;
        }

         

        /// <summary>
        /// Same barcode, store and flag filters as getByBarcode, with no date window. It returns
        /// only headers flagged AlwaysValid.
        /// </summary>
        public static EntityList<Model.SaleCouponHeader> getByBarcode2(string searchText, long? invGroupId)
        {
            EntityList<Model.SaleCouponHeader> bindingList = new EntityList<Model.SaleCouponHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.SaleCouponHeader));
            query.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, searchText);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, "");
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, null);
            query.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            query.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(SaleCouponHeaderDataRow.AlwaysValidEntityColumn, EntityQueryOp.EQ, true); 

            bindingList.ReplaceRange(cPersMgr.GetEntities<Model.SaleCouponHeader>(query, QueryStrategy.Normal));

            return bindingList;
        }

        /// <summary>
        /// Like getByBarcode, except the store group is matched through the SaleCouponStore
        /// relation rather than the header's InvGroupId column. One header can therefore be found
        /// for any store group linked to it.
        /// </summary>
        public static EntityList<Model.SaleCouponHeader> getByBarcode3(string searchText, long? invGroupId)
        {
            EntityList<Model.SaleCouponHeader> bindingList = new EntityList<Model.SaleCouponHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.SaleCouponHeader));
            query.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, searchText);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, "");
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, null);

            // The subquery ties the header to its linked SaleCouponStore rows, and the clause on
            // the next line is applied to those rows.
            RdbSubquery subQuery = query.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
            subQuery.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

            query.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, DateTime.Today);
            query.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, DateTime.Today);

            bindingList.ReplaceRange(cPersMgr.GetEntities<Model.SaleCouponHeader>(query, QueryStrategy.Normal));

            return bindingList;
        }

        /// <summary>
        /// Store-link variant of getByBarcode2: the store group is matched through SaleCouponStore,
        /// and only AlwaysValid headers are returned, with no date checks.
        /// </summary>
        public static EntityList<Model.SaleCouponHeader> getByBarcode4(string searchText, long? invGroupId)
        {
            EntityList<Model.SaleCouponHeader> bindingList = new EntityList<Model.SaleCouponHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.SaleCouponHeader));
            query.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, searchText);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, "");
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, null);

            RdbSubquery subQuery = query.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
            subQuery.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

            query.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(SaleCouponHeaderDataRow.AlwaysValidEntityColumn, EntityQueryOp.EQ, true);

            bindingList.ReplaceRange(cPersMgr.GetEntities<Model.SaleCouponHeader>(query, QueryStrategy.Normal));

            return bindingList;
        }

        /// <summary>
        /// Returns enabled auto-apply coupons of the current company whose inclusive date range
        /// contains the caller's date and which are linked to the store group through
        /// SaleCouponStore. The date's time part takes part in the comparison.
        /// </summary>
        public static EntityList<Model.SaleCouponHeader> getList(long? invGroupId, System.DateTime date)
        {
            EntityList<Model.SaleCouponHeader> bindingList = new EntityList<Model.SaleCouponHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.SaleCouponHeader));
            query.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, date);
            query.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, date);

            RdbSubquery subQuery = query.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
            subQuery.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

            bindingList.ReplaceRange(cPersMgr.GetEntities<Model.SaleCouponHeader>(query, QueryStrategy.Normal));

            return bindingList;
        }

        /// <summary>
        /// Collects manually applied, enabled coupons linked to the store group in two passes. The
        /// first pass takes headers whose inclusive window contains the current moment. The second
        /// appends headers whose start and end dates are both null.
        /// </summary>
        public static EntityList<Model.SaleCouponHeader> getList_Coupon(long? invGroupId)
        {
            EntityList<Model.SaleCouponHeader> bindingList = new EntityList<Model.SaleCouponHeader>();

            RdbQuery query = new RdbQuery(typeof(Model.SaleCouponHeader));
            query.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            // DateTime.Now includes the time of day. A coupon ending today at 00:00 is already
            // excluded here, while getByBarcode, which compares against Today, would still return
            // it.
            query.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, DateTime.Now);
            query.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, DateTime.Now);

            RdbSubquery subQuery = query.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
            subQuery.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

            // ReplaceRange must come before AddRange. Reversing them would let the first result
            // set overwrite the undated coupons.
            bindingList.ReplaceRange(cPersMgr.GetEntities<Model.SaleCouponHeader>(query, QueryStrategy.Normal));

            // Also add entities without a start and end date

            RdbQuery query2 = new RdbQuery(typeof(Model.SaleCouponHeader));
            query2.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query2.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query2.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            // Only headers with both dates null are added. A header with just one date null
            // matches neither pass.
            query2.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.EQ, null);
            query2.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.EQ, null);

            RdbSubquery subQuery2 = query2.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
            subQuery2.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);

            bindingList.AddRange(cPersMgr.GetEntities<Model.SaleCouponHeader>(query2, QueryStrategy.Normal));


            return bindingList;
        }

        /// <summary>
        /// Loads the auto-apply coupons in effect today for a store group, in two sets. The first
        /// set is headers whose own InvGroupId equals the group. The second is headers with no
        /// InvGroupId that are linked to the group through SaleCouponStore. The combined list comes
        /// back with its per-header working counters reset.
        /// </summary>
        public static EntityList<Model.SaleCouponHeader> LoadActive(long? invGroupId)
        {
            EntityList<Model.SaleCouponHeader> bindingList = new EntityList<Model.SaleCouponHeader>();
            // The start time is passed to the sales-document timing log at the end, which runs
            // whether or not loading failed.
            DateTime utcStart_fn = DateTime.Now;

            try
            {
                QueryStrategy strategy = QueryStrategy.Normal;

                RdbQuery voQuery_Always = new RdbQuery(typeof(Model.SaleCouponHeader));
                // These clauses name columns by string rather than by the entity column constants
                // used in query3b. A renamed column would fail only at run time.
                voQuery_Always.AddClause("InvGroupId", EntityQueryOp.EQ, invGroupId);
                voQuery_Always.AddClause("isAutoApply", EntityQueryOp.EQ, true);
                voQuery_Always.AddClause("IsEnabled", EntityQueryOp.EQ, true);
                voQuery_Always.AddClause("StartDate", EntityQueryOp.LE, DateTime.Today);
                voQuery_Always.AddClause("EndDate", EntityQueryOp.GE, DateTime.Today); 

                RdbQuery query3b = new RdbQuery(typeof(Model.SaleCouponHeader));
                // The null InvGroupId clause keeps this set apart from voQuery_Always, so a header
                // is not picked up by both queries through its own column.
                query3b.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, null);
                query3b.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, true);
                query3b.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
                query3b.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, DateTime.Today);
                query3b.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, DateTime.Today);

                RdbSubquery subQuery = query3b.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
                subQuery.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);


                // The first result replaces the list's contents and the second is appended, so the
                // list ends up holding both sets in that order.
                bindingList.ReplaceRange(cPersMgr.GetEntities<Model.SaleCouponHeader>(voQuery_Always, strategy));
                bindingList.AddRange(cPersMgr.GetEntities<Model.SaleCouponHeader>(query3b, strategy)); 

                // TempQtyFilters and TempQtyItems are working counters on each header. They are
                // zeroed here so that values left on cached entities from an earlier use do not
                // carry over.
                foreach (var item in bindingList)
                {
                    item.TempQtyFilters = 0;
                    item.TempQtyItems = 0;
                }
            }
            catch (Exception err)
            {
                // After logging, the method still returns bindingList. It may be empty, or hold
                // only the first set if the second query threw.
                cDebug.log_Exception(err);
            }

            cDebug.log_SalesDoc("LoadSaleCoupons", utcStart_fn);
            return bindingList;
        }

        /// <summary>
        /// Treats a header as missing when the reference is null, when it is the persistence
        /// layer's null entity, or when it has no CompanyCode. Callers can then handle a failed
        /// lookup and a blank record the same way.
        /// </summary>
        public static bool isNullEntity(Model.SaleCouponHeader pItem)
        {
            if (pItem == null)
                return true;

            if (pItem.IsNullEntity)
                return true;

            if (!pItem.CompanyCode.HasValue)
                return true;

            return false;
        }

        /// <summary>
        /// Builds a new EntityList holding the order's SODetail lines in their original order. The
        /// lines themselves are added as they are, without being copied or changed.
        /// </summary>
        public static EntityList<SODetail> ApplySaleCoupons(Model.SOHeader pHeader)
        {
            cSaleCouponHeader _obj = new cSaleCouponHeader(); 
            EntityList<SODetail> bindingList = new EntityList<SODetail>();

            foreach (Model.SODetail _SODetail in pHeader.SODetails)
            {
                bindingList.Add(_SODetail); 
            }

            return bindingList;
        }
         
        /// <summary>
        /// Same filters as getByBarcode, matching the store on the header's InvGroupId with today
        /// inside the inclusive date range. The caller chooses the QueryStrategy, and the entity
        /// list from cPersMgr is returned directly.
        /// </summary>
        public static EntityList<SaleCouponHeader> GetSaleCouponHeader_BarcodeCoupon(string pBarcode, long? pInvGroupId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Model.SaleCouponHeader));
            query.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, pBarcode);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, "");
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, null);
            query.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            query.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, DateTime.Today);
            query.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, DateTime.Today);

            return cPersMgr.GetEntities<Model.SaleCouponHeader>(query, queryStrategy);
        }

        /// <summary>
        /// Same filters as getByBarcode2, with AlwaysValid in place of a date window, using the
        /// caller's QueryStrategy and returning the query result as is.
        /// </summary>
        public static EntityList<Model.SaleCouponHeader> GetSaleCouponHeader_BarcodeCoupon2(string pBarcode,  long? pInvGroupId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Model.SaleCouponHeader));
            query.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, pBarcode);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, "");
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, null);
            query.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            query.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(SaleCouponHeaderDataRow.AlwaysValidEntityColumn, EntityQueryOp.EQ, true); 

            return cPersMgr.GetEntities<Model.SaleCouponHeader>(query, queryStrategy);
        }

        /// <summary>
        /// Same filters as getByBarcode3: the store group is matched through the SaleCouponStore
        /// link, and today must fall within the dates. The caller supplies the QueryStrategy.
        /// </summary>
        public static EntityList<Model.SaleCouponHeader> GetSaleCouponHeader_BarcodeCoupon3(string pBarcode, long? pInvGroupId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Model.SaleCouponHeader));
            query.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, pBarcode);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, "");
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, null);

            RdbSubquery subQuery = query.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
            subQuery.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);

            query.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, DateTime.Today);
            query.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, DateTime.Today);

            return cPersMgr.GetEntities<Model.SaleCouponHeader>(query, queryStrategy);
        }

        /// <summary>
        /// Same filters as getByBarcode4: the store group is matched through SaleCouponStore, and
        /// only AlwaysValid headers are returned, with no date checks. The result comes straight
        /// from cPersMgr.
        /// </summary>
        public static EntityList<Model.SaleCouponHeader> GetSaleCouponHeader_BarcodeCoupon4(string pBarcode, long? pInvGroupId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Model.SaleCouponHeader));
            query.AddClause(SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, pBarcode);
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, "");
            query.AddClause(SaleCouponHeaderDataRow.BarcodeEntityColumn, EntityQueryOp.NE, null);

            RdbSubquery subQuery = query.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
            subQuery.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);

            query.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(SaleCouponHeaderDataRow.AlwaysValidEntityColumn, EntityQueryOp.EQ, true);


            return cPersMgr.GetEntities<Model.SaleCouponHeader>(query, queryStrategy);
        }
    }
}
