/*
 * Builds SQL text and entity queries for several tables and starts each one asynchronously. Raw
 * SQL goes through cDynamicEntity.GetEntitiesAsync_local, and typed queries go through
 * mPersMgr.GetEntitiesAsync. A table can have up to four methods: getCutoff asks for the newest
 * ModifyDate, getDelta fetches rows changed after a given cutoff, update drains queued statements
 * from the table's sqlList into one transactional batch while keeping their unaltered text in
 * sqlTemp, and updateSingle resends the oldest sqlTemp statement alone. Each request carries a
 * find token made of a shared prefix, the table field, a per-kind counter and a suffix, and the
 * counter rises after each token so the next request gets a new number.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Newtonsoft.Json;

using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace FrontEndV1_4
{
    public partial class Form1 : DevExpress.XtraEditors.XtraForm
    {
        #region Method: async_SaleCouponHeader Updates

        /// <summary>
        /// Moves up to 51 statements from the front of async_SaleCouponHeader_sqlList into one
        /// T-SQL batch inside a single transaction, so they commit or roll back together, and sends
        /// that batch as one request. With 120 statements queued, successive calls send 51, 51 and
        /// then 18. When the list is empty, no request is sent and no counter changes.
        /// </summary>
        private void async_SaleCouponHeader_update()
        {
            // Any exception, including one from the send, is logged through async_ErrorLog and not
            // rethrown. Statements already moved into sqlTemp stay there, and they are no longer
            // in sqlList.
            try
            {
                int loopUpdate = 50;
                // The preamble declares the two running totals that the rewritten statements add
                // to. The closing part appended below selects them as the batch's result.
                string sqlNext = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;

                // The loop starts at 0 and continues while sqlCount is at most 50, so it allows 51
                // passes rather than 50.
                while (sqlCount <= loopUpdate)
                {
                    // Checking the count before First() keeps an empty list from throwing.
                    // Statements are taken oldest first.
                    if (async_SaleCouponHeader_sqlList.Count <= 0)
                        break;
                    string sql = async_SaleCouponHeader_sqlList.First();
                    async_SaleCouponHeader_sqlList.RemoveAt(0);
                    // The copy goes into sqlTemp before any rewriting, so sqlTemp holds each
                    // statement's original text, which is the form updateSingle sends.
                    async_SaleCouponHeader_sqlTemp.Add(sql);

                    // A T-SQL batch may declare a variable name only once, so each statement's
                    // "@count " becomes @count0, @count1 and so on by its position in this batch.
                    // Only occurrences followed by a space match.
                    sql = sql.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    // Swaps each statement's result marker for an increment of a running total.
                    // The batch then returns one row of totals instead of a marker row per
                    // statement; for example, three inserts and two updates yield 3 and 2.
                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlNext += sql;
                    sqlCount++;
                }

                // Only a batch holding at least one statement gets the closing part and is sent,
                // so the update counter advances once per request actually started.
                if (sqlCount > 0)
                {
                    // Selects the totals and commits. If any statement inside TRY fails, the open
                    // transaction is rolled back, which also undoes earlier statements in this
                    // batch that succeeded, and 'ERROR HAPPENED' is selected instead of the
                    // totals.
                    sqlNext += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string mainToken = "async_SaleCouponHeader_update";
                    // Joins prefix, table field, update counter and suffix with underscores; with
                    // a counter of 3 the token is prefix_table_3_suffix.
                    string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SaleCouponHeader, async_SaleCouponHeader_countUpdate, asyncSuffix_update);
                    // Incremented only after the token is built, so the next update request for
                    // this table gets the next number.
                    async_SaleCouponHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        private void async_SaleCouponHeader_updateSingle()
        {
            try
            {
                // The statement is removed before sending, so the next call moves on to the
                // following one regardless of how this one ends.
                string sql = async_SaleCouponHeader_sqlTemp.First();
                async_SaleCouponHeader_sqlTemp.RemoveAt(0);
                // Keeps the statement being sent in async_SaleCouponHeader_sqlSingle, since it is
                // no longer in sqlTemp.
                async_SaleCouponHeader_sqlSingle = sql;

                // TRY/CATCH is used here without a transaction. A failure in this one statement
                // comes back as the 'ERROR HAPPENED' row, and nothing else is rolled back.
                string sqlNext = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string mainToken = "async_SaleCouponHeader_updateSingle";
                // Uses its own counter and suffix, so single resends number separately from
                // batched updates.
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SaleCouponHeader, async_SaleCouponHeader_countSingle, asyncSuffix_updateSingle);
                async_SaleCouponHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_SecurityRights Queries

        /// <summary>
        /// Requests the newest ModifyDate across every SecurityRights row as raw SQL, with no
        /// company filter. MAX yields NULL when the table has no rows. The token uses the cutoff
        /// counter and suffix, which are separate from the delta and update counters.
        /// </summary>
        private void async_SecurityRights_getCutoff()
        {
            try
            {
                string mainToken = "async_SecurityRights_cutoff";
                // The cutoff counter is read here and incremented on the next line, so two cutoff
                // requests never share a token.
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SecurityRights, async_SecurityRights_countCutoff, asyncSuffix_cutoff);
                async_SecurityRights_countCutoff++;
                string sqlNext = "SELECT MAX(isq.ModifyDate) FROM SecurityRights isq ";
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Fetches, through the persistence manager with the company's StrategyVar, the
        /// SecurityRights rows whose ModifyDate is strictly after cutoff. The cutoff is the kind of
        /// value getCutoff's query returns. Unlike the other getDelta methods here, it adds no
        /// CompanyCode clause, so rows of every company match.
        /// </summary>
        private void async_SecurityRights_getDelta(DateTime cutoff)
        {
            try
            {
                string mainToken = "async_SecurityRights_cutoff";
                // The delta counter and query suffix give each fetch a token distinct from those
                // of the cutoff requests.
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SecurityRights, async_SecurityRights_countDelta, asyncSuffix_query);
                async_SecurityRights_countDelta++;
                RdbQuery query = new RdbQuery(typeof(Model.SecurityRights));

                // GT excludes equal values: with a cutoff of 10:00:00, a row modified exactly at
                // 10:00:00 is not returned, while one at 10:00:01 is.
                query.AddClause(SecurityRightsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // Starts the fetch tagged with findToken and returns at once; the rows are not
                // available when this method returns.
                mPersMgr.GetEntitiesAsync<SecurityRights>(query, cCompany.StrategyVar, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_SecurityRights Updates

        /// <summary>
        /// Batches queued SecurityRights statements the same way as the sale coupon update. It
        /// takes at most 51 per call from the front of async_SecurityRights_sqlList, copies the
        /// originals to async_SecurityRights_sqlTemp, and sends one transaction per request.
        /// </summary>
        private void async_SecurityRights_update()
        {
            try
            {
                int loopUpdate = 50;
                string sqlNext = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;

                while (sqlCount <= loopUpdate)
                {
                    if (async_SecurityRights_sqlList.Count <= 0)
                        break;
                    string sql = async_SecurityRights_sqlList.First();
                    async_SecurityRights_sqlList.RemoveAt(0);
                    async_SecurityRights_sqlTemp.Add(sql);

                    // The @countN names exist only in this batch text; the copy already placed in
                    // sqlTemp keeps plain "@count ".
                    sql = sql.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlNext += sql;
                    sqlCount++;
                }

                if (sqlCount > 0)
                {
                    // One failing statement makes the whole batch of up to 51 roll back, and the
                    // result is the error row instead of the totals.
                    sqlNext += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string mainToken = "async_SecurityRights_update";
                    string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SecurityRights, async_SecurityRights_countUpdate, asyncSuffix_update);
                    // Not reached for an empty list, because of the sqlCount check above.
                    async_SecurityRights_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Resends the oldest SecurityRights statement from sqlTemp alone, without a transaction.
        /// With an empty sqlTemp it throws inside the try and only logs.
        /// </summary>
        private void async_SecurityRights_updateSingle()
        {
            try
            {
                string sql = async_SecurityRights_sqlTemp.First();
                async_SecurityRights_sqlTemp.RemoveAt(0);
                // Stores the sent text in async_SecurityRights_sqlSingle before the request
                // starts.
                async_SecurityRights_sqlSingle = sql;

                string sqlNext = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string mainToken = "async_SecurityRights_updateSingle";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SecurityRights, async_SecurityRights_countSingle, asyncSuffix_updateSingle);
                async_SecurityRights_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_ServiceHeader Queries

        /// <summary>
        /// Requests the newest ServiceHeader ModifyDate as a single value over the whole table, not
        /// only the current company's rows.
        /// </summary>
        private void async_ServiceHeader_getCutoff()
        {
            try
            {
                string mainToken = "async_ServiceHeader_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceHeader, async_ServiceHeader_countCutoff, asyncSuffix_cutoff);
                async_ServiceHeader_countCutoff++;
                string sqlNext = "SELECT MAX(isq.ModifyDate) FROM ServiceHeader isq ";
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Fetches the current company's ServiceHeader rows changed strictly after cutoff, together
        /// with their related detail, tender and work rows.
        /// </summary>
        private void async_ServiceHeader_getDelta(DateTime cutoff)
        {
            try
            {
                string mainToken = "async_ServiceHeader_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceHeader, async_ServiceHeader_countDelta, asyncSuffix_query);
                async_ServiceHeader_countDelta++;
                RdbQuery query = new RdbQuery(typeof(Model.ServiceHeader));

                // Both clauses must hold: the row has the current CompanyCode and its ModifyDate
                // is after the cutoff.
                query.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(ServiceHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The spans make the related ServiceDetail, ServiceTender and ServiceWork rows
                // load in the same request as the headers. The ModifyDate filter applies only to
                // the headers, so these children come along whatever their own dates.
                query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
                query.AddSpan(EntityRelations.ServiceHeader_ServiceTender);
                query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
                // The entity type argument matches the RdbQuery type above; both must name
                // ServiceHeader.
                mPersMgr.GetEntitiesAsync<ServiceHeader>(query, cCompany.StrategyVar, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_ServiceHeader Updates

        /// <summary>
        /// Batches up to 51 queued ServiceHeader statements into one transactional request. The
        /// originals go to async_ServiceHeader_sqlTemp before they are rewritten.
        /// </summary>
        private void async_ServiceHeader_update()
        {
            try
            {
                int loopUpdate = 50;
                string sqlNext = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;

                while (sqlCount <= loopUpdate)
                {
                    if (async_ServiceHeader_sqlList.Count <= 0)
                        break;
                    string sql = async_ServiceHeader_sqlList.First();
                    async_ServiceHeader_sqlList.RemoveAt(0);
                    async_ServiceHeader_sqlTemp.Add(sql);

                    // The position numbers restart at 0 in every batch, so @count0 can appear in
                    // many different requests.
                    sql = sql.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlNext += sql;
                    sqlCount++;
                }

                if (sqlCount > 0)
                {
                    // The rollback runs only if a transaction is still open, which @@TRANCOUNT > 0
                    // checks.
                    sqlNext += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string mainToken = "async_ServiceHeader_update";
                    string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceHeader, async_ServiceHeader_countUpdate, asyncSuffix_update);
                    async_ServiceHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Resends the oldest ServiceHeader statement from sqlTemp alone and records it in
        /// async_ServiceHeader_sqlSingle. An empty sqlTemp makes First() throw, and the exception
        /// is logged.
        /// </summary>
        private void async_ServiceHeader_updateSingle()
        {
            try
            {
                string sql = async_ServiceHeader_sqlTemp.First();
                async_ServiceHeader_sqlTemp.RemoveAt(0);
                async_ServiceHeader_sqlSingle = sql;

                // No transaction wraps this single statement; its own failure yields the 'ERROR
                // HAPPENED' row.
                string sqlNext = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string mainToken = "async_ServiceHeader_updateSingle";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceHeader, async_ServiceHeader_countSingle, asyncSuffix_updateSingle);
                async_ServiceHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_ServiceItem Queries

        /// <summary>
        /// Requests the newest ServiceItem ModifyDate across all companies as one raw SQL value.
        /// </summary>
        private void async_ServiceItem_getCutoff()
        {
            try
            {
                string mainToken = "async_ServiceItem_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceItem, async_ServiceItem_countCutoff, asyncSuffix_cutoff);
                async_ServiceItem_countCutoff++;
                string sqlNext = "SELECT MAX(isq.ModifyDate) FROM ServiceItem isq ";
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Fetches ServiceItem rows of the current company changed strictly after cutoff, with no
        /// related rows spanned.
        /// </summary>
        private void async_ServiceItem_getDelta(DateTime cutoff)
        {
            try
            {
                string mainToken = "async_ServiceItem_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceItem, async_ServiceItem_countDelta, asyncSuffix_query);
                async_ServiceItem_countDelta++;
                RdbQuery query = new RdbQuery(typeof(Model.ServiceItem));

                // The company filter limits the result to cCompany.CompanyCode, while the matching
                // cutoff query spans every company.
                query.AddClause(ServiceItemDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(ServiceItemDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<ServiceItem>(query, cCompany.StrategyVar, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_ServiceItem Updates

        /// <summary>
        /// Batches queued ServiceItem statements, at most 51 per call and oldest first, into one
        /// transaction sent as one request.
        /// </summary>
        private void async_ServiceItem_update()
        {
            try
            {
                int loopUpdate = 50;
                string sqlNext = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;

                while (sqlCount <= loopUpdate)
                {
                    if (async_ServiceItem_sqlList.Count <= 0)
                        break;
                    string sql = async_ServiceItem_sqlList.First();
                    async_ServiceItem_sqlList.RemoveAt(0);
                    // Every statement moved out of sqlList lands in sqlTemp, so sqlTemp grows by
                    // the batch size on each call.
                    async_ServiceItem_sqlTemp.Add(sql);

                    sql = sql.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    // Only the exact text "SELECT 'InsertDone' " with its trailing space is
                    // replaced; other spellings stay as they are and are not counted.
                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlNext += sql;
                    sqlCount++;
                }

                if (sqlCount > 0)
                {
                    sqlNext += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string mainToken = "async_ServiceItem_update";
                    string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceItem, async_ServiceItem_countUpdate, asyncSuffix_update);
                    // Advances after the token is built and before the send, so a send that throws
                    // still uses up this number.
                    async_ServiceItem_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Resends the oldest ServiceItem statement from sqlTemp by itself and keeps its text in
        /// async_ServiceItem_sqlSingle.
        /// </summary>
        private void async_ServiceItem_updateSingle()
        {
            try
            {
                // First() throws on an empty sqlTemp; the catch below logs it, and no request is
                // sent.
                string sql = async_ServiceItem_sqlTemp.First();
                async_ServiceItem_sqlTemp.RemoveAt(0);
                async_ServiceItem_sqlSingle = sql;

                string sqlNext = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string mainToken = "async_ServiceItem_updateSingle";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceItem, async_ServiceItem_countSingle, asyncSuffix_updateSingle);
                async_ServiceItem_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_ServiceObject Queries

        /// <summary>
        /// Requests the newest ServiceObject ModifyDate over the whole table as raw SQL.
        /// </summary>
        private void async_ServiceObject_getCutoff()
        {
            try
            {
                string mainToken = "async_ServiceObject_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceObject, async_ServiceObject_countCutoff, asyncSuffix_cutoff);
                async_ServiceObject_countCutoff++;
                string sqlNext = "SELECT MAX(isq.ModifyDate) FROM ServiceObject isq ";
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Fetches the current company's ServiceObject rows whose ModifyDate is strictly after
        /// cutoff.
        /// </summary>
        private void async_ServiceObject_getDelta(DateTime cutoff)
        {
            try
            {
                string mainToken = "async_ServiceObject_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceObject, async_ServiceObject_countDelta, asyncSuffix_query);
                async_ServiceObject_countDelta++;
                RdbQuery query = new RdbQuery(typeof(Model.ServiceObject));

                // Rows with a ModifyDate equal to cutoff are left out because of GT.
                query.AddClause(ServiceObjectDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(ServiceObjectDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<ServiceObject>(query, cCompany.StrategyVar, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_ServiceObject Updates

        /// <summary>
        /// Batches up to 51 queued ServiceObject statements into one request that commits them
        /// together or rolls them all back.
        /// </summary>
        private void async_ServiceObject_update()
        {
            try
            {
                int loopUpdate = 50;
                string sqlNext = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;

                while (sqlCount <= loopUpdate)
                {
                    if (async_ServiceObject_sqlList.Count <= 0)
                        break;
                    string sql = async_ServiceObject_sqlList.First();
                    async_ServiceObject_sqlList.RemoveAt(0);
                    async_ServiceObject_sqlTemp.Add(sql);

                    // Renaming by position keeps the DECLAREs of 51 statements from clashing in
                    // one batch: the first becomes @count0 and the last @count50.
                    sql = sql.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlNext += sql;
                    sqlCount++;
                }

                if (sqlCount > 0)
                {
                    // The caller gets one result row: the insert and update totals on success, or
                    // 'ERROR HAPPENED' after a rollback.
                    sqlNext += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string mainToken = "async_ServiceObject_update";
                    string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceObject, async_ServiceObject_countUpdate, asyncSuffix_update);
                    async_ServiceObject_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Resends the oldest ServiceObject statement from sqlTemp alone, without renaming,
        /// counting or a transaction.
        /// </summary>
        private void async_ServiceObject_updateSingle()
        {
            try
            {
                string sql = async_ServiceObject_sqlTemp.First();
                async_ServiceObject_sqlTemp.RemoveAt(0);
                // async_ServiceObject_sqlSingle is overwritten on each call and holds only the
                // most recently sent statement.
                async_ServiceObject_sqlSingle = sql;

                string sqlNext = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string mainToken = "async_ServiceObject_updateSingle";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ServiceObject, async_ServiceObject_countSingle, asyncSuffix_updateSingle);
                async_ServiceObject_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_SODetail Queries

        /// <summary>
        /// Requests the newest SODetail ModifyDate across all rows as one raw SQL value.
        /// </summary>
        private void async_SODetail_getCutoff()
        {
            try
            {
                string mainToken = "async_SODetail_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SODetail, async_SODetail_countCutoff, asyncSuffix_cutoff);
                async_SODetail_countCutoff++;
                string sqlNext = "SELECT MAX(isq.ModifyDate) FROM SODetail isq ";
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Fetches the current company's SODetail rows changed strictly after cutoff through the
        /// persistence manager.
        /// </summary>
        private void async_SODetail_getDelta(DateTime cutoff)
        {
            try
            {
                string mainToken = "async_SODetail_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SODetail, async_SODetail_countDelta, asyncSuffix_query);
                async_SODetail_countDelta++;
                RdbQuery query = new RdbQuery(typeof(Model.SODetail));

                // The company filter and the cutoff filter must both match.
                query.AddClause(SODetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(SODetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<SODetail>(query, cCompany.StrategyVar, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_SODetail Updates

        /// <summary>
        /// Batches queued SODetail statements, at most 51 per call, into one transaction, and
        /// copies the originals into async_SODetail_sqlTemp.
        /// </summary>
        private void async_SODetail_update()
        {
            try
            {
                int loopUpdate = 50;
                string sqlNext = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;

                while (sqlCount <= loopUpdate)
                {
                    if (async_SODetail_sqlList.Count <= 0)
                        break;
                    string sql = async_SODetail_sqlList.First();
                    async_SODetail_sqlList.RemoveAt(0);
                    async_SODetail_sqlTemp.Add(sql);

                    // Rewriting works on a local copy; the text already added to sqlTemp is not
                    // changed.
                    sql = sql.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlNext += sql;
                    sqlCount++;
                }

                if (sqlCount > 0)
                {
                    // On error, any statement already executed in this batch is undone by the
                    // rollback.
                    sqlNext += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string mainToken = "async_SODetail_update";
                    string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SODetail, async_SODetail_countUpdate, asyncSuffix_update);
                    async_SODetail_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Resends the oldest SODetail statement from sqlTemp alone and stores it in
        /// async_SODetail_sqlSingle. An empty sqlTemp only produces a logged exception.
        /// </summary>
        private void async_SODetail_updateSingle()
        {
            try
            {
                string sql = async_SODetail_sqlTemp.First();
                async_SODetail_sqlTemp.RemoveAt(0);
                async_SODetail_sqlSingle = sql;

                string sqlNext = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string mainToken = "async_SODetail_updateSingle";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SODetail, async_SODetail_countSingle, asyncSuffix_updateSingle);
                // The single counter is separate from the update counter, so single and batch
                // tokens number independently.
                async_SODetail_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_SOHeader Queries

        /// <summary>
        /// Requests the newest SOHeader ModifyDate over the whole table as raw SQL.
        /// </summary>
        private void async_SOHeader_getCutoff()
        {
            try
            {
                string mainToken = "async_SOHeader_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOHeader, async_SOHeader_countCutoff, asyncSuffix_cutoff);
                async_SOHeader_countCutoff++;
                string sqlNext = "SELECT MAX(isq.ModifyDate) FROM SOHeader isq ";
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Fetches the current company's SOHeader rows modified strictly after cutoff, without
        /// spanning related rows.
        /// </summary>
        private void async_SOHeader_getDelta(DateTime cutoff)
        {
            try
            {
                string mainToken = "async_SOHeader_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOHeader, async_SOHeader_countDelta, asyncSuffix_query);
                async_SOHeader_countDelta++;
                RdbQuery query = new RdbQuery(typeof(Model.SOHeader));

                query.AddClause(SOHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(SOHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<SOHeader>(query, cCompany.StrategyVar, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_SOHeader Updates

        /// <summary>
        /// Batches up to 51 queued SOHeader statements into one transactional request and moves
        /// each one from sqlList to sqlTemp.
        /// </summary>
        private void async_SOHeader_update()
        {
            try
            {
                int loopUpdate = 50;
                string sqlNext = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;

                while (sqlCount <= loopUpdate)
                {
                    if (async_SOHeader_sqlList.Count <= 0)
                        break;
                    string sql = async_SOHeader_sqlList.First();
                    async_SOHeader_sqlList.RemoveAt(0);
                    async_SOHeader_sqlTemp.Add(sql);

                    // The statement's position in this batch, from 0 to 50, becomes the suffix of
                    // its @count variable.
                    sql = sql.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlNext += sql;
                    sqlCount++;
                }

                if (sqlCount > 0)
                {
                    sqlNext += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string mainToken = "async_SOHeader_update";
                    string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOHeader, async_SOHeader_countUpdate, asyncSuffix_update);
                    async_SOHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Resends the oldest SOHeader statement from sqlTemp by itself and records it in
        /// async_SOHeader_sqlSingle.
        /// </summary>
        private void async_SOHeader_updateSingle()
        {
            try
            {
                string sql = async_SOHeader_sqlTemp.First();
                async_SOHeader_sqlTemp.RemoveAt(0);
                async_SOHeader_sqlSingle = sql;

                // A failure comes back as the 'ERROR HAPPENED' row, with no rollback of anything
                // else.
                string sqlNext = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string mainToken = "async_SOHeader_updateSingle";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOHeader, async_SOHeader_countSingle, asyncSuffix_updateSingle);
                async_SOHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_SOPayment Queries

        /// <summary>
        /// Requests the newest SOPayment ModifyDate across all rows as a single raw SQL value.
        /// </summary>
        private void async_SOPayment_getCutoff()
        {
            try
            {
                string mainToken = "async_SOPayment_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOPayment, async_SOPayment_countCutoff, asyncSuffix_cutoff);
                async_SOPayment_countCutoff++;
                string sqlNext = "SELECT MAX(isq.ModifyDate) FROM SOPayment isq ";
                cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        /// <summary>
        /// Fetches the current company's SOPayment rows changed strictly after cutoff.
        /// </summary>
        private void async_SOPayment_getDelta(DateTime cutoff)
        {
            try
            {
                string mainToken = "async_SOPayment_cutoff";
                string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOPayment, async_SOPayment_countDelta, asyncSuffix_query);
                async_SOPayment_countDelta++;
                RdbQuery query = new RdbQuery(typeof(Model.SOPayment));

                query.AddClause(SOPaymentDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(SOPaymentDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<SOPayment>(query, cCompany.StrategyVar, findToken);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion

        #region Method: async_SOPayment Updates

        /// <summary>
        /// Batches up to 51 queued SOPayment statements into one transaction per request, following
        /// the same steps as the other update methods.
        /// </summary>
        private void async_SOPayment_update()
        {
            try
            {
                int loopUpdate = 50;
                string sqlNext = "BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int sqlCount = 0;

                while (sqlCount <= loopUpdate)
                {
                    if (async_SOPayment_sqlList.Count <= 0)
                        break;
                    string sql = async_SOPayment_sqlList.First();
                    async_SOPayment_sqlList.RemoveAt(0);
                    // The originals still collect in async_SOPayment_sqlTemp on every call, one
                    // entry per statement sent.
                    async_SOPayment_sqlTemp.Add(sql);

                    sql = sql.Replace("@count ", string.Format("@count{0} ", sqlCount));
                    sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    sqlNext += sql;
                    sqlCount++;
                }

                if (sqlCount > 0)
                {
                    // Commits all statements of the batch together, or rolls them back and returns
                    // the error row.
                    sqlNext += "SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string mainToken = "async_SOPayment_update";
                    // The token uses the SOPayment update counter, which advances on the next
                    // line.
                    string findToken = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SOPayment, async_SOPayment_countUpdate, asyncSuffix_update);
                    async_SOPayment_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(mainToken, sqlNext, findToken);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }

        #endregion
    }
}
