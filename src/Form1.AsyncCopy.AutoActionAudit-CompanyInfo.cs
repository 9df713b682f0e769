/*
 * Dispatches change-tracking queries for a run of tables, with up to four kinds of call per table.
 * Each call is sent with a token built from a prefix, the table name, a running per-kind count and
 * a suffix. getCutoff asks for the table's latest modify time, and getDelta fetches this company's
 * rows changed after a given cutoff. update drains up to 51 queued statements from the table's
 * sqlList into one transactional script, and updateSingle resends the oldest statement parked in
 * sqlTemp on its own. The per-table lists, counters and sqlSingle fields are shared Form1 state;
 * update must have moved statements into sqlTemp before updateSingle has anything to take.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Linq;

using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraEditors.Mask;
using System.Net.Http;

namespace FrontEndV1_4
{
    public partial class Form1 : XtraForm
    {
        /// <summary>
        /// Drains the AutoActionAudit queue into one script. Each statement is removed from the
        /// front of sqlList, copied raw to sqlTemp, rewritten so it can share a batch with the
        /// others, and appended. The script runs all of them in one transaction and returns a
        /// single row of insert and update totals.
        /// </summary>
        private void async_AutoActionAudit_update()
        {
            try
            {
                // The loop runs while ii is at most 50, so one call takes up to 51 statements; 120
                // queued statements need three calls taking 51, 51 and 18.
                int nn = 50;
                // Both totals start at zero and are raised by the rewritten marker selects below.
                string ss = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int ii = 0;

                while (ii <= nn)
                {
                    // An empty queue ends the batch early; a queue that is empty from the start
                    // leaves ii at 0, and nothing is sent.
                    if (async_AutoActionAudit_sqlList.Count <= 0) break;
                    // First and RemoveAt(0) together take from the front, so statements run in the
                    // order they were queued.
                    string iq = async_AutoActionAudit_sqlList.First();
                    async_AutoActionAudit_sqlList.RemoveAt(0);

                    // The unaltered text goes to sqlTemp in queue order, so updateSingle can later
                    // send each one alone without the batch rewrites.
                    async_AutoActionAudit_sqlTemp.Add(iq);

                    // T-SQL allows a variable to be declared only once per batch, so each
                    // statement's @count gets its position as a suffix; the fourth becomes
                    // @count3. Only occurrences followed by a space are renamed.
                    iq = iq.Replace("@count ", "@count" + ii.ToString() + " ");
                    // Each statement's marker select turns into a counter increment, so the batch
                    // yields no result per statement, only the final totals.
                    iq = iq.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    iq = iq.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    // Statements are appended with nothing between them, so each queued text needs
                    // its own trailing space.
                    ss += iq;
                    ii += 1;
                }

                if (ii > 0)
                {
                    // On success the totals row is returned and the transaction committed. An
                    // error in any statement rolls back the whole batch and returns the 'ERROR
                    // HAPPENED' row instead.
                    ss += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";

                    {
                        string sender = "async_AutoActionAudit_update";
                        // The count is read before it is raised, so each update call gets its own
                        // token: count 4 puts _4_ before the update suffix, and the next call uses
                        // 5.
                        string token = asyncPrefix_token + "_" + async_AutoActionAudit + "_" + async_AutoActionAudit_countUpdate + "_" + asyncSuffix_update;
                        async_AutoActionAudit_countUpdate += 1;

                        // The sender string names this method and travels with the script and
                        // token to cDynamicEntity.GetEntitiesAsync_local.
                        cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed; statements already moved to sqlTemp stay
                // there even if the script was never sent.
                async_ErrorLog(ex);
            }
        }

        private void async_AutoActionAudit_updateSingle()
        {
            try
            {
                // First throws InvalidOperationException when sqlTemp is empty; the catch below
                // logs it, and nothing is sent.
                string ss = async_AutoActionAudit_sqlTemp.First();
                async_AutoActionAudit_sqlTemp.RemoveAt(0);
                // sqlSingle keeps the unwrapped text of the statement now being sent and is
                // overwritten by the next call.
                async_AutoActionAudit_sqlSingle = ss;

                // A failure returns the 'ERROR HAPPENED' row rather than raising an error. Work
                // done before the failing line is not undone, as there is no transaction here.
                ss = "BEGIN TRY " +
                    ss + " END TRY BEGIN CATCH " +
                    "SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";

                {
                    string sender = "async_AutoActionAudit_updateSingle";
                    // Numbered by its own counter, separate from the update count.
                    string token = asyncPrefix_token + "_" + async_AutoActionAudit + "_" + async_AutoActionAudit_countSingle + "_" + asyncSuffix_updateSingle;
                    async_AutoActionAudit_countSingle += 1;

                    // The same local dispatch as the batch, with this method's name as sender.
                    cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }


        /// <summary>
        /// Asks for the latest ModifyDate across the Barcodes table, a one-value query whose result
        /// can serve as the cutoff that getDelta takes.
        /// </summary>
        private void async_Barcodes_getCutoff()
        {
            try
            {
                string sender = "async_Barcodes_cutoff";
                // Cutoff calls have their own counter, so a repeat request gets a new token rather
                // than reusing the last one.
                string token = asyncPrefix_token + "_" + async_Barcodes + "_" + async_Barcodes_countCutoff + "_" + asyncSuffix_cutoff;
                async_Barcodes_countCutoff += 1;

                // isq is only a table alias; MAX over an empty table gives NULL.
                string ss = "SELECT MAX(isq.ModifyDate) FROM Barcodes isq ";

                cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Fetches the current company's Barcodes rows modified strictly after the cutoff, through
        /// the persistence manager rather than as raw SQL. With a cutoff of 10:00:00, a row stamped
        /// exactly 10:00:00 is skipped and one at 10:00:01 is returned.
        /// </summary>
        private void async_Barcodes_getDelta(DateTime cutoff)
        {
            try
            {
                string sender = "async_Barcodes_cutoff";
                string token = asyncPrefix_token + "_" + async_Barcodes + "_" + async_Barcodes_countDelta + "_" + asyncSuffix_query;
                async_Barcodes_countDelta += 1;

                RdbQuery rq;
                rq = new RdbQuery(typeof(Model.Barcodes));
                // The first clause limits the fetch to cCompany.CompanyCode, and the second to
                // rows newer than the cutoff.
                rq.AddClause(Model.BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rq.AddClause(Model.BarcodesDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                // The fetch strategy comes from cCompany.StrategyVar, so every table's delta here
                // uses the same strategy.
                mPersMgr.GetEntitiesAsync<Model.Barcodes>(rq, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Same batching as the AutoActionAudit update, drawing on the Barcodes sqlList and sqlTemp
        /// and the Barcodes update counter.
        /// </summary>
        private void async_Barcodes_update()
        {
            try
            {
                int nn = 50;
                string ss = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int ii = 0;

                while (ii <= nn)
                {
                    if (async_Barcodes_sqlList.Count <= 0) break;
                    string iq = async_Barcodes_sqlList.First();
                    async_Barcodes_sqlList.RemoveAt(0);

                    // Queue order is kept in sqlTemp, so single resends follow the order the
                    // statements were batched.
                    async_Barcodes_sqlTemp.Add(iq);

                    iq = iq.Replace("@count ", "@count" + ii.ToString() + " ");
                    iq = iq.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    iq = iq.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    ss += iq;
                    ii += 1;
                }

                if (ii > 0)
                {
                    ss += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";

                    {
                        string sender = "async_Barcodes_update";
                        string token = asyncPrefix_token + "_" + async_Barcodes + "_" + async_Barcodes_countUpdate + "_" + asyncSuffix_update;
                        async_Barcodes_countUpdate += 1;

                        // Barcodes batches go out under the Barcodes update sender, one dispatch
                        // per call.
                        cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                    }
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Resends the oldest Barcodes statement alone, in the same first-in-first-out order it
        /// entered the batch.
        /// </summary>
        private void async_Barcodes_updateSingle()
        {
            try
            {
                string ss = async_Barcodes_sqlTemp.First();
                async_Barcodes_sqlTemp.RemoveAt(0);
                // Overwritten on each call, so it only holds the Barcodes statement of the latest
                // single send.
                async_Barcodes_sqlSingle = ss;

                // Wrapping in TRY/CATCH means a failing Barcodes statement comes back as the
                // 'ERROR HAPPENED' row.
                ss = "BEGIN TRY " +
                    ss + " END TRY BEGIN CATCH " +
                    "SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";

                {
                    string sender = "async_Barcodes_updateSingle";
                    string token = asyncPrefix_token + "_" + async_Barcodes + "_" + async_Barcodes_countSingle + "_" + asyncSuffix_updateSingle;
                    async_Barcodes_countSingle += 1;

                    cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }


        /// <summary>
        /// This table is tracked by its TimeStamp column rather than ModifyDate.
        /// </summary>
        private void async_CashDrawerAudit_getCutoff()
        {
            try
            {
                string sender = "async_CashDrawerAudit_cutoff";
                string token = asyncPrefix_token + "_" + async_CashDrawerAudit + "_" + async_CashDrawerAudit_countCutoff + "_" + asyncSuffix_cutoff;
                async_CashDrawerAudit_countCutoff += 1;

                string ss = "SELECT MAX(isq.TimeStamp) FROM CashDrawerAudit isq ";

                cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Filters on TimeStamp as well, so the cutoff and the delta compare the same column; rows
        /// of other companies are excluded.
        /// </summary>
        private void async_CashDrawerAudit_getDelta(DateTime cutoff)
        {
            try
            {
                string sender = "async_CashDrawerAudit_cutoff";
                string token = asyncPrefix_token + "_" + async_CashDrawerAudit + "_" + async_CashDrawerAudit_countDelta + "_" + asyncSuffix_query;
                async_CashDrawerAudit_countDelta += 1;

                RdbQuery rq;
                rq = new RdbQuery(typeof(Model.CashDrawerAudit));
                rq.AddClause(Model.CashDrawerAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rq.AddClause(Model.CashDrawerAuditDataRow.TimeStampEntityColumn, EntityQueryOp.GT, cutoff);

                // Fetched as Model.CashDrawerAudit entities with the shared strategy.
                mPersMgr.GetEntitiesAsync<Model.CashDrawerAudit>(rq, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Batches up to 51 queued CashDrawerAudit statements into one transaction with one totals
        /// row.
        /// </summary>
        private void async_CashDrawerAudit_update()
        {
            try
            {
                int nn = 50;
                string ss = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int ii = 0;

                while (ii <= nn)
                {
                    if (async_CashDrawerAudit_sqlList.Count <= 0) break;
                    string iq = async_CashDrawerAudit_sqlList.First();
                    async_CashDrawerAudit_sqlList.RemoveAt(0);

                    // Each raw statement is parked in the CashDrawerAudit sqlTemp before its text
                    // is rewritten.
                    async_CashDrawerAudit_sqlTemp.Add(iq);

                    iq = iq.Replace("@count ", "@count" + ii.ToString() + " ");
                    iq = iq.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    iq = iq.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    ss += iq;
                    ii += 1;
                }

                if (ii > 0)
                {
                    // The CATCH checks @@TRANCOUNT first, so the rollback runs only when a
                    // transaction is still open.
                    ss += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";

                    {
                        string sender = "async_CashDrawerAudit_update";
                        string token = asyncPrefix_token + "_" + async_CashDrawerAudit + "_" + async_CashDrawerAudit_countUpdate + "_" + asyncSuffix_update;
                        async_CashDrawerAudit_countUpdate += 1;

                        cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                    }
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Sends one parked CashDrawerAudit statement outside any transaction.
        /// </summary>
        private void async_CashDrawerAudit_updateSingle()
        {
            try
            {
                string ss = async_CashDrawerAudit_sqlTemp.First();
                async_CashDrawerAudit_sqlTemp.RemoveAt(0);
                async_CashDrawerAudit_sqlSingle = ss;

                ss = "BEGIN TRY " +
                    ss + " END TRY BEGIN CATCH " +
                    "SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";

                {
                    string sender = "async_CashDrawerAudit_updateSingle";
                    string token = asyncPrefix_token + "_" + async_CashDrawerAudit + "_" + async_CashDrawerAudit_countSingle + "_" + asyncSuffix_updateSingle;
                    async_CashDrawerAudit_countSingle += 1;

                    cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }


        /// <summary>
        /// Requests the newest ModifyDate of CashDrawerCount under the cutoff suffix.
        /// </summary>
        private void async_CashDrawerCount_getCutoff()
        {
            try
            {
                string sender = "async_CashDrawerCount_cutoff";
                string token = asyncPrefix_token + "_" + async_CashDrawerCount + "_" + async_CashDrawerCount_countCutoff + "_" + asyncSuffix_cutoff;
                async_CashDrawerCount_countCutoff += 1;

                string ss = "SELECT MAX(isq.ModifyDate) FROM CashDrawerCount isq ";

                cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Delta for CashDrawerCount: current company only, with ModifyDate strictly later than the
        /// given cutoff, so repeating a call with the same cutoff asks for the same rows again.
        /// </summary>
        private void async_CashDrawerCount_getDelta(DateTime cutoff)
        {
            try
            {
                string sender = "async_CashDrawerCount_cutoff";
                string token = asyncPrefix_token + "_" + async_CashDrawerCount + "_" + async_CashDrawerCount_countDelta + "_" + asyncSuffix_query;
                async_CashDrawerCount_countDelta += 1;

                RdbQuery rq;
                rq = new RdbQuery(typeof(Model.CashDrawerCount));
                rq.AddClause(Model.CashDrawerCountDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rq.AddClause(Model.CashDrawerCountDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Model.CashDrawerCount>(rq, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Batch send for CashDrawerCount; if nothing is queued, neither a script is sent nor the
        /// update counter changed.
        /// </summary>
        private void async_CashDrawerCount_update()
        {
            try
            {
                int nn = 50;
                string ss = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int ii = 0;

                while (ii <= nn)
                {
                    if (async_CashDrawerCount_sqlList.Count <= 0) break;
                    string iq = async_CashDrawerCount_sqlList.First();
                    async_CashDrawerCount_sqlList.RemoveAt(0);

                    async_CashDrawerCount_sqlTemp.Add(iq);

                    // Renaming uses the position within this batch, so @count0 to @count50 recur
                    // in every batch, but each index is used by only one statement per batch.
                    iq = iq.Replace("@count ", "@count" + ii.ToString() + " ");
                    iq = iq.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    iq = iq.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    ss += iq;
                    ii += 1;
                }

                if (ii > 0)
                {
                    ss += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";

                    {
                        string sender = "async_CashDrawerCount_update";
                        string token = asyncPrefix_token + "_" + async_CashDrawerCount + "_" + async_CashDrawerCount_countUpdate + "_" + asyncSuffix_update;
                        async_CashDrawerCount_countUpdate += 1;

                        // One dispatch carries the whole CashDrawerCount batch.
                        cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                    }
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Single resend for CashDrawerCount; on an empty sqlTemp the exception is logged, and the
        /// counter is not raised.
        /// </summary>
        private void async_CashDrawerCount_updateSingle()
        {
            try
            {
                string ss = async_CashDrawerCount_sqlTemp.First();
                async_CashDrawerCount_sqlTemp.RemoveAt(0);
                async_CashDrawerCount_sqlSingle = ss;

                ss = "BEGIN TRY " +
                    ss + " END TRY BEGIN CATCH " +
                    "SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";

                {
                    string sender = "async_CashDrawerCount_updateSingle";
                    string token = asyncPrefix_token + "_" + async_CashDrawerCount + "_" + async_CashDrawerCount_countSingle + "_" + asyncSuffix_updateSingle;
                    async_CashDrawerCount_countSingle += 1;

                    cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }


        /// <summary>
        /// Categories cutoff: a fixed query with nothing from the caller in it.
        /// </summary>
        private void async_Categories_getCutoff()
        {
            try
            {
                string sender = "async_Categories_cutoff";
                string token = asyncPrefix_token + "_" + async_Categories + "_" + async_Categories_countCutoff + "_" + asyncSuffix_cutoff;
                async_Categories_countCutoff += 1;

                string ss = "SELECT MAX(isq.ModifyDate) FROM Categories isq ";

                cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Categories rows changed after the cutoff for the current company, requested under the
        /// query suffix and the Categories delta count.
        /// </summary>
        private void async_Categories_getDelta(DateTime cutoff)
        {
            try
            {
                string sender = "async_Categories_cutoff";
                string token = asyncPrefix_token + "_" + async_Categories + "_" + async_Categories_countDelta + "_" + asyncSuffix_query;
                async_Categories_countDelta += 1;

                RdbQuery rq;
                rq = new RdbQuery(typeof(Model.Categories));
                rq.AddClause(Model.CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rq.AddClause(Model.CategoriesDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Model.Categories>(rq, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Batch send for Categories; the 51-statement limit and the rewrites match the other
        /// tables.
        /// </summary>
        private void async_Categories_update()
        {
            try
            {
                int nn = 50;
                string ss = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int ii = 0;

                while (ii <= nn)
                {
                    // The empty check comes first, so First() is not reached on an empty
                    // Categories queue.
                    if (async_Categories_sqlList.Count <= 0) break;
                    string iq = async_Categories_sqlList.First();
                    async_Categories_sqlList.RemoveAt(0);

                    async_Categories_sqlTemp.Add(iq);

                    iq = iq.Replace("@count ", "@count" + ii.ToString() + " ");
                    iq = iq.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    iq = iq.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    ss += iq;
                    ii += 1;
                }

                if (ii > 0)
                {
                    ss += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";

                    {
                        string sender = "async_Categories_update";
                        string token = asyncPrefix_token + "_" + async_Categories + "_" + async_Categories_countUpdate + "_" + asyncSuffix_update;
                        // Categories update tokens count batches sent, not statements.
                        async_Categories_countUpdate += 1;

                        cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                    }
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Single resend for Categories, taking the statement that has waited longest in its
        /// sqlTemp.
        /// </summary>
        private void async_Categories_updateSingle()
        {
            try
            {
                string ss = async_Categories_sqlTemp.First();
                async_Categories_sqlTemp.RemoveAt(0);
                async_Categories_sqlSingle = ss;

                ss = "BEGIN TRY " +
                    ss + " END TRY BEGIN CATCH " +
                    "SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";

                {
                    string sender = "async_Categories_updateSingle";
                    string token = asyncPrefix_token + "_" + async_Categories + "_" + async_Categories_countSingle + "_" + asyncSuffix_updateSingle;
                    async_Categories_countSingle += 1;

                    cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }


        /// <summary>
        /// CommissionLevels cutoff, counted under its own cutoff counter.
        /// </summary>
        private void async_CommissionLevels_getCutoff()
        {
            try
            {
                string sender = "async_CommissionLevels_cutoff";
                string token = asyncPrefix_token + "_" + async_CommissionLevels + "_" + async_CommissionLevels_countCutoff + "_" + asyncSuffix_cutoff;
                async_CommissionLevels_countCutoff += 1;

                string ss = "SELECT MAX(isq.ModifyDate) FROM CommissionLevels isq ";

                cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Company-limited delta for CommissionLevels, compared on ModifyDate with a strict
        /// greater-than.
        /// </summary>
        private void async_CommissionLevels_getDelta(DateTime cutoff)
        {
            try
            {
                string sender = "async_CommissionLevels_cutoff";
                string token = asyncPrefix_token + "_" + async_CommissionLevels + "_" + async_CommissionLevels_countDelta + "_" + asyncSuffix_query;
                async_CommissionLevels_countDelta += 1;

                RdbQuery rq;
                rq = new RdbQuery(typeof(Model.CommissionLevels));
                rq.AddClause(Model.CommissionLevelsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rq.AddClause(Model.CommissionLevelsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Model.CommissionLevels>(rq, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Batch send for CommissionLevels; a statement that lacks the marker selects adds nothing
        /// to either total.
        /// </summary>
        private void async_CommissionLevels_update()
        {
            try
            {
                int nn = 50;
                string ss = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int ii = 0;

                while (ii <= nn)
                {
                    if (async_CommissionLevels_sqlList.Count <= 0) break;
                    string iq = async_CommissionLevels_sqlList.First();
                    // Removal comes before the copy to sqlTemp, so a statement is never in both
                    // lists at once.
                    async_CommissionLevels_sqlList.RemoveAt(0);

                    async_CommissionLevels_sqlTemp.Add(iq);

                    // Matching includes the trailing space, so '@count' followed directly by a
                    // comma or bracket keeps its original name.
                    iq = iq.Replace("@count ", "@count" + ii.ToString() + " ");
                    iq = iq.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    iq = iq.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    ss += iq;
                    ii += 1;
                }

                if (ii > 0)
                {
                    ss += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";

                    {
                        string sender = "async_CommissionLevels_update";
                        string token = asyncPrefix_token + "_" + async_CommissionLevels + "_" + async_CommissionLevels_countUpdate + "_" + asyncSuffix_update;
                        // Counts CommissionLevels batches; with the suffix, it keeps each batch's
                        // token distinct from the ones before.
                        async_CommissionLevels_countUpdate += 1;

                        cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                    }
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Single resend for CommissionLevels; sqlSingle records the raw statement before the
        /// wrapper is added.
        /// </summary>
        private void async_CommissionLevels_updateSingle()
        {
            try
            {
                string ss = async_CommissionLevels_sqlTemp.First();
                async_CommissionLevels_sqlTemp.RemoveAt(0);
                async_CommissionLevels_sqlSingle = ss;

                ss = "BEGIN TRY " +
                    ss + " END TRY BEGIN CATCH " +
                    "SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";

                {
                    string sender = "async_CommissionLevels_updateSingle";
                    string token = asyncPrefix_token + "_" + async_CommissionLevels + "_" + async_CommissionLevels_countSingle + "_" + asyncSuffix_updateSingle;
                    async_CommissionLevels_countSingle += 1;

                    cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }


        /// <summary>
        /// Reads the newest ModifyDate of the CompanyAddress table.
        /// </summary>
        private void async_CompanyAddress_getCutoff()
        {
            try
            {
                string sender = "async_CompanyAddress_cutoff";
                string token = asyncPrefix_token + "_" + async_CompanyAddress + "_" + async_CompanyAddress_countCutoff + "_" + asyncSuffix_cutoff;
                async_CompanyAddress_countCutoff += 1;

                string ss = "SELECT MAX(isq.ModifyDate) FROM CompanyAddress isq ";

                cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// The CompanyAddress delta is fetched as CompanyLocation entities, filtered by that
        /// entity's company code and ModifyDate.
        /// </summary>
        private void async_CompanyAddress_getDelta(DateTime cutoff)
        {
            try
            {
                string sender = "async_CompanyAddress_cutoff";
                string token = asyncPrefix_token + "_" + async_CompanyAddress + "_" + async_CompanyAddress_countDelta + "_" + asyncSuffix_query;
                async_CompanyAddress_countDelta += 1;

                RdbQuery rq;
                rq = new RdbQuery(typeof(Model.CompanyLocation));
                rq.AddClause(Model.CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rq.AddClause(Model.CompanyLocationDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                // The token still names CompanyAddress even though the entity type is
                // CompanyLocation.
                mPersMgr.GetEntitiesAsync<Model.CompanyLocation>(rq, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Batch send for CompanyAddress statements, using the CompanyAddress queue and update
        /// counter.
        /// </summary>
        private void async_CompanyAddress_update()
        {
            try
            {
                int nn = 50;
                string ss = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int ii = 0;

                while (ii <= nn)
                {
                    if (async_CompanyAddress_sqlList.Count <= 0) break;
                    string iq = async_CompanyAddress_sqlList.First();
                    async_CompanyAddress_sqlList.RemoveAt(0);

                    async_CompanyAddress_sqlTemp.Add(iq);

                    // Same rename as the other tables: the statement at position ii in this batch,
                    // counted from 0, gets @count followed by ii.
                    iq = iq.Replace("@count ", "@count" + ii.ToString() + " ");
                    iq = iq.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    iq = iq.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    ss += iq;
                    ii += 1;
                }

                if (ii > 0)
                {
                    ss += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";

                    {
                        string sender = "async_CompanyAddress_update";
                        string token = asyncPrefix_token + "_" + async_CompanyAddress + "_" + async_CompanyAddress_countUpdate + "_" + asyncSuffix_update;
                        async_CompanyAddress_countUpdate += 1;

                        // Dispatches the CompanyAddress batch under its update sender.
                        cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                    }
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Single resend for CompanyAddress from its own sqlTemp, independent of the other tables'
        /// queues.
        /// </summary>
        private void async_CompanyAddress_updateSingle()
        {
            try
            {
                string ss = async_CompanyAddress_sqlTemp.First();
                async_CompanyAddress_sqlTemp.RemoveAt(0);
                async_CompanyAddress_sqlSingle = ss;

                ss = "BEGIN TRY " +
                    ss + " END TRY BEGIN CATCH " +
                    "SELECT 'ERROR HAPPENED' " +
                    "END CATCH ";

                {
                    string sender = "async_CompanyAddress_updateSingle";
                    string token = asyncPrefix_token + "_" + async_CompanyAddress + "_" + async_CompanyAddress_countSingle + "_" + asyncSuffix_updateSingle;
                    async_CompanyAddress_countSingle += 1;

                    cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }


        /// <summary>
        /// CompanyInfo cutoff: the newest ModifyDate, sent under the cutoff suffix.
        /// </summary>
        private void async_CompanyInfo_getCutoff()
        {
            try
            {
                string sender = "async_CompanyInfo_cutoff";
                string token = asyncPrefix_token + "_" + async_CompanyInfo + "_" + async_CompanyInfo_countCutoff + "_" + asyncSuffix_cutoff;
                // The count is raised before dispatch, so it advances even when the dispatch
                // throws.
                async_CompanyInfo_countCutoff += 1;

                string ss = "SELECT MAX(isq.ModifyDate) FROM CompanyInfo isq ";

                cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// CompanyInfo rows for the current company changed after the cutoff; rows with an equal
        /// ModifyDate are not fetched again.
        /// </summary>
        private void async_CompanyInfo_getDelta(DateTime cutoff)
        {
            try
            {
                string sender = "async_CompanyInfo_cutoff";
                string token = asyncPrefix_token + "_" + async_CompanyInfo + "_" + async_CompanyInfo_countDelta + "_" + asyncSuffix_query;
                async_CompanyInfo_countDelta += 1;

                RdbQuery rq;
                rq = new RdbQuery(typeof(Model.CompanyInfo));
                rq.AddClause(Model.CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rq.AddClause(Model.CompanyInfoDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                // Fetched with cCompany.StrategyVar, like the other deltas.
                mPersMgr.GetEntitiesAsync<Model.CompanyInfo>(rq, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Batch send for CompanyInfo; up to 51 queued statements leave sqlList per call and are
        /// kept raw in sqlTemp.
        /// </summary>
        private void async_CompanyInfo_update()
        {
            try
            {
                int nn = 50;
                string ss = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int ii = 0;

                while (ii <= nn)
                {
                    if (async_CompanyInfo_sqlList.Count <= 0) break;
                    string iq = async_CompanyInfo_sqlList.First();
                    async_CompanyInfo_sqlList.RemoveAt(0);

                    async_CompanyInfo_sqlTemp.Add(iq);

                    // Indexes restart at 0 for each CompanyInfo batch, since ii is local to the
                    // call.
                    iq = iq.Replace("@count ", "@count" + ii.ToString() + " ");
                    iq = iq.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    iq = iq.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    ss += iq;
                    ii += 1;
                }

                if (ii > 0)
                {
                    // The totals SELECT sits inside the TRY before COMMIT, so it runs while the
                    // transaction is still open.
                    ss += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";

                    {
                        string sender = "async_CompanyInfo_update";
                        string token = asyncPrefix_token + "_" + async_CompanyInfo + "_" + async_CompanyInfo_countUpdate + "_" + asyncSuffix_update;
                        // Raised only when a script is actually built and sent.
                        async_CompanyInfo_countUpdate += 1;

                        // Sends the CompanyInfo batch under its own update sender name.
                        cDynamicEntity.GetEntitiesAsync_local(sender, ss, token);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the list handling or the dispatch are logged here and not passed on
                // to the caller.
                async_ErrorLog(ex);
            }
        }
    }
}
