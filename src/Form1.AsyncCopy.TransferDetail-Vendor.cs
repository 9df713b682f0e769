/*
 * Drives an incremental sync for seven tables, each through four asynchronous requests that return
 * before any result arrives. getCutoff asks for the table's newest ModifyDate by raw SQL. getDelta
 * asks mPersMgr for the company's rows modified after a cutoff. update drains queued SQL
 * statements into one transactional batch, and updateSingle resends one statement of a sent batch
 * on its own. Each request is tagged with a token built from asyncPrefix_token, the table key, a
 * per-kind counter and a suffix. Per table the shared state is a pending list, a sent list, a
 * last-single string and four counters.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Linq;

namespace FrontEndV1_4
{
	public partial class Form1 : DevExpress.XtraEditors.XtraForm
	{
		#region async_TransferDetail

		/// <summary>
		/// Requests, without waiting, the latest ModifyDate among TransferDetail rows whose
		/// TransferId is NULL; the value arrives later tagged with the token, not from this method.
		/// Unlike getDelta, the SQL has no CompanyCode condition, so the maximum is taken over
		/// every company's unlinked rows.
		/// </summary>
		private void async_TransferDetail_getCutoff()
		{
			try
			{
				string async_typeToken = "async_TransferDetail_cutoff";
				string async_mainToken = asyncPrefix_token;
				// The counter is read before the increment below, so if it holds 4 the token is
				// prefix_key_4_suffix and the next cutoff request gets 5. Each request kind has
				// its own counter, so a cutoff and a delta token can share a number but differ in
				// suffix.
				var async_token = async_mainToken + "_" + async_TransferDetail + "_" + async_TransferDetail_countCutoff + "_" + asyncSuffix_cutoff;
				async_TransferDetail_countCutoff++;

				string async_sql = "SELECT MAX(isq.ModifyDate) FROM TransferDetail isq WHERE isq.TransferId IS NULL ";
				// If building or sending throws, the counter has already advanced, so that number
				// is never used.
				cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sql, async_token);
			}
			catch (Exception async_ex)
			{
				// Exceptions are logged and swallowed, so the caller gets no signal that the
				// request was not sent.
				async_ErrorLog(async_ex);
			}
		}

        /// <summary>
        /// Asks mPersMgr for the current company's TransferDetail rows with a NULL TransferId,
        /// modified strictly after cutoff, using cCompany.StrategyVar. Because the comparison is
        /// GT, a row whose ModifyDate equals the cutoff is not fetched again.
        /// </summary>
        private void async_TransferDetail_getDelta(DateTime cutoff)
        {
            try
            {
                // Reuses the cutoff type token; only the asyncSuffix_query ending and the separate
                // countDelta counter set this token apart from a cutoff request.
                string async_typeToken = "async_TransferDetail_cutoff";
                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_TransferDetail + "_" + async_TransferDetail_countDelta + "_" + asyncSuffix_query;
                async_TransferDetail_countDelta++;

                var async_rdbQuery = new RdbQuery(typeof(TransferDetail));
                async_rdbQuery.AddClause(TransferDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // Matches the TransferId IS NULL condition of the cutoff SQL, so the delta looks
                // at the same kind of unlinked rows whose maximum date was requested.
                async_rdbQuery.AddClause(TransferDetailDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, null);
                async_rdbQuery.AddClause(TransferDetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<TransferDetail>(async_rdbQuery, cCompany.StrategyVar, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Drains queued statements from async_TransferDetail_sqlList in FIFO order into one T-SQL
		/// batch that runs inside a single transaction and counts inserts and updates. Each drained
		/// statement is also appended, unaltered, to async_TransferDetail_sqlTemp, which
		/// updateSingle later takes from. With an empty list nothing is sent and no counter moves.
		/// </summary>
		private void async_TransferDetail_update()
        {
            try
            {
                // The loop runs while count <= 50, so counts 0 through 50 are accepted. A list of
                // 60 statements yields a batch of 51 and leaves 9 for the next call.
                const int async_maxCount = 50;

                // Opening of the batch. The two counters start at 0 and are raised by the
                // rewritten marker SELECTs of each statement.
                string async_sqlCommand = "BEGIN TRY BEGIN TRANSACTION " + "DECLARE @insertCount bigint = 0 " + "DECLARE @updateCount bigint = 0 ";

                int count = 0;
                while (count <= async_maxCount)
                {
                    // Checked before First(), which would throw on an empty list; stopping here
                    // ends the batch early when the queue runs dry.
                    if (async_TransferDetail_sqlList.Count <= 0)
                        break;

                    string async_sql = async_TransferDetail_sqlList.First();
                    async_TransferDetail_sqlList.RemoveAt(0);
                    // sqlTemp receives the text before the rewrites below, because strings are
                    // immutable and only the local copy is replaced. A resend from sqlTemp
                    // therefore carries the original @count and the marker SELECTs.
                    async_TransferDetail_sqlTemp.Add(async_sql);

                    // Turns each '@count ' (with its trailing space) into @count0, @count1 and so
                    // on, so statements placed in one batch do not share a variable name. An
                    // occurrence followed by anything other than a space is left as it is.
                    async_sql = async_sql.Replace("@count ", string.Format("@count{0} ", count));
                    // Replaces the per-statement 'InsertDone' and 'UpdateDone' result rows with
                    // increments, so the batch yields one pair of totals instead of one row per
                    // statement. Only the exact text with its trailing space is matched.
                    async_sql = async_sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    async_sql = async_sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    // Statements are concatenated with no separator, so any separation between
                    // them has to come from the statements' own text.
                    async_sqlCommand += async_sql;

                    count++;
                }

                // Only a non-empty batch is closed and sent; with count at 0 the opened
                // TRY/TRANSACTION text is simply discarded.
                if (count > 0)
                {
                    // Returns the totals, then commits. If an error reaches the CATCH, it rolls
                    // back all statements of this batch and returns the 'ERROR HAPPENED' row
                    // instead, so one failure undoes the whole batch.
                    async_sqlCommand += "SELECT @insertCount, @updateCount " + "COMMIT " + "END TRY " + "BEGIN CATCH " + " IF @@TRANCOUNT > 0 ROLLBACK " + " SELECT 'ERROR HAPPENED'" + "END CATCH ";

                    string async_typeToken = "async_TransferDetail_update";

                    string async_mainToken = asyncPrefix_token;
                    // Uses the update counter and asyncSuffix_update; for example, counter 2 gives
                    // prefix_key_2_suffix and the counter then moves to 3.
                    var async_token = async_mainToken + "_" + async_TransferDetail + "_" + async_TransferDetail_countUpdate + "_" + asyncSuffix_update;
                    async_TransferDetail_countUpdate++;

                    // The result, either the totals row or the error row, arrives asynchronously
                    // under this token.
                    cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCommand, async_token);
                }
            }
            catch (Exception async_ex)
            {
                // If an exception escapes after statements were dequeued, they are already in
                // sqlTemp even though no batch carried them.
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Takes the oldest statement from async_TransferDetail_sqlTemp, records it in
		/// async_TransferDetail_sqlSingle and sends it alone, so batched statements can be sent
		/// again one by one in their original order. An empty sqlTemp makes First() throw
		/// InvalidOperationException; that is logged and nothing is sent.
		/// </summary>
		private void async_TransferDetail_updateSingle()
        {
            try
            {
                string async_sql = async_TransferDetail_sqlTemp.First();
                async_TransferDetail_sqlTemp.RemoveAt(0);
                // Kept in sqlSingle so the statement being sent alone stays reachable after it has
                // left sqlTemp.
                async_TransferDetail_sqlSingle = async_sql;

                // There is no transaction and no rewrite here, so the statement runs exactly as
                // queued, with its own 'InsertDone' or 'UpdateDone' row and its unrenamed @count.
                // A failure becomes the 'ERROR HAPPENED' row, and an error here affects only this
                // one statement.
                string async_sqlCmd = "BEGIN TRY " + async_sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string async_typeToken = "async_TransferDetail_updateSingle";

                string async_mainToken = asyncPrefix_token;
                // Uses the single-statement counter and asyncSuffix_updateSingle, which keeps
                // these tokens apart from batch tokens with the same number.
                var async_token = async_mainToken + "_" + async_TransferDetail + "_" + async_TransferDetail_countSingle + "_" + asyncSuffix_updateSingle;
                async_TransferDetail_countSingle++;

                cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCmd, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }
		#endregion

		#region async_TransferHeader

		/// <summary>
		/// Requests the newest ModifyDate over all TransferHeader rows, with no TransferId or
		/// company condition, delivered asynchronously under the cutoff token.
		/// </summary>
		private void async_TransferHeader_getCutoff()
		{
			try
			{
				string async_typeToken = "async_TransferHeader_cutoff";
				string async_mainToken = asyncPrefix_token;
				var async_token = async_mainToken + "_" + async_TransferHeader + "_" + async_TransferHeader_countCutoff + "_" + asyncSuffix_cutoff;
				async_TransferHeader_countCutoff++;

				string async_sql = "SELECT MAX(isq.ModifyDate) FROM TransferHeader isq ";
				cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sql, async_token);
			}
			catch (Exception async_ex)
			{
				async_ErrorLog(async_ex);
			}
		}

        /// <summary>
        /// Fetches the company's TransferHeader rows modified strictly after cutoff, together with
        /// related rows, in one asynchronous request.
        /// </summary>
        private void async_TransferHeader_getDelta(DateTime cutoff)
        {
            try
            {
                // Shares the cutoff type token, as the TransferDetail delta does; the query suffix
                // and countDelta distinguish the request.
                string async_typeToken = "async_TransferHeader_cutoff";
                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_TransferHeader + "_" + async_TransferHeader_countDelta + "_" + asyncSuffix_query;
                async_TransferHeader_countDelta++;

                var async_rdbQuery = new RdbQuery(typeof(TransferHeader));
                async_rdbQuery.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                async_rdbQuery.AddClause(TransferHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The span loads each returned header's TransferDetail rows through the
                // TransferHeader_TransferDetail relation, so those details come along whatever
                // their own ModifyDate is.
                async_rdbQuery.AddSpan(EntityRelations.TransferHeader_TransferDetail);

                mPersMgr.GetEntitiesAsync<TransferHeader>(async_rdbQuery, cCompany.StrategyVar, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Batches queued statements from async_TransferHeader_sqlList the same way the
		/// TransferDetail update does: up to 51 per call, each copied unchanged into
		/// async_TransferHeader_sqlTemp before its local copy is rewritten.
		/// </summary>
		private void async_TransferHeader_update()
        {
            try
            {
                const int async_maxCount = 50;

                string async_sqlCommand = "BEGIN TRY BEGIN TRANSACTION " + "DECLARE @insertCount bigint = 0 " + "DECLARE @updateCount bigint = 0 ";

                int count = 0;
                while (count <= async_maxCount)
                {
                    if (async_TransferHeader_sqlList.Count <= 0)
                        break;

                    string async_sql = async_TransferHeader_sqlList.First();
                    async_TransferHeader_sqlList.RemoveAt(0);
                    async_TransferHeader_sqlTemp.Add(async_sql);

                    // Numbering restarts at @count0 in every batch, because count is local to this
                    // call.
                    async_sql = async_sql.Replace("@count ", string.Format("@count{0} ", count));
                    async_sql = async_sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    async_sql = async_sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    async_sqlCommand += async_sql;

                    count++;
                }

                if (count > 0)
                {
                    // An error caught here rolls back every header statement of this batch and
                    // returns the error row.
                    async_sqlCommand += "SELECT @insertCount, @updateCount " + "COMMIT " + "END TRY " + "BEGIN CATCH " + " IF @@TRANCOUNT > 0 ROLLBACK " + " SELECT 'ERROR HAPPENED'" + "END CATCH ";

                    string async_typeToken = "async_TransferHeader_update";

                    string async_mainToken = asyncPrefix_token;
                    var async_token = async_mainToken + "_" + async_TransferHeader + "_" + async_TransferHeader_countUpdate + "_" + asyncSuffix_update;
                    async_TransferHeader_countUpdate++;

                    cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCommand, async_token);
                }
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Resends the oldest header statement from sqlTemp on its own and keeps it in
		/// async_TransferHeader_sqlSingle. An empty sqlTemp throws inside First() and only produces
		/// a log entry.
		/// </summary>
		private void async_TransferHeader_updateSingle()
        {
            try
            {
                string async_sql = async_TransferHeader_sqlTemp.First();
                async_TransferHeader_sqlTemp.RemoveAt(0);
                async_TransferHeader_sqlSingle = async_sql;

                string async_sqlCmd = "BEGIN TRY " + async_sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string async_typeToken = "async_TransferHeader_updateSingle";

                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_TransferHeader + "_" + async_TransferHeader_countSingle + "_" + asyncSuffix_updateSingle;
                async_TransferHeader_countSingle++;

                cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCmd, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }
		#endregion

		#region async_WebOrderHeader

		/// <summary>
		/// Sends the raw SQL for the largest WebOrderHeader.ModifyDate, taken across all companies.
		/// </summary>
		private void async_WebOrderHeader_getCutoff()
		{
			try
			{
				string async_typeToken = "async_WebOrderHeader_cutoff";
				string async_mainToken = asyncPrefix_token;
				var async_token = async_mainToken + "_" + async_WebOrderHeader + "_" + async_WebOrderHeader_countCutoff + "_" + asyncSuffix_cutoff;
				async_WebOrderHeader_countCutoff++;

				string async_sql = "SELECT MAX(isq.ModifyDate) FROM WebOrderHeader isq ";
				cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sql, async_token);
			}
			catch (Exception async_ex)
			{
				async_ErrorLog(async_ex);
			}
		}

        /// <summary>
        /// Fetches the company's WebOrderHeader rows changed strictly after cutoff, together with
        /// their detail and shipping rows.
        /// </summary>
        private void async_WebOrderHeader_getDelta(DateTime cutoff)
        {
            try
            {
                string async_typeToken = "async_WebOrderHeader_cutoff";
                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_WebOrderHeader + "_" + async_WebOrderHeader_countDelta + "_" + asyncSuffix_query;
                async_WebOrderHeader_countDelta++;

                var async_rdbQuery = new RdbQuery(typeof(WebOrderHeader));
                async_rdbQuery.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                async_rdbQuery.AddClause(WebOrderHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // With two spans, the WebOrderDetail and WebOrderShipping rows of each returned
                // header are loaded in the same request.
                async_rdbQuery.AddSpan(EntityRelations.WebOrderHeader_WebOrderDetail);
                async_rdbQuery.AddSpan(EntityRelations.WebOrderHeader_WebOrderShipping);

                mPersMgr.GetEntitiesAsync<WebOrderHeader>(async_rdbQuery, cCompany.StrategyVar, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Packs up to 51 pending WebOrderHeader statements into one transaction that reports
		/// insert and update totals. An empty list is left untouched and nothing is sent.
		/// </summary>
		private void async_WebOrderHeader_update()
        {
            try
            {
                const int async_maxCount = 50;

                string async_sqlCommand = "BEGIN TRY BEGIN TRANSACTION " + "DECLARE @insertCount bigint = 0 " + "DECLARE @updateCount bigint = 0 ";

                int count = 0;
                while (count <= async_maxCount)
                {
                    if (async_WebOrderHeader_sqlList.Count <= 0)
                        break;

                    string async_sql = async_WebOrderHeader_sqlList.First();
                    async_WebOrderHeader_sqlList.RemoveAt(0);
                    // updateSingle takes from this copy, so batches and single resends see
                    // statements in the same order.
                    async_WebOrderHeader_sqlTemp.Add(async_sql);

                    async_sql = async_sql.Replace("@count ", string.Format("@count{0} ", count));
                    async_sql = async_sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    async_sql = async_sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    async_sqlCommand += async_sql;

                    count++;
                }

                if (count > 0)
                {
                    // Closing text: totals and commit, or on error a rollback of the whole batch
                    // plus the error row.
                    async_sqlCommand += "SELECT @insertCount, @updateCount " + "COMMIT " + "END TRY " + "BEGIN CATCH " + " IF @@TRANCOUNT > 0 ROLLBACK " + " SELECT 'ERROR HAPPENED'" + "END CATCH ";

                    string async_typeToken = "async_WebOrderHeader_update";

                    string async_mainToken = asyncPrefix_token;
                    var async_token = async_mainToken + "_" + async_WebOrderHeader + "_" + async_WebOrderHeader_countUpdate + "_" + asyncSuffix_update;
                    async_WebOrderHeader_countUpdate++;

                    cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCommand, async_token);
                }
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Single-statement resend for WebOrderHeader. It dequeues from sqlTemp, stores the
		/// statement in async_WebOrderHeader_sqlSingle and wraps it in TRY/CATCH without a
		/// transaction.
		/// </summary>
		private void async_WebOrderHeader_updateSingle()
        {
            try
            {
                string async_sql = async_WebOrderHeader_sqlTemp.First();
                async_WebOrderHeader_sqlTemp.RemoveAt(0);
                async_WebOrderHeader_sqlSingle = async_sql;

                string async_sqlCmd = "BEGIN TRY " + async_sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string async_typeToken = "async_WebOrderHeader_updateSingle";

                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_WebOrderHeader + "_" + async_WebOrderHeader_countSingle + "_" + asyncSuffix_updateSingle;
                async_WebOrderHeader_countSingle++;

                cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCmd, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }
		#endregion

		#region async_WkstDailyTotal

		/// <summary>
		/// Requests the newest WkstDailyTotal.ModifyDate across the whole table as a raw
		/// dynamic-entity query.
		/// </summary>
		private void async_WkstDailyTotal_getCutoff()
		{
			try
			{
				string async_typeToken = "async_WkstDailyTotal_cutoff";
				string async_mainToken = asyncPrefix_token;
				var async_token = async_mainToken + "_" + async_WkstDailyTotal + "_" + async_WkstDailyTotal_countCutoff + "_" + asyncSuffix_cutoff;
				async_WkstDailyTotal_countCutoff++;

				string async_sql = "SELECT MAX(isq.ModifyDate) FROM WkstDailyTotal isq ";
				cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sql, async_token);
			}
			catch (Exception async_ex)
			{
				async_ErrorLog(async_ex);
			}
		}

        /// <summary>
        /// Fetches the company's WkstDailyTotal rows with ModifyDate after cutoff. No span is
        /// added, so only the rows themselves are loaded.
        /// </summary>
        private void async_WkstDailyTotal_getDelta(DateTime cutoff)
        {
            try
            {
                string async_typeToken = "async_WkstDailyTotal_cutoff";
                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_WkstDailyTotal + "_" + async_WkstDailyTotal_countDelta + "_" + asyncSuffix_query;
                async_WkstDailyTotal_countDelta++;

                var async_rdbQuery = new RdbQuery(typeof(WkstDailyTotal));
                async_rdbQuery.AddClause(WkstDailyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                async_rdbQuery.AddClause(WkstDailyTotalDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<WkstDailyTotal>(async_rdbQuery, cCompany.StrategyVar, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Batch update for WkstDailyTotal, with the same shape as the other update methods: a FIFO
		/// drain of at most 51 statements, with rewrites applied only to the sent text.
		/// </summary>
		private void async_WkstDailyTotal_update()
        {
            try
            {
                const int async_maxCount = 50;

                string async_sqlCommand = "BEGIN TRY BEGIN TRANSACTION " + "DECLARE @insertCount bigint = 0 " + "DECLARE @updateCount bigint = 0 ";

                int count = 0;
                while (count <= async_maxCount)
                {
                    if (async_WkstDailyTotal_sqlList.Count <= 0)
                        break;

                    string async_sql = async_WkstDailyTotal_sqlList.First();
                    async_WkstDailyTotal_sqlList.RemoveAt(0);
                    async_WkstDailyTotal_sqlTemp.Add(async_sql);

                    async_sql = async_sql.Replace("@count ", string.Format("@count{0} ", count));
                    async_sql = async_sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    async_sql = async_sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    async_sqlCommand += async_sql;

                    count++;
                }

                // Inside this branch, count is the number of statements placed in the batch,
                // between 1 and 51.
                if (count > 0)
                {
                    async_sqlCommand += "SELECT @insertCount, @updateCount " + "COMMIT " + "END TRY " + "BEGIN CATCH " + " IF @@TRANCOUNT > 0 ROLLBACK " + " SELECT 'ERROR HAPPENED'" + "END CATCH ";

                    string async_typeToken = "async_WkstDailyTotal_update";

                    string async_mainToken = asyncPrefix_token;
                    var async_token = async_mainToken + "_" + async_WkstDailyTotal + "_" + async_WkstDailyTotal_countUpdate + "_" + asyncSuffix_update;
                    async_WkstDailyTotal_countUpdate++;

                    cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCommand, async_token);
                }
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Takes the head of async_WkstDailyTotal_sqlTemp, so each call consumes one statement sent
		/// in an earlier batch. Calling it more times than statements were batched ends in a logged
		/// exception.
		/// </summary>
		private void async_WkstDailyTotal_updateSingle()
        {
            try
            {
                string async_sql = async_WkstDailyTotal_sqlTemp.First();
                async_WkstDailyTotal_sqlTemp.RemoveAt(0);
                async_WkstDailyTotal_sqlSingle = async_sql;

                string async_sqlCmd = "BEGIN TRY " + async_sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string async_typeToken = "async_WkstDailyTotal_updateSingle";

                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_WkstDailyTotal + "_" + async_WkstDailyTotal_countSingle + "_" + asyncSuffix_updateSingle;
                async_WkstDailyTotal_countSingle++;

                cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCmd, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }
		#endregion

		#region async_WkstMothlyTotal

		/// <summary>
		/// Cutoff request for WkstMothlyTotal: the table's maximum ModifyDate, with no company
		/// condition.
		/// </summary>
		private void async_WkstMothlyTotal_getCutoff()
		{
			try
			{
				string async_typeToken = "async_WkstMothlyTotal_cutoff";
				string async_mainToken = asyncPrefix_token;
				var async_token = async_mainToken + "_" + async_WkstMothlyTotal + "_" + async_WkstMothlyTotal_countCutoff + "_" + asyncSuffix_cutoff;
				async_WkstMothlyTotal_countCutoff++;

				string async_sql = "SELECT MAX(isq.ModifyDate) FROM WkstMothlyTotal isq ";
				cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sql, async_token);
			}
			catch (Exception async_ex)
			{
				async_ErrorLog(async_ex);
			}
		}

        /// <summary>
        /// Fetches the company's WkstMothlyTotal rows modified after cutoff; rows dated exactly at
        /// the cutoff are not included.
        /// </summary>
        private void async_WkstMothlyTotal_getDelta(DateTime cutoff)
        {
            try
            {
                string async_typeToken = "async_WkstMothlyTotal_cutoff";
                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_WkstMothlyTotal + "_" + async_WkstMothlyTotal_countDelta + "_" + asyncSuffix_query;
                async_WkstMothlyTotal_countDelta++;

                var async_rdbQuery = new RdbQuery(typeof(WkstMothlyTotal));
                async_rdbQuery.AddClause(WkstMothlyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                async_rdbQuery.AddClause(WkstMothlyTotalDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<WkstMothlyTotal>(async_rdbQuery, cCompany.StrategyVar, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Moves up to 51 statements from async_WkstMothlyTotal_sqlList to
		/// async_WkstMothlyTotal_sqlTemp and sends them, rewritten, as one transactional batch.
		/// </summary>
		private void async_WkstMothlyTotal_update()
        {
            try
            {
                const int async_maxCount = 50;

                string async_sqlCommand = "BEGIN TRY BEGIN TRANSACTION " + "DECLARE @insertCount bigint = 0 " + "DECLARE @updateCount bigint = 0 ";

                int count = 0;
                while (count <= async_maxCount)
                {
                    if (async_WkstMothlyTotal_sqlList.Count <= 0)
                        break;

                    string async_sql = async_WkstMothlyTotal_sqlList.First();
                    async_WkstMothlyTotal_sqlList.RemoveAt(0);
                    async_WkstMothlyTotal_sqlTemp.Add(async_sql);

                    // After this rewrite, a statement placed third in the batch refers to @count2.
                    async_sql = async_sql.Replace("@count ", string.Format("@count{0} ", count));
                    async_sql = async_sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    async_sql = async_sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    async_sqlCommand += async_sql;

                    count++;
                }

                if (count > 0)
                {
                    async_sqlCommand += "SELECT @insertCount, @updateCount " + "COMMIT " + "END TRY " + "BEGIN CATCH " + " IF @@TRANCOUNT > 0 ROLLBACK " + " SELECT 'ERROR HAPPENED'" + "END CATCH ";

                    string async_typeToken = "async_WkstMothlyTotal_update";

                    string async_mainToken = asyncPrefix_token;
                    var async_token = async_mainToken + "_" + async_WkstMothlyTotal + "_" + async_WkstMothlyTotal_countUpdate + "_" + asyncSuffix_update;
                    async_WkstMothlyTotal_countUpdate++;

                    cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCommand, async_token);
                }
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Sends the oldest batched WkstMothlyTotal statement alone and records it in
		/// async_WkstMothlyTotal_sqlSingle.
		/// </summary>
		private void async_WkstMothlyTotal_updateSingle()
        {
            try
            {
                string async_sql = async_WkstMothlyTotal_sqlTemp.First();
                async_WkstMothlyTotal_sqlTemp.RemoveAt(0);
                async_WkstMothlyTotal_sqlSingle = async_sql;

                string async_sqlCmd = "BEGIN TRY " + async_sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string async_typeToken = "async_WkstMothlyTotal_updateSingle";

                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_WkstMothlyTotal + "_" + async_WkstMothlyTotal_countSingle + "_" + asyncSuffix_updateSingle;
                async_WkstMothlyTotal_countSingle++;

                cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCmd, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }
		#endregion

		#region async_WkstWeeklyTotal

		/// <summary>
		/// Cutoff request for WkstWeeklyTotal, built and tagged like the other cutoff methods.
		/// </summary>
		private void async_WkstWeeklyTotal_getCutoff()
		{
			try
			{
				string async_typeToken = "async_WkstWeeklyTotal_cutoff";
				string async_mainToken = asyncPrefix_token;
				var async_token = async_mainToken + "_" + async_WkstWeeklyTotal + "_" + async_WkstWeeklyTotal_countCutoff + "_" + asyncSuffix_cutoff;
				async_WkstWeeklyTotal_countCutoff++;

				string async_sql = "SELECT MAX(isq.ModifyDate) FROM WkstWeeklyTotal isq ";
				cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sql, async_token);
			}
			catch (Exception async_ex)
			{
				async_ErrorLog(async_ex);
			}
		}

        /// <summary>
        /// Fetches the company's WkstWeeklyTotal rows modified after cutoff, without related rows.
        /// </summary>
        private void async_WkstWeeklyTotal_getDelta(DateTime cutoff)
        {
            try
            {
                string async_typeToken = "async_WkstWeeklyTotal_cutoff";
                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_WkstWeeklyTotal + "_" + async_WkstWeeklyTotal_countDelta + "_" + asyncSuffix_query;
                async_WkstWeeklyTotal_countDelta++;

                var async_rdbQuery = new RdbQuery(typeof(WkstWeeklyTotal));
                async_rdbQuery.AddClause(WkstWeeklyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                async_rdbQuery.AddClause(WkstWeeklyTotalDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<WkstWeeklyTotal>(async_rdbQuery, cCompany.StrategyVar, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		private void async_WkstWeeklyTotal_update()
        {
            try
            {
                const int async_maxCount = 50;

                string async_sqlCommand = "BEGIN TRY BEGIN TRANSACTION " + "DECLARE @insertCount bigint = 0 " + "DECLARE @updateCount bigint = 0 ";

                int count = 0;
                while (count <= async_maxCount)
                {
                    if (async_WkstWeeklyTotal_sqlList.Count <= 0)
                        break;

                    string async_sql = async_WkstWeeklyTotal_sqlList.First();
                    async_WkstWeeklyTotal_sqlList.RemoveAt(0);
                    async_WkstWeeklyTotal_sqlTemp.Add(async_sql);

                    async_sql = async_sql.Replace("@count ", string.Format("@count{0} ", count));
                    async_sql = async_sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    async_sql = async_sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    async_sqlCommand += async_sql;

                    count++;
                }

                if (count > 0)
                {
                    async_sqlCommand += "SELECT @insertCount, @updateCount " + "COMMIT " + "END TRY " + "BEGIN CATCH " + " IF @@TRANCOUNT > 0 ROLLBACK " + " SELECT 'ERROR HAPPENED'" + "END CATCH ";

                    string async_typeToken = "async_WkstWeeklyTotal_update";

                    string async_mainToken = asyncPrefix_token;
                    var async_token = async_mainToken + "_" + async_WkstWeeklyTotal + "_" + async_WkstWeeklyTotal_countUpdate + "_" + asyncSuffix_update;
                    async_WkstWeeklyTotal_countUpdate++;

                    cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCommand, async_token);
                }
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Resends one WkstWeeklyTotal statement from sqlTemp, leaving sqlTemp one entry shorter.
		/// </summary>
		private void async_WkstWeeklyTotal_updateSingle()
        {
            try
            {
                string async_sql = async_WkstWeeklyTotal_sqlTemp.First();
                async_WkstWeeklyTotal_sqlTemp.RemoveAt(0);
                async_WkstWeeklyTotal_sqlSingle = async_sql;

                string async_sqlCmd = "BEGIN TRY " + async_sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string async_typeToken = "async_WkstWeeklyTotal_updateSingle";

                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_WkstWeeklyTotal + "_" + async_WkstWeeklyTotal_countSingle + "_" + asyncSuffix_updateSingle;
                async_WkstWeeklyTotal_countSingle++;

                cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCmd, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }
		#endregion

		#region async_Vendor

		/// <summary>
		/// Requests the maximum Vendor.ModifyDate over all rows without waiting for it.
		/// </summary>
		private void async_Vendor_getCutoff()
		{
			try
			{
				string async_typeToken = "async_Vendor_cutoff";
				string async_mainToken = asyncPrefix_token;
				var async_token = async_mainToken + "_" + async_Vendor + "_" + async_Vendor_countCutoff + "_" + asyncSuffix_cutoff;
				async_Vendor_countCutoff++;

				string async_sql = "SELECT MAX(isq.ModifyDate) FROM Vendor isq ";
				cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sql, async_token);
			}
			catch (Exception async_ex)
			{
				async_ErrorLog(async_ex);
			}
		}

        /// <summary>
        /// Fetches the company's Vendor rows modified after cutoff, tagged with the Vendor delta
        /// counter and the query suffix.
        /// </summary>
        private void async_Vendor_getDelta(DateTime cutoff)
        {
            try
            {
                string async_typeToken = "async_Vendor_cutoff";
                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_Vendor + "_" + async_Vendor_countDelta + "_" + asyncSuffix_query;
                async_Vendor_countDelta++;

                var async_rdbQuery = new RdbQuery(typeof(Vendor));
                async_rdbQuery.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                async_rdbQuery.AddClause(VendorDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Vendor>(async_rdbQuery, cCompany.StrategyVar, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Batch update for Vendor over async_Vendor_sqlList, under the same rules as the other
		/// tables: at most 51 statements, one transaction, and either the totals or the error row
		/// as the result.
		/// </summary>
		private void async_Vendor_update()
        {
            try
            {
                const int async_maxCount = 50;

                string async_sqlCommand = "BEGIN TRY BEGIN TRANSACTION " + "DECLARE @insertCount bigint = 0 " + "DECLARE @updateCount bigint = 0 ";

                int count = 0;
                while (count <= async_maxCount)
                {
                    if (async_Vendor_sqlList.Count <= 0)
                        break;

                    string async_sql = async_Vendor_sqlList.First();
                    async_Vendor_sqlList.RemoveAt(0);
                    async_Vendor_sqlTemp.Add(async_sql);

                    async_sql = async_sql.Replace("@count ", string.Format("@count{0} ", count));
                    async_sql = async_sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    async_sql = async_sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");

                    async_sqlCommand += async_sql;

                    count++;
                }

                if (count > 0)
                {
                    async_sqlCommand += "SELECT @insertCount, @updateCount " + "COMMIT " + "END TRY " + "BEGIN CATCH " + " IF @@TRANCOUNT > 0 ROLLBACK " + " SELECT 'ERROR HAPPENED'" + "END CATCH ";

                    string async_typeToken = "async_Vendor_update";

                    string async_mainToken = asyncPrefix_token;
                    var async_token = async_mainToken + "_" + async_Vendor + "_" + async_Vendor_countUpdate + "_" + asyncSuffix_update;
                    async_Vendor_countUpdate++;

                    // The batch counter advances only when a batch is actually sent.
                    cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCommand, async_token);
                }
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }

		/// <summary>
		/// Resends the oldest batched Vendor statement on its own and stores it in
		/// async_Vendor_sqlSingle.
		/// </summary>
		private void async_Vendor_updateSingle()
        {
            try
            {
                string async_sql = async_Vendor_sqlTemp.First();
                async_Vendor_sqlTemp.RemoveAt(0);
                async_Vendor_sqlSingle = async_sql;

                // Unlike the batch, this wrapper has no transaction, so nothing else is rolled
                // back when this statement fails.
                string async_sqlCmd = "BEGIN TRY " + async_sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string async_typeToken = "async_Vendor_updateSingle";

                string async_mainToken = asyncPrefix_token;
                var async_token = async_mainToken + "_" + async_Vendor + "_" + async_Vendor_countSingle + "_" + asyncSuffix_updateSingle;
                async_Vendor_countSingle++;

                cDynamicEntity.GetEntitiesAsync_local(async_typeToken, async_sqlCmd, async_token);
            }
            catch (Exception async_ex)
            {
                async_ErrorLog(async_ex);
            }
        }
		#endregion
	}
}
