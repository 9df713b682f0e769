/*
 * Issues asynchronous reads and batched SQL writes for a set of tables, with one group of methods
 * per table following the same pattern. A getCutoff method asks
 * cDynamicEntity.GetEntitiesAsync_local for the greatest ModifyDate in its table. A getDelta
 * method asks mPersMgr.GetEntitiesAsync, using cCompany.StrategyVar, for that entity's rows
 * modified after a given DateTime. An update method drains up to 51 queued statements from the
 * table's sqlList into one transactional batch and keeps their raw text in sqlTemp, and
 * updateSingle resends the oldest sqlTemp entry by itself. Each request carries a tag built from
 * per-table, per-kind counters, and every method logs exceptions through async_ErrorLog instead of
 * rethrowing them.
 */
using DevExpress.XtraPrinting;
using Model;
using System;
using System.Linq;

namespace FrontEndV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        #region "EmployeeRole"
        /// <summary>
        /// Requests EmployeeRole rows whose ModifyDate is strictly later than cutoff. The method
        /// returns nothing and ignores any result of the call, so the tag built below is the only
        /// value passed that tells this request apart from others.
        /// </summary>
        private void async_EmployeeRole_getDelta(DateTime cutoff) {
            try {
                #region Setup

                string returnVarName = "async_EmployeeRole_cutoff";
                // The tag joins four values with underscores. The third is the per-table delta
                // counter, so with async_EmployeeRole_countDelta at 3 the tag's third part is 3,
                // and the next call uses 4.
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_EmployeeRole, async_EmployeeRole_countDelta, asyncSuffix_query);
                // The counter is incremented after formatting, so the first request uses the
                // counter's starting value. Moving this line above the format would shift every
                // tag by one.
                async_EmployeeRole_countDelta++;

                var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(EmployeeRole));
                // Unlike every other delta query in this file, this one adds no CompanyCode
                // clause, so it filters on ModifyDate alone. GT is strict: a row modified exactly
                // at cutoff is not returned.
                q.AddClause(EmployeeRole.ModifyDateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<EmployeeRole>(q, cCompany.StrategyVar, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                // The exception is logged and not rethrown, so the caller sees no failure. If the
                // throw came after the increment above, the delta counter has already advanced.
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Builds one T-SQL batch from the front of async_EmployeeRole_sqlList and sends it through
        /// cDynamicEntity.GetEntitiesAsync_local. The batch runs in a transaction and tallies
        /// inserts and updates in two variables. It ends by selecting both totals, or it rolls back
        /// and selects 'ERROR HAPPENED' if any statement fails.
        /// </summary>
        private void async_EmployeeRole_update() {
            try {
                // Combined with the i <= batch test, this admits 51 statements, not 50, because i
                // runs from 0 through 50 before the bound stops the loop.
                int batch = 50;

                // The two counters are declared once for the whole batch, and the rewritten
                // statements appended below only increment them.
                string tempSQLCheckingList = "BEGIN TRY " +
                    "BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 " +
                    "DECLARE @updateCount bigint = 0 ";

                int i = 0;
                // For example, 120 queued statements go out as 51, then 51, then 18 over three
                // calls. An empty list breaks out at once with i still 0.
                while (i <= batch) {
                    if (async_EmployeeRole_sqlList.Count > 0) {
                        string tempSQL = async_EmployeeRole_sqlList.First();
                        // Statements are taken first in, first out, so their order in the batch is
                        // the order in which they were queued.
                        async_EmployeeRole_sqlList.RemoveAt(0);
                        // The copy kept in sqlTemp is the text before the rewrites below. A later
                        // single replay therefore still holds the original @count name and result
                        // markers.
                        async_EmployeeRole_sqlTemp.Add(tempSQL);
                        // If statements use a variable written as @count, concatenating them would
                        // reuse one name across the batch. Appending the loop index keeps each
                        // copy distinct; for example, the third statement gets @count2. Only
                        // occurrences followed by a space are renamed.
                        tempSQL = tempSQL.Replace("@count ", "@count" + i + " ");
                        // Each 'InsertDone' or 'UpdateDone' select becomes a counter increment, so
                        // the batch returns a single row of totals instead of one result per
                        // statement. A marker not followed by a space is left unchanged.
                        tempSQL = tempSQL.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        tempSQL = tempSQL.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        tempSQLCheckingList = tempSQLCheckingList + tempSQL;
                        i++;
                    } else {
                        break;
                    }
                }

                // When nothing was dequeued, the header string is discarded, no request is sent
                // and the update counter stays put.
                if (i > 0) {
                    // This footer returns the totals and commits. The CATCH block rolls back only
                    // when a transaction is still open, so a failure in any statement discards the
                    // whole batch.
                    tempSQLCheckingList = tempSQLCheckingList +
                        "SELECT @insertCount, @updateCount " +
                        "COMMIT " +
                        "END TRY " +
                        "BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string returnVarName = "async_EmployeeRole_update";
                    string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_EmployeeRole, async_EmployeeRole_countUpdate, asyncSuffix_update);
                    async_EmployeeRole_countUpdate++;
                    // The update counter is kept apart from the delta and single counters, so each
                    // request kind on this table numbers its tags in its own sequence.
                    cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
                }
            } catch (Exception e) {
                // Statements already moved from sqlList into sqlTemp stay in sqlTemp when an
                // exception is logged here.
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Resends the oldest raw statement from sqlTemp by itself, with no transaction and none of
        /// the batch rewrites. Its own 'InsertDone' or 'UpdateDone' select therefore comes back
        /// unchanged.
        /// </summary>
        private void async_EmployeeRole_updateSingle() {
            try {
                // When sqlTemp is empty, First() throws InvalidOperationException, the catch below
                // logs it and nothing is sent.
                string tempSQLCheckingList = async_EmployeeRole_sqlTemp.First();
                async_EmployeeRole_sqlTemp.RemoveAt(0);
                // The replayed statement is stored in async_EmployeeRole_sqlSingle, overwriting
                // the previous one, so only the most recent single statement is held there.
                async_EmployeeRole_sqlSingle = tempSQLCheckingList;

                // This wrapper opens no transaction, so on failure it only turns the error into an
                // 'ERROR HAPPENED' row. It does not roll anything back itself.
                tempSQLCheckingList = "BEGIN TRY " +
                    tempSQLCheckingList +
                    " END TRY " +
                    "BEGIN CATCH" +
                    " SELECT 'ERROR HAPPENED' "+
                    "END CATCH ";
                string returnVarName = "async_EmployeeRole_updateSingle";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_EmployeeRole, async_EmployeeRole_countSingle, asyncSuffix_updateSingle);
                async_EmployeeRole_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }
        #endregion
        #region "InvChangeHistory"
        /// <summary>
        /// Asks for the latest ModifyDate in the InvChangeHistory table. MAX yields NULL when the
        /// table has no rows, so whatever reads the result has to allow for that case.
        /// </summary>
        private void async_InvChangeHistory_getCutoff() {
            try {
                #region Setup

                string returnVarName = "async_InvChangeHistory_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvChangeHistory, async_InvChangeHistory_countCutoff, asyncSuffix_cutoff);
                async_InvChangeHistory_countCutoff++;
                // There is no company filter here, unlike in the delta query, so the maximum is
                // taken over every row in the table.
                string localCommands = "SELECT MAX(isq.ModifyDate) FROM InvChangeHistory isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, localCommands, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Has the same shape as the EmployeeRole delta request, but is restricted to the current
        /// company as well as to ModifyDate.
        /// </summary>
        private void async_InvChangeHistory_getDelta(DateTime cutoff) {
            try {
                #region Setup

                string returnVarName = "async_InvChangeHistory_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvChangeHistory, async_InvChangeHistory_countDelta, asyncSuffix_query);
                async_InvChangeHistory_countDelta++;

                var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvChangeHistory));
                // The two clauses act together, so only rows of cCompany.CompanyCode that were
                // modified after cutoff are requested.
                q.AddClause(InvChangeHistory.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
                q.AddClause(InvChangeHistory.ModifyDateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvChangeHistory>(q, cCompany.StrategyVar, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Mirrors the EmployeeRole batch against the InvChangeHistory queues, with the same
        /// 51-statement limit, renaming and totals.
        /// </summary>
        private void async_InvChangeHistory_update() {
            try {
                int batch = 50;

                string tempSQLCheckingList = "BEGIN TRY " +
                    "BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 " +
                    "DECLARE @updateCount bigint = 0 ";

                int i = 0;
                // With exactly 51 queued, the loop takes all of them and ends on the bound with i
                // at 51, without reaching the break.
                while (i <= batch) {
                    if (async_InvChangeHistory_sqlList.Count > 0) {
                        string tempSQL = async_InvChangeHistory_sqlList.First();
                        async_InvChangeHistory_sqlList.RemoveAt(0);
                        // Adding to sqlTemp before the rewrite means every statement in this batch
                        // can later be replayed on its own, in the same order.
                        async_InvChangeHistory_sqlTemp.Add(tempSQL);
                        tempSQL = tempSQL.Replace("@count ", "@count" + i + " ");
                        tempSQL = tempSQL.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        tempSQL = tempSQL.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        tempSQLCheckingList = tempSQLCheckingList + tempSQL;
                        i++;
                    } else {
                        break;
                    }
                }

                // With one queued statement, i ends at 1, so the batch is sent and its totals row
                // covers only that statement.
                if (i > 0) {
                    tempSQLCheckingList = tempSQLCheckingList +
                        "SELECT @insertCount, @updateCount " +
                        "COMMIT " +
                        "END TRY " +
                        "BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string returnVarName = "async_InvChangeHistory_update";
                    string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvChangeHistory, async_InvChangeHistory_countUpdate, asyncSuffix_update);
                    async_InvChangeHistory_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
                }
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Replays one InvChangeHistory statement. Each call consumes exactly one sqlTemp entry, so
        /// emptying a batch of n statements takes n calls.
        /// </summary>
        private void async_InvChangeHistory_updateSingle() {
            try {
                // Only this method removes entries from async_InvChangeHistory_sqlTemp in the code
                // here.
                string tempSQLCheckingList = async_InvChangeHistory_sqlTemp.First();
                async_InvChangeHistory_sqlTemp.RemoveAt(0);
                async_InvChangeHistory_sqlSingle = tempSQLCheckingList;

                tempSQLCheckingList = "BEGIN TRY " +
                    tempSQLCheckingList +
                    " END TRY " +
                    "BEGIN CATCH" +
                    " SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";
                string returnVarName = "async_InvChangeHistory_updateSingle";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvChangeHistory, async_InvChangeHistory_countSingle, asyncSuffix_updateSingle);
                async_InvChangeHistory_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }
        #endregion
        #region "Inventory"
        /// <summary>
        /// Reads the newest Inventory ModifyDate in the same way as the other cutoff requests,
        /// using its own countCutoff counter for the tag.
        /// </summary>
        private void async_Inventory_getCutoff() {
            try {
                #region Setup

                string returnVarName = "async_Inventory_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Inventory, async_Inventory_countCutoff, asyncSuffix_cutoff);
                async_Inventory_countCutoff++;
                string localCommands = "SELECT MAX(isq.ModifyDate) FROM Inventory isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, localCommands, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Requests Inventory rows for the current company that changed strictly after cutoff. The
        /// type is written as Model.Inventory throughout this method, so the same spelling is
        /// needed in any edits.
        /// </summary>
        private void async_Inventory_getDelta(DateTime cutoff) {
            try {
                #region Setup

                string returnVarName = "async_Inventory_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Inventory, async_Inventory_countDelta, asyncSuffix_query);
                async_Inventory_countDelta++;

                var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Model.Inventory));
                q.AddClause(Model.Inventory.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
                q.AddClause(Model.Inventory.ModifyDateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Model.Inventory>(q, cCompany.StrategyVar, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Builds and sends the Inventory batch following the same steps and limits as the other
        /// update methods.
        /// </summary>
        private void async_Inventory_update() {
            try {
                int batch = 50;

                string tempSQLCheckingList = "BEGIN TRY " +
                    "BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 " +
                    "DECLARE @updateCount bigint = 0 ";

                int i = 0;
                // The Count check comes before First(), so First() is never called on an empty
                // list in this loop.
                while (i <= batch) {
                    if (async_Inventory_sqlList.Count > 0) {
                        string tempSQL = async_Inventory_sqlList.First();
                        async_Inventory_sqlList.RemoveAt(0);
                        // sqlTemp grows by one entry for every statement sent, whether or not the
                        // batch later succeeds.
                        async_Inventory_sqlTemp.Add(tempSQL);
                        // For example, at i = 0 the text "@count " becomes "@count0 ", and at i =
                        // 10 it becomes "@count10 ". The trailing space keeps @count1 and @count10
                        // from clashing.
                        tempSQL = tempSQL.Replace("@count ", "@count" + i + " ");
                        tempSQL = tempSQL.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        tempSQL = tempSQL.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        tempSQLCheckingList = tempSQLCheckingList + tempSQL;
                        i++;
                    } else {
                        break;
                    }
                }

                if (i > 0) {
                    tempSQLCheckingList = tempSQLCheckingList +
                        "SELECT @insertCount, @updateCount " +
                        "COMMIT " +
                        "END TRY " +
                        "BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string returnVarName = "async_Inventory_update";
                    string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Inventory, async_Inventory_countUpdate, asyncSuffix_update);
                    async_Inventory_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
                }
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Replays the oldest Inventory statement alone and records it in async_Inventory_sqlSingle
        /// before sending it.
        /// </summary>
        private void async_Inventory_updateSingle() {
            try {
                string tempSQLCheckingList = async_Inventory_sqlTemp.First();
                async_Inventory_sqlTemp.RemoveAt(0);
                // The field is assigned before the request is built, so it holds the statement
                // even if a later step throws.
                async_Inventory_sqlSingle = tempSQLCheckingList;

                tempSQLCheckingList = "BEGIN TRY " +
                    tempSQLCheckingList +
                    " END TRY " +
                    "BEGIN CATCH" +
                    " SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";
                string returnVarName = "async_Inventory_updateSingle";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Inventory, async_Inventory_countSingle, asyncSuffix_updateSingle);
                async_Inventory_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }
        #endregion
        #region "InvGroup"
        /// <summary>
        /// Requests the newest ModifyDate of InvGroup. Each call advances
        /// async_InvGroup_countCutoff by one.
        /// </summary>
        private void async_InvGroup_getCutoff() {
            try {
                #region Setup

                string returnVarName = "async_InvGroup_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvGroup, async_InvGroup_countCutoff, asyncSuffix_cutoff);
                async_InvGroup_countCutoff++;
                // The isq alias is shared by every cutoff query in this file. It only names the
                // table within this statement.
                string localCommands = "SELECT MAX(isq.ModifyDate) FROM InvGroup isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, localCommands, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Requests InvGroup rows for the current company that changed after cutoff.
        /// </summary>
        private void async_InvGroup_getDelta(DateTime cutoff) {
            try {
                #region Setup

                string returnVarName = "async_InvGroup_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvGroup, async_InvGroup_countDelta, asyncSuffix_query);
                async_InvGroup_countDelta++;

                var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvGroup));
                // Without this clause, rows of every company would be fetched, as the EmployeeRole
                // query does.
                q.AddClause(InvGroup.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
                q.AddClause(InvGroup.ModifyDateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvGroup>(q, cCompany.StrategyVar, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Sends up to 51 queued InvGroup statements as one all-or-nothing batch.
        /// </summary>
        private void async_InvGroup_update() {
            try {
                int batch = 50;

                string tempSQLCheckingList = "BEGIN TRY " +
                    "BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 " +
                    "DECLARE @updateCount bigint = 0 ";

                int i = 0;
                // The loop exits either on the bound or on an empty queue, whichever comes first.
                while (i <= batch) {
                    if (async_InvGroup_sqlList.Count > 0) {
                        string tempSQL = async_InvGroup_sqlList.First();
                        async_InvGroup_sqlList.RemoveAt(0);
                        async_InvGroup_sqlTemp.Add(tempSQL);
                        // Renaming happens after the raw copy is stored, so only the batch text
                        // carries numbered variables.
                        tempSQL = tempSQL.Replace("@count ", "@count" + i + " ");
                        tempSQL = tempSQL.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        tempSQL = tempSQL.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        tempSQLCheckingList = tempSQLCheckingList + tempSQL;
                        i++;
                    } else {
                        break;
                    }
                }

                // The footer is appended only when at least one statement was added, so an empty
                // transaction is never sent.
                if (i > 0) {
                    tempSQLCheckingList = tempSQLCheckingList +
                        "SELECT @insertCount, @updateCount " +
                        "COMMIT " +
                        "END TRY " +
                        "BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string returnVarName = "async_InvGroup_update";
                    string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvGroup, async_InvGroup_countUpdate, asyncSuffix_update);
                    async_InvGroup_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
                }
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Replays one stored InvGroup statement under its own try/catch.
        /// </summary>
        private void async_InvGroup_updateSingle() {
            try {
                string tempSQLCheckingList = async_InvGroup_sqlTemp.First();
                async_InvGroup_sqlTemp.RemoveAt(0);
                async_InvGroup_sqlSingle = tempSQLCheckingList;

                // The raw statement is placed between BEGIN TRY and END TRY, so any error inside
                // it is caught within the same T-SQL batch.
                tempSQLCheckingList = "BEGIN TRY " +
                    tempSQLCheckingList +
                    " END TRY " +
                    "BEGIN CATCH" +
                    " SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";
                string returnVarName = "async_InvGroup_updateSingle";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvGroup, async_InvGroup_countSingle, asyncSuffix_updateSingle);
                async_InvGroup_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }
        #endregion
        #region "InvKitItems"
        /// <summary>
        /// Requests the newest ModifyDate of InvKitItems through the same local command path as the
        /// other cutoff queries.
        /// </summary>
        private void async_InvKitItems_getCutoff() {
            try {
                #region Setup

                string returnVarName = "async_InvKitItems_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvKitItems, async_InvKitItems_countCutoff, asyncSuffix_cutoff);
                async_InvKitItems_countCutoff++;
                // The result is a single scalar, and the returnVarName above is the name passed
                // along with it.
                string localCommands = "SELECT MAX(isq.ModifyDate) FROM InvKitItems isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, localCommands, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Requests InvKitItems rows for the current company that changed strictly after cutoff.
        /// </summary>
        private void async_InvKitItems_getDelta(DateTime cutoff) {
            try {
                #region Setup

                string returnVarName = "async_InvKitItems_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvKitItems, async_InvKitItems_countDelta, asyncSuffix_query);
                async_InvKitItems_countDelta++;

                var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvKitItems));
                // Together with the ModifyDate clause, this limits the fetch to one company's
                // recent changes.
                q.AddClause(InvKitItems.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
                q.AddClause(InvKitItems.ModifyDateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvKitItems>(q, cCompany.StrategyVar, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Sends up to 51 queued InvKitItems statements as one batch with counted inserts and
        /// updates.
        /// </summary>
        private void async_InvKitItems_update() {
            try {
                int batch = 50;

                string tempSQLCheckingList = "BEGIN TRY " +
                    "BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 " +
                    "DECLARE @updateCount bigint = 0 ";

                int i = 0;
                // i doubles as the count of statements taken and as the suffix for @count.
                while (i <= batch) {
                    if (async_InvKitItems_sqlList.Count > 0) {
                        string tempSQL = async_InvKitItems_sqlList.First();
                        async_InvKitItems_sqlList.RemoveAt(0);
                        async_InvKitItems_sqlTemp.Add(tempSQL);
                        // The index used here is the statement's position within this batch, so
                        // numbering restarts at 0 on every call.
                        tempSQL = tempSQL.Replace("@count ", "@count" + i + " ");
                        tempSQL = tempSQL.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        tempSQL = tempSQL.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        tempSQLCheckingList = tempSQLCheckingList + tempSQL;
                        i++;
                    } else {
                        break;
                    }
                }

                // When the queue was empty, the method returns without a request and without
                // touching countUpdate.
                if (i > 0) {
                    tempSQLCheckingList = tempSQLCheckingList +
                        "SELECT @insertCount, @updateCount " +
                        "COMMIT " +
                        "END TRY " +
                        "BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string returnVarName = "async_InvKitItems_update";
                    string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvKitItems, async_InvKitItems_countUpdate, asyncSuffix_update);
                    async_InvKitItems_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
                }
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Replays the oldest stored InvKitItems statement, outside any transaction.
        /// </summary>
        private void async_InvKitItems_updateSingle() {
            try {
                string tempSQLCheckingList = async_InvKitItems_sqlTemp.First();
                async_InvKitItems_sqlTemp.RemoveAt(0);
                // This overwrites the previous single statement, so only the most recent replay is
                // kept here.
                async_InvKitItems_sqlSingle = tempSQLCheckingList;

                tempSQLCheckingList = "BEGIN TRY " +
                    tempSQLCheckingList +
                    " END TRY " +
                    "BEGIN CATCH" +
                    " SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";
                string returnVarName = "async_InvKitItems_updateSingle";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvKitItems, async_InvKitItems_countSingle, asyncSuffix_updateSingle);
                async_InvKitItems_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }
        #endregion
        #region "InvQtyAudit"
        /// <summary>
        /// Requests the newest ModifyDate of InvQtyAudit. The tag's fourth part comes from
        /// asyncSuffix_cutoff.
        /// </summary>
        private void async_InvQtyAudit_getCutoff() {
            try {
                #region Setup

                string returnVarName = "async_InvQtyAudit_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvQtyAudit, async_InvQtyAudit_countCutoff, asyncSuffix_cutoff);
                async_InvQtyAudit_countCutoff++;
                // Each table's cutoff query differs only in the table name after FROM.
                string localCommands = "SELECT MAX(isq.ModifyDate) FROM InvQtyAudit isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, localCommands, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Requests InvQtyAudit rows for the current company that changed after cutoff.
        /// </summary>
        private void async_InvQtyAudit_getDelta(DateTime cutoff) {
            try {
                #region Setup

                string returnVarName = "async_InvQtyAudit_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvQtyAudit, async_InvQtyAudit_countDelta, asyncSuffix_query);
                async_InvQtyAudit_countDelta++;

                var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvQtyAudit));
                q.AddClause(InvQtyAudit.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
                // With GT, a row stamped exactly at cutoff is skipped, so rows sharing the latest
                // timestamp are not requested again.
                q.AddClause(InvQtyAudit.ModifyDateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvQtyAudit>(q, cCompany.StrategyVar, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Batches queued InvQtyAudit statements. A failure in any one of them rolls back all of
        /// them.
        /// </summary>
        private void async_InvQtyAudit_update() {
            try {
                int batch = 50;

                string tempSQLCheckingList = "BEGIN TRY " +
                    "BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 " +
                    "DECLARE @updateCount bigint = 0 ";

                int i = 0;
                // A queue of 200 takes four calls to drain: 51, 51, 51 and then 47.
                while (i <= batch) {
                    if (async_InvQtyAudit_sqlList.Count > 0) {
                        string tempSQL = async_InvQtyAudit_sqlList.First();
                        async_InvQtyAudit_sqlList.RemoveAt(0);
                        async_InvQtyAudit_sqlTemp.Add(tempSQL);
                        tempSQL = tempSQL.Replace("@count ", "@count" + i + " ");
                        // Only the exact markers with a trailing space are turned into increments.
                        // Any other select text is left in place and still returns its own result.
                        tempSQL = tempSQL.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        tempSQL = tempSQL.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        tempSQLCheckingList = tempSQLCheckingList + tempSQL;
                        i++;
                    } else {
                        break;
                    }
                }

                // When the footer is added, the batch returns one row of two totals, or the error
                // row if the CATCH block runs.
                if (i > 0) {
                    tempSQLCheckingList = tempSQLCheckingList +
                        "SELECT @insertCount, @updateCount " +
                        "COMMIT " +
                        "END TRY " +
                        "BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string returnVarName = "async_InvQtyAudit_update";
                    string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvQtyAudit, async_InvQtyAudit_countUpdate, asyncSuffix_update);
                    async_InvQtyAudit_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
                }
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Replays the oldest stored InvQtyAudit statement alone.
        /// </summary>
        private void async_InvQtyAudit_updateSingle() {
            try {
                // The entry is removed from the front, so replays follow the order in which
                // batches stored their statements.
                string tempSQLCheckingList = async_InvQtyAudit_sqlTemp.First();
                async_InvQtyAudit_sqlTemp.RemoveAt(0);
                async_InvQtyAudit_sqlSingle = tempSQLCheckingList;

                tempSQLCheckingList = "BEGIN TRY " +
                    tempSQLCheckingList +
                    " END TRY " +
                    "BEGIN CATCH" +
                    " SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";
                string returnVarName = "async_InvQtyAudit_updateSingle";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvQtyAudit, async_InvQtyAudit_countSingle, asyncSuffix_updateSingle);
                async_InvQtyAudit_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }
        #endregion
        #region "InvSN"
        /// <summary>
        /// Requests the newest ModifyDate of InvSN, using the InvSN countCutoff counter for the
        /// tag.
        /// </summary>
        private void async_InvSN_getCutoff() {
            try {
                #region Setup

                string returnVarName = "async_InvSN_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvSN, async_InvSN_countCutoff, asyncSuffix_cutoff);
                async_InvSN_countCutoff++;
                // The statement is a fixed string with no parameters, so it reads the same on
                // every call.
                string localCommands = "SELECT MAX(isq.ModifyDate) FROM InvSN isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, localCommands, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Requests InvSN rows for the current company that changed strictly after cutoff.
        /// </summary>
        private void async_InvSN_getDelta(DateTime cutoff) {
            try {
                #region Setup

                string returnVarName = "async_InvSN_cutoff";
                // This tag uses asyncSuffix_query, which sets delta requests apart from cutoff
                // requests on the same table.
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvSN, async_InvSN_countDelta, asyncSuffix_query);
                async_InvSN_countDelta++;

                var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvSN));
                q.AddClause(InvSN.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
                q.AddClause(InvSN.ModifyDateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvSN>(q, cCompany.StrategyVar, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Sends up to 51 queued InvSN statements as one transaction.
        /// </summary>
        private void async_InvSN_update() {
            try {
                int batch = 50;

                string tempSQLCheckingList = "BEGIN TRY " +
                    "BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 " +
                    "DECLARE @updateCount bigint = 0 ";

                // The bound is checked before each statement is taken, so at most 51 statements
                // are removed from the queue per call.
                int i = 0;
                while (i <= batch) {
                    if (async_InvSN_sqlList.Count > 0) {
                        string tempSQL = async_InvSN_sqlList.First();
                        async_InvSN_sqlList.RemoveAt(0);
                        // The raw text is stored before the rewrite, so a replay does not see the
                        // batch-specific @count number.
                        async_InvSN_sqlTemp.Add(tempSQL);
                        tempSQL = tempSQL.Replace("@count ", "@count" + i + " ");
                        tempSQL = tempSQL.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        tempSQL = tempSQL.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        tempSQLCheckingList = tempSQLCheckingList + tempSQL;
                        i++;
                    } else {
                        break;
                    }
                }

                // The CATCH block returns only the error row, so the totals select never reports a
                // partial result.
                if (i > 0) {
                    tempSQLCheckingList = tempSQLCheckingList +
                        "SELECT @insertCount, @updateCount " +
                        "COMMIT " +
                        "END TRY " +
                        "BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string returnVarName = "async_InvSN_update";
                    string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvSN, async_InvSN_countUpdate, asyncSuffix_update);
                    async_InvSN_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
                }
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Replays one stored InvSN statement and advances the single counter used in its tag.
        /// </summary>
        private void async_InvSN_updateSingle() {
            try {
                string tempSQLCheckingList = async_InvSN_sqlTemp.First();
                async_InvSN_sqlTemp.RemoveAt(0);
                async_InvSN_sqlSingle = tempSQLCheckingList;

                // The replay gets no @count renaming, so any @count in it keeps its original name,
                // which is safe because it runs alone.
                tempSQLCheckingList = "BEGIN TRY " +
                    tempSQLCheckingList +
                    " END TRY " +
                    "BEGIN CATCH" +
                    " SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";
                string returnVarName = "async_InvSN_updateSingle";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvSN, async_InvSN_countSingle, asyncSuffix_updateSingle);
                async_InvSN_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, tempSQLCheckingList, uniqueSuffix);
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }
        #endregion
        #region "InvStoreQuantity"
        /// <summary>
        /// Requests the newest ModifyDate in InvStoreQuantity, in the same way as the other tables'
        /// cutoff methods.
        /// </summary>
        private void async_InvStoreQuantity_getCutoff() {
            try {
                #region Setup

                string returnVarName = "async_InvStoreQuantity_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvStoreQuantity, async_InvStoreQuantity_countCutoff, asyncSuffix_cutoff);
                async_InvStoreQuantity_countCutoff++;
                // Like the other cutoff queries, this takes the maximum over all companies' rows.
                string localCommands = "SELECT MAX(isq.ModifyDate) FROM InvStoreQuantity isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnVarName, localCommands, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }

        /// <summary>
        /// Requests InvStoreQuantity rows for the current company that changed after cutoff, tagged
        /// with the countDelta counter.
        /// </summary>
        private void async_InvStoreQuantity_getDelta(DateTime cutoff) {
            try {
                #region Setup

                string returnVarName = "async_InvStoreQuantity_cutoff";
                string uniqueSuffix = String.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvStoreQuantity, async_InvStoreQuantity_countDelta, asyncSuffix_query);
                async_InvStoreQuantity_countDelta++;

                var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvStoreQuantity));
                // This clause keeps other companies' quantities out of the result.
                q.AddClause(InvStoreQuantity.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, cCompany.CompanyCode);
                // Strictly greater: rows with a ModifyDate equal to cutoff are left out of the
                // fetch.
                q.AddClause(InvStoreQuantity.ModifyDateEntityColumn, IdeaBlade.Persistence.EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvStoreQuantity>(q, cCompany.StrategyVar, uniqueSuffix);

                #endregion
            } catch (Exception e) {
                async_ErrorLog(e);
            }
        }
        #endregion
    }
}
