/*
 * Handles the completion of asynchronous entity queries on the local persistence manager. It reads
 * the string passed as UserState to decide which table the result belongs to and which stage just
 * finished. A token is split on underscores: the second part names the table and the fourth names
 * the stage, which is cutoff, batch update or single-statement update. A cutoff result hands a
 * date to that table's _getDelta method. Update results are checked for the async_errorCheck
 * marker, and each table's _sqlTemp and _sqlList queues then pick the next call, with
 * async_switch_cutoff_1 as the last resort. An exception thrown while handling a token is logged
 * and sets async_notRunning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.Properties;
using FrontEndV1_4.Helper_Classes;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using Model;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace FrontEndV1_4
{
	public partial class Form1 : XtraForm
	{
        /// <summary>
        /// Shared completion handler for every GetEntities call whose UserState is a token string.
        /// All work is chosen from the token and from per-table fields (_sqlList, _sqlTemp,
        /// _sqlSingle). The handler then calls the next step for that table directly, so the next
        /// query is started from inside this event.
        /// </summary>
        private void localPersMgr_GetEntitiesCompleted(object sender, GetEntitiesCompletedEventArgs e)
        {
            // Starts as "N/A" so that a missing or unusable UserState still leaves a non-null
            // string for StartsWith below.
            string asyncToken = "N/A";
            // A null UserState is replaced with "N/A" by the ?? operator. A non-string UserState
            // makes the cast throw InvalidCastException, which the empty catch swallows, so the
            // token stays "N/A". Either way the token fails the "async_" test and the event is
            // ignored.
            try { asyncToken = (string)e.UserState ?? "N/A"; }
            catch { }
            // Only tokens with the "async_" prefix are handled here. Any other UserState,
            // including the "N/A" fallback, leaves the handler without doing anything, and no
            // exception is logged.
            if (asyncToken.StartsWith("async_"))
            {
                // Everything from parsing through dispatch runs inside this try. An exception
                // thrown synchronously by any of the called _getDelta, _update, _updateSingle or
                // async_switch_cutoff_1 methods ends up in the catch at the bottom of this method.
                try
                {
                    // Split('_') gives one entry per underscore-separated part. For a token
                    // "async_A_B_C" the list is ["async", "A", "B", "C"]: index 1 is the table
                    // name compared against the async_ name fields, and index 3 is the stage
                    // compared against the asyncSuffix_ fields. A table name that contains '_'
                    // would shift the parts, and then it matches no branch.
                    List<string> asyncTokenBuilder = asyncToken.Split('_').ToList();
                    // Tokens with fewer than four parts cannot supply index 3, so the handler
                    // returns silently instead of throwing ArgumentOutOfRangeException. For
                    // example, "async_A_B" splits into three parts and is dropped. No log entry or
                    // async_notRunning change follows.
                    if (asyncTokenBuilder.Count < 4) return;
                    // Cutoff stage: the result is expected to carry a date in column 0. When a
                    // date is found that is later than async_cutoffDefault, it is passed to the
                    // table's _getDelta method. In every other case the table name goes to
                    // async_switch_cutoff_1.
                    if (asyncTokenBuilder[3] == asyncSuffix_cutoff)
                    {
                        // A null entity list counts as "no cutoff found" and goes to
                        // async_switch_cutoff_1 through the matching else below.
                        if (e.Entities != null)
                        {
                            // An empty result is handled the same way as a null one: no date is
                            // read, and the table goes to async_switch_cutoff_1.
                            if (e.Entities.Count > 0)
                            {
                                // new DateTime() is DateTime.MinValue, the smallest date, so a
                                // value that is never overwritten can never pass the "later than
                                // async_cutoffDefault" test below.
                                DateTime retrievedCutoff = new DateTime();
                                // Each row overwrites retrievedCutoff, so with several rows the
                                // value kept is column 0 of the last row in the list. The result
                                // depends on the order in which the manager returns rows; for rows
                                // dated 2 Jan and then 1 Jan, the 1 Jan value is used.
                                foreach (DynamicEntity tempEntity in e.Entities)
                                { retrievedCutoff = cConvert.ToDateTime(cItemArray.getItem(tempEntity, 0)); }
                                // The test is strictly greater than. A cutoff equal to
                                // async_cutoffDefault falls to async_switch_cutoff_1 just like an
                                // empty result. In the chain below, the comparisons are plain
                                // string equality checked top to bottom: if two name fields ever
                                // held the same string, only the earlier branch would run. An
                                // unmatched name also falls to async_switch_cutoff_1.
                                if (retrievedCutoff > async_cutoffDefault)
                                {
                                    //More handy if these if statements aremin alphabetical order
                                    if (asyncTokenBuilder[1] == async_AccountAudit) { async_AccountAudit_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_Addresses) { async_Addresses_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_AutoAction) { async_AutoAction_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_AutoActionAudit) { async_AutoActionAudit_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_Barcodes) { async_Barcodes_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_CashDrawerAudit) { async_CashDrawerAudit_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_CashDrawerCount) { async_CashDrawerCount_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_Categories) { async_Categories_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_CommissionLevels) { async_CommissionLevels_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_CompanyAddress) { async_CompanyAddress_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_CompanyInfo) { async_CompanyInfo_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_Customer) { async_Customer_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_CustomerDiscLvls) { async_CustomerDiscLvls_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_Departments) { async_Departments_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_DiscountLevels) { async_DiscountLevels_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_DocComment) { async_DocComment_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_Employee) { async_Employee_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_EmployeeAssignStore) { async_EmployeeAssignStore_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_EmployeeRole) { async_EmployeeRole_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_InvChangeHistory) { async_InvChangeHistory_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_Inventory) { async_Inventory_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_InvGroup) { async_InvGroup_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_InvKitItems) { async_InvKitItems_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_InvQtyAudit) { async_InvQtyAudit_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_InvSN) { async_InvSN_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_InvStoreQuantity) { async_InvStoreQuantity_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_InvWebField) { async_InvWebField_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_InvVend) { async_InvVend_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_PackagesGroup) { async_PackagesGroup_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_PODetail) { async_PODetail_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_POHeader) { async_POHeader_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_ReceiptCharge) { async_ReceiptCharge_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_ReceiptDetail) { async_ReceiptDetail_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_ReceiptHeader) { async_ReceiptHeader_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_ReceiptTender) { async_ReceiptTender_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_ReceivingHeader) { async_ReceivingHeader_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_RequestStockHeader) { async_RequestStockHeader_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_Role) { async_Role_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_RoleRights) { async_RoleRights_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_SaleCouponHeader) { async_SaleCouponHeader_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_SecurityRights) { async_SecurityRights_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_ServiceHeader) { async_ServiceHeader_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_ServiceItem) { async_ServiceItem_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_ServiceObject) { async_ServiceObject_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_SODetail) { async_SODetail_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_SOHeader) { async_SOHeader_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_SOPayment) { async_SOPayment_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_SpeedMenu) { async_SpeedMenu_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_SpeedPage) { async_SpeedPage_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_SubCategory) { async_SubCategory_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_TaxGroups) { async_TaxGroups_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_TenderType) { async_TenderType_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_TimeClock) { async_TimeClock_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_TransferDefectHeader) { async_TransferDefectHeader_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_TransferDetail) { async_TransferDetail_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_TransferHeader) { async_TransferHeader_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_WebOrderHeader) { async_WebOrderHeader_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_WkstDailyTotal) { async_WkstDailyTotal_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_WkstMothlyTotal) { async_WkstMothlyTotal_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_WkstWeeklyTotal) { async_WkstWeeklyTotal_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_Vendor) { async_Vendor_getDelta(retrievedCutoff); }
                                    else if (asyncTokenBuilder[1] == async_Zout) { async_Zout_getDelta(retrievedCutoff); }
                                    else
                                    { async_switch_cutoff_1(asyncTokenBuilder[1]); }
                                }
                                else
                                { async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            }
                            else
                            { async_switch_cutoff_1(asyncTokenBuilder[1]); }
                        }
                        else
                        { async_switch_cutoff_1(asyncTokenBuilder[1]); }
                    }
                    else if (asyncTokenBuilder[3] == asyncSuffix_update)
                    {
                        // errorCheck stays false when the result is null or empty. In that case
                        // the dispatch after this block skips _updateSingle and decides only
                        // between the table's _sqlList and async_switch_cutoff_1. That dispatch
                        // runs whether or not any rows came back.
                        bool errorCheck = false;
                        // Rows are read only for counting and for spotting the error marker. A
                        // null list skips both, and skips the log line as well.
                        if (e.Entities != null)
                        {
                            // With zero rows there is nothing to count, so no "Async Update" line
                            // is written for this result.
                            if (e.Entities.Count > 0)
                            {
                                // Running total of column 0 over the rows read before any error
                                // row. It is used only in the log message.
                                int insertCount = 0;
                                // Running total of column 1 over the same rows as insertCount,
                                // also used only for logging.
                                int updateCount = 0;
                                // The rows are read in list order. The loop stops at the first row
                                // whose column 0 matches async_errorCheck, so rows after that one
                                // are neither counted nor checked.
                                foreach (DynamicEntity tempEntity in e.Entities)
                                {
                                    // Column 0 is read as text so that it can be compared with the
                                    // async_errorCheck marker before any numeric conversion is
                                    // attempted.
                                    string entityValue = cConvert.ToString(cItemArray.getItem(tempEntity, 0));
                                    // A marker row sets errorCheck and ends the loop at once. That
                                    // row is not added to the counts, and the dispatch below then
                                    // calls the table's _updateSingle method instead of its batch
                                    // _update.
                                    if (entityValue == async_errorCheck) { errorCheck = true; break; }
                                    // Column 0 is converted again, this time through
                                    // cConvert.ToInt, and added to the insert total. With two rows
                                    // of (3, 1) and (2, 0), insertCount ends at 5 and updateCount
                                    // at 1.
                                    insertCount += cConvert.ToInt(cItemArray.getItem(tempEntity, 0));
                                    // Column 1 feeds the update total. It is converted with
                                    // cConvert.ToInt like column 0, and its result is added as
                                    // returned.
                                    updateCount += cConvert.ToInt(cItemArray.getItem(tempEntity, 1));
                                }
                                // Written for every non-empty result, even after a break on an
                                // error row, so the counts cover only the rows before the marker.
                                // The dispatch that follows uses one priority per table: an error
                                // calls _updateSingle, a non-empty _sqlList calls _update, and
                                // otherwise the table name goes to async_switch_cutoff_1.
                                cDebug.log_AsyncQueries(string.Format("Async Update {0}, Insert Count: {1}, Update Count: {2}", asyncTokenBuilder[1], insertCount, updateCount));
                            }
                        }
                            //More handy if these if statements aremin alphabetical order
                            if (asyncTokenBuilder[1] == async_AccountAudit)
                            { if (errorCheck) async_AccountAudit_updateSingle(); else if (async_AccountAudit_sqlList.Count > 0) async_AccountAudit_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_Addresses)
                            { if (errorCheck) async_Addresses_updateSingle(); else if (async_Addresses_sqlList.Count > 0) async_Addresses_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_AutoAction)
                            { if (errorCheck) async_AutoAction_updateSingle(); else if (async_AutoAction_sqlList.Count > 0) async_AutoAction_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_AutoActionAudit)
                            { if (errorCheck) async_AutoActionAudit_updateSingle(); else if (async_AutoActionAudit_sqlList.Count > 0) async_AutoActionAudit_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_Barcodes)
                            { if (errorCheck) async_Barcodes_updateSingle(); else if (async_Barcodes_sqlList.Count > 0) async_Barcodes_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_CashDrawerAudit)
                            { if (errorCheck) async_CashDrawerAudit_updateSingle(); else if (async_CashDrawerAudit_sqlList.Count > 0) async_CashDrawerAudit_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_CashDrawerCount)
                            { if (errorCheck) async_CashDrawerCount_updateSingle(); else if (async_CashDrawerCount_sqlList.Count > 0) async_CashDrawerCount_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_Categories)
                            { if (errorCheck) async_Categories_updateSingle(); else if (async_Categories_sqlList.Count > 0) async_Categories_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_CommissionLevels)
                            { if (errorCheck) async_CommissionLevels_updateSingle(); else if (async_CommissionLevels_sqlList.Count > 0) async_CommissionLevels_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_CompanyAddress)
                            { if (errorCheck) async_CompanyAddress_updateSingle(); else if (async_CompanyAddress_sqlList.Count > 0) async_CompanyAddress_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_CompanyInfo)
                            { if (errorCheck) async_CompanyInfo_updateSingle(); else if (async_CompanyInfo_sqlList.Count > 0) async_CompanyInfo_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_Customer)
                            { if (errorCheck) async_Customer_updateSingle(); else if (async_Customer_sqlList.Count > 0) async_Customer_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_CustomerDiscLvls)
                            { if (errorCheck) async_CustomerDiscLvls_updateSingle(); else if (async_CustomerDiscLvls_sqlList.Count > 0) async_CustomerDiscLvls_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_Departments)
                            { if (errorCheck) async_Departments_updateSingle(); else if (async_Departments_sqlList.Count > 0) async_Departments_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_DiscountLevels)
                            { if (errorCheck) async_DiscountLevels_updateSingle(); else if (async_DiscountLevels_sqlList.Count > 0) async_DiscountLevels_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_DocComment)
                            { if (errorCheck) async_DocComment_updateSingle(); else if (async_DocComment_sqlList.Count > 0) async_DocComment_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_Employee)
                            { if (errorCheck) async_Employee_updateSingle(); else if (async_Employee_sqlList.Count > 0) async_Employee_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_EmployeeAssignStore)
                            { if (errorCheck) async_EmployeeAssignStore_updateSingle(); else if (async_EmployeeAssignStore_sqlList.Count > 0) async_EmployeeAssignStore_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_EmployeeRole)
                            { if (errorCheck) async_EmployeeRole_updateSingle(); else if (async_EmployeeRole_sqlList.Count > 0) async_EmployeeRole_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_InvChangeHistory)
                            { if (errorCheck) async_InvChangeHistory_updateSingle(); else if (async_InvChangeHistory_sqlList.Count > 0) async_InvChangeHistory_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_Inventory)
                            { if (errorCheck) async_Inventory_updateSingle(); else if (async_Inventory_sqlList.Count > 0) async_Inventory_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_InvGroup)
                            { if (errorCheck) async_InvGroup_updateSingle(); else if (async_InvGroup_sqlList.Count > 0) async_InvGroup_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_InvKitItems)
                            { if (errorCheck) async_InvKitItems_updateSingle(); else if (async_InvKitItems_sqlList.Count > 0) async_InvKitItems_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_InvQtyAudit)
                            { if (errorCheck) async_InvQtyAudit_updateSingle(); else if (async_InvQtyAudit_sqlList.Count > 0) async_InvQtyAudit_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_InvSN)
                            { if (errorCheck) async_InvSN_updateSingle(); else if (async_InvSN_sqlList.Count > 0) async_InvSN_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_InvStoreQuantity)
                            { if (errorCheck) async_InvStoreQuantity_updateSingle(); else if (async_InvStoreQuantity_sqlList.Count > 0) async_InvStoreQuantity_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_InvWebField)
                            { if (errorCheck) async_InvWebField_updateSingle(); else if (async_InvWebField_sqlList.Count > 0) async_InvWebField_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_InvVend)
                            { if (errorCheck) async_InvVend_updateSingle(); else if (async_InvVend_sqlList.Count > 0) async_InvVend_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_PackagesGroup)
                            { if (errorCheck) async_PackagesGroup_updateSingle(); else if (async_PackagesGroup_sqlList.Count > 0) async_PackagesGroup_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_PODetail)
                            { if (errorCheck) async_PODetail_updateSingle(); else if (async_PODetail_sqlList.Count > 0) async_PODetail_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_POHeader)
                            { if (errorCheck) async_POHeader_updateSingle(); else if (async_POHeader_sqlList.Count > 0) async_POHeader_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_ReceiptCharge)
                            { if (errorCheck) async_ReceiptCharge_updateSingle(); else if (async_ReceiptCharge_sqlList.Count > 0) async_ReceiptCharge_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_ReceiptDetail)
                            { if (errorCheck) async_ReceiptDetail_updateSingle(); else if (async_ReceiptDetail_sqlList.Count > 0) async_ReceiptDetail_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_ReceiptHeader)
                            { if (errorCheck) async_ReceiptHeader_updateSingle(); else if (async_ReceiptHeader_sqlList.Count > 0) async_ReceiptHeader_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_ReceiptTender)
                            { if (errorCheck) async_ReceiptTender_updateSingle(); else if (async_ReceiptTender_sqlList.Count > 0) async_ReceiptTender_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_ReceivingHeader)
                            { if (errorCheck) async_ReceivingHeader_updateSingle(); else if (async_ReceivingHeader_sqlList.Count > 0) async_ReceivingHeader_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_RequestStockHeader)
                            { if (errorCheck) async_RequestStockHeader_updateSingle(); else if (async_RequestStockHeader_sqlList.Count > 0) async_RequestStockHeader_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_Role)
                            { if (errorCheck) async_Role_updateSingle(); else if (async_Role_sqlList.Count > 0) async_Role_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_RoleRights)
                            { if (errorCheck) async_RoleRights_updateSingle(); else if (async_RoleRights_sqlList.Count > 0) async_RoleRights_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_SaleCouponHeader)
                            { if (errorCheck) async_SaleCouponHeader_updateSingle(); else if (async_SaleCouponHeader_sqlList.Count > 0) async_SaleCouponHeader_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_SecurityRights)
                            { if (errorCheck) async_SecurityRights_updateSingle(); else if (async_SecurityRights_sqlList.Count > 0) async_SecurityRights_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_ServiceHeader)
                            { if (errorCheck) async_ServiceHeader_updateSingle(); else if (async_ServiceHeader_sqlList.Count > 0) async_ServiceHeader_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_ServiceItem)
                            { if (errorCheck) async_ServiceItem_updateSingle(); else if (async_ServiceItem_sqlList.Count > 0) async_ServiceItem_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_ServiceObject)
                            { if (errorCheck) async_ServiceObject_updateSingle(); else if (async_ServiceObject_sqlList.Count > 0) async_ServiceObject_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_SODetail)
                            { if (errorCheck) async_SODetail_updateSingle(); else if (async_SODetail_sqlList.Count > 0) async_SODetail_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_SOHeader)
                            { if (errorCheck) async_SOHeader_updateSingle(); else if (async_SOHeader_sqlList.Count > 0) async_SOHeader_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_SOPayment)
                            { if (errorCheck) async_SOPayment_updateSingle(); else if (async_SOPayment_sqlList.Count > 0) async_SOPayment_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_SpeedMenu)
                            { if (errorCheck) async_SpeedMenu_updateSingle(); else if (async_SpeedMenu_sqlList.Count > 0) async_SpeedMenu_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_SpeedPage)
                            { if (errorCheck) async_SpeedPage_updateSingle(); else if (async_SpeedPage_sqlList.Count > 0) async_SpeedPage_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_SubCategory)
                            { if (errorCheck) async_SubCategory_updateSingle(); else if (async_SubCategory_sqlList.Count > 0) async_SubCategory_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_TaxGroups)
                            { if (errorCheck) async_TaxGroups_updateSingle(); else if (async_TaxGroups_sqlList.Count > 0) async_TaxGroups_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_TenderType)
                            { if (errorCheck) async_TenderType_updateSingle(); else if (async_TenderType_sqlList.Count > 0) async_TenderType_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_TimeClock)
                            { if (errorCheck) async_TimeClock_updateSingle(); else if (async_TimeClock_sqlList.Count > 0) async_TimeClock_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_TransferDefectHeader)
                            { if (errorCheck) async_TransferDefectHeader_updateSingle(); else if (async_TransferDefectHeader_sqlList.Count > 0) async_TransferDefectHeader_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_TransferDetail)
                            { if (errorCheck) async_TransferDetail_updateSingle(); else if (async_TransferDetail_sqlList.Count > 0) async_TransferDetail_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_TransferHeader)
                            { if (errorCheck) async_TransferHeader_updateSingle(); else if (async_TransferHeader_sqlList.Count > 0) async_TransferHeader_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_WebOrderHeader)
                            { if (errorCheck) async_WebOrderHeader_updateSingle(); else if (async_WebOrderHeader_sqlList.Count > 0) async_WebOrderHeader_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_WkstDailyTotal)
                            { if (errorCheck) async_WkstDailyTotal_updateSingle(); else if (async_WkstDailyTotal_sqlList.Count > 0) async_WkstDailyTotal_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_WkstMothlyTotal)
                            { if (errorCheck) async_WkstMothlyTotal_updateSingle(); else if (async_WkstMothlyTotal_sqlList.Count > 0) async_WkstMothlyTotal_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_WkstWeeklyTotal)
                            { if (errorCheck) async_WkstWeeklyTotal_updateSingle(); else if (async_WkstWeeklyTotal_sqlList.Count > 0) async_WkstWeeklyTotal_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_Vendor)
                            { if (errorCheck) async_Vendor_updateSingle(); else if (async_Vendor_sqlList.Count > 0) async_Vendor_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else if (asyncTokenBuilder[1] == async_Zout)
                            { if (errorCheck) async_Zout_updateSingle(); else if (async_Zout_sqlList.Count > 0) async_Zout_update(); else async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            else
                            { async_switch_cutoff_1(asyncTokenBuilder[1]); }
                    }
                    else if (asyncTokenBuilder[3] == asyncSuffix_updateSingle)
                    {
                        // Single-statement stage: each table branch below reports any error for
                        // the statement just run, then chooses the next call. It calls
                        // _updateSingle while _sqlTemp has entries, then _update while _sqlList
                        // has entries, and otherwise async_switch_cutoff_1. A null result goes
                        // straight to async_switch_cutoff_1 without looking at _sqlTemp or
                        // _sqlList.
                        if (e.Entities != null)
                        {
                            // An empty result likewise skips the queue checks and sends the table
                            // to async_switch_cutoff_1. Statements still waiting in _sqlTemp or
                            // _sqlList for this table are not started from this event.
                            if (e.Entities.Count > 0)
                            {
                                //error check and log
                                DynamicEntity tempEntity = e.Entities[0] as DynamicEntity;
                                // Only column 0 of the first row is read; any further rows in the
                                // result are ignored. This value is compared with async_errorCheck
                                // in the branches below, or handed to async_errorCheckLog together
                                // with the token and the table's _sqlSingle.
                                string entityValue = cConvert.ToString(cItemArray.getItem(tempEntity, 0));
                                //More handy if these if statements aremin alphabetical order

                                if (asyncTokenBuilder[1] == async_AccountAudit)
                                {
                                    // The token, the first-row value and
                                    // async_AccountAudit_sqlSingle go to async_errorCheckLog. The
                                    // call comes before the queue checks, so it receives
                                    // _sqlSingle as it stands when this result arrives.
                                    async_errorCheckLog(asyncToken, entityValue, async_AccountAudit_sqlSingle);
                                    // _sqlTemp is checked first, so remaining single statements
                                    // for this table run one by one before another batch from
                                    // _sqlList is started. The next single statement is started
                                    // whether or not the last one reported an error.
                                    if (async_AccountAudit_sqlTemp.Count > 0) async_AccountAudit_updateSingle();
                                    else if (async_AccountAudit_sqlList.Count > 0) async_AccountAudit_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_Addresses)
                                {
                                    // Error reporting for Addresses is written out here instead of
                                    // going through async_errorCheckLog. Nothing is done unless
                                    // column 0 equals async_errorCheck.
                                    if (entityValue == async_errorCheck)
                                    {
                                        // The message has three lines: a fixed description, the
                                        // full token, and the text of async_Addresses_sqlSingle.
                                        // The _sqlSingle field is read here, before the next
                                        // _updateSingle call runs.
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_Addresses_sqlSingle;
                                        // Written to the async query log only. No flag or queue is
                                        // changed, so processing continues below as if the
                                        // statement had succeeded.
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // Runs whether or not an error was logged above. It keeps
                                    // working through async_Addresses_sqlTemp, then
                                    // async_Addresses_sqlList, and finally hands "Addresses" to
                                    // async_switch_cutoff_1.
                                    if (async_Addresses_sqlTemp.Count > 0) async_Addresses_updateSingle();
                                    else if (async_Addresses_sqlList.Count > 0) async_Addresses_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_AutoAction)
                                {
                                    // async_errorCheckLog receives the token, the result value and
                                    // async_AutoAction_sqlSingle. The queue decision below does
                                    // not depend on what that call finds.
                                    async_errorCheckLog(asyncToken, entityValue, async_AutoAction_sqlSingle);
                                    // The order _sqlTemp, then _sqlList, then
                                    // async_switch_cutoff_1 means AutoAction leaves this stage
                                    // only when both of its lists report Count 0.
                                    if (async_AutoAction_sqlTemp.Count > 0) async_AutoAction_updateSingle();
                                    else if (async_AutoAction_sqlList.Count > 0) async_AutoAction_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_AutoActionAudit)
                                {
                                    // Same three arguments as the other helper-based branches,
                                    // taken from the AutoActionAudit fields. The _sqlSingle
                                    // argument is read before any follow-up call.
                                    async_errorCheckLog(asyncToken, entityValue, async_AutoActionAudit_sqlSingle);
                                    // When async_AutoActionAudit_sqlTemp and
                                    // async_AutoActionAudit_sqlList are both empty, the table name
                                    // is passed to async_switch_cutoff_1.
                                    if (async_AutoActionAudit_sqlTemp.Count > 0) async_AutoActionAudit_updateSingle();
                                    else if (async_AutoActionAudit_sqlList.Count > 0) async_AutoActionAudit_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_Barcodes)
                                {
                                    // Barcodes errors are routed through async_errorCheckLog with
                                    // the token and async_Barcodes_sqlSingle.
                                    async_errorCheckLog(asyncToken, entityValue, async_Barcodes_sqlSingle);
                                    // The next Barcodes step is chosen by list counts alone. The
                                    // first-row value read above does not change which call
                                    // follows.
                                    if (async_Barcodes_sqlTemp.Count > 0) async_Barcodes_updateSingle();
                                    else if (async_Barcodes_sqlList.Count > 0) async_Barcodes_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_CashDrawerAudit)
                                {
                                    // The value compared is column 0 of the first row only; it
                                    // goes to async_errorCheckLog with
                                    // async_CashDrawerAudit_sqlSingle.
                                    async_errorCheckLog(asyncToken, entityValue, async_CashDrawerAudit_sqlSingle);
                                    // A non-empty _sqlTemp wins over _sqlList, so a batch for
                                    // CashDrawerAudit is started only once its single-statement
                                    // list reports Count 0.
                                    if (async_CashDrawerAudit_sqlTemp.Count > 0) async_CashDrawerAudit_updateSingle();
                                    else if (async_CashDrawerAudit_sqlList.Count > 0) async_CashDrawerAudit_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_CashDrawerCount)
                                {
                                    // The CashDrawerCount result is passed to async_errorCheckLog
                                    // along with the token and async_CashDrawerCount_sqlSingle.
                                    async_errorCheckLog(asyncToken, entityValue, async_CashDrawerCount_sqlSingle);
                                    // This uses the same three-way choice as every other table in
                                    // this stage, applied to the CashDrawerCount lists.
                                    if (async_CashDrawerCount_sqlTemp.Count > 0) async_CashDrawerCount_updateSingle();
                                    else if (async_CashDrawerCount_sqlList.Count > 0) async_CashDrawerCount_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_Categories)
                                {
                                    // Categories uses the inline check. The comparison is exact
                                    // string equality with async_errorCheck, so any other value
                                    // counts as success.
                                    if (entityValue == async_errorCheck)
                                    {
                                        // Includes the full token so that the log line shows the
                                        // table name and stage next to the failing statement text.
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_Categories_sqlSingle;
                                        // Only logging happens on error; async_Categories_sqlTemp
                                        // is not cleared and the failed statement is not retried
                                        // from here.
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // Any remaining Categories single statements run next, then
                                    // the next batch, and then async_switch_cutoff_1.
                                    if (async_Categories_sqlTemp.Count > 0) async_Categories_updateSingle();
                                    else if (async_Categories_sqlList.Count > 0) async_Categories_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_CommissionLevels)
                                {
                                    // Inline check for CommissionLevels on the first-row value
                                    // read above.
                                    if (entityValue == async_errorCheck)
                                    {
                                        // The statement text logged is
                                        // async_CommissionLevels_sqlSingle as it is when this
                                        // result arrives.
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_CommissionLevels_sqlSingle;
                                        // Logging does not stop the sequence; the queue check
                                        // below runs next.
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // The dispatch order matches the other tables: _sqlTemp, then
                                    // _sqlList, then async_switch_cutoff_1.
                                    if (async_CommissionLevels_sqlTemp.Count > 0) async_CommissionLevels_updateSingle();
                                    else if (async_CommissionLevels_sqlList.Count > 0) async_CommissionLevels_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_CompanyAddress)
                                {
                                    // CompanyAddress compares column 0 with async_errorCheck
                                    // inline.
                                    if (entityValue == async_errorCheck)
                                    {
                                        // The message joins lines with Environment.NewLine, so the
                                        // statement text starts on its own line in the log.
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_CompanyAddress_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // After any logging, CompanyAddress continues with its single
                                    // list, then its batch list.
                                    if (async_CompanyAddress_sqlTemp.Count > 0) async_CompanyAddress_updateSingle();
                                    else if (async_CompanyAddress_sqlList.Count > 0) async_CompanyAddress_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_CompanyInfo)
                                {
                                    // The CompanyInfo error check is inline and has no effect
                                    // beyond the log message built inside it.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_CompanyInfo_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // CompanyInfo moves to async_switch_cutoff_1 only when both of
                                    // its lists are empty.
                                    if (async_CompanyInfo_sqlTemp.Count > 0) async_CompanyInfo_updateSingle();
                                    else if (async_CompanyInfo_sqlList.Count > 0) async_CompanyInfo_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_Customer)
                                {
                                    // Customer statements reporting the marker are logged with the
                                    // token and async_Customer_sqlSingle.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_Customer_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // A logged Customer error does not block the next Customer
                                    // statement from async_Customer_sqlTemp.
                                    if (async_Customer_sqlTemp.Count > 0) async_Customer_updateSingle();
                                    else if (async_Customer_sqlList.Count > 0) async_Customer_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_CustomerDiscLvls)
                                {
                                    // CustomerDiscLvls uses the inline form of the same check.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_CustomerDiscLvls_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // The next call for CustomerDiscLvls follows the _sqlTemp,
                                    // _sqlList, async_switch_cutoff_1 order.
                                    if (async_CustomerDiscLvls_sqlTemp.Count > 0) async_CustomerDiscLvls_updateSingle();
                                    else if (async_CustomerDiscLvls_sqlList.Count > 0) async_CustomerDiscLvls_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_Departments)
                                {
                                    // Departments error rows are detected by string equality on
                                    // column 0 of the first row.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_Departments_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // Departments continues with queued single statements before
                                    // any batch.
                                    if (async_Departments_sqlTemp.Count > 0) async_Departments_updateSingle();
                                    else if (async_Departments_sqlList.Count > 0) async_Departments_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_DiscountLevels)
                                {
                                    // The inline check for DiscountLevels logs
                                    // async_DiscountLevels_sqlSingle when the marker is seen.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_DiscountLevels_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // The queue checks run regardless of the error branch above.
                                    if (async_DiscountLevels_sqlTemp.Count > 0) async_DiscountLevels_updateSingle();
                                    else if (async_DiscountLevels_sqlList.Count > 0) async_DiscountLevels_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_DocComment)
                                {
                                    // DocComment goes through async_errorCheckLog with its own
                                    // _sqlSingle field.
                                    async_errorCheckLog(asyncToken, entityValue, async_DocComment_sqlSingle);
                                    // DocComment keeps looping through this stage while
                                    // async_DocComment_sqlTemp has entries, since each
                                    // _updateSingle result comes back to this branch.
                                    if (async_DocComment_sqlTemp.Count > 0) async_DocComment_updateSingle();
                                    else if (async_DocComment_sqlList.Count > 0) async_DocComment_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_Employee)
                                {
                                    // Inline marker check for Employee results.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_Employee_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // Employee follows the same next-step order: single list,
                                    // batch list, then async_switch_cutoff_1.
                                    if (async_Employee_sqlTemp.Count > 0) async_Employee_updateSingle();
                                    else if (async_Employee_sqlList.Count > 0) async_Employee_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_EmployeeAssignStore)
                                {
                                    // EmployeeAssignStore logs the token and its _sqlSingle when
                                    // column 0 matches the marker.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_EmployeeAssignStore_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // The EmployeeAssignStore lists are examined in the same order
                                    // as for other tables.
                                    if (async_EmployeeAssignStore_sqlTemp.Count > 0) async_EmployeeAssignStore_updateSingle();
                                    else if (async_EmployeeAssignStore_sqlList.Count > 0) async_EmployeeAssignStore_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_EmployeeRole)
                                {
                                    // EmployeeRole checks the marker inline before choosing its
                                    // next step.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_EmployeeRole_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // When nothing remains in async_EmployeeRole_sqlTemp or
                                    // async_EmployeeRole_sqlList, "EmployeeRole" is passed on to
                                    // async_switch_cutoff_1.
                                    if (async_EmployeeRole_sqlTemp.Count > 0) async_EmployeeRole_updateSingle();
                                    else if (async_EmployeeRole_sqlList.Count > 0) async_EmployeeRole_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_InvChangeHistory)
                                {
                                    // The InvChangeHistory error message carries the statement
                                    // held in async_InvChangeHistory_sqlSingle.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_InvChangeHistory_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // InvChangeHistory continues with its queued statements
                                    // whatever the error result was.
                                    if (async_InvChangeHistory_sqlTemp.Count > 0) async_InvChangeHistory_updateSingle();
                                    else if (async_InvChangeHistory_sqlList.Count > 0) async_InvChangeHistory_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_Inventory)
                                {
                                    // Inventory uses the inline check; a matching value only
                                    // produces a log entry.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_Inventory_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // Inventory runs its remaining single statements first, then a
                                    // batch from async_Inventory_sqlList.
                                    if (async_Inventory_sqlTemp.Count > 0) async_Inventory_updateSingle();
                                    else if (async_Inventory_sqlList.Count > 0) async_Inventory_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_InvGroup)
                                {
                                    // InvGroup logs the marker case inline with the token and
                                    // async_InvGroup_sqlSingle.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_InvGroup_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // Same next-step order, applied to the InvGroup lists.
                                    if (async_InvGroup_sqlTemp.Count > 0) async_InvGroup_updateSingle();
                                    else if (async_InvGroup_sqlList.Count > 0) async_InvGroup_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_InvKitItems)
                                {
                                    // InvKitItems passes token, result value and
                                    // async_InvKitItems_sqlSingle to async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_InvKitItems_sqlSingle);
                                    // InvKitItems continues through _sqlTemp before any _sqlList
                                    // batch.
                                    if (async_InvKitItems_sqlTemp.Count > 0) async_InvKitItems_updateSingle();
                                    else if (async_InvKitItems_sqlList.Count > 0) async_InvKitItems_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_InvQtyAudit)
                                {
                                    // InvQtyAudit routes its error check through
                                    // async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_InvQtyAudit_sqlSingle);
                                    // The InvQtyAudit queue counts alone choose the next call.
                                    if (async_InvQtyAudit_sqlTemp.Count > 0) async_InvQtyAudit_updateSingle();
                                    else if (async_InvQtyAudit_sqlList.Count > 0) async_InvQtyAudit_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_InvSN)
                                {
                                    // InvSN passes its result value to async_errorCheckLog with
                                    // async_InvSN_sqlSingle.
                                    async_errorCheckLog(asyncToken, entityValue, async_InvSN_sqlSingle);
                                    // When both InvSN lists are empty, the table name goes to
                                    // async_switch_cutoff_1.
                                    if (async_InvSN_sqlTemp.Count > 0) async_InvSN_updateSingle();
                                    else if (async_InvSN_sqlList.Count > 0) async_InvSN_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_InvStoreQuantity)
                                {
                                    // InvStoreQuantity checks inline for the async_errorCheck
                                    // marker.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_InvStoreQuantity_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // InvStoreQuantity moves through its single list, then its
                                    // batch list.
                                    if (async_InvStoreQuantity_sqlTemp.Count > 0) async_InvStoreQuantity_updateSingle();
                                    else if (async_InvStoreQuantity_sqlList.Count > 0) async_InvStoreQuantity_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_InvWebField)
                                {
                                    // InvWebField logs the failing statement inline when the
                                    // marker is returned.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_InvWebField_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // The dispatch order for InvWebField matches the other tables.
                                    if (async_InvWebField_sqlTemp.Count > 0) async_InvWebField_updateSingle();
                                    else if (async_InvWebField_sqlList.Count > 0) async_InvWebField_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_InvVend)
                                {
                                    // InvVend compares the first-row value with async_errorCheck
                                    // inline.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_InvVend_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // InvVend continues with async_InvVend_sqlTemp, then
                                    // async_InvVend_sqlList.
                                    if (async_InvVend_sqlTemp.Count > 0) async_InvVend_updateSingle();
                                    else if (async_InvVend_sqlList.Count > 0) async_InvVend_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_PackagesGroup)
                                {
                                    // PackagesGroup logs the marker case inline along with
                                    // async_PackagesGroup_sqlSingle.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_PackagesGroup_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // PackagesGroup reaches async_switch_cutoff_1 once both of its
                                    // lists are empty.
                                    if (async_PackagesGroup_sqlTemp.Count > 0) async_PackagesGroup_updateSingle();
                                    else if (async_PackagesGroup_sqlList.Count > 0) async_PackagesGroup_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_PODetail)
                                {
                                    // PODetail hands the result to async_errorCheckLog with
                                    // async_PODetail_sqlSingle.
                                    async_errorCheckLog(asyncToken, entityValue, async_PODetail_sqlSingle);
                                    // PODetail drains its single-statement list before starting
                                    // another batch.
                                    if (async_PODetail_sqlTemp.Count > 0) async_PODetail_updateSingle();
                                    else if (async_PODetail_sqlList.Count > 0) async_PODetail_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_POHeader)
                                {
                                    // POHeader uses async_errorCheckLog with its own _sqlSingle.
                                    async_errorCheckLog(asyncToken, entityValue, async_POHeader_sqlSingle);
                                    // This is the same three-way next-step choice, using the
                                    // POHeader lists.
                                    if (async_POHeader_sqlTemp.Count > 0) async_POHeader_updateSingle();
                                    else if (async_POHeader_sqlList.Count > 0) async_POHeader_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_ReceiptCharge)
                                {
                                    // ReceiptCharge routes its error check through
                                    // async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_ReceiptCharge_sqlSingle);
                                    // ReceiptCharge keeps running queued single statements while
                                    // _sqlTemp has entries.
                                    if (async_ReceiptCharge_sqlTemp.Count > 0) async_ReceiptCharge_updateSingle();
                                    else if (async_ReceiptCharge_sqlList.Count > 0) async_ReceiptCharge_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_ReceiptDetail)
                                {
                                    // ReceiptDetail passes token, value and
                                    // async_ReceiptDetail_sqlSingle to async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_ReceiptDetail_sqlSingle);
                                    // The ReceiptDetail list counts decide between _updateSingle,
                                    // _update and async_switch_cutoff_1.
                                    if (async_ReceiptDetail_sqlTemp.Count > 0) async_ReceiptDetail_updateSingle();
                                    else if (async_ReceiptDetail_sqlList.Count > 0) async_ReceiptDetail_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_ReceiptHeader)
                                {
                                    // ReceiptHeader uses async_errorCheckLog for its marker check.
                                    async_errorCheckLog(asyncToken, entityValue, async_ReceiptHeader_sqlSingle);
                                    // ReceiptHeader follows the _sqlTemp, then _sqlList order.
                                    if (async_ReceiptHeader_sqlTemp.Count > 0) async_ReceiptHeader_updateSingle();
                                    else if (async_ReceiptHeader_sqlList.Count > 0) async_ReceiptHeader_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_ReceiptTender)
                                {
                                    // ReceiptTender hands its result to async_errorCheckLog with
                                    // the current _sqlSingle.
                                    async_errorCheckLog(asyncToken, entityValue, async_ReceiptTender_sqlSingle);
                                    // ReceiptTender goes to async_switch_cutoff_1 once both lists
                                    // are empty.
                                    if (async_ReceiptTender_sqlTemp.Count > 0) async_ReceiptTender_updateSingle();
                                    else if (async_ReceiptTender_sqlList.Count > 0) async_ReceiptTender_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_ReceivingHeader)
                                {
                                    // ReceivingHeader routes its check through
                                    // async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_ReceivingHeader_sqlSingle);
                                    // ReceivingHeader continues through its single list before its
                                    // batch list.
                                    if (async_ReceivingHeader_sqlTemp.Count > 0) async_ReceivingHeader_updateSingle();
                                    else if (async_ReceivingHeader_sqlList.Count > 0) async_ReceivingHeader_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_RequestStockHeader)
                                {
                                    // RequestStockHeader uses async_errorCheckLog with
                                    // async_RequestStockHeader_sqlSingle.
                                    async_errorCheckLog(asyncToken, entityValue, async_RequestStockHeader_sqlSingle);
                                    // The RequestStockHeader next step comes from its list counts
                                    // alone.
                                    if (async_RequestStockHeader_sqlTemp.Count > 0) async_RequestStockHeader_updateSingle();
                                    else if (async_RequestStockHeader_sqlList.Count > 0) async_RequestStockHeader_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_Role)
                                {
                                    // Role passes its result value and async_Role_sqlSingle to
                                    // async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_Role_sqlSingle);
                                    // Role runs queued single statements first, then a batch, then
                                    // async_switch_cutoff_1.
                                    if (async_Role_sqlTemp.Count > 0) async_Role_updateSingle();
                                    else if (async_Role_sqlList.Count > 0) async_Role_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_RoleRights)
                                {
                                    // RoleRights routes its error check through
                                    // async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_RoleRights_sqlSingle);
                                    // RoleRights uses the same list-count dispatch as the other
                                    // tables.
                                    if (async_RoleRights_sqlTemp.Count > 0) async_RoleRights_updateSingle();
                                    else if (async_RoleRights_sqlList.Count > 0) async_RoleRights_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_SaleCouponHeader)
                                {
                                    // SaleCouponHeader checks the marker inline before deciding
                                    // what to run next.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_SaleCouponHeader_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // SaleCouponHeader continues through _sqlTemp and _sqlList
                                    // regardless of the logged outcome.
                                    if (async_SaleCouponHeader_sqlTemp.Count > 0) async_SaleCouponHeader_updateSingle();
                                    else if (async_SaleCouponHeader_sqlList.Count > 0) async_SaleCouponHeader_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_SecurityRights)
                                {
                                    // SecurityRights hands token, value and its _sqlSingle to
                                    // async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_SecurityRights_sqlSingle);
                                    // SecurityRights drains its single-statement list before
                                    // starting another batch.
                                    if (async_SecurityRights_sqlTemp.Count > 0) async_SecurityRights_updateSingle();
                                    else if (async_SecurityRights_sqlList.Count > 0) async_SecurityRights_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_ServiceHeader)
                                {
                                    // ServiceHeader routes its check through async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_ServiceHeader_sqlSingle);
                                    // ServiceHeader follows the _sqlTemp, _sqlList,
                                    // async_switch_cutoff_1 order.
                                    if (async_ServiceHeader_sqlTemp.Count > 0) async_ServiceHeader_updateSingle();
                                    else if (async_ServiceHeader_sqlList.Count > 0) async_ServiceHeader_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_ServiceItem)
                                {
                                    // ServiceItem passes its result to async_errorCheckLog with
                                    // async_ServiceItem_sqlSingle.
                                    async_errorCheckLog(asyncToken, entityValue, async_ServiceItem_sqlSingle);
                                    // ServiceItem goes to async_switch_cutoff_1 once both of its
                                    // lists report Count 0.
                                    if (async_ServiceItem_sqlTemp.Count > 0) async_ServiceItem_updateSingle();
                                    else if (async_ServiceItem_sqlList.Count > 0) async_ServiceItem_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_ServiceObject)
                                {
                                    // ServiceObject uses async_errorCheckLog for its marker check.
                                    async_errorCheckLog(asyncToken, entityValue, async_ServiceObject_sqlSingle);
                                    // The next ServiceObject call is chosen by its list counts.
                                    if (async_ServiceObject_sqlTemp.Count > 0) async_ServiceObject_updateSingle();
                                    else if (async_ServiceObject_sqlList.Count > 0) async_ServiceObject_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_SODetail)
                                {
                                    // SODetail hands the token, value and async_SODetail_sqlSingle
                                    // to async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_SODetail_sqlSingle);
                                    // SODetail keeps calling _updateSingle while
                                    // async_SODetail_sqlTemp has entries.
                                    if (async_SODetail_sqlTemp.Count > 0) async_SODetail_updateSingle();
                                    else if (async_SODetail_sqlList.Count > 0) async_SODetail_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_SOHeader)
                                {
                                    // SOHeader routes its error check through async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_SOHeader_sqlSingle);
                                    // SOHeader uses the same three-way dispatch on its lists.
                                    if (async_SOHeader_sqlTemp.Count > 0) async_SOHeader_updateSingle();
                                    else if (async_SOHeader_sqlList.Count > 0) async_SOHeader_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_SOPayment)
                                {
                                    // SOPayment passes its result and _sqlSingle to
                                    // async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_SOPayment_sqlSingle);
                                    // SOPayment continues through its single list, then its batch
                                    // list.
                                    if (async_SOPayment_sqlTemp.Count > 0) async_SOPayment_updateSingle();
                                    else if (async_SOPayment_sqlList.Count > 0) async_SOPayment_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_SpeedMenu)
                                {
                                    // SpeedMenu checks the first-row value against
                                    // async_errorCheck inline.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_SpeedMenu_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // SpeedMenu follows the _sqlTemp, _sqlList,
                                    // async_switch_cutoff_1 order.
                                    if (async_SpeedMenu_sqlTemp.Count > 0) async_SpeedMenu_updateSingle();
                                    else if (async_SpeedMenu_sqlList.Count > 0) async_SpeedMenu_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_SpeedPage)
                                {
                                    // SpeedPage logs the marker case inline with
                                    // async_SpeedPage_sqlSingle.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_SpeedPage_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // SpeedPage reaches async_switch_cutoff_1 only when both lists
                                    // are empty.
                                    if (async_SpeedPage_sqlTemp.Count > 0) async_SpeedPage_updateSingle();
                                    else if (async_SpeedPage_sqlList.Count > 0) async_SpeedPage_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_SubCategory)
                                {
                                    // SubCategory uses the inline marker check.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_SubCategory_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // SubCategory drains queued single statements before starting
                                    // a batch.
                                    if (async_SubCategory_sqlTemp.Count > 0) async_SubCategory_updateSingle();
                                    else if (async_SubCategory_sqlList.Count > 0) async_SubCategory_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_TaxGroups)
                                {
                                    // TaxGroups logs the token and its _sqlSingle inline when the
                                    // marker is returned.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_TaxGroups_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // The next TaxGroups step follows the same list-count order.
                                    if (async_TaxGroups_sqlTemp.Count > 0) async_TaxGroups_updateSingle();
                                    else if (async_TaxGroups_sqlList.Count > 0) async_TaxGroups_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_TenderType)
                                {
                                    // TenderType routes its check through async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_TenderType_sqlSingle);
                                    // TenderType continues through _sqlTemp, then _sqlList.
                                    if (async_TenderType_sqlTemp.Count > 0) async_TenderType_updateSingle();
                                    else if (async_TenderType_sqlList.Count > 0) async_TenderType_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_TimeClock)
                                {
                                    // TimeClock passes token, value and async_TimeClock_sqlSingle
                                    // to async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_TimeClock_sqlSingle);
                                    // TimeClock uses the same next-step choice as the other
                                    // tables.
                                    if (async_TimeClock_sqlTemp.Count > 0) async_TimeClock_updateSingle();
                                    else if (async_TimeClock_sqlList.Count > 0) async_TimeClock_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_TransferDefectHeader)
                                {
                                    // TransferDefectHeader hands its result to
                                    // async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_TransferDefectHeader_sqlSingle);
                                    // TransferDefectHeader goes to async_switch_cutoff_1 once both
                                    // lists are empty.
                                    if (async_TransferDefectHeader_sqlTemp.Count > 0) async_TransferDefectHeader_updateSingle();
                                    else if (async_TransferDefectHeader_sqlList.Count > 0) async_TransferDefectHeader_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_TransferDetail)
                                {
                                    // TransferDetail routes its check through async_errorCheckLog
                                    // with its _sqlSingle.
                                    async_errorCheckLog(asyncToken, entityValue, async_TransferDetail_sqlSingle);
                                    // TransferDetail runs remaining single statements before
                                    // another batch.
                                    if (async_TransferDetail_sqlTemp.Count > 0) async_TransferDetail_updateSingle();
                                    else if (async_TransferDetail_sqlList.Count > 0) async_TransferDetail_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_TransferHeader)
                                {
                                    // TransferHeader uses async_errorCheckLog for its marker
                                    // check.
                                    async_errorCheckLog(asyncToken, entityValue, async_TransferHeader_sqlSingle);
                                    // The list counts alone choose the next TransferHeader call.
                                    if (async_TransferHeader_sqlTemp.Count > 0) async_TransferHeader_updateSingle();
                                    else if (async_TransferHeader_sqlList.Count > 0) async_TransferHeader_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_WebOrderHeader)
                                {
                                    // WebOrderHeader passes token, value and
                                    // async_WebOrderHeader_sqlSingle to async_errorCheckLog.
                                    async_errorCheckLog(asyncToken, entityValue, async_WebOrderHeader_sqlSingle);
                                    // WebOrderHeader follows the _sqlTemp, _sqlList,
                                    // async_switch_cutoff_1 order.
                                    if (async_WebOrderHeader_sqlTemp.Count > 0) async_WebOrderHeader_updateSingle();
                                    else if (async_WebOrderHeader_sqlList.Count > 0) async_WebOrderHeader_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_WkstDailyTotal)
                                {
                                    // WkstDailyTotal checks the marker inline.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_WkstDailyTotal_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // WkstDailyTotal continues through its lists regardless of the
                                    // error result.
                                    if (async_WkstDailyTotal_sqlTemp.Count > 0) async_WkstDailyTotal_updateSingle();
                                    else if (async_WkstDailyTotal_sqlList.Count > 0) async_WkstDailyTotal_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_WkstMothlyTotal)
                                {
                                    // WkstMothlyTotal logs the marker case inline with its
                                    // _sqlSingle text.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_WkstMothlyTotal_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // WkstMothlyTotal uses the same list-count dispatch.
                                    if (async_WkstMothlyTotal_sqlTemp.Count > 0) async_WkstMothlyTotal_updateSingle();
                                    else if (async_WkstMothlyTotal_sqlList.Count > 0) async_WkstMothlyTotal_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_WkstWeeklyTotal)
                                {
                                    // WkstWeeklyTotal compares column 0 with async_errorCheck
                                    // inline.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_WkstWeeklyTotal_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // WkstWeeklyTotal drains _sqlTemp before starting the next
                                    // _sqlList batch.
                                    if (async_WkstWeeklyTotal_sqlTemp.Count > 0) async_WkstWeeklyTotal_updateSingle();
                                    else if (async_WkstWeeklyTotal_sqlList.Count > 0) async_WkstWeeklyTotal_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_Vendor)
                                {
                                    // Vendor sits after the Wkst tables in this chain. Order only
                                    // matters if two name fields share a value, since each branch
                                    // is an exact string match.
                                    if (entityValue == async_errorCheck)
                                    {
                                        string errorLogMessage = "The following Async Insert/Update script had a problem while running: " + Environment.NewLine +
                                        "asyncToken: " + asyncToken + Environment.NewLine + async_Vendor_sqlSingle;
                                        cDebug.log_AsyncQueries(errorLogMessage);
                                    }
                                    // Vendor reaches async_switch_cutoff_1 once both of its lists
                                    // are empty.
                                    if (async_Vendor_sqlTemp.Count > 0) async_Vendor_updateSingle();
                                    else if (async_Vendor_sqlList.Count > 0) async_Vendor_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else if (asyncTokenBuilder[1] == async_Zout)
                                {
                                    // Zout is the last named table; an unmatched name reaches the
                                    // final else and goes to async_switch_cutoff_1.
                                    async_errorCheckLog(asyncToken, entityValue, async_Zout_sqlSingle);
                                    // Zout follows the same _sqlTemp, _sqlList,
                                    // async_switch_cutoff_1 order as every table above.
                                    if (async_Zout_sqlTemp.Count > 0) async_Zout_updateSingle();
                                    else if (async_Zout_sqlList.Count > 0) async_Zout_update();
                                    else async_switch_cutoff_1(asyncTokenBuilder[1]);
                                }
                                else { async_switch_cutoff_1(asyncTokenBuilder[1]); }
                            }
                            else { async_switch_cutoff_1(asyncTokenBuilder[1]); }
                        }
                        else { async_switch_cutoff_1(asyncTokenBuilder[1]); }
                    }
                    else { async_switch_cutoff_1(asyncTokenBuilder[1]); }
                }
                catch (Exception ex)
                {
                    // The exception is logged through cDebug, but no next step is started for the
                    // table named in the token, so its queues are left as they stood when the
                    // exception was thrown.
                    cDebug.log_Exception(ex);
                    // The flag is set for any exception caught here, whether it came from parsing,
                    // reading rows, or a dispatched method that threw synchronously.
                    async_notRunning = true;
                }
            }
        }
    }
}
