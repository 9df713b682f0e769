/*
 * Turns the results of background entity fetches into SQL for the local database. The handler
 * reads the request's UserState tag. A Guid tag is ignored, a tag starting with "cDynamicEntity_"
 * is only logged, and a tag starting with "async_" is split on '_' so that its second part picks
 * one table branch. Each branch converts every returned entity, and for header tables every child
 * collection, through cSqlBuilder.ConvertEntity_InsertUpdate with that table's column info. It
 * then appends the statements to the table's field list and calls that table's update method. An
 * empty result, an unknown key or a malformed tag instead calls async_switch_cutoff_1 with the
 * key, and any exception on this path is logged and sets async_notRunning.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;

using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Common;
using ModelInfo = FrontEndV1_4.Common.ModelInfo;
using Model;

namespace FrontEndV1_4
{
    public partial class Form1 : XtraForm
    {
        #region EventHandler - GetEntitiesCompleted
        /// <summary>
        /// Runs when a fetch on mPersMgr completes, and every decision is taken from e.UserState.
        /// e.Error and e.Cancelled are read only for the cDynamicEntity_ log line. An async_ fetch
        /// whose Entities is null or empty therefore takes the same path as one that returned no
        /// rows, whatever its Error or Cancelled state.
        /// </summary>
        private void mPersMgr_GetEntitiesCompleted(object sender, GetEntitiesCompletedEventArgs e)
        {
            // The outer try swallows every exception without logging. Anything thrown before the
            // async_ branch's own try, such as a logging failure in the cDynamicEntity_ case, ends
            // the handler silently and leaves async_notRunning unchanged.
            try
            {
                // Guid-tagged requests return at once, because the rest of the method works only
                // with string tags.
                if (e.UserState is Guid) { return; }
                // A non-string, non-Guid tag makes the cast throw, so the empty catch keeps "N/A",
                // which matches neither prefix and the call does nothing. A null tag casts to null
                // without throwing, so the StartsWith call below throws and the outer catch ends
                // the handler.
                string eUserState = "N/A"; try { eUserState = (string)e.UserState; } catch { }
                if (eUserState.StartsWith("cDynamicEntity_"))
                {
                    // Builds a three-line message: the tag, then Cancelled and Error, each on its
                    // own line after Environment.NewLine. A null Error is formatted as an empty
                    // string.
                    string logMsg = $"GetEntitiesCompleted. Result: {e.UserState}" + String.Format("{0}Cancelled: {1}", Environment.NewLine, e.Cancelled) + String.Format("{0}Error: {1}", Environment.NewLine, e.Error);
                    cDebug.log_General(logMsg);
                    // Dynamic-entity fetches stop here, so nothing is converted or queued and no
                    // table update or cutoff is triggered for them.
                    return;
                }
                else if (eUserState.StartsWith("async_"))
                {
                    // This inner try covers conversion, every update method and every
                    // async_switch_cutoff_1 call. A throw from any of them goes to the catch at
                    // the end, which logs it and sets async_notRunning.
                    try
                    {
                        // Worked example: the tag "async_K_X_S" splits into ["async", "K", "X",
                        // "S"]. Index 1 is the table key, index 2 is never read, and index 3 must
                        // equal asyncSuffix_query. Because every '_' splits, a key that itself
                        // contains '_' would be cut at its first underscore and match no branch.
                        List<string> arrData = eUserState.Split('_').ToList();
                        // The "async_" prefix guarantees at least two parts, so arrData[1] exists
                        // even for "async_" alone, where it is an empty string. A short tag
                        // therefore still reaches the cutoff with its key. Parts after index 3 are
                        // ignored.
                        if (arrData.Count < 4) { async_switch_cutoff_1(arrData[1]); return; }
                        else if (arrData[3] != asyncSuffix_query) { async_switch_cutoff_1(arrData[1]); return; }
                        // A fresh local list on each call, so statements from this fetch are built
                        // apart from anything already queued. They reach a shared field list only
                        // if at least one statement was produced.
                        List<string> sqlList = new List<string>();
                        // Keys are matched with ordinary, case-sensitive string equality against
                        // the async_ constants. Exactly one branch, or the closing else that calls
                        // the cutoff for an unknown key, runs per call.
                        if (arrData[1] == async_AccountAudit)
                        {
                            // Null and empty results are checked separately, but both leave
                            // sqlList empty. The count test below then sends the key to
                            // async_switch_cutoff_1 instead of starting an update.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        // allColumns is passed for every table in this handler, so
                                        // each statement covers all columns that
                                        // _tableInfo_AccountAudit describes. Statements come one
                                        // per entity, in the order e.Entities enumerates them.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_AccountAudit, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Worked example: 5 returned rows give 5 statements, so the field list
                            // grows by 5 and the update runs. 0 rows give a Count of 0 and the
                            // cutoff runs instead. Each branch that does not throw ends in exactly
                            // one of the two.
                            if(sqlList.Count > 0) {
                                // AddRange appends rather than replaces, so statements still held
                                // in async_AccountAudit_sqlList from an earlier call stay ahead of
                                // the new ones.
                                async_AccountAudit_sqlList.AddRange(sqlList);
                                // Called after AddRange, so the new statements are already in the
                                // field when the update method runs.
                                async_AccountAudit_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_Addresses)
                        {
                            // Same flow as the AccountAudit branch, but using _tableInfo_Addresses
                            // and async_Addresses_sqlList. This branch converts only the Addresses
                            // rows returned for this key.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_Addresses, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // With 3 rows, async_Addresses_sqlList gains 3 statements and
                            // async_Addresses_update starts. With none, the key string in
                            // arrData[1] goes to the cutoff.
                            if(sqlList.Count > 0) {
                                async_Addresses_sqlList.AddRange(sqlList);
                                async_Addresses_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_AutoAction)
                        {
                            // Key async_AutoAction: rows are converted with _tableInfo_AutoAction,
                            // and no child collections are read in this branch.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_AutoAction, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // If ConvertEntity_InsertUpdate throws partway through, this check is
                            // never reached. The partial local list is dropped, and
                            // async_AutoAction_sqlList is left as it was.
                            if(sqlList.Count > 0) {
                                async_AutoAction_sqlList.AddRange(sqlList);
                                async_AutoAction_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_AutoActionAudit)
                        {
                            // AutoActionAudit rows use their own table info,
                            // _tableInfo_AutoActionAudit, rather than the AutoAction one, and they
                            // are queued separately.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_AutoActionAudit, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Two fetches in a row with 4 and then 2 rows leave 6 statements in
                            // async_AutoActionAudit_sqlList, unless something else empties it in
                            // between, because each call only appends.
                            if(sqlList.Count > 0) {
                                async_AutoActionAudit_sqlList.AddRange(sqlList);
                                async_AutoActionAudit_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_Barcodes)
                        {
                            // Barcodes branch: converted with _tableInfo_Barcodes into
                            // async_Barcodes_sqlList, with the same null and empty handling as the
                            // branches above.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_Barcodes, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // The update is triggered per fetch, so each non-empty Barcodes result
                            // calls async_Barcodes_update once.
                            if(sqlList.Count > 0) {
                                async_Barcodes_sqlList.AddRange(sqlList);
                                async_Barcodes_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_CashDrawerAudit)
                        {
                            // CashDrawerAudit rows are converted with _tableInfo_CashDrawerAudit,
                            // one insert-or-update statement per returned entity.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_CashDrawerAudit, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // An empty result never touches async_CashDrawerAudit_sqlList; the
                            // only effect is the cutoff call with this key.
                            if(sqlList.Count > 0) {
                                async_CashDrawerAudit_sqlList.AddRange(sqlList);
                                async_CashDrawerAudit_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_CashDrawerCount)
                        {
                            // CashDrawerCount has its own key, table info and queue, separate from
                            // CashDrawerAudit, even though both are cash-drawer tables.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_CashDrawerCount, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // With a single row, Count is 1 and async_CashDrawerCount_update runs
                            // for that one statement.
                            if(sqlList.Count > 0) {
                                async_CashDrawerCount_sqlList.AddRange(sqlList);
                                async_CashDrawerCount_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_Categories)
                        {
                            // Categories rows go through _tableInfo_Categories. SubCategory rows
                            // are not read here and are handled by their own key further down.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_Categories, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Because sqlList starts empty on every call, Count here equals
                            // exactly the number of Categories entities just returned.
                            if(sqlList.Count > 0) {
                                async_Categories_sqlList.AddRange(sqlList);
                                async_Categories_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_CommissionLevels)
                        {
                            // CommissionLevels branch, following the same convert, queue and
                            // update pattern as the branches above, with
                            // _tableInfo_CommissionLevels.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_CommissionLevels, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Nonzero Count means at least one entity came back, since each entity
                            // adds exactly one statement in this branch.
                            if(sqlList.Count > 0) {
                                async_CommissionLevels_sqlList.AddRange(sqlList);
                                async_CommissionLevels_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_CompanyAddress)
                        {
                            // CompanyAddress rows are converted with _tableInfo_CompanyAddress,
                            // which differs from the Addresses and CustomerAddress table infos
                            // used elsewhere in this handler.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_CompanyAddress, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Appended to async_CompanyAddress_sqlList, then
                            // async_CompanyAddress_update starts, in that order.
                            if(sqlList.Count > 0) {
                                async_CompanyAddress_sqlList.AddRange(sqlList);
                                async_CompanyAddress_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_CompanyInfo)
                        {
                            // CompanyInfo rows use _tableInfo_CompanyInfo and are queued apart
                            // from CompanyAddress.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_CompanyInfo, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // With zero CompanyInfo rows, the cutoff receives the CompanyInfo key,
                            // and no update is called for this table on this fetch.
                            if(sqlList.Count > 0) {
                                async_CompanyInfo_sqlList.AddRange(sqlList);
                                async_CompanyInfo_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_Customer)
                        {
                            // Customer is a parent branch: besides each customer row, it also
                            // converts every row in each customer's CustomerAddresses collection
                            // into the same queue.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    List<Addresses> addressesList = new List<Addresses>();
                                    // Gathers the CustomerAddresses of all customers, so their
                                    // statements are added only after every customer statement.
                                    List<CustomerAddress> customerAddressList = new List<CustomerAddress>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_Customer, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // The as-cast assumes every returned entity is a Customer.
                                        // Any other type gives null, and the next line throws into
                                        // the inner catch, which drops the local statements and
                                        // sets async_notRunning.
                                        var customerObj = entity as Customer;
                                        addressesList.Add(customerObj.Addresses);
                                        customerAddressList.AddRange(customerObj.CustomerAddresses);
                                    }
                                    // Worked example: customers with 2 and 0 addresses give 2
                                    // customer statements, then 2 address statements, 4 in total.
                                    // Parents always come before children in sqlList.
                                    foreach (Entity entity in customerAddressList)
                                    {
                                        // Child rows use _tableInfo_CustomerAddress rather than
                                        // the customer table info, so each statement targets its
                                        // own table while still being queued in
                                        // async_Customer_sqlList.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_CustomerAddress, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Count is above 0 whenever at least one customer came back, because
                            // each customer adds a statement before any children are looked at.
                            if(sqlList.Count > 0) {
                                // Customer and CustomerAddress statements share this single queue,
                                // so async_Customer_update receives both kinds.
                                async_Customer_sqlList.AddRange(sqlList);
                                async_Customer_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_CustomerDiscLvls)
                        {
                            // CustomerDiscLvls rows are converted with
                            // _tableInfo_CustomerDiscLvls, with no children, in the same order the
                            // fetch returned them.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_CustomerDiscLvls, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // A non-empty result appends to async_CustomerDiscLvls_sqlList and
                            // calls async_CustomerDiscLvls_update; an empty one calls the cutoff.
                            if(sqlList.Count > 0) {
                                async_CustomerDiscLvls_sqlList.AddRange(sqlList);
                                async_CustomerDiscLvls_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_Departments)
                        {
                            // Departments branch, using _tableInfo_Departments into
                            // async_Departments_sqlList.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_Departments, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Example: 12 departments give 12 statements, all appended before
                            // async_Departments_update is called once.
                            if(sqlList.Count > 0) {
                                async_Departments_sqlList.AddRange(sqlList);
                                async_Departments_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_DiscountLevels)
                        {
                            // DiscountLevels is matched separately from CustomerDiscLvls and uses
                            // _tableInfo_DiscountLevels.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_DiscountLevels, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Only this fetch's DiscountLevels statements are added here; earlier
                            // entries in the field list are kept as they were.
                            if(sqlList.Count > 0) {
                                async_DiscountLevels_sqlList.AddRange(sqlList);
                                async_DiscountLevels_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_DocComment)
                        {
                            // DocComment rows are converted with _tableInfo_DocComment, one
                            // statement each.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_DocComment, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // An exception inside async_DocComment_update happens after AddRange,
                            // so the new statements stay in the field list when the inner catch
                            // sets async_notRunning.
                            if(sqlList.Count > 0) {
                                async_DocComment_sqlList.AddRange(sqlList);
                                async_DocComment_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_Employee)
                        {
                            // Employee rows use _tableInfo_Employee. EmployeeAssignStore and
                            // EmployeeRole rows are not read here and arrive under their own keys.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_Employee, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // When Employee rows came back, they are queued in
                            // async_Employee_sqlList and async_Employee_update is started.
                            if(sqlList.Count > 0) {
                                async_Employee_sqlList.AddRange(sqlList);
                                async_Employee_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_EmployeeAssignStore)
                        {
                            // EmployeeAssignStore branch, using _tableInfo_EmployeeAssignStore and
                            // its own queue.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_EmployeeAssignStore, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // An empty EmployeeAssignStore result goes straight to the cutoff with
                            // this key.
                            if(sqlList.Count > 0) {
                                async_EmployeeAssignStore_sqlList.AddRange(sqlList);
                                async_EmployeeAssignStore_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_EmployeeRole)
                        {
                            // EmployeeRole rows are converted with _tableInfo_EmployeeRole, apart
                            // from Role and Employee.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_EmployeeRole, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Appends this batch to async_EmployeeRole_sqlList before calling
                            // async_EmployeeRole_update.
                            if(sqlList.Count > 0) {
                                async_EmployeeRole_sqlList.AddRange(sqlList);
                                async_EmployeeRole_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_InvChangeHistory)
                        {
                            // InvChangeHistory rows use _tableInfo_InvChangeHistory and have no
                            // child pass.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_InvChangeHistory, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // With 7 history rows, 7 statements are queued and
                            // async_InvChangeHistory_update runs once for this call.
                            if(sqlList.Count > 0) {
                                async_InvChangeHistory_sqlList.AddRange(sqlList);
                                async_InvChangeHistory_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_Inventory)
                        {
                            // Inventory rows use _tableInfo_Inventory. The Inv* tables that follow
                            // (group, kit items, quantities, serials, web fields, vendors) each
                            // have their own key and are not walked from here.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_Inventory, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Queues the Inventory statements and starts async_Inventory_update,
                            // or calls the cutoff when no rows came back.
                            if(sqlList.Count > 0) {
                                async_Inventory_sqlList.AddRange(sqlList);
                                async_Inventory_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_InvGroup)
                        {
                            // InvGroup rows are converted with _tableInfo_InvGroup.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_InvGroup, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Same append-then-update step, targeting async_InvGroup_sqlList and
                            // async_InvGroup_update.
                            if(sqlList.Count > 0) {
                                async_InvGroup_sqlList.AddRange(sqlList);
                                async_InvGroup_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_InvKitItems)
                        {
                            // InvKitItems rows are converted with _tableInfo_InvKitItems as a
                            // table of their own, not as children of Inventory.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_InvKitItems, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // A null Entities value and an empty collection both arrive here with
                            // Count 0 and lead to the cutoff.
                            if(sqlList.Count > 0) {
                                async_InvKitItems_sqlList.AddRange(sqlList);
                                async_InvKitItems_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_InvQtyAudit)
                        {
                            // InvQtyAudit rows use _tableInfo_InvQtyAudit.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_InvQtyAudit, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Statements are queued in the order the audit rows were returned,
                            // after anything already in async_InvQtyAudit_sqlList.
                            if(sqlList.Count > 0) {
                                async_InvQtyAudit_sqlList.AddRange(sqlList);
                                async_InvQtyAudit_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_InvSN)
                        {
                            // InvSN branch: one statement per row through _tableInfo_InvSN.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_InvSN, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // A non-empty result starts async_InvSN_update; otherwise the InvSN
                            // key goes to the cutoff.
                            if(sqlList.Count > 0) {
                                async_InvSN_sqlList.AddRange(sqlList);
                                async_InvSN_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_InvStoreQuantity)
                        {
                            // InvStoreQuantity rows use _tableInfo_InvStoreQuantity.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_InvStoreQuantity, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // With 2 rows returned, async_InvStoreQuantity_sqlList grows by
                            // exactly 2 before its update runs.
                            if(sqlList.Count > 0) {
                                async_InvStoreQuantity_sqlList.AddRange(sqlList);
                                async_InvStoreQuantity_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_InvWebField)
                        {
                            // InvWebField rows are converted with _tableInfo_InvWebField.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_InvWebField, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Appends, then calls async_InvWebField_update, so the update runs
                            // only after this batch is in place.
                            if(sqlList.Count > 0) {
                                async_InvWebField_sqlList.AddRange(sqlList);
                                async_InvWebField_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_InvVend)
                        {
                            // InvVend rows use _tableInfo_InvVend, kept apart from the Vendor
                            // branch near the end.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_InvVend, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // An empty InvVend fetch triggers only the cutoff and leaves
                            // async_InvVend_sqlList unchanged.
                            if(sqlList.Count > 0) {
                                async_InvVend_sqlList.AddRange(sqlList);
                                async_InvVend_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_PackagesGroup)
                        {
                            // PackagesGroup is a parent branch: each group row is followed, after
                            // all groups, by the rows of every group's PackagesItems collection.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    // Collects the PackagesItems of all groups, so that item
                                    // statements come after every group statement.
                                    List<PackagesItem> packageItemList = new List<PackagesItem>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_PackagesGroup, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // Assumes each entity is a PackagesGroup. Any other type
                                        // yields null, the next line throws, and the inner catch
                                        // drops the batch.
                                        var packageGroupObj = entity as PackagesGroup;
                                        packageItemList.AddRange(packageGroupObj.PackagesItems);
                                    }
                                    // Example: 2 groups holding 3 and 4 items give 2 + 7 = 9
                                    // statements, all queued in async_PackagesGroup_sqlList.
                                    foreach (Entity entity in packageItemList)
                                    {
                                        // Items are converted with _tableInfo_PackagesItem, so
                                        // they go to the item table, not the group table.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_PackagesItem, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            if(sqlList.Count > 0) {
                                async_PackagesGroup_sqlList.AddRange(sqlList);
                                async_PackagesGroup_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_PODetail)
                        {
                            // PODetail rows fetched under their own key use _tableInfo_PODetail
                            // and go to async_PODetail_sqlList, unlike the details reached through
                            // POHeader below.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_PODetail, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Starts async_PODetail_update when any detail statements were built,
                            // and calls the cutoff otherwise.
                            if(sqlList.Count > 0) {
                                async_PODetail_sqlList.AddRange(sqlList);
                                async_PODetail_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_POHeader)
                        {
                            // POHeader is a parent branch: each header row is followed, after all
                            // headers, by the rows of every header's PODetails collection.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    // Collects PODetails across all headers, to be converted after
                                    // every header statement.
                                    List<PODetail> pODetailList = new List<PODetail>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_POHeader, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // The as-cast expects POHeader entities. Any other type
                                        // gives null, which throws on the next line and is handled
                                        // by the inner catch.
                                        var pOHeaderObj = entity as POHeader;
                                        pODetailList.AddRange(pOHeaderObj.PODetails);
                                    }
                                    // Example: headers with 3 and 1 details give 2 header
                                    // statements, then 4 detail statements, 6 in all.
                                    foreach (Entity entity in pODetailList)
                                    {
                                        // Uses the same _tableInfo_PODetail as the PODetail
                                        // branch, but these statements are queued in
                                        // async_POHeader_sqlList, not in the PODetail queue.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_PODetail, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            if(sqlList.Count > 0) {
                                async_POHeader_sqlList.AddRange(sqlList);
                                async_POHeader_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_ReceiptCharge)
                        {
                            // ReceiptCharge rows are converted with _tableInfo_ReceiptCharge as a
                            // table of their own.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ReceiptCharge, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Queues the charge statements and starts async_ReceiptCharge_update,
                            // or calls the cutoff when nothing came back.
                            if(sqlList.Count > 0) {
                                async_ReceiptCharge_sqlList.AddRange(sqlList);
                                async_ReceiptCharge_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_ReceiptDetail)
                        {
                            // ReceiptDetail rows use _tableInfo_ReceiptDetail and their own key.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ReceiptDetail, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Every returned detail row becomes one statement here, so Count
                            // equals the number of detail rows.
                            if(sqlList.Count > 0) {
                                async_ReceiptDetail_sqlList.AddRange(sqlList);
                                async_ReceiptDetail_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_ReceiptHeader)
                        {
                            // Unlike the header branches that walk child collections,
                            // ReceiptHeader rows are converted alone. ReceiptDetail, ReceiptCharge
                            // and ReceiptTender each have their own keys.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ReceiptHeader, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Only header statements are appended to async_ReceiptHeader_sqlList
                            // before its update runs.
                            if(sqlList.Count > 0) {
                                async_ReceiptHeader_sqlList.AddRange(sqlList);
                                async_ReceiptHeader_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_ReceiptTender)
                        {
                            // ReceiptTender rows are converted with _tableInfo_ReceiptTender.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ReceiptTender, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // An empty ReceiptTender fetch goes to the cutoff; otherwise the
                            // statements are queued and async_ReceiptTender_update is called.
                            if(sqlList.Count > 0) {
                                async_ReceiptTender_sqlList.AddRange(sqlList);
                                async_ReceiptTender_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_ReceivingHeader)
                        {
                            // ReceivingHeader is a parent branch: each header row is followed,
                            // after all headers, by the rows of every header's ReceivingDetails
                            // collection.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    // Gathers ReceivingDetails from all headers, so that detail
                                    // statements follow every header statement.
                                    List<ReceivingDetail> receivingDetailList = new List<ReceivingDetail>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ReceivingHeader, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // Assumes ReceivingHeader entities. A null from the
                                        // as-cast throws on the next line into the inner catch.
                                        var receivingHeaderObj = entity as ReceivingHeader;
                                        receivingDetailList.AddRange(receivingHeaderObj.ReceivingDetails);
                                    }
                                    // Example: 1 header with 5 details gives 1 + 5 = 6 statements
                                    // in async_ReceivingHeader_sqlList.
                                    foreach (Entity entity in receivingDetailList)
                                    {
                                        // Details are converted with _tableInfo_ReceivingDetail,
                                        // the only place in this handler that uses it.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ReceivingDetail, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            if(sqlList.Count > 0) {
                                async_ReceivingHeader_sqlList.AddRange(sqlList);
                                async_ReceivingHeader_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_RequestStockHeader)
                        {
                            // RequestStockHeader is a parent branch: each header row is followed,
                            // after all headers, by the rows of every header's RequestStockDetails
                            // collection.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    // Collects RequestStockDetails across all returned headers.
                                    List<RequestStockDetail> requestStockDetailList = new List<RequestStockDetail>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_RequestStockHeader, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // The as-cast expects RequestStockHeader entities. Any
                                        // other type makes the next line throw and ends the branch
                                        // in the inner catch.
                                        var requestStockHeaderObj = entity as RequestStockHeader;
                                        requestStockDetailList.AddRange(requestStockHeaderObj.RequestStockDetails);
                                    }
                                    // Detail statements come after all header statements. For
                                    // example, 3 headers with 2 details each give 3 + 6 = 9.
                                    foreach (Entity entity in requestStockDetailList)
                                    {
                                        // Details are converted with _tableInfo_RequestStockDetail
                                        // and queued with their headers in
                                        // async_RequestStockHeader_sqlList.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_RequestStockDetail, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            if(sqlList.Count > 0) {
                                async_RequestStockHeader_sqlList.AddRange(sqlList);
                                async_RequestStockHeader_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_Role)
                        {
                            // Role rows use _tableInfo_Role. RoleRights and EmployeeRole are
                            // fetched under their own keys.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_Role, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Queues the Role statements and starts async_Role_update, or calls
                            // the cutoff with the Role key.
                            if(sqlList.Count > 0) {
                                async_Role_sqlList.AddRange(sqlList);
                                async_Role_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_RoleRights)
                        {
                            // RoleRights rows are converted with _tableInfo_RoleRights.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_RoleRights, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // With 10 rights rows, 10 statements are appended before
                            // async_RoleRights_update is called.
                            if(sqlList.Count > 0) {
                                async_RoleRights_sqlList.AddRange(sqlList);
                                async_RoleRights_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_SaleCouponHeader)
                        {
                            // SaleCouponHeader is a parent branch: after all header rows come
                            // every header's filters, from both of its filter collections, and
                            // then its stores.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    // One list receives both SaleCouponFilters and
                                    // SaleCouponFilters_1, so both collections are converted with
                                    // the filter table info.
                                    List<SaleCouponFilter> saleCouponFilterList = new List<SaleCouponFilter>();
                                    List<SaleCouponStore> saleCouponStoreList = new List<SaleCouponStore>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_SaleCouponHeader, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // Assumes SaleCouponHeader entities. A null from the
                                        // as-cast throws on the next line into the inner catch.
                                        var saleCouponHeaderObj = entity as SaleCouponHeader;
                                        saleCouponFilterList.AddRange(saleCouponHeaderObj.SaleCouponFilters);
                                        // The second filter collection is appended after the first
                                        // for each header, so the filters of header A, from both
                                        // collections, come before those of header B.
                                        saleCouponFilterList.AddRange(saleCouponHeaderObj.SaleCouponFilters_1);
                                        saleCouponStoreList.AddRange(saleCouponHeaderObj.SaleCouponStores);
                                    }
                                    // Example: 1 header with 2 + 1 filters and 3 stores gives 1
                                    // header, then 3 filter, then 3 store statements, 7 in all.
                                    foreach (Entity entity in saleCouponFilterList)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_SaleCouponFilter, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                    // Store statements are added only after all filter statements,
                                    // using _tableInfo_SaleCouponStore.
                                    foreach (Entity entity in saleCouponStoreList)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_SaleCouponStore, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            if(sqlList.Count > 0) {
                                async_SaleCouponHeader_sqlList.AddRange(sqlList);
                                async_SaleCouponHeader_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_SecurityRights)
                        {
                            // SecurityRights rows use _tableInfo_SecurityRights.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_SecurityRights, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Starts async_SecurityRights_update for a non-empty result; otherwise
                            // this key goes to the cutoff.
                            if(sqlList.Count > 0) {
                                async_SecurityRights_sqlList.AddRange(sqlList);
                                async_SecurityRights_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_ServiceHeader)
                        {
                            // ServiceHeader is a parent branch with three child collections per
                            // header: ServiceDetails, ServiceTenders and ServiceWorks.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    // Three separate lists keep the children grouped by type, so
                                    // all details, then all tenders, then all works are converted.
                                    List<ServiceDetail> serviceDetailList = new List<ServiceDetail>();
                                    List<ServiceTender> serviceTenderList = new List<ServiceTender>();
                                    List<ServiceWork> serviceWorkList = new List<ServiceWork>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ServiceHeader, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // The as-cast expects ServiceHeader entities. Any other
                                        // type gives null, and the next line throws into the inner
                                        // catch.
                                        var serviceHeaderObj = entity as ServiceHeader;
                                        serviceDetailList.AddRange(serviceHeaderObj.ServiceDetails);
                                        serviceTenderList.AddRange(serviceHeaderObj.ServiceTenders);
                                        serviceWorkList.AddRange(serviceHeaderObj.ServiceWorks);
                                    }
                                    // Order in sqlList: every header, then every detail, then
                                    // every tender, then every work. For example, 1 header with 2,
                                    // 1 and 3 children gives 7 statements.
                                    foreach (Entity entity in serviceDetailList)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ServiceDetail, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                    foreach (Entity entity in serviceTenderList)
                                    {
                                        // Tenders use _tableInfo_ServiceTender and follow all
                                        // detail statements.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ServiceTender, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                    foreach (Entity entity in serviceWorkList)
                                    {
                                        // Works use _tableInfo_ServiceWork and come last in
                                        // async_ServiceHeader_sqlList.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ServiceWork, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            if(sqlList.Count > 0) {
                                async_ServiceHeader_sqlList.AddRange(sqlList);
                                async_ServiceHeader_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_ServiceItem)
                        {
                            // ServiceItem rows are converted with _tableInfo_ServiceItem under
                            // their own key, not as children of ServiceHeader.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ServiceItem, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Queues the ServiceItem statements, or calls the cutoff when none
                            // were built.
                            if(sqlList.Count > 0) {
                                async_ServiceItem_sqlList.AddRange(sqlList);
                                async_ServiceItem_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_ServiceObject)
                        {
                            // ServiceObject rows use _tableInfo_ServiceObject.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_ServiceObject, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // When ServiceObject rows came back, async_ServiceObject_sqlList gains
                            // them and async_ServiceObject_update runs.
                            if(sqlList.Count > 0) {
                                async_ServiceObject_sqlList.AddRange(sqlList);
                                async_ServiceObject_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_SODetail)
                        {
                            // SODetail rows use _tableInfo_SODetail and their own key. SOHeader
                            // below does not walk detail rows.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_SODetail, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Starts async_SODetail_update when any detail rows came back, and
                            // calls the cutoff when none did.
                            if(sqlList.Count > 0) {
                                async_SODetail_sqlList.AddRange(sqlList);
                                async_SODetail_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_SOHeader)
                        {
                            // SOHeader rows are converted alone here. SODetail and SOPayment
                            // arrive through their own branches.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_SOHeader, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Only SOHeader statements go into async_SOHeader_sqlList on this
                            // path.
                            if(sqlList.Count > 0) {
                                async_SOHeader_sqlList.AddRange(sqlList);
                                async_SOHeader_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_SOPayment)
                        {
                            // SOPayment rows are converted with _tableInfo_SOPayment.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_SOPayment, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // With 2 payments, 2 statements are appended and
                            // async_SOPayment_update starts.
                            if(sqlList.Count > 0) {
                                async_SOPayment_sqlList.AddRange(sqlList);
                                async_SOPayment_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_SpeedMenu)
                        {
                            // SpeedMenu rows use _tableInfo_SpeedMenu. SpeedPage rows are handled
                            // by the next branch.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_SpeedMenu, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Queues the SpeedMenu statements, or sends the key to the cutoff on
                            // an empty result.
                            if(sqlList.Count > 0) {
                                async_SpeedMenu_sqlList.AddRange(sqlList);
                                async_SpeedMenu_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_SpeedPage)
                        {
                            // SpeedPage is a parent branch: each page row is followed, after all
                            // pages, by the rows of every page's SpeedPageItems collection.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    // Collects SpeedPageItems from all pages, so that item
                                    // statements follow every page statement.
                                    List<SpeedPageItem> speedPageItemList = new List<SpeedPageItem>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_SpeedPage, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // Assumes SpeedPage entities. A null from the as-cast
                                        // throws on the next line and ends the batch in the inner
                                        // catch.
                                        var speedPageObj = entity as SpeedPage;
                                        speedPageItemList.AddRange(speedPageObj.SpeedPageItems);
                                    }
                                    // Example: 2 pages with 8 and 4 items give 2 + 12 = 14
                                    // statements, converted with _tableInfo_SpeedPageItem.
                                    foreach (Entity entity in speedPageItemList)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_SpeedPageItem, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            if(sqlList.Count > 0) {
                                async_SpeedPage_sqlList.AddRange(sqlList);
                                async_SpeedPage_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_SubCategory)
                        {
                            // SubCategory rows use _tableInfo_SubCategory, separate from
                            // Categories.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_SubCategory, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Appends the SubCategory statements before calling
                            // async_SubCategory_update.
                            if(sqlList.Count > 0) {
                                async_SubCategory_sqlList.AddRange(sqlList);
                                async_SubCategory_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_TaxGroups)
                        {
                            // TaxGroups is a parent branch with three child collections per group:
                            // TaxGroupItemses, TaxDepartments and TaxCategories.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    // Three lists keep the child types grouped, so each type's
                                    // statements are contiguous in sqlList.
                                    List<TaxGroupItems> taxGroupItemsList = new List<TaxGroupItems>();
                                    List<TaxDepartment> taxDepartmentList = new List<TaxDepartment>();
                                    List<TaxCategory> taxCategoryList = new List<TaxCategory>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_TaxGroups, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // Assumes TaxGroups entities. Any other type gives null,
                                        // and the next line throws into the inner catch.
                                        var taxGroupsObj = entity as TaxGroups;
                                        taxGroupItemsList.AddRange(taxGroupsObj.TaxGroupItemses);
                                        taxDepartmentList.AddRange(taxGroupsObj.TaxDepartments);
                                        taxCategoryList.AddRange(taxGroupsObj.TaxCategories);
                                    }
                                    // Order: all groups, then all group items, then all
                                    // departments, then all categories. For example, 1 group with
                                    // 2, 1 and 1 children gives 5 statements.
                                    foreach (Entity entity in taxGroupItemsList)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_TaxGroupItems, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                    foreach (Entity entity in taxDepartmentList)
                                    {
                                        // Departments are converted with _tableInfo_TaxDepartment
                                        // after every group-item statement.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_TaxDepartment, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                    foreach (Entity entity in taxCategoryList)
                                    {
                                        // Categories use _tableInfo_TaxCategory and come last in
                                        // async_TaxGroups_sqlList.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_TaxCategory, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            if(sqlList.Count > 0) {
                                async_TaxGroups_sqlList.AddRange(sqlList);
                                async_TaxGroups_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_TenderType)
                        {
                            // TenderType rows are converted with _tableInfo_TenderType.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_TenderType, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // A non-empty result starts async_TenderType_update; an empty one only
                            // calls the cutoff.
                            if(sqlList.Count > 0) {
                                async_TenderType_sqlList.AddRange(sqlList);
                                async_TenderType_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_TimeClock)
                        {
                            // TimeClock rows use _tableInfo_TimeClock, one statement each.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_TimeClock, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Appends this batch to async_TimeClock_sqlList, keeping any entries
                            // already there.
                            if(sqlList.Count > 0) {
                                async_TimeClock_sqlList.AddRange(sqlList);
                                async_TimeClock_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_TransferDefectHeader)
                        {
                            // TransferDefectHeader is a parent branch: each header row is
                            // followed, after all headers, by the rows of every header's
                            // TransferDefectDetails collection.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    // Collects TransferDefectDetails from all headers, to be
                                    // converted after the header statements.
                                    List<TransferDefectDetail> transferDefectDetailList = new List<TransferDefectDetail>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_TransferDefectHeader, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // The as-cast expects TransferDefectHeader entities. Any
                                        // other type makes the next line throw into the inner
                                        // catch.
                                        var transferDefectHeaderObj = entity as TransferDefectHeader;
                                        transferDefectDetailList.AddRange(transferDefectHeaderObj.TransferDefectDetails);
                                    }
                                    // Example: 2 headers with 1 detail each give 2 + 2 = 4
                                    // statements, the details converted with
                                    // _tableInfo_TransferDefectDetail.
                                    foreach (Entity entity in transferDefectDetailList)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_TransferDefectDetail, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            if(sqlList.Count > 0) {
                                async_TransferDefectHeader_sqlList.AddRange(sqlList);
                                async_TransferDefectHeader_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_TransferDetail)
                        {
                            // TransferDetail rows fetched under their own key use
                            // _tableInfo_TransferDetail and are queued in
                            // async_TransferDetail_sqlList.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_TransferDetail, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Starts async_TransferDetail_update when detail statements were
                            // built, and calls the cutoff otherwise.
                            if(sqlList.Count > 0) {
                                async_TransferDetail_sqlList.AddRange(sqlList);
                                async_TransferDetail_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_TransferHeader)
                        {
                            // TransferHeader is a parent branch: each header row is followed,
                            // after all headers, by the rows of every header's TransferDetails
                            // collection.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    // Gathers TransferDetails across all headers, so details
                                    // follow every header statement.
                                    List<TransferDetail> transferDetailList = new List<TransferDetail>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_TransferHeader, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // Assumes TransferHeader entities. A null from the as-cast
                                        // throws on the next line into the inner catch.
                                        var transferHeaderObj = entity as TransferHeader;
                                        transferDetailList.AddRange(transferHeaderObj.TransferDetails);
                                    }
                                    foreach (Entity entity in transferDetailList)
                                    {
                                        // Uses the same _tableInfo_TransferDetail as the
                                        // TransferDetail branch, but these statements are queued
                                        // in async_TransferHeader_sqlList.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_TransferDetail, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            if(sqlList.Count > 0) {
                                async_TransferHeader_sqlList.AddRange(sqlList);
                                async_TransferHeader_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_WebOrderHeader)
                        {
                            // WebOrderHeader is a parent branch with two child collections per
                            // order: WebOrderDetails and WebOrderShippings.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    // Two lists keep details and shipping rows grouped, so all
                                    // details are converted before any shipping row.
                                    List<WebOrderDetail> webOrderDetailList = new List<WebOrderDetail>();
                                    List<WebOrderShipping> webOrderShippingList = new List<WebOrderShipping>();
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_WebOrderHeader, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                        // The as-cast expects WebOrderHeader entities. Any other
                                        // type gives null, and the next line throws into the inner
                                        // catch.
                                        var webOrderHeaderObj = entity as WebOrderHeader;
                                        webOrderDetailList.AddRange(webOrderHeaderObj.WebOrderDetails);
                                        webOrderShippingList.AddRange(webOrderHeaderObj.WebOrderShippings);
                                    }
                                    // Example: 1 order with 3 details and 1 shipping row gives 1 +
                                    // 3 + 1 = 5 statements, in that order.
                                    foreach (Entity entity in webOrderDetailList)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_WebOrderDetail, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                    foreach (Entity entity in webOrderShippingList)
                                    {
                                        // Shipping rows use _tableInfo_WebOrderShipping and come
                                        // last in async_WebOrderHeader_sqlList.
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_WebOrderShipping, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            if(sqlList.Count > 0) {
                                async_WebOrderHeader_sqlList.AddRange(sqlList);
                                async_WebOrderHeader_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_WkstDailyTotal)
                        {
                            // WkstDailyTotal rows are converted with _tableInfo_WkstDailyTotal.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_WkstDailyTotal, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Queues the daily-total statements and starts
                            // async_WkstDailyTotal_update, or calls the cutoff.
                            if(sqlList.Count > 0) {
                                async_WkstDailyTotal_sqlList.AddRange(sqlList);
                                async_WkstDailyTotal_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_WkstMothlyTotal)
                        {
                            // WkstMothlyTotal rows use _tableInfo_WkstMothlyTotal under the key
                            // spelled async_WkstMothlyTotal.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_WkstMothlyTotal, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // An empty result passes the WkstMothlyTotal key to the cutoff;
                            // otherwise its update runs.
                            if(sqlList.Count > 0) {
                                async_WkstMothlyTotal_sqlList.AddRange(sqlList);
                                async_WkstMothlyTotal_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_WkstWeeklyTotal)
                        {
                            // WkstWeeklyTotal rows are converted with _tableInfo_WkstWeeklyTotal.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_WkstWeeklyTotal, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Appends, then starts async_WkstWeeklyTotal_update, only when at
                            // least one row was returned.
                            if(sqlList.Count > 0) {
                                async_WkstWeeklyTotal_sqlList.AddRange(sqlList);
                                async_WkstWeeklyTotal_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_Vendor)
                        {
                            // Vendor rows use _tableInfo_Vendor, separate from the InvVend branch.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_Vendor, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // With 4 vendors, 4 statements are queued before async_Vendor_update
                            // is called.
                            if(sqlList.Count > 0) {
                                async_Vendor_sqlList.AddRange(sqlList);
                                async_Vendor_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else if (arrData[1] == async_Zout)
                        {
                            // Zout is the last named key checked. Anything not matched by this
                            // point falls to the closing else, which calls the cutoff.
                            if (e.Entities != null)
                            {
                                if (e.Entities.Count > 0)
                                {
                                    foreach (Entity entity in e.Entities)
                                    {
                                        string sql = cSqlBuilder.ConvertEntity_InsertUpdate(entity, _tableInfo_Zout, ModelInfo.eSqlBuilderType.allColumns);
                                        sqlList.Add(sql);
                                    }
                                }
                            }
                            // Queues the Zout statements and starts async_Zout_update, or calls
                            // the cutoff for an empty result.
                            if(sqlList.Count > 0) {
                                async_Zout_sqlList.AddRange(sqlList);
                                async_Zout_update(); }
                            else { async_switch_cutoff_1(arrData[1]); }
                        }
                        else { async_switch_cutoff_1(arrData[1]); }
                    }
                    catch (Exception ex) {
                        // Failures from conversion, a failed as-cast on a parent branch, an update
                        // method or the cutoff all land here and are logged. The locally built
                        // statements are discarded.
                        cDebug.log_Exception(ex);
                        // The only state change on failure. If the throw came from an update
                        // method, that table's field list already holds this batch, because
                        // AddRange ran first.
                        async_notRunning = true;
                    }
                    
                }
            }
            catch { }
        }
        #endregion
    }
}
