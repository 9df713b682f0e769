/*
 * Builds and sends asynchronous database work for a run of tables, with the same four methods for
 * each table: a cutoff query, a delta query, a batched update and a single-statement update. Each
 * table has its own pending statement list (sqlList), a list of statements already sent in a batch
 * (sqlTemp), a sqlSingle field and four call counters, and each method touches only its own
 * table's set. The cutoff step asks for the newest ModifyDate. The delta step loads the current
 * company's rows modified after a given DateTime. The update step moves up to 51 statements from
 * sqlList into one transaction and copies each into sqlTemp, and the single step takes the oldest
 * sqlTemp entry and sends it alone. Each dispatch passes a token made of asyncPrefix_token, the
 * table name, the current counter value and a suffix joined with underscores, and every exception
 * goes to async_ErrorLog instead of being rethrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Newtonsoft.Json;
using Model;

namespace FrontEndV1_4 {
    public partial class Form1 {
        /// <summary>
        /// Resends the oldest statement that a CompanyInfo batch copied into
        /// async_CompanyInfo_sqlTemp, inside its own TRY/CATCH with no transaction, so it succeeds
        /// or fails by itself. If sqlTemp is empty, First throws InvalidOperationException and
        /// async_ErrorLog records it; nothing is sent and the counter does not change.
        /// </summary>
        private void async_CompanyInfo_updateSingle() {
            try {
                // The statement is read first and then removed from the front, so the list is used
                // oldest first.
                string sql = async_CompanyInfo_sqlTemp.First();
                async_CompanyInfo_sqlTemp.RemoveAt(0);
                // Only the most recent single statement is kept here; the next call overwrites it.
                async_CompanyInfo_sqlSingle = sql;

                // The CATCH does not rethrow, so a failing statement produces a one-row result
                // holding the text ERROR HAPPENED instead of a database error.
                string sqlBlock = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string returnProc = "async_CompanyInfo_updateSingle";
                // The token uses the counter before the increment. With the counter at 4, this
                // call's token ends in _4_ plus asyncSuffix_updateSingle, the next call gets 5,
                // and so tokens from repeated calls differ.
                string strategy = asyncPrefix_token + "_" + async_CompanyInfo + "_" + async_CompanyInfo_countSingle + "_" + asyncSuffix_updateSingle;
                async_CompanyInfo_countSingle++;
                // The wrapped SQL, this method's name and the token all go to
                // cDynamicEntity.GetEntitiesAsync_local; this method reads no result.
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Asks for the latest ModifyDate in Customer as raw SQL. There is no CompanyCode filter,
        /// so the maximum covers every company's rows, whereas async_Customer_getDelta filters by
        /// cCompany.CompanyCode. On an empty table SQL MAX returns NULL.
        /// </summary>
        private void async_Customer_getCutoff() {
            try {
                string returnProc = "async_Customer_cutoff";
                string strategy = asyncPrefix_token + "_" + async_Customer + "_" + async_Customer_countCutoff + "_" + asyncSuffix_cutoff;
                async_Customer_countCutoff++;
                // The counter is already incremented at this point, so if dispatch throws, that
                // token number is skipped and never reused.
                string sql = "SELECT MAX(isq.ModifyDate) FROM Customer isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sql, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Loads Customer rows for cCompany.CompanyCode whose ModifyDate is later than cutoff. It
        /// goes through mPersMgr as a typed RdbQuery instead of a raw SQL string.
        /// </summary>
        private void async_Customer_getDelta(DateTime cutoff) {
            try {
                string returnProc = "async_Customer_cutoff";
                string strategy = asyncPrefix_token + "_" + async_Customer + "_" + async_Customer_countDelta + "_" + asyncSuffix_query;
                async_Customer_countDelta++;
                var query = new RdbQuery(typeof(Customer));
                query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // GT leaves out equal values. With a cutoff of 10:00:00, a row stamped exactly
                // 10:00:00 is not returned and one stamped 10:00:01 is.
                query.AddClause(CustomerDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The span fetches each Customer's CustomerAddress rows in the same request; the
                // other delta queries here add no span.
                query.AddSpan(EntityRelations.Customer_CustomerAddress);
                // The token built above is the last argument, after the company's StrategyVar.
                mPersMgr.GetEntitiesAsync<Customer>(query, cCompany.StrategyVar, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Moves statements from the front of async_Customer_sqlList into one T-SQL transaction and
        /// sends it as a single batch. Each statement taken is also appended, as queued, to
        /// async_Customer_sqlTemp, which async_Customer_updateSingle later uses one entry at a
        /// time. With an empty list nothing is sent and the update counter stays the same.
        /// </summary>
        private void async_Customer_update() {
            try {
                // The loop test is sqlOut <= sqlCount, so one batch holds up to 51 statements.
                // With 120 pending, the first call takes 51, the second takes 51 and the third
                // takes the remaining 18.
                int sqlCount = 50;

                // Both bigint totals are declared once per batch and start at zero, so they never
                // carry over between calls.
                string sqlBlock = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";

                int sqlOut = 0;
                while (sqlOut <= sqlCount) {
                    if (!(async_Customer_sqlList.Count > 0)) {// if there is something left in the sqlList array list
                        break;
                    }
                    String sqlIndiv = async_Customer_sqlList.First();
                    async_Customer_sqlList.RemoveAt(0);
                    // The copy is added before the replacements below, so sqlTemp keeps the
                    // statement text as queued and not the rewritten form.
                    async_Customer_sqlTemp.Add(sqlIndiv);
                    // Each "@count " (with trailing space) gets the statement's position added.
                    // For example, the third statement taken gets @count2, so statements joined in
                    // one batch do not share one variable name. An occurrence with no space after
                    // it is left unchanged.
                    sqlIndiv = sqlIndiv.Replace("@count ", "@count" + sqlOut + " ");
                    // Marker selects become counter increments, so the batch returns one row of
                    // totals instead of one marker row per statement. A marker is matched only
                    // with its exact text, including the trailing space.
                    sqlIndiv = sqlIndiv.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    // Statements are joined with no separator, so each queued statement must end
                    // in a space or terminator to stay apart from the next.
                    sqlBlock += sqlIndiv;

                    sqlOut++;
                }
                // sqlOut counts the statements taken. Zero means the list was empty on entry, and
                // the partly built block is discarded.
                if (sqlOut > 0) {
                    // On success the batch returns one row with the insert and update totals and
                    // then commits. If any statement raises an error, CATCH rolls back the whole
                    // transaction, so none of the batch's changes remain, and returns ERROR
                    // HAPPENED instead of totals.
                    sqlBlock += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string returnProc = "async_Customer_update";
                    string strategy = asyncPrefix_token + "_" + async_Customer + "_" + async_Customer_countUpdate + "_" + asyncSuffix_update;
                    async_Customer_countUpdate++;
                    // The counter moves only when a batch is actually sent, so update tokens have
                    // no gaps from empty calls.
                    cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
                }
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Customer version of the single resend. It takes the oldest batched Customer statement,
        /// stores it in async_Customer_sqlSingle and sends it inside a TRY/CATCH with no
        /// transaction.
        /// </summary>
        private void async_Customer_updateSingle() {
            try {
                // Throws on an empty sqlTemp; the exception is logged and
                // async_Customer_countSingle is not incremented.
                string sql = async_Customer_sqlTemp.First();
                async_Customer_sqlTemp.RemoveAt(0);
                async_Customer_sqlSingle = sql;

                string sqlBlock = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string returnProc = "async_Customer_updateSingle";
                string strategy = asyncPrefix_token + "_" + async_Customer + "_" + async_Customer_countSingle + "_" + asyncSuffix_updateSingle;
                async_Customer_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Cutoff for CustomerDiscLvls. The result is the maximum ModifyDate across the whole
        /// table, or NULL if the table has no rows.
        /// </summary>
        private void async_CustomerDiscLvls_getCutoff() {
            try {
                string returnProc = "async_CustomerDiscLvls_cutoff";
                string strategy = asyncPrefix_token + "_" + async_CustomerDiscLvls + "_" + async_CustomerDiscLvls_countCutoff + "_" + asyncSuffix_cutoff;
                async_CustomerDiscLvls_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM CustomerDiscLvls isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sql, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Delta for CustomerDiscLvls: the current company's rows changed after cutoff, with no
        /// related entities fetched along with them.
        /// </summary>
        private void async_CustomerDiscLvls_getDelta(DateTime cutoff) {
            try {
                string returnProc = "async_CustomerDiscLvls_cutoff";
                string strategy = asyncPrefix_token + "_" + async_CustomerDiscLvls + "_" + async_CustomerDiscLvls_countDelta + "_" + asyncSuffix_query;
                async_CustomerDiscLvls_countDelta++;
                var query = new RdbQuery(typeof(CustomerDiscLvls));
                // Both clauses go on the same query, so a row must match the company code and also
                // have a later ModifyDate.
                query.AddClause(CustomerDiscLvlsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(CustomerDiscLvlsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<CustomerDiscLvls>(query, cCompany.StrategyVar, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        private void async_CustomerDiscLvls_update() {
            try {
                int sqlCount = 50;

                string sqlBlock = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";

                int sqlOut = 0;
                while (sqlOut <= sqlCount) {
                    if (!(async_CustomerDiscLvls_sqlList.Count > 0)) {// if there is something left in the sqlList array list
                        break;
                    }
                    String sqlIndiv = async_CustomerDiscLvls_sqlList.First();
                    async_CustomerDiscLvls_sqlList.RemoveAt(0);
                    // Every statement taken goes into sqlTemp whether or not the batch later
                    // commits; this method never removes anything from sqlTemp.
                    async_CustomerDiscLvls_sqlTemp.Add(sqlIndiv);
                    // Positions start again at 0 on every call, so names like @count0 are unique
                    // within one batch but repeat across batches.
                    sqlIndiv = sqlIndiv.Replace("@count ", "@count" + sqlOut + " ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlBlock += sqlIndiv;

                    sqlOut++;
                }
                if (sqlOut > 0) {
                    // The @@TRANCOUNT test stops ROLLBACK from running when no transaction is
                    // open.
                    sqlBlock += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string returnProc = "async_CustomerDiscLvls_update";
                    string strategy = asyncPrefix_token + "_" + async_CustomerDiscLvls + "_" + async_CustomerDiscLvls_countUpdate + "_" + asyncSuffix_update;
                    async_CustomerDiscLvls_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
                }
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Single resend for CustomerDiscLvls. It takes from the sqlTemp list filled by
        /// async_CustomerDiscLvls_update, oldest first.
        /// </summary>
        private void async_CustomerDiscLvls_updateSingle() {
            try {
                // With n entries in sqlTemp, n calls empty it, and the next call throws into
                // async_ErrorLog.
                string sql = async_CustomerDiscLvls_sqlTemp.First();
                async_CustomerDiscLvls_sqlTemp.RemoveAt(0);
                async_CustomerDiscLvls_sqlSingle = sql;

                string sqlBlock = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string returnProc = "async_CustomerDiscLvls_updateSingle";
                string strategy = asyncPrefix_token + "_" + async_CustomerDiscLvls + "_" + async_CustomerDiscLvls_countSingle + "_" + asyncSuffix_updateSingle;
                async_CustomerDiscLvls_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Departments cutoff: a raw MAX over ModifyDate for all rows, sent through cDynamicEntity
        /// with the cutoff suffix on the token.
        /// </summary>
        private void async_Departments_getCutoff() {
            try {
                string returnProc = "async_Departments_cutoff";
                string strategy = asyncPrefix_token + "_" + async_Departments + "_" + async_Departments_countCutoff + "_" + asyncSuffix_cutoff;
                async_Departments_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM Departments isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sql, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Departments delta through mPersMgr. The column constants come from DepartmentsDataRow,
        /// which matches the query's entity type.
        /// </summary>
        private void async_Departments_getDelta(DateTime cutoff) {
            try {
                string returnProc = "async_Departments_cutoff";
                string strategy = asyncPrefix_token + "_" + async_Departments + "_" + async_Departments_countDelta + "_" + asyncSuffix_query;
                // countDelta is incremented before the query is built, so if building or dispatch
                // throws, that token number is skipped.
                async_Departments_countDelta++;
                var query = new RdbQuery(typeof(Departments));
                query.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(DepartmentsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<Departments>(query, cCompany.StrategyVar, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Batch builder for Departments. The 51-statement limit comes from sqlCount being 50
        /// together with the &lt;= test.
        /// </summary>
        private void async_Departments_update() {
            try {
                int sqlCount = 50;

                string sqlBlock = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";

                int sqlOut = 0;
                while (sqlOut <= sqlCount) {
                    if (!(async_Departments_sqlList.Count > 0)) {// if there is something left in the sqlList array list
                        break;
                    }
                    String sqlIndiv = async_Departments_sqlList.First();
                    async_Departments_sqlList.RemoveAt(0);
                    // The original text is saved before any rewriting, so a later single resend
                    // runs the statement with its plain "@count " and marker selects.
                    async_Departments_sqlTemp.Add(sqlIndiv);
                    // A statement taken second in this batch has its "@count " tokens renamed to
                    // @count1.
                    sqlIndiv = sqlIndiv.Replace("@count ", "@count" + sqlOut + " ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlBlock += sqlIndiv;

                    sqlOut++;
                }
                if (sqlOut > 0) {
                    // The totals count marker occurrences, not statements. A statement holding two
                    // InsertDone markers adds 2 to @insertCount.
                    sqlBlock += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string returnProc = "async_Departments_update";
                    string strategy = asyncPrefix_token + "_" + async_Departments + "_" + async_Departments_countUpdate + "_" + asyncSuffix_update;
                    async_Departments_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
                }
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Departments single resend. Each call uses exactly one sqlTemp entry and one countSingle
        /// value.
        /// </summary>
        private void async_Departments_updateSingle() {
            try {
                string sql = async_Departments_sqlTemp.First();
                async_Departments_sqlTemp.RemoveAt(0);
                // The field is set before dispatch, so it holds the statement even if
                // GetEntitiesAsync_local throws.
                async_Departments_sqlSingle = sql;

                string sqlBlock = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string returnProc = "async_Departments_updateSingle";
                string strategy = asyncPrefix_token + "_" + async_Departments + "_" + async_Departments_countSingle + "_" + asyncSuffix_updateSingle;
                async_Departments_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// DiscountLevels cutoff, a table-wide MAX(ModifyDate) without a company filter.
        /// </summary>
        private void async_DiscountLevels_getCutoff() {
            try {
                string returnProc = "async_DiscountLevels_cutoff";
                string strategy = asyncPrefix_token + "_" + async_DiscountLevels + "_" + async_DiscountLevels_countCutoff + "_" + asyncSuffix_cutoff;
                async_DiscountLevels_countCutoff++;
                string sql = "SELECT MAX(isq.ModifyDate) FROM DiscountLevels isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sql, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// DiscountLevels delta: rows of cCompany.CompanyCode with ModifyDate after cutoff, fetched
        /// as typed DiscountLevels entities.
        /// </summary>
        private void async_DiscountLevels_getDelta(DateTime cutoff) {
            try {
                string returnProc = "async_DiscountLevels_cutoff";
                string strategy = asyncPrefix_token + "_" + async_DiscountLevels + "_" + async_DiscountLevels_countDelta + "_" + asyncSuffix_query;
                async_DiscountLevels_countDelta++;
                var query = new RdbQuery(typeof(DiscountLevels));
                query.AddClause(DiscountLevelsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Strict GT means a row whose ModifyDate equals cutoff is not returned again.
                query.AddClause(DiscountLevelsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<DiscountLevels>(query, cCompany.StrategyVar, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Batch builder for DiscountLevels. A list of 51 or fewer statements is emptied in one
        /// call; a longer list needs further calls.
        /// </summary>
        private void async_DiscountLevels_update() {
            try {
                int sqlCount = 50;

                string sqlBlock = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";

                int sqlOut = 0;
                // Stops at 51 statements or when the list runs out, whichever comes first.
                while (sqlOut <= sqlCount) {
                    if (!(async_DiscountLevels_sqlList.Count > 0)) {// if there is something left in the sqlList array list
                        break;
                    }
                    String sqlIndiv = async_DiscountLevels_sqlList.First();
                    async_DiscountLevels_sqlList.RemoveAt(0);
                    // Statements are taken in FIFO order and appended to sqlTemp in the same
                    // order, which is the order async_DiscountLevels_updateSingle later uses.
                    async_DiscountLevels_sqlTemp.Add(sqlIndiv);
                    sqlIndiv = sqlIndiv.Replace("@count ", "@count" + sqlOut + " ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlBlock += sqlIndiv;

                    sqlOut++;
                }
                if (sqlOut > 0) {
                    // If one statement fails, the whole batch is rolled back, even statements that
                    // ran without error before it.
                    sqlBlock += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string returnProc = "async_DiscountLevels_update";
                    string strategy = asyncPrefix_token + "_" + async_DiscountLevels + "_" + async_DiscountLevels_countUpdate + "_" + asyncSuffix_update;
                    async_DiscountLevels_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
                }
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// DiscountLevels single resend, with no transaction and no insert or update totals; only
        /// the error text is returned on failure.
        /// </summary>
        private void async_DiscountLevels_updateSingle() {
            try {
                string sql = async_DiscountLevels_sqlTemp.First();
                async_DiscountLevels_sqlTemp.RemoveAt(0);
                async_DiscountLevels_sqlSingle = sql;

                // A marker select left in the statement runs as written, because the single path
                // does not rewrite it.
                string sqlBlock = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string returnProc = "async_DiscountLevels_updateSingle";
                string strategy = asyncPrefix_token + "_" + async_DiscountLevels + "_" + async_DiscountLevels_countSingle + "_" + asyncSuffix_updateSingle;
                async_DiscountLevels_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// DocComment cutoff. The query text names the table directly, with isq as the alias.
        /// </summary>
        private void async_DocComment_getCutoff() {
            try {
                string returnProc = "async_DocComment_cutoff";
                string strategy = asyncPrefix_token + "_" + async_DocComment + "_" + async_DocComment_countCutoff + "_" + asyncSuffix_cutoff;
                async_DocComment_countCutoff++;
                // MAX returns a single value, so the result is one row, NULL when DocComment is
                // empty.
                string sql = "SELECT MAX(isq.ModifyDate) FROM DocComment isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sql, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// DocComment delta, limited to the current company's rows with ModifyDate after cutoff.
        /// </summary>
        private void async_DocComment_getDelta(DateTime cutoff) {
            try {
                string returnProc = "async_DocComment_cutoff";
                string strategy = asyncPrefix_token + "_" + async_DocComment + "_" + async_DocComment_countDelta + "_" + asyncSuffix_query;
                async_DocComment_countDelta++;
                var query = new RdbQuery(typeof(DocComment));
                query.AddClause(DocCommentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // The cutoff DateTime is passed as the clause value and compared by the query, not
                // spliced into SQL text.
                query.AddClause(DocCommentDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<DocComment>(query, cCompany.StrategyVar, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Batch builder for DocComment. Statements are taken from async_DocComment_sqlList,
        /// rewritten and joined into one transaction.
        /// </summary>
        private void async_DocComment_update() {
            try {
                int sqlCount = 50;

                string sqlBlock = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";

                int sqlOut = 0;
                // The loop check and the empty-list break together cap the batch at 51 and stop
                // early when fewer remain.
                while (sqlOut <= sqlCount) {
                    if (!(async_DocComment_sqlList.Count > 0)) {// if there is something left in the sqlList array list
                        break;
                    }
                    String sqlIndiv = async_DocComment_sqlList.First();
                    async_DocComment_sqlList.RemoveAt(0);
                    // sqlTemp grows by one entry per statement taken, so after a 51-statement
                    // batch it holds 51 more entries.
                    async_DocComment_sqlTemp.Add(sqlIndiv);
                    sqlIndiv = sqlIndiv.Replace("@count ", "@count" + sqlOut + " ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    // Rewritten only when the text is exactly "SELECT 'UpdateDone' " with a
                    // trailing space; any other spelling is passed through.
                    sqlIndiv = sqlIndiv.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlBlock += sqlIndiv;

                    sqlOut++;
                }
                if (sqlOut > 0) {
                    // The closing text adds the totals select, COMMIT, and the CATCH that rolls
                    // back and reports ERROR HAPPENED.
                    sqlBlock += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string returnProc = "async_DocComment_update";
                    string strategy = asyncPrefix_token + "_" + async_DocComment + "_" + async_DocComment_countUpdate + "_" + asyncSuffix_update;
                    async_DocComment_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
                }
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// DocComment single resend. It reads the front of async_DocComment_sqlTemp and removes it.
        /// </summary>
        private void async_DocComment_updateSingle() {
            try {
                string sql = async_DocComment_sqlTemp.First();
                async_DocComment_sqlTemp.RemoveAt(0);
                // Overwrites the previous single statement for DocComment.
                async_DocComment_sqlSingle = sql;

                string sqlBlock = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string returnProc = "async_DocComment_updateSingle";
                string strategy = asyncPrefix_token + "_" + async_DocComment + "_" + async_DocComment_countSingle + "_" + asyncSuffix_updateSingle;
                async_DocComment_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Employee cutoff. The token gets asyncSuffix_cutoff and the current countCutoff value.
        /// </summary>
        private void async_Employee_getCutoff() {
            try {
                string returnProc = "async_Employee_cutoff";
                string strategy = asyncPrefix_token + "_" + async_Employee + "_" + async_Employee_countCutoff + "_" + asyncSuffix_cutoff;
                async_Employee_countCutoff++;
                // Covers all Employee rows in the table, not only those of cCompany.
                string sql = "SELECT MAX(isq.ModifyDate) FROM Employee isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sql, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Employee delta: rows of the current company changed after cutoff, through mPersMgr with
        /// cCompany.StrategyVar.
        /// </summary>
        private void async_Employee_getDelta(DateTime cutoff) {
            try {
                string returnProc = "async_Employee_cutoff";
                string strategy = asyncPrefix_token + "_" + async_Employee + "_" + async_Employee_countDelta + "_" + asyncSuffix_query;
                async_Employee_countDelta++;
                var query = new RdbQuery(typeof(Employee));
                query.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(EmployeeDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // Results come back as Employee entities, not as a raw dynamic result set.
                mPersMgr.GetEntitiesAsync<Employee>(query, cCompany.StrategyVar, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Batch builder for Employee, with the same shape as the other update methods in this
        /// document.
        /// </summary>
        private void async_Employee_update() {
            try {
                int sqlCount = 50;

                string sqlBlock = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";

                int sqlOut = 0;
                // Up to 51 statements per call; remaining statements stay at the front of sqlList
                // for the next call.
                while (sqlOut <= sqlCount) {
                    if (!(async_Employee_sqlList.Count > 0)) {// if there is something left in the sqlList array list
                        break;
                    }
                    String sqlIndiv = async_Employee_sqlList.First();
                    async_Employee_sqlList.RemoveAt(0);
                    // Added unmodified; sqlTemp entries never contain the numbered @count names.
                    async_Employee_sqlTemp.Add(sqlIndiv);
                    sqlIndiv = sqlIndiv.Replace("@count ", "@count" + sqlOut + " ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlBlock += sqlIndiv;

                    sqlOut++;
                }
                if (sqlOut > 0) {
                    // Totals are returned before COMMIT, so a failure at COMMIT still goes to
                    // CATCH and rolls back.
                    sqlBlock += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string returnProc = "async_Employee_update";
                    string strategy = asyncPrefix_token + "_" + async_Employee + "_" + async_Employee_countUpdate + "_" + asyncSuffix_update;
                    async_Employee_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
                }
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Employee single resend. It is limited to one statement per call.
        /// </summary>
        private void async_Employee_updateSingle() {
            try {
                // An empty sqlTemp makes First throw, and the exception is logged.
                string sql = async_Employee_sqlTemp.First();
                async_Employee_sqlTemp.RemoveAt(0);
                async_Employee_sqlSingle = sql;

                string sqlBlock = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string returnProc = "async_Employee_updateSingle";
                string strategy = asyncPrefix_token + "_" + async_Employee + "_" + async_Employee_countSingle + "_" + asyncSuffix_updateSingle;
                async_Employee_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// EmployeeAssignStore cutoff, sent as raw SQL through cDynamicEntity.
        /// </summary>
        private void async_EmployeeAssignStore_getCutoff() {
            try {
                string returnProc = "async_EmployeeAssignStore_cutoff";
                string strategy = asyncPrefix_token + "_" + async_EmployeeAssignStore + "_" + async_EmployeeAssignStore_countCutoff + "_" + asyncSuffix_cutoff;
                async_EmployeeAssignStore_countCutoff++;
                // Table-wide maximum with no CompanyCode clause.
                string sql = "SELECT MAX(isq.ModifyDate) FROM EmployeeAssignStore isq ";
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sql, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// EmployeeAssignStore delta: the current company's rows with ModifyDate after cutoff.
        /// </summary>
        private void async_EmployeeAssignStore_getDelta(DateTime cutoff) {
            try {
                string returnProc = "async_EmployeeAssignStore_cutoff";
                string strategy = asyncPrefix_token + "_" + async_EmployeeAssignStore + "_" + async_EmployeeAssignStore_countDelta + "_" + asyncSuffix_query;
                async_EmployeeAssignStore_countDelta++;
                var query = new RdbQuery(typeof(EmployeeAssignStore));
                query.AddClause(EmployeeAssignStoreDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(EmployeeAssignStoreDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // Uses cCompany.StrategyVar and the delta token, like the other delta methods.
                mPersMgr.GetEntitiesAsync<EmployeeAssignStore>(query, cCompany.StrategyVar, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// Batch builder for EmployeeAssignStore. An empty list means no send and no counter
        /// change.
        /// </summary>
        private void async_EmployeeAssignStore_update() {
            try {
                int sqlCount = 50;

                string sqlBlock = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";

                int sqlOut = 0;
                // sqlOut runs from 0 to 50 at most, so the highest renamed variable in a batch is
                // @count50.
                while (sqlOut <= sqlCount) {
                    if (!(async_EmployeeAssignStore_sqlList.Count > 0)) {// if there is something left in the sqlList array list
                        break;
                    }
                    String sqlIndiv = async_EmployeeAssignStore_sqlList.First();
                    async_EmployeeAssignStore_sqlList.RemoveAt(0);
                    // Saved before rewriting, for use by async_EmployeeAssignStore_updateSingle.
                    async_EmployeeAssignStore_sqlTemp.Add(sqlIndiv);
                    sqlIndiv = sqlIndiv.Replace("@count ", "@count" + sqlOut + " ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlIndiv = sqlIndiv.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlBlock += sqlIndiv;

                    sqlOut++;
                }
                if (sqlOut > 0) {
                    // The CATCH returns ERROR HAPPENED after rolling back any open transaction.
                    sqlBlock += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION; SELECT 'ERROR HAPPENED'END CATCH ";
                    string returnProc = "async_EmployeeAssignStore_update";
                    string strategy = asyncPrefix_token + "_" + async_EmployeeAssignStore + "_" + async_EmployeeAssignStore_countUpdate + "_" + asyncSuffix_update;
                    async_EmployeeAssignStore_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
                }
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// EmployeeAssignStore single resend. It takes the oldest sqlTemp entry and sends it alone.
        /// </summary>
        private void async_EmployeeAssignStore_updateSingle() {
            try {
                string sql = async_EmployeeAssignStore_sqlTemp.First();
                async_EmployeeAssignStore_sqlTemp.RemoveAt(0);
                // Keeps the statement being sent in async_EmployeeAssignStore_sqlSingle.
                async_EmployeeAssignStore_sqlSingle = sql;

                string sqlBlock = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string returnProc = "async_EmployeeAssignStore_updateSingle";
                string strategy = asyncPrefix_token + "_" + async_EmployeeAssignStore + "_" + async_EmployeeAssignStore_countSingle + "_" + asyncSuffix_updateSingle;
                async_EmployeeAssignStore_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sqlBlock, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
        /// <summary>
        /// EmployeeRole cutoff. It sends a raw MAX(ModifyDate) query with a cutoff token.
        /// </summary>
        private void async_EmployeeRole_getCutoff() {
            try {
                string returnProc = "async_EmployeeRole_cutoff";
                string strategy = asyncPrefix_token + "_" + async_EmployeeRole + "_" + async_EmployeeRole_countCutoff + "_" + asyncSuffix_cutoff;
                // Incremented before the SQL is sent, so a throw in dispatch uses up this token
                // number.
                async_EmployeeRole_countCutoff++;
                // Covers all EmployeeRole rows; an empty table gives NULL.
                string sql = "SELECT MAX(isq.ModifyDate) FROM EmployeeRole isq ";
                // Hands the SQL, the name string and the token to cDynamicEntity; nothing is read
                // back here.
                cDynamicEntity.GetEntitiesAsync_local(returnProc, sql, strategy);
            } catch (Exception ex) { async_ErrorLog(ex); }
        }
    }
}
