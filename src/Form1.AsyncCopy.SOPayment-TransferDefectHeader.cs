/*
 * Builds and sends asynchronous requests that keep several entity tables in step. Each entity has
 * the same set of calls. getCutoff runs a raw MAX(ModifyDate) query through
 * cDynamicEntity.GetEntitiesAsync_local. getDelta asks mPersMgr for the current company's rows
 * changed after a given cutoff. update drains up to 51 queued statements from the entity's sqlList
 * into one transactional batch and moves them to sqlTemp, and updateSingle sends the oldest
 * sqlTemp statement again on its own. Every request carries a correlation string made of
 * asyncPrefix_token, the entity field, a counter for that entity and call kind, and a suffix.
 * Exceptions raised while building or sending a request go to async_ErrorLog and are not rethrown.
 */
using System;
using System.Linq;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System.ServiceModel;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace FrontEndV1_4
{
    public partial class Form1 : XtraForm
    {
        /// <summary>
        /// Replays one SOPayment statement by itself: the oldest entry of async_SOPayment_sqlTemp
        /// is removed, copied into async_SOPayment_sqlSingle and sent inside a TRY/CATCH with no
        /// transaction, so it succeeds or fails apart from any other statement.
        /// </summary>
        private void async_SOPayment_updateSingle()
        {
            try
            {
                // If sqlTemp is empty, First() throws InvalidOperationException. The catch below
                // logs it, so no request is sent and the counter does not advance.
                string sql = async_SOPayment_sqlTemp.First();
                // Reading the head and then removing it keeps the list first-in, first-out:
                // statements are replayed in the order they were added.
                async_SOPayment_sqlTemp.RemoveAt(0);
                // After the RemoveAt this field is the only copy of the statement that this method
                // keeps.
                async_SOPayment_sqlSingle = sql;
                // A SQL error inside the statement is caught by the server-side CATCH and comes
                // back as a one-row result 'ERROR HAPPENED', not as a failed call.
                string sql1 = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string rdbId = "async_SOPayment_updateSingle";
                // The four parts are joined by underscores. With async_SOPayment_countSingle at 4,
                // the third part is "4" and the next replay gets "5", so successive replays differ
                // as long as the other three parts stay the same.
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOPayment, async_SOPayment_countSingle, asyncSuffix_updateSingle);
                // The increment comes after formatting, so the first request uses the counter's
                // starting value. An exception thrown above this line skips the increment.
                async_SOPayment_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql1, corr);
            }

            catch (Exception ex)
            {
                // All failures, including an empty queue, end here and are only logged, so callers
                // get no signal back from this method.
                async_ErrorLog(ex);
            }



        }          
        /// <summary>
        /// Starts a delta sync for SpeedMenu by asking for the newest ModifyDate in the table. The
        /// result arrives asynchronously under the correlation string, not as a return value.
        /// </summary>
        private void async_SpeedMenu_getCutoff()
        {
            try
            {
                string rdbId = "async_SpeedMenu_cutoff";
                // Cutoff, delta, update and single requests each have their own counter, so the
                // number in the string only counts calls of this one kind.
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedMenu, async_SpeedMenu_countCutoff, asyncSuffix_cutoff);
                async_SpeedMenu_countCutoff++;
                // The query has no company filter, so the newest date comes from every company's
                // rows, while getDelta filters by cCompany.CompanyCode. On an empty table SQL
                // Server's MAX returns one NULL row.
                string sql = "SELECT MAX(isq.ModifyDate) FROM SpeedMenu isq ";
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql, corr);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Fetches SpeedMenu entities for the current company whose ModifyDate is later than
        /// cutoff, using cCompany.StrategyVar as the query strategy.
        /// </summary>
        private void async_SpeedMenu_getDelta(DateTime cutoff)
        {
            try
            {
                string rdbId = "async_SpeedMenu_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedMenu, async_SpeedMenu_countDelta, asyncSuffix_query);
                async_SpeedMenu_countDelta++;
                RdbQuery rdbQuery = new RdbQuery(typeof(SpeedMenu));
                rdbQuery.AddClause(SpeedMenuDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // GT is a strict comparison. With a cutoff of 10:00:00, a row stamped exactly
                // 10:00:00 is left out and one stamped 10:00:01 is returned.
                rdbQuery.AddClause(SpeedMenuDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The correlation string goes along as a plain object, so whatever receives the
                // results has to cast it back to read it.
                mPersMgr.GetEntitiesAsync<SpeedMenu>(rdbQuery, cCompany.StrategyVar, (object)corr);

            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Sends queued SpeedMenu statements as one batch: all of them commit together or all roll
        /// back. Each sent statement is moved to async_SpeedMenu_sqlTemp, where updateSingle can
        /// pick it up.
        /// </summary>
        private void async_SpeedMenu_update()
        {
            try
            {
                // The loop runs while count <= maxRequest, so a batch holds up to 51 statements.
                // After the 51st, count is 51 and the loop stops. Anything left stays in sqlList
                // for the next call.
                int maxRequest = 50;
                // The preamble opens the TRY block and the transaction and sets both counters to
                // 0. The suffix added later closes all three.
                string comb = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= maxRequest)
                {
                    if (async_SpeedMenu_sqlList.Count > 0)
                    {
                        // The oldest statement is taken first, so statements are concatenated in
                        // the order they were queued.
                        string sql = async_SpeedMenu_sqlList.First();
                        async_SpeedMenu_sqlList.RemoveAt(0);
                        // The statement is stored before the Replace calls below. Strings are
                        // immutable, so sqlTemp keeps the original text, markers and all.
                        async_SpeedMenu_sqlTemp.Add(sql);
                        // Every "@count " token becomes @count plus the statement's index in this
                        // batch; the third statement gets @count2. If each statement declares
                        // @count, this keeps them from clashing, because T-SQL lets a variable be
                        // declared only once per batch. Only occurrences followed by a space are
                        // renamed.
                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        // Each statement's result marker is replaced by an increment, so the batch
                        // returns one row of totals instead of one row per statement. The match
                        // needs the exact text, including the trailing space.
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        // No separator is added, so each queued statement must end in whitespace
                        // or a terminator for the joined batch to parse.
                        comb = comb + sql;
                        count++;
                    }
                    else
                        break;
                }
                // When sqlList was empty, count stays 0. Nothing is sent and
                // async_SpeedMenu_countUpdate does not change.
                if (count > 0)
                {
                    // Example: three statements with two insert markers and one update marker
                    // commit and return 2, 1. Any error jumps to the CATCH, which rolls back every
                    // statement in the batch, including ones that ran, and returns 'ERROR
                    // HAPPENED'. Either way the statements remain in sqlTemp.
                    comb = comb + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string rdbId = "async_SpeedMenu_update";
                    string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedMenu, async_SpeedMenu_countUpdate, asyncSuffix_update);
                    async_SpeedMenu_countUpdate++;
                    // The whole batch goes out as one raw query, so its two possible result shapes
                    // (totals or the error text) are the only feedback.
                    cDynamicEntity.GetEntitiesAsync_local(rdbId, comb, corr);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Removes the oldest statement from async_SpeedMenu_sqlTemp, stores it in
        /// async_SpeedMenu_sqlSingle and sends it alone. Each call uses up exactly one entry. On an
        /// empty list, First() throws and the error is logged.
        /// </summary>
        private void async_SpeedMenu_updateSingle()
        {
            try
            {
                string sql = async_SpeedMenu_sqlTemp.First();
                async_SpeedMenu_sqlTemp.RemoveAt(0);
                async_SpeedMenu_sqlSingle = sql;
                // This is the untouched statement saved by async_SpeedMenu_update. Its own SELECT
                // 'InsertDone' or 'UpdateDone' output is still returned here, and its @count name
                // is not renumbered because it runs alone. There is no transaction around it; only
                // the CATCH turns an error into the 'ERROR HAPPENED' row.
                string sql1 = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string rdbId = "async_SpeedMenu_updateSingle";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedMenu, async_SpeedMenu_countSingle, asyncSuffix_updateSingle);
                // Advanced only after a statement was actually taken, so the number matches how
                // many single replays have been sent.
                async_SpeedMenu_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql1, corr);
            }

            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }



        }
        /// <summary>
        /// Asks for the newest ModifyDate across the whole SpeedPage table. The reply comes back
        /// under the cutoff-suffixed correlation string.
        /// </summary>
        private void async_SpeedPage_getCutoff()
        {
            try
            {
                string rdbId = "async_SpeedPage_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedPage, async_SpeedPage_countCutoff, asyncSuffix_cutoff);
                async_SpeedPage_countCutoff++;
                // As for SpeedMenu, there is no company filter here, while the delta query narrows
                // to cCompany.CompanyCode.
                string sql = "SELECT MAX(isq.ModifyDate) FROM SpeedPage isq ";
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql, corr);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Fetches changed SpeedPage headers for the current company, along with their related item
        /// rows.
        /// </summary>
        private void async_SpeedPage_getDelta(DateTime cutoff)
        {
            try
            {
                string rdbId = "async_SpeedPage_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedPage, async_SpeedPage_countDelta, asyncSuffix_query);
                async_SpeedPage_countDelta++;

                RdbQuery rdbQuery = new RdbQuery(typeof(SpeedPage));
                rdbQuery.AddClause(SpeedPageDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Strictly later than cutoff, so rows that carry exactly the cutoff timestamp are
                // not fetched again.
                rdbQuery.AddClause(SpeedPageDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);       
                // The span loads the SpeedPageItem rows related to each returned SpeedPage in the
                // same fetch. Removing it brings back the headers alone.
                rdbQuery.AddSpan(EntityRelations.SpeedPage_SpeedPageItem);
                mPersMgr.GetEntitiesAsync<SpeedPage>(rdbQuery, cCompany.StrategyVar, (object)corr);

            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Same batching as the SpeedMenu update, over async_SpeedPage_sqlList: up to 51 statements
        /// in one transaction, each original statement moved to async_SpeedPage_sqlTemp.
        /// </summary>
        private void async_SpeedPage_update()
        {
            try
            {
                int maxRequest = 50;
                string comb = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= maxRequest)
                {
                    if (async_SpeedPage_sqlList.Count > 0)
                    {
                        string sql = async_SpeedPage_sqlList.First();
                        async_SpeedPage_sqlList.RemoveAt(0);
                        async_SpeedPage_sqlTemp.Add(sql);
                        // Index-based renaming keeps @count unique within the batch: statements 0,
                        // 1 and 2 get @count0, @count1 and @count2.
                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        comb = comb + sql;
                        count++;
                    }
                    else
                        break;
                }
                // Nothing is sent for an empty queue, so an idle call leaves both the lists and
                // the counter unchanged.
                if (count > 0)
                {
                    // Commit happens only if every appended statement ran without error. Otherwise
                    // the rollback undoes the entire batch.
                    comb = comb + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string rdbId = "async_SpeedPage_update";
                    string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedPage, async_SpeedPage_countUpdate, asyncSuffix_update);
                    async_SpeedPage_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(rdbId, comb, corr);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Removes the oldest statement from async_SpeedPage_sqlTemp, keeps it in
        /// async_SpeedPage_sqlSingle and sends it inside its own TRY/CATCH.
        /// </summary>
        private void async_SpeedPage_updateSingle()
        {
            try
            {
                string sql = async_SpeedPage_sqlTemp.First();
                async_SpeedPage_sqlTemp.RemoveAt(0);
                async_SpeedPage_sqlSingle = sql;
                // It runs without a transaction, so a statement that fails part way is not rolled
                // back by this wrapper.
                string sql1 = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string rdbId = "async_SpeedPage_updateSingle";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SpeedPage, async_SpeedPage_countSingle, asyncSuffix_updateSingle);
                async_SpeedPage_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql1, corr);
            }

            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }



        }
        /// <summary>
        /// Requests the newest SubCategory ModifyDate across all rows. A table with no rows yields
        /// a single NULL value.
        /// </summary>
        private void async_SubCategory_getCutoff()
        {
            try
            {
                string rdbId = "async_SubCategory_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SubCategory, async_SubCategory_countCutoff, asyncSuffix_cutoff);
                async_SubCategory_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM SubCategory isq ";
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql, corr);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Requests SubCategory rows of cCompany.CompanyCode changed after cutoff. No related rows
        /// are spanned, so only SubCategory entities come back.
        /// </summary>
        private void async_SubCategory_getDelta(DateTime cutoff)
        {
            try
            {
                string rdbId = "async_SubCategory_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SubCategory, async_SubCategory_countDelta, asyncSuffix_query);
                // The delta counter is advanced before the query is built, so an exception in
                // AddClause or GetEntitiesAsync still uses up a number.
                async_SubCategory_countDelta++;
                RdbQuery rdbQuery = new RdbQuery(typeof(SubCategory));
                rdbQuery.AddClause(SubCategoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rdbQuery.AddClause(SubCategoryDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);              
                mPersMgr.GetEntitiesAsync<SubCategory>(rdbQuery, cCompany.StrategyVar, (object)corr);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Drains async_SubCategory_sqlList into one transactional batch of up to 51 statements and
        /// moves each original into async_SubCategory_sqlTemp.
        /// </summary>
        private void async_SubCategory_update()
        {
            try
            {
                int maxRequest = 50;
                string comb = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= maxRequest)
                {
                    if (async_SubCategory_sqlList.Count > 0)
                    {
                        string sql = async_SubCategory_sqlList.First();
                        async_SubCategory_sqlList.RemoveAt(0);
                        // Moved here before the request is sent, so a statement is in sqlTemp
                        // whether or not the batch later commits.
                        async_SubCategory_sqlTemp.Add(sql);
                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        comb = comb + sql;
                        count++;
                    }
                    else
                        break;
                }
                if (count > 0)
                {
                    // The error text is returned only from the CATCH. A successful batch returns
                    // the two bigint totals instead.
                    comb = comb + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string rdbId = "async_SubCategory_update";
                    string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SubCategory, async_SubCategory_countUpdate, asyncSuffix_update);
                    async_SubCategory_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(rdbId, comb, corr);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Removes the oldest statement from async_SubCategory_sqlTemp into
        /// async_SubCategory_sqlSingle and sends it alone. The replays are sent in first-in,
        /// first-out order.
        /// </summary>
        private void async_SubCategory_updateSingle()
        {
            try
            {
                string sql = async_SubCategory_sqlTemp.First();
                async_SubCategory_sqlTemp.RemoveAt(0);
                async_SubCategory_sqlSingle = sql;
                string sql1 = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string rdbId = "async_SubCategory_updateSingle";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SubCategory, async_SubCategory_countSingle, asyncSuffix_updateSingle);
                async_SubCategory_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql1, corr);
            }

            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }

        }
        /// <summary>
        /// Requests the newest TaxGroups ModifyDate from the whole table, with no company filter.
        /// </summary>
        private void async_TaxGroups_getCutoff()
        {
            try
            {
                string rdbId = "async_TaxGroups_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TaxGroups, async_TaxGroups_countCutoff, asyncSuffix_cutoff);
                async_TaxGroups_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM TaxGroups isq ";
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql, corr);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Fetches the current company's changed TaxGroups along with three related sets, so each
        /// returned group arrives with its items, department and category rows.
        /// </summary>
        private void async_TaxGroups_getDelta(DateTime cutoff)
        {
            try
            {
                string rdbId = "async_TaxGroups_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TaxGroups, async_TaxGroups_countDelta, asyncSuffix_query);
                async_TaxGroups_countDelta++;
                RdbQuery rdbQuery = new RdbQuery(typeof(TaxGroups));
                rdbQuery.AddClause(TaxGroupsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rdbQuery.AddClause(TaxGroupsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // Each AddSpan adds one relation to load with the TaxGroups rows. Removing one
                // means that related set is not fetched by this query.
                rdbQuery.AddSpan(EntityRelations.TaxGroups_TaxGroupItems);
                rdbQuery.AddSpan(EntityRelations.TaxGroups_TaxDepartment);
                rdbQuery.AddSpan(EntityRelations.TaxGroups_TaxCategory);

                mPersMgr.GetEntitiesAsync<TaxGroups>(rdbQuery, cCompany.StrategyVar, (object)corr);

            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Batches up to 51 queued TaxGroups statements into one transaction, moving each original
        /// into async_TaxGroups_sqlTemp.
        /// </summary>
        private void async_TaxGroups_update()
        {
            try
            {
                int maxRequest = 50;
                string comb = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= maxRequest)
                {
                    if (async_TaxGroups_sqlList.Count > 0)
                    {
                        string sql = async_TaxGroups_sqlList.First();
                        async_TaxGroups_sqlList.RemoveAt(0);
                        async_TaxGroups_sqlTemp.Add(sql);
                        // Renumbering is positional within this batch only, so @count0 can appear
                        // again in the next batch without conflict.
                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        comb = comb + sql;
                        count++;
                    }
                    else
                        break;
                }
                if (count > 0)
                {
                    // If any statement fails, every TaxGroups change in this batch is rolled back
                    // together.
                    comb = comb + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string rdbId = "async_TaxGroups_update";
                    string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TaxGroups, async_TaxGroups_countUpdate, asyncSuffix_update);
                    async_TaxGroups_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(rdbId, comb, corr);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Removes the oldest statement from async_TaxGroups_sqlTemp, keeps it in
        /// async_TaxGroups_sqlSingle and sends it alone inside TRY/CATCH.
        /// </summary>
        private void async_TaxGroups_updateSingle()
        {
            try
            {
                string sql = async_TaxGroups_sqlTemp.First();
                async_TaxGroups_sqlTemp.RemoveAt(0);
                async_TaxGroups_sqlSingle = sql;
                string sql1 = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string rdbId = "async_TaxGroups_updateSingle";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TaxGroups, async_TaxGroups_countSingle, asyncSuffix_updateSingle);
                async_TaxGroups_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql1, corr);
            }

            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }

        }
        /// <summary>
        /// Requests the newest TenderType ModifyDate across all rows of the table.
        /// </summary>
        private void async_TenderType_getCutoff()
        {
            try
            {
                string rdbId = "async_TenderType_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TenderType, async_TenderType_countCutoff, asyncSuffix_cutoff);
                async_TenderType_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM TenderType isq ";
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql, corr);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Requests TenderType rows of the current company changed strictly after cutoff, with no
        /// related rows spanned.
        /// </summary>
        private void async_TenderType_getDelta(DateTime cutoff)
        {
            try
            {
                string rdbId = "async_TenderType_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TenderType, async_TenderType_countDelta, asyncSuffix_query);
                async_TenderType_countDelta++;
                RdbQuery rdbQuery = new RdbQuery(typeof(TenderType));
                rdbQuery.AddClause(TenderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rdbQuery.AddClause(TenderTypeDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<TenderType>(rdbQuery, cCompany.StrategyVar, (object)corr);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Sends up to 51 queued TenderType statements as one all-or-nothing batch and moves each
        /// original into async_TenderType_sqlTemp.
        /// </summary>
        private void async_TenderType_update()
        {
            try
            {
                int maxRequest = 50;
                string comb = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= maxRequest)
                {
                    if (async_TenderType_sqlList.Count > 0)
                    {
                        string sql = async_TenderType_sqlList.First();
                        async_TenderType_sqlList.RemoveAt(0);
                        async_TenderType_sqlTemp.Add(sql);
                        // The batch index used for renaming is the same count that limits the
                        // loop, so the first statement is always number 0.
                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        comb = comb + sql;
                        count++;
                    }
                    else
                        break;
                }
                if (count > 0)
                {
                    // The totals row reports how many statements carried insert and update
                    // markers, not how many rows they changed.
                    comb = comb + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string rdbId = "async_TenderType_update";
                    string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TenderType, async_TenderType_countUpdate, asyncSuffix_update);
                    async_TenderType_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(rdbId, comb, corr);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Removes the oldest entry of async_TenderType_sqlTemp into async_TenderType_sqlSingle and
        /// sends it alone. An empty list is only logged.
        /// </summary>
        private void async_TenderType_updateSingle()
        {
            try
            {
                string sql = async_TenderType_sqlTemp.First();
                async_TenderType_sqlTemp.RemoveAt(0);
                async_TenderType_sqlSingle = sql;
                string sql1 = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string rdbId = "async_TenderType_updateSingle";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TenderType, async_TenderType_countSingle, asyncSuffix_updateSingle);
                async_TenderType_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql1, corr);
            }

            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }

        }
        /// <summary>
        /// Requests the newest TimeClock ModifyDate from the whole table, without a company filter.
        /// </summary>
        private void async_TimeClock_getCutoff()
        {
            try
            {
                string rdbId = "async_TimeClock_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TimeClock, async_TimeClock_countCutoff, asyncSuffix_cutoff);
                async_TimeClock_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM TimeClock isq ";
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql, corr);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Requests the current company's TimeClock rows whose ModifyDate is later than cutoff,
        /// with no related rows spanned.
        /// </summary>
        private void async_TimeClock_getDelta(DateTime cutoff)
        {
            try
            {
                string rdbId = "async_TimeClock_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TimeClock, async_TimeClock_countDelta, asyncSuffix_query);
                async_TimeClock_countDelta++;
                RdbQuery rdbQuery = new RdbQuery(typeof(TimeClock));
                rdbQuery.AddClause(TimeClockDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rdbQuery.AddClause(TimeClockDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<TimeClock>(rdbQuery, cCompany.StrategyVar, (object)corr);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Batches up to 51 queued TimeClock statements into one transaction and moves each
        /// original into async_TimeClock_sqlTemp.
        /// </summary>
        private void async_TimeClock_update()
        {
            try
            {
                int maxRequest = 50;
                string comb = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= maxRequest)
                {
                    if (async_TimeClock_sqlList.Count > 0)
                    {
                        string sql = async_TimeClock_sqlList.First();
                        async_TimeClock_sqlList.RemoveAt(0);
                        async_TimeClock_sqlTemp.Add(sql);
                        // Only "@count " followed by a space is renamed. A statement that writes
                        // it without the trailing space keeps the plain name.
                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        comb = comb + sql;
                        count++;
                    }
                    else
                        break;
                }
                if (count > 0)
                {
                    // A failure anywhere in the batch rolls back all of it. A commit happens only
                    // after the last appended statement has run.
                    comb = comb + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string rdbId = "async_TimeClock_update";
                    string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TimeClock, async_TimeClock_countUpdate, asyncSuffix_update);
                    async_TimeClock_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(rdbId, comb, corr);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Removes the oldest entry of async_TimeClock_sqlTemp, keeps it in
        /// async_TimeClock_sqlSingle and sends it alone inside TRY/CATCH.
        /// </summary>
        private void async_TimeClock_updateSingle()
        {
            try
            {
                string sql = async_TimeClock_sqlTemp.First();
                async_TimeClock_sqlTemp.RemoveAt(0);
                async_TimeClock_sqlSingle = sql;
                string sql1 = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string rdbId = "async_TimeClock_updateSingle";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TimeClock, async_TimeClock_countSingle, asyncSuffix_updateSingle);
                async_TimeClock_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql1, corr);
            }

            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }

        }
        /// <summary>
        /// Requests the newest TransferDefectHeader ModifyDate across every row, regardless of
        /// company.
        /// </summary>
        private void async_TransferDefectHeader_getCutoff()
        {
            try
            {
                string rdbId = "async_TransferDefectHeader_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDefectHeader, async_TransferDefectHeader_countCutoff, asyncSuffix_cutoff);
                async_TransferDefectHeader_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM TransferDefectHeader isq ";
                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql, corr);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Fetches changed TransferDefectHeader rows for cCompany.CompanyCode along with their
        /// related detail rows.
        /// </summary>
        private void async_TransferDefectHeader_getDelta(DateTime cutoff)
        {
            try
            {
                string rdbId = "async_TransferDefectHeader_cutoff";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDefectHeader, async_TransferDefectHeader_countDelta, asyncSuffix_query);
                async_TransferDefectHeader_countDelta++;

                RdbQuery rdbQuery = new RdbQuery(typeof(TransferDefectHeader));
                rdbQuery.AddClause(TransferDefectHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                rdbQuery.AddClause(TransferDefectHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);               
                // The span brings in the TransferDefectDetail rows of each returned header in the
                // same request.
                rdbQuery.AddSpan(EntityRelations.TransferDefectHeader_TransferDefectDetail);
                mPersMgr.GetEntitiesAsync<TransferDefectHeader>(rdbQuery, cCompany.StrategyVar, (object)corr);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Sends up to 51 queued TransferDefectHeader statements as one transaction and moves each
        /// original into async_TransferDefectHeader_sqlTemp.
        /// </summary>
        private void async_TransferDefectHeader_update()
        {
            try
            {
                int maxRequest = 50;
                string comb = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= maxRequest)
                {
                    if (async_TransferDefectHeader_sqlList.Count > 0)
                    {
                        string sql = async_TransferDefectHeader_sqlList.First();
                        async_TransferDefectHeader_sqlList.RemoveAt(0);
                        async_TransferDefectHeader_sqlTemp.Add(sql);
                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        comb = comb + sql;
                        count++;
                    }
                    else
                        break;
                }
                if (count > 0)
                {
                    // With five queued statements and no failure, the batch commits all five and
                    // returns their insert and update totals.
                    comb = comb + "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string rdbId = "async_TransferDefectHeader_update";
                    string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDefectHeader, async_TransferDefectHeader_countUpdate, asyncSuffix_update);
                    async_TransferDefectHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(rdbId, comb, corr);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        /// <summary>
        /// Removes the oldest entry of async_TransferDefectHeader_sqlTemp into
        /// async_TransferDefectHeader_sqlSingle and sends it alone.
        /// </summary>
        private void async_TransferDefectHeader_updateSingle()
        {
            try
            {
                string sql = async_TransferDefectHeader_sqlTemp.First();
                async_TransferDefectHeader_sqlTemp.RemoveAt(0);
                async_TransferDefectHeader_sqlSingle = sql;
                // No transaction wraps the replay; the CATCH only turns a SQL error into the
                // 'ERROR HAPPENED' result row.
                string sql1 = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string rdbId = "async_TransferDefectHeader_updateSingle";
                string corr = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_TransferDefectHeader, async_TransferDefectHeader_countSingle, asyncSuffix_updateSingle);
                async_TransferDefectHeader_countSingle++;

                cDynamicEntity.GetEntitiesAsync_local(rdbId, sql1, corr);
            }

            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
    }
}
