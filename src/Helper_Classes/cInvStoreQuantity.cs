/*
 * Reads and adjusts per-store inventory quantity rows, which are scoped by company code and
 * inventory group. Lookups build RdbQuery filters and run them through cPersMgr, or through
 * Form1.mPersMgr when asked, and most single-row lookups turn the persistence manager's null
 * entity into a plain null via isNullEntity. The passthru methods instead run raw SQL into a
 * dynamic entity type that is created once and kept in a static field, and they return an
 * item-number-to-value map. The Set_/Reserve methods change LocationOHQty and RsvdQty in memory
 * only. UpdateFields hands each modified row to cQtyUpdate and then discards the local edits.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Microsoft.SqlServer.Management.Common;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace FrontEndV1_4.Helper_Classes
{
    public class cInvStoreQuantity
    {
        /// <summary>
        /// Dynamic entity type for the passthru queries; it stays null until the first
        /// getOnHand_passthru call builds it or finds it, and every later call reuses it.
        /// </summary>
        public static System.Type getOnHandType;

        /// <summary>
        /// Any exception while reaching the related Inventory, such as a null argument, gives an
        /// empty string, while a null Attribute on a loaded item is returned as null.
        /// </summary>
        public static string Attribute(Model.InvStoreQuantity storeQuantity)
        {
            try
            {
                Model.Inventory item = storeQuantity.Inventory;
                return item.Attribute;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Like Attribute: any failure gives an empty string, and a null Description is passed
        /// through unchanged.
        /// </summary>
        public static string Description(Model.InvStoreQuantity storeQuantity)
        {
            try
            {
                Model.Inventory item = storeQuantity.Inventory;
                return item.Description;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Like Attribute: any failure gives an empty string, and a null Size is passed through
        /// unchanged.
        /// </summary>
        public static string Size(Model.InvStoreQuantity storeQuantity)
        {
            try
            {
                Model.Inventory item = storeQuantity.Inventory;
                return item.Size;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Like Attribute: any failure gives an empty string, and a null Sku is passed through
        /// unchanged.
        /// </summary>
        public static string Sku(Model.InvStoreQuantity storeQuantity)
        {
            try
            {
                Model.Inventory item = storeQuantity.Inventory;
                return item.Sku;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Rows of the current company and current inventory group that are not inactive, fetched
        /// with cPersMgr's own default strategy.
        /// </summary>
        public static EntityList<Model.InvStoreQuantity> getActive_CurrentStore()
        {
            RdbQuery query = new RdbQuery(typeof(Model.InvStoreQuantity));
            query.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            query.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);

            return cPersMgr.GetEntities<InvStoreQuantity>(query);
        }

        /// <summary>
        /// Unlike the other lookups this has no Inactive clause, so inactive rows with DefectiveQty
        /// above zero are returned too.
        /// </summary>
        public static EntityList<Model.InvStoreQuantity> getDefective()
        {
            RdbQuery query = new RdbQuery(typeof(Model.InvStoreQuantity));
            query.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            query.AddClause(InvStoreQuantity.DefectiveQtyEntityColumn, EntityQueryOp.GT, 0);
            
            
            return cPersMgr.GetEntities<InvStoreQuantity>(query, cCompany.defaultQueryStrategy);
        }

        /// <summary>
        /// No group clause, so this returns the item's active rows across every inventory group;
        /// the results are copied into a new EntityList before it is returned.
        /// </summary>
        public static EntityList<Model.InvStoreQuantity> getActive(long? itemNum)
        {
            RdbQuery query = new RdbQuery(typeof(Model.InvStoreQuantity));
            query.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(InvStoreQuantity.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);

            EntityList<Model.InvStoreQuantity> results = new EntityList<Model.InvStoreQuantity>();
            results.ReplaceRange(cPersMgr.GetEntities<InvStoreQuantity>(query));
            return results;
        }

        /// <summary>
        /// Always uses QueryStrategy.Normal; getOnHandQty relies on this overload.
        /// </summary>
        public static InvStoreQuantity getActive(Nullable<long> itemNum, Nullable<long> invGroupId)
        {

            return getActive(itemNum, invGroupId, QueryStrategy.Normal);
        }

        public static InvStoreQuantity getActive(Nullable<long> itemNum, Nullable<long> invGroupId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Model.InvStoreQuantity));
            query.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(InvStoreQuantity.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);


            InvStoreQuantity results = cPersMgr.GetEntity<InvStoreQuantity>(query, queryStrategy);
            // A missing row and a null entity both come back as null, so callers only need a null
            // check.
            if (!isNullEntity(results)) return results;
            return null;
        }


        /// <summary>
        /// Defaults the strategy to cCompany.StrategyVar and reads locally through cPersMgr.
        /// </summary>
        public static InvStoreQuantity getItem(Nullable<long> itemNum, Nullable<long> invGroupId) { return getItem(itemNum, invGroupId, cCompany.StrategyVar); }
        public static InvStoreQuantity getItem(Nullable<long> itemNum, Nullable<long> invGroupId, QueryStrategy queryStrategy, bool useRemote = false)
        {
            RdbQuery query = new RdbQuery(typeof(Model.InvStoreQuantity));
            query.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(InvStoreQuantity.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);


            InvStoreQuantity results = null;
            // useRemote picks Form1.mPersMgr as the source instead of cPersMgr; the filters are
            // the same for both.
            if (useRemote)
                results = Form1.mPersMgr.GetEntity<InvStoreQuantity>(query, queryStrategy);
            else
                results = cPersMgr.GetEntity<InvStoreQuantity>(query, queryStrategy);

            if (!isNullEntity(results)) return results;
            return null;
        }

        /// <summary>
        /// Same filters as getItem plus a StorePrice-not-null clause, so a row without a store
        /// price reads as null.
        /// </summary>
        public static InvStoreQuantity getItem_StorePrice(Nullable<long> itemNum, Nullable<long> invGroupId, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Model.InvStoreQuantity));
            query.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(InvStoreQuantity.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            query.AddClause(InvStoreQuantity.StorePriceEntityColumn, EntityQueryOp.NE, null);

            InvStoreQuantity results = cPersMgr.GetEntity<InvStoreQuantity>(query, queryStrategy);
            if (!isNullEntity(results)) return results;
            return null;
        }

        public static EntityList<Model.InvStoreQuantity> getList_Dept(Nullable<long> invGroupId, Nullable<long> departmentCode, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Model.InvStoreQuantity));
            query.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvStoreQuantity.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            // The subquery follows the Inventory-to-InvStoreQuantity relation, so departmentCode
            // filters on the related Inventory row's DepartmentCode and not on a column of this
            // table.
            RdbSubquery inv_sub_query = query.AddSubquery(EntityRelations.Inventory_InvStoreQuantity);
            inv_sub_query.AddClause(InventoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, departmentCode);

            EntityList<Model.InvStoreQuantity> results = new EntityList<Model.InvStoreQuantity>();
            results.ReplaceRange(cPersMgr.GetEntities<InvStoreQuantity>(query, queryStrategy));
            return results;
        }
        /// <summary>
        /// Only Form1.mPersMgr's cache is searched; modified rows held by cPersMgr are not
        /// included.
        /// </summary>
        public static EntityList<Model.InvStoreQuantity> getModified()
        {
            return Form1.mPersMgr.GetEntities<Model.InvStoreQuantity>(DataRowState.Modified);
        }


        /// <summary>
        /// Returns ItemNum mapped to the value of column fieldName for one company and group, read
        /// by raw SQL through pPersMgr; any failure is logged and the map gathered so far is
        /// returned, which is empty if the query itself fails.
        /// </summary>
        public static Dictionary<long, Nullable<decimal>> getOnHand_passthru(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<long> invGroupId, string fieldName)
        {
            DateTime t1 = DateTime.Now;
            Dictionary<long, Nullable<decimal>> itemAndPrice = new Dictionary<long, Nullable<decimal>>();
            try
            {
                string dynamicTypekey = "getOnHandType";
                // If creation fails because the key is already registered, the existing type is
                // looked up instead; any other creation error leaves the field null and is not
                // rethrown here.
                if (getOnHandType == null)
                {
                    try
                    {
                        getOnHandType = IdeaBlade.Persistence.DynamicEntityTypeBuilder.CreateType(dynamicTypekey, "Default");
                    }
                    catch (Exception e)
                    {
                        if (e.Message.Contains(string.Format("Dynamic type: {0} already exists", dynamicTypekey)))
                        {
                            EntityTypeInfo typeInfo = EntityTypeInfo.GetByDynamicTypeKey(dynamicTypekey);
                            getOnHandType = typeInfo.EntityType;
                        }
                    }
                }

                // Placeholders: {0} company code, {1} group id, {2} the column to read; the values
                // are formatted straight into the SQL text.
                string sql = "SELECT ItemNum, {2} FROM [dbo].[InvStoreQuantity] WHERE [CompanyCode] = {0} AND [InvGroupId] = {1}";
                // The StorePrice filter is appended before formatting, so it lands after the group
                // condition.
                if (fieldName == "StorePrice")
                    sql += " AND [StorePrice] IS NOT NULL";

                // The column name is bracket-quoted and any "]" is doubled, so a name like Qty]X
                // becomes [Qty]]X]; a null name gives [].
                string column = "[" + (fieldName ?? "").Replace("]", "]]") + "]";
                sql = string.Format(sql, cCompany.CompanyCode, invGroupId, column);
                IdeaBlade.Persistence.IEntityQuery q1 = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(getOnHandType, sql);

                IList<DynamicEntity> qotyList = pPersMgr.GetEntities<DynamicEntity>(q1);

                if (qotyList != null)
                {
                    if (qotyList.Count > 0)
                    {
                        foreach (DynamicEntity qoty in qotyList)
                        {
                            // Column 0 holds ItemNum and column 1 holds the requested field,
                            // matching the SELECT order.
                            System.Data.DataRow row = qoty;
                            if (row.ItemArray != null)
                            {
                                if (row.ItemArray.Count() > 0)
                                {
                                    object itemNum = row.ItemArray[0];
                                    object price = row.ItemArray[1];
                                    // Only a null reference is skipped; if an item number appears
                                    // more than once, the first value read is kept.
                                    if (price != null)
                                    {
                                        long item = cConvert.ToInt64(itemNum);
                                        decimal? itemPrice = cConvert.ToDecimalVar(price);
                                        if (!itemAndPrice.ContainsKey(item))
                                            itemAndPrice.Add(item, itemPrice);
                                    }

                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }



            return itemAndPrice;
        }



        /// <summary>
        /// Same as the overload above but limited to one item number, so the map holds at most that
        /// one key.
        /// </summary>
        public static Dictionary<long, Nullable<decimal>> getOnHand_passthru(IdeaBlade.Persistence.PersistenceManager pPersMgr, Nullable<long> invGroupId, string fieldName, Nullable<long> itemNum)
        {
            DateTime t1 = DateTime.Now;
            Dictionary<long, Nullable<decimal>> itemAndPrice = new Dictionary<long, Nullable<decimal>>();
            try
            {
                string dynamicTypekey = "getOnHandType";
                if (getOnHandType == null)
                {
                    try
                    {
                        getOnHandType = IdeaBlade.Persistence.DynamicEntityTypeBuilder.CreateType(dynamicTypekey, "Default");
                    }
                    catch (Exception e)
                    {
                        if (e.Message.Contains(string.Format("Dynamic type: {0} already exists", dynamicTypekey)))
                        {
                            EntityTypeInfo typeInfo = EntityTypeInfo.GetByDynamicTypeKey(dynamicTypekey);
                            getOnHandType = typeInfo.EntityType;
                        }
                    }
                }

                // {3} is the item number; the other placeholders match the group-wide overload.
                string sql = "SELECT ItemNum, {2} FROM [dbo].[InvStoreQuantity] WHERE [CompanyCode] = {0} AND [InvGroupId] = {1} AND ItemNum = {3}";
                if (fieldName == "StorePrice")
                    sql += " AND [StorePrice] IS NOT NULL";

                string column = "[" + (fieldName ?? "").Replace("]", "]]") + "]";
                sql = string.Format(sql, new object[] { cCompany.CompanyCode, invGroupId, column, itemNum });
                IdeaBlade.Persistence.IEntityQuery q1 = new IdeaBlade.Persistence.Rdb.PassthruRdbQuery(getOnHandType, sql);

                IList<DynamicEntity> qotyList = pPersMgr.GetEntities<DynamicEntity>(q1);

                if (qotyList != null)
                {
                    if (qotyList.Count > 0)
                    {
                        foreach (DynamicEntity qoty in qotyList)
                        {
                            System.Data.DataRow row = qoty;
                            if (row.ItemArray != null)
                            {
                                if (row.ItemArray.Count() > 0)
                                {
                                    object itemNumObj = row.ItemArray[0];
                                    object priceObj = row.ItemArray[1];
                                    if (priceObj != null)
                                    {
                                        long item = cConvert.ToInt64(itemNumObj);
                                        decimal? itemPrice = cConvert.ToDecimalVar(priceObj);
                                        if (!itemAndPrice.ContainsKey(item))
                                            itemAndPrice.Add(item, itemPrice);
                                    }

                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }



            return itemAndPrice;
        }



        /// <summary>
        /// Reads the active row through getActive with Normal strategy and returns 0 when there is
        /// none; a null LocationOHQty also counts as 0.
        /// </summary>
        public static int getOnHandQty(Nullable<long> itemNum, Nullable<long> invGroupId)
        {
            Model.InvStoreQuantity storeQty = getActive(itemNum, invGroupId);
            if (storeQty == null) return 0;
            // The value is parsed through its string form, so a quantity outside the int range
            // throws OverflowException instead of wrapping.
            int returnValue = int.Parse((storeQty.LocationOHQty ?? 0).ToString());
            return returnValue;
        }

        /// <summary>
        /// A row counts as missing when it is null, is the persistence manager's null entity, or
        /// has no CompanyCode.
        /// </summary>
        public static bool isNullEntity(InvStoreQuantity pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (!pItem.CompanyCode.HasValue) return true;
            return false;
        }

        /// <summary>
        /// Drains Form1.mPersMgr's modified rows: each is passed to cQtyUpdate.UpdateField, its
        /// local edits are rejected and it is detached from the manager.
        /// </summary>
        public static void UpdateFields()
        {
            try
            {
                EntityList<InvStoreQuantity> modifiedItems = new EntityList<InvStoreQuantity>();
                // The rows are copied into a separate list first, so removing entities from the
                // manager does not change the list being drained.
                modifiedItems.ReplaceRange(getModified());
                while (modifiedItems.Count > 0)
                {
                    InvStoreQuantity item = modifiedItems[0];
                    modifiedItems.Remove(item);
                    cQtyUpdate.UpdateField(item);
                    // Rejecting and then detaching means a later getModified no longer returns
                    // this row; an exception stops the loop and the rows not yet handled stay
                    // modified.
                    item.RejectChanges();
                    item.RemoveFromManager();
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

       

        /// <summary>
        /// Moves value from on-hand to reserved; for example LocationOHQty 10 and value 3 give
        /// LocationOHQty 7 and RsvdQty raised by 3.
        /// </summary>
        public static void ReserveQty(Model.InvStoreQuantity storeQty, decimal value, string docName)
        {
            long oldQty = cConvert.ToInt64(storeQty.LocationOHQty);

            long changeRsvdQty = 0 - cConvert.ToInt64(value);
            long newRsvdQty = oldQty + changeRsvdQty;
            Set_LocationOHQty(storeQty, newRsvdQty);
            InvQtyAudit qtyAudit = Set_RsvdQty_Audit(storeQty, value,docName, "Reserve Qty");
        }

        /// <summary>
        /// For a row of the current inventory group a null newQty is stored as 0; for other groups
        /// null is stored as given.
        /// </summary>
        public static void Set_LocationOHQty(Model.InvStoreQuantity storeQty, Nullable<long> newQty)
        {
            storeQty.LocationOHQty = newQty;
            try
            {
                if (storeQty.InvGroupId == cCompany.currentInvGroupId)
                {
                    storeQty.LocationOHQty = newQty ?? 0;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Subtracts changeQty, with nulls read as 0; Convert.ToInt64 rounds half to even, so 10 -
        /// 2.5 = 7.5 becomes 8.
        /// </summary>
        public static void Set_LocationOHQty_Sub(Model.InvStoreQuantity storeQty, Nullable<decimal> changeQty)
        {
            Set_LocationOHQty(storeQty, Convert.ToInt64((storeQty.LocationOHQty ?? 0) - (changeQty ?? 0)));
        }

        /// <summary>
        /// Divides on-hand by the item's UOM multiplier (default 1) and truncates, for example 25 /
        /// 12 stores 2; it only writes rows of the current inventory group, and a multiplier of 0
        /// throws a divide-by-zero exception.
        /// </summary>
        public static void SetLocationOHQty_UOM(Model.Inventory pItem, Model.InvStoreQuantity storeQty)
        {
            decimal oldQty = (storeQty.LocationOHQty ?? 0) / (pItem.UOMQtyMultiplyer ?? 1);
            if (storeQty.InvGroupId == cCompany.currentInvGroupId)
                storeQty.LocationOHQty = (long)oldQty;
            
        }

        /// <summary>
        /// Each operand goes through cConvert.ToInt64 on its own before the two are added, so a
        /// fractional change is converted before the sum is taken.
        /// </summary>
        public static void Set_LocationOHQty_Add(Model.InvStoreQuantity storeQty, Nullable<decimal> changeQty)
        {
            Nullable<long> newCount = new Nullable<long>(cConvert.ToInt64(storeQty.LocationOHQty) + cConvert.ToInt64(changeQty));
            Set_LocationOHQty(storeQty, newCount);
        }

        public static void Set_RsvdQty(Model.InvStoreQuantity storeQty, Nullable<decimal> value)
        {
            storeQty.RsvdQty = value;
        }

        /// <summary>
        /// Adds value to RsvdQty after both are converted to long, so RsvdQty 5 and value 2 give 7;
        /// docName and source are not used in this body.
        /// </summary>
        public static InvQtyAudit Set_RsvdQty_Audit(Model.InvStoreQuantity storeQty, Nullable<decimal> value, string docName, string source)
        {
            
            long currentRsvdQty = cConvert.ToInt64(storeQty.RsvdQty);
            long changeRsvdQty = cConvert.ToInt64(value);
            long newRsvdQty = currentRsvdQty + changeRsvdQty;
            InvQtyAudit qtyAudit = null;
            Set_RsvdQty(storeQty, newRsvdQty);
            return qtyAudit;
        }

        /// <summary>
        /// Negates value and goes through Set_RsvdQty_Audit, so RsvdQty 5 and value 2 give 3.
        /// </summary>
        public static InvQtyAudit Set_RsvdQty_Sub(Model.InvStoreQuantity storeQty, Nullable<decimal> value, string docName, string source)
        {
            decimal changeRsvdQty = 0 - cConvert.ToDecimal(value);
            return Set_RsvdQty_Audit(storeQty, changeRsvdQty, docName, source);
        }

        /// <summary>
        /// Undoes ReserveQty: value is added back to LocationOHQty and taken off RsvdQty.
        /// </summary>
        public static void ReserveQty_Cancel(Model.InvStoreQuantity storeQty, Nullable<decimal> value, string docName)
        {
            long oldQty = cConvert.ToInt64(storeQty.LocationOHQty);

            long changeRsvdQty = cConvert.ToInt64(value);
            long newRsvdQty = oldQty + changeRsvdQty;
            // The audit row is created before the quantity changes, so it records the old on-hand
            // amount along with the change.
            InvQtyAudit qtyAudit = cInvQtyAudit.CreateNewInvQtyAudit(
                storeQty.Id,
                oldQty,
                changeRsvdQty,
                "Reserve Qty",
                "Set RsvdQty Audit 3",
                docName);

            Set_LocationOHQty(storeQty, newRsvdQty);
            InvQtyAudit qtyAudit1 = Set_RsvdQty_Sub(storeQty, value, docName, "Reserve Qty");

        }

        /// <summary>
        /// Uses the current inventory group, or 0 when none is set.
        /// </summary>
        internal static InvStoreQuantity getSingleByItemNum(long itemNum)
        {
            return getSingleByItemNum(itemNum, cCompany.currentInvGroupId ?? 0);
        }

        /// <summary>
        /// No Inactive clause, and the result is returned as is, without the isNullEntity check the
        /// getActive and getItem methods apply.
        /// </summary>
        internal static InvStoreQuantity getSingleByItemNum(long itemNum, long invGroupId)
        {
            RdbQuery query = new RdbQuery(typeof(Model.InvStoreQuantity));
            query.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(InvStoreQuantity.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
            query.AddClause(InvStoreQuantity.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            return cPersMgr.GetEntity<InvStoreQuantity>(query, cCompany.defaultQueryStrategy);
        }
    }
}
