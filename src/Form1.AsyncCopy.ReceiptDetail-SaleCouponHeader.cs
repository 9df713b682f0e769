/*
 * Syncs rows between local tables and the database for receipts, receiving, stock requests, roles,
 * role rights and sale coupons. For most tables, a getCutoff method asks for the newest ModifyDate
 * (the DateTime column for ReceiptTender), and a getDelta method, given a cutoff, asks for rows
 * changed after it. Both send asynchronous requests tagged with a strategy string built from a
 * prefix, the table name, a per-method counter and a suffix. Each update method drains up to 51
 * queued SQL statements from the table's sqlList into one transaction batch and copies each taken
 * statement into sqlTemp. Each updateSingle method then takes statements from the front of sqlTemp
 * one at a time and sends each alone. The lists, counters and sqlSingle fields are shared Form1
 * state, and every method logs any exception through async_ErrorLog instead of throwing.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Microsoft.SqlServer.Management.Smo;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FrontEndV1_4
{
    public partial class Form1 
    {
        #region 168. ReceiptDetail

        /// <summary>
        /// Builds one T-SQL batch from the front of async_ReceiptDetail_sqlList and sends it
        /// through cDynamicEntity.GetEntitiesAsync_local. The batch declares two counters, appends
        /// each queued statement after rewriting it, then selects the two totals and commits. If
        /// any statement raises an error, it rolls back and selects 'ERROR HAPPENED' instead.
        /// Statements beyond one chunk stay in the list for a later call.
        /// </summary>
        private void async_ReceiptDetail_update()
        {
            try
            {
                // The loop keeps going while count is 0 through 50, so one batch takes at most 51
                // statements. With 120 queued, three calls take 51, 51 and then 18.
                int maxRecord = 50;//when using transaction, max record in the query. will break down the list if more than the max record
                // Opening of the batch: everything appended after this runs inside this TRY and a
                // single transaction, and both counters start at zero.
                string master = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;

                while (count <= maxRecord)
                {
                    if (async_ReceiptDetail_sqlList.Count > 0)
                    {
                        // Takes the oldest statement first, so statements run in the order they
                        // were queued. The untouched text goes to sqlTemp before any rewriting,
                        // and that plain form is what updateSingle later sends.
                        string sql = async_ReceiptDetail_sqlList.First();

                        async_ReceiptDetail_sqlList.RemoveAt(0);
                        async_ReceiptDetail_sqlTemp.Add(sql);

                        // Renames the token "@count " to "@count0 ", "@count1 " and so on, by the
                        // statement's position in this batch. If each statement uses a variable of
                        // that name, each one gets its own name once all are joined into one
                        // batch. Only occurrences followed by a space are renamed.
                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        // Turns each statement's result select into a counter increment, so the
                        // batch returns one row of totals instead of one row per statement. For
                        // example, three inserts and two updates come back as 3 and 2.
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        master += sql;

                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                // count stays 0 only when the list was already empty on entry.
                if (count > 0)
                {
                    // Closing of the batch. On success it returns @insertCount and @updateCount,
                    // then commits. Any error jumps to CATCH, which rolls back every statement of
                    // the batch if a transaction is open and returns the marker text instead of
                    // totals.
                    master += @"SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string METHOD = "async_ReceiptDetail_update";
                    // The tag joins the prefix, table name, the update counter's current value and
                    // the update suffix. The counter is bumped after use: if it holds 4, this
                    // request is tagged with 4 and the next with 5, so successive batches carry
                    // different tags.
                    string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptDetail, async_ReceiptDetail_countUpdate, asyncSuffix_update);
                    async_ReceiptDetail_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(METHOD, master, STRATEGY);
                }
                else
                {
                    // With nothing queued, no batch is sent and the table name is handed to
                    // async_switch_cutoff_1 instead.
                    async_switch_cutoff_1(async_ReceiptDetail);
                }
            }
            catch (Exception eException)
            {
                // Exceptions are logged and not rethrown. Statements already moved to sqlTemp
                // before the failure stay there.
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Sends the oldest statement in async_ReceiptDetail_sqlTemp on its own, outside any
        /// transaction, so its success or error applies to that one statement alone.
        /// </summary>
        private void async_ReceiptDetail_updateSingle()
        {
            try
            {
                // First throws on an empty list and the catch logs it, so nothing is sent when
                // sqlTemp is empty. Otherwise the statement is removed before sending, and its
                // unwrapped text is kept in async_ReceiptDetail_sqlSingle.
                string sql = async_ReceiptDetail_sqlTemp.First();
                async_ReceiptDetail_sqlTemp.RemoveAt(0);
                async_ReceiptDetail_sqlSingle = sql;
                // This wrapper adds no transaction and none of the batch's counter rewriting. The
                // statement's own result selects therefore come back unchanged, or 'ERROR
                // HAPPENED' comes back if it raises an error.
                sql = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";

                string METHOD = "async_ReceiptDetail_updateSingle";
                // Same tag layout as the batch, but with the single counter and single suffix, so
                // batch and single requests of one table keep separate numbering.
                string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptDetail, async_ReceiptDetail_countSingle, asyncSuffix_updateSingle);
                async_ReceiptDetail_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, STRATEGY);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }


        #endregion

        #region 152. ReceiptHeader

        /// <summary>
        /// Asks for the latest ModifyDate in the whole ReceiptHeader table, with no company filter.
        /// The request is tagged with the cutoff counter and cutoff suffix.
        /// </summary>
        private void async_ReceiptHeader_getCutoff()
        {
            try
            {
                string METHOD = "async_ReceiptHeader_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptHeader, async_ReceiptHeader_countCutoff, asyncSuffix_cutoff);
                async_ReceiptHeader_countCutoff++;

                // MAX over an empty table yields a single NULL value rather than no row.
                string sql = "SELECT MAX(isq.ModifyDate) FROM ReceiptHeader isq ";

                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Asks mPersMgr, under the company's StrategyVar, for the current company's ReceiptHeader
        /// rows whose ModifyDate is later than cutoff. METHOD reuses the cutoff name, while the tag
        /// uses the delta counter and query suffix.
        /// </summary>
        private void async_ReceiptHeader_getDelta(DateTime cutoff)
        {
            try
            {
                string METHOD = "async_ReceiptHeader_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptHeader, async_ReceiptHeader_countDelta, asyncSuffix_query);
                async_ReceiptHeader_countDelta++;

                RdbQuery qReceiptHeader = new RdbQuery(typeof(Model.ReceiptHeader));
                qReceiptHeader.AddClause(Model.ReceiptHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                // GT is a strict comparison, so a row stamped exactly at the cutoff instant is not
                // fetched.
                qReceiptHeader.AddClause(Model.ReceiptHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Model.ReceiptHeader>(qReceiptHeader, cCompany.StrategyVar, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Batches ReceiptHeader statements the same way as the ReceiptDetail update: at most 51
        /// per call, taken in queue order, copied into sqlTemp and sent as one transaction that
        /// returns insert and update totals.
        /// </summary>
        private void async_ReceiptHeader_update()
        {
            try
            {
                int maxRecord = 50;//when using transaction, max record in the query. will break down the list if more than the max record
                string master = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;

                while (count <= maxRecord)
                {
                    if (async_ReceiptHeader_sqlList.Count > 0)
                    {
                        string sql = async_ReceiptHeader_sqlList.First();

                        async_ReceiptHeader_sqlList.RemoveAt(0);
                        async_ReceiptHeader_sqlTemp.Add(sql);

                        // The position-based renaming restarts at @count0 in every batch, because
                        // count is local to this call.
                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        master += sql;

                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                if (count > 0)
                {
                    master += @"SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string METHOD = "async_ReceiptHeader_update";
                    string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptHeader, async_ReceiptHeader_countUpdate, asyncSuffix_update);
                    async_ReceiptHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(METHOD, master, STRATEGY);
                }
                else
                {
                    // An empty queue sends nothing and passes the table name to
                    // async_switch_cutoff_1.
                    async_switch_cutoff_1(async_ReceiptHeader);
                }
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Sends the oldest ReceiptHeader statement from sqlTemp alone inside TRY/CATCH and keeps
        /// its plain text in async_ReceiptHeader_sqlSingle. An empty sqlTemp makes First throw, and
        /// that exception is logged.
        /// </summary>
        private void async_ReceiptHeader_updateSingle()
        {
            try
            {
                string sql = async_ReceiptHeader_sqlTemp.First();
                async_ReceiptHeader_sqlTemp.RemoveAt(0);
                async_ReceiptHeader_sqlSingle = sql;
                sql = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";

                string METHOD = "async_ReceiptHeader_updateSingle";
                // Uses the single counter, so these tags never collide with the update counter's
                // numbering for this table.
                string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptHeader, async_ReceiptHeader_countSingle, asyncSuffix_updateSingle);
                async_ReceiptHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, STRATEGY);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }


        #endregion

        #region 161. ReceiptTender

        /// <summary>
        /// For ReceiptTender, the cutoff is the latest value of its DateTime column rather than
        /// ModifyDate, taken over the whole table.
        /// </summary>
        private void async_ReceiptTender_getCutoff()
        {
            try
            {
                string METHOD = "async_ReceiptTender_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptTender, async_ReceiptTender_countCutoff, asyncSuffix_cutoff);
                async_ReceiptTender_countCutoff++;

                string sql = "SELECT MAX(isq.DateTime) FROM ReceiptTender isq ";

                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Fetches the current company's ReceiptTender rows whose DateTime is strictly later than
        /// cutoff, so the delta uses the same column as the cutoff query.
        /// </summary>
        private void async_ReceiptTender_getDelta(DateTime cutoff)
        {
            try
            {
                string METHOD = "async_ReceiptTender_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptTender, async_ReceiptTender_countDelta, asyncSuffix_query);
                async_ReceiptTender_countDelta++;

                RdbQuery qReceiptTender = new RdbQuery(typeof(Model.ReceiptTender));
                qReceiptTender.AddClause(Model.ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                qReceiptTender.AddClause(Model.ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Model.ReceiptTender>(qReceiptTender, cCompany.StrategyVar, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Batches up to 51 queued ReceiptTender statements into one transaction like the header
        /// and detail updates. With an empty queue it only returns: no request is sent and
        /// async_switch_cutoff_1 is not called.
        /// </summary>
        private void async_ReceiptTender_update()
        {
            try
            {
                int maxRecord = 50;//when using transaction, max record in the query. will break down the list if more than the max record
                string master = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;

                while (count <= maxRecord)
                {
                    if (async_ReceiptTender_sqlList.Count > 0)
                    {
                        string sql = async_ReceiptTender_sqlList.First();

                        async_ReceiptTender_sqlList.RemoveAt(0);
                        // Every statement taken is recorded in sqlTemp whether or not the batch
                        // later succeeds.
                        async_ReceiptTender_sqlTemp.Add(sql);

                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        master += sql;

                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                if (count > 0)
                {
                    // A failure of any one statement rolls back the whole chunk of up to 51.
                    master += @"SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string METHOD = "async_ReceiptTender_update";
                    string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptTender, async_ReceiptTender_countUpdate, asyncSuffix_update);
                    async_ReceiptTender_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(METHOD, master, STRATEGY);
                }
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Sends the oldest ReceiptTender statement from sqlTemp alone, without a transaction. Its
        /// plain text is kept in async_ReceiptTender_sqlSingle, and an empty sqlTemp ends in a
        /// logged exception.
        /// </summary>
        private void async_ReceiptTender_updateSingle()
        {
            try
            {
                string sql = async_ReceiptTender_sqlTemp.First();
                async_ReceiptTender_sqlTemp.RemoveAt(0);
                async_ReceiptTender_sqlSingle = sql;
                sql = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";

                string METHOD = "async_ReceiptTender_updateSingle";
                string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptTender, async_ReceiptTender_countSingle, asyncSuffix_updateSingle);
                async_ReceiptTender_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, STRATEGY);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }


        #endregion

        #region 114. ReceivingHeader

        /// <summary>
        /// Requests the latest ModifyDate across all ReceivingHeader rows, tagged with the cutoff
        /// counter.
        /// </summary>
        private void async_ReceivingHeader_getCutoff()
        {
            try
            {
                string METHOD = "async_ReceivingHeader_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceivingHeader, async_ReceivingHeader_countCutoff, asyncSuffix_cutoff);
                async_ReceivingHeader_countCutoff++;

                string sql = "SELECT MAX(isq.ModifyDate) FROM ReceivingHeader isq ";

                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Fetches ReceivingHeader rows changed after cutoff for every company, because no
        /// CompanyCode clause is added here.
        /// </summary>
        private void async_ReceivingHeader_getDelta(DateTime cutoff)
        {
            try
            {
                string METHOD = "async_ReceivingHeader_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceivingHeader, async_ReceivingHeader_countDelta, asyncSuffix_query);
                async_ReceivingHeader_countDelta++;

                RdbQuery qReceivingHeader = new RdbQuery(typeof(Model.ReceivingHeader));
                qReceivingHeader.AddClause(Model.ReceivingHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The span loads each header's ReceivingDetail rows in the same fetch, so details
                // arrive together with their headers.
                qReceivingHeader.AddSpan(Model.EntityRelations.ReceivingHeader_ReceivingDetail);

                mPersMgr.GetEntitiesAsync<Model.ReceivingHeader>(qReceivingHeader, cCompany.StrategyVar, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Batches up to 51 queued ReceivingHeader statements into one transaction that returns
        /// insert and update totals. An empty queue returns without sending anything.
        /// </summary>
        private void async_ReceivingHeader_update()
        {
            try
            {
                int maxRecord = 50;//when using transaction, max record in the query. will break down the list if more than the max record
                string master = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;

                while (count <= maxRecord)
                {
                    if (async_ReceivingHeader_sqlList.Count > 0)
                    {
                        string sql = async_ReceivingHeader_sqlList.First();

                        async_ReceivingHeader_sqlList.RemoveAt(0);
                        // Statements leave sqlList and enter sqlTemp in the same order, which is
                        // the order updateSingle later reads them in.
                        async_ReceivingHeader_sqlTemp.Add(sql);

                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        master += sql;

                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                if (count > 0)
                {
                    master += @"SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string METHOD = "async_ReceivingHeader_update";
                    string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceivingHeader, async_ReceivingHeader_countUpdate, asyncSuffix_update);
                    async_ReceivingHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(METHOD, master, STRATEGY);
                }
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Sends the oldest ReceivingHeader statement from sqlTemp on its own inside TRY/CATCH and
        /// stores its plain text in async_ReceivingHeader_sqlSingle.
        /// </summary>
        private void async_ReceivingHeader_updateSingle()
        {
            try
            {
                string sql = async_ReceivingHeader_sqlTemp.First();
                async_ReceivingHeader_sqlTemp.RemoveAt(0);
                async_ReceivingHeader_sqlSingle = sql;
                sql = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";

                string METHOD = "async_ReceivingHeader_updateSingle";
                string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceivingHeader, async_ReceivingHeader_countSingle, asyncSuffix_updateSingle);
                async_ReceivingHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, STRATEGY);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }


        #endregion

        #region 189. RequestStockHeader

        /// <summary>
        /// Requests the latest ModifyDate across the whole RequestStockHeader table, without a
        /// company filter.
        /// </summary>
        private void async_RequestStockHeader_getCutoff()
        {
            try
            {
                string METHOD = "async_RequestStockHeader_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_RequestStockHeader, async_RequestStockHeader_countCutoff, asyncSuffix_cutoff);
                async_RequestStockHeader_countCutoff++;

                string sql = "SELECT MAX(isq.ModifyDate) FROM RequestStockHeader isq ";

                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Fetches the current company's RequestStockHeader rows modified after cutoff.
        /// </summary>
        private void async_RequestStockHeader_getDelta(DateTime cutoff)
        {
            try
            {
                string METHOD = "async_RequestStockHeader_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_RequestStockHeader, async_RequestStockHeader_countDelta, asyncSuffix_query);
                async_RequestStockHeader_countDelta++;

                RdbQuery qRequestStockHeader = new RdbQuery(typeof(Model.RequestStockHeader));
                qRequestStockHeader.AddClause(Model.RequestStockHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                qRequestStockHeader.AddClause(Model.RequestStockHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The span brings each header's RequestStockDetail rows along in the same fetch.
                qRequestStockHeader.AddSpan(Model.EntityRelations.RequestStockHeader_RequestStockDetail);

                mPersMgr.GetEntitiesAsync<Model.RequestStockHeader>(qRequestStockHeader, cCompany.StrategyVar, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Batches up to 51 queued RequestStockHeader statements into one transaction. An empty
        /// queue returns without sending anything or calling async_switch_cutoff_1.
        /// </summary>
        private void async_RequestStockHeader_update()
        {
            try
            {
                int maxRecord = 50;//when using transaction, max record in the query. will break down the list if more than the max record
                string master = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;

                while (count <= maxRecord)
                {
                    if (async_RequestStockHeader_sqlList.Count > 0)
                    {
                        string sql = async_RequestStockHeader_sqlList.First();

                        async_RequestStockHeader_sqlList.RemoveAt(0);
                        async_RequestStockHeader_sqlTemp.Add(sql);

                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        master += sql;

                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                if (count > 0)
                {
                    // On success the single result row holds the two totals; on error it holds
                    // only the marker text.
                    master += @"SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string METHOD = "async_RequestStockHeader_update";
                    string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_RequestStockHeader, async_RequestStockHeader_countUpdate, asyncSuffix_update);
                    async_RequestStockHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(METHOD, master, STRATEGY);
                }
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Sends the oldest RequestStockHeader statement from sqlTemp alone and keeps its plain
        /// text in async_RequestStockHeader_sqlSingle. An empty sqlTemp ends in a logged exception.
        /// </summary>
        private void async_RequestStockHeader_updateSingle()
        {
            try
            {
                string sql = async_RequestStockHeader_sqlTemp.First();
                async_RequestStockHeader_sqlTemp.RemoveAt(0);
                async_RequestStockHeader_sqlSingle = sql;
                sql = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";

                string METHOD = "async_RequestStockHeader_updateSingle";
                string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_RequestStockHeader, async_RequestStockHeader_countSingle, asyncSuffix_updateSingle);
                async_RequestStockHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, STRATEGY);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }


        #endregion

        #region 201. Role

        /// <summary>
        /// Requests the latest ModifyDate across the whole Role table, tagged with the Role cutoff
        /// counter.
        /// </summary>
        private void async_Role_getCutoff()
        {
            try
            {
                string METHOD = "async_Role_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Role, async_Role_countCutoff, asyncSuffix_cutoff);
                async_Role_countCutoff++;

                string sql = "SELECT MAX(isq.ModifyDate) FROM Role isq ";

                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Fetches the current company's Role rows whose ModifyDate is strictly later than cutoff.
        /// No span is added, so only Role rows are loaded.
        /// </summary>
        private void async_Role_getDelta(DateTime cutoff)
        {
            try
            {
                string METHOD = "async_Role_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Role, async_Role_countDelta, asyncSuffix_query);
                async_Role_countDelta++;

                RdbQuery qRole = new RdbQuery(typeof(Model.Role));
                qRole.AddClause(Model.RoleDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                qRole.AddClause(Model.RoleDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Model.Role>(qRole, cCompany.StrategyVar, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Batches up to 51 queued Role statements into one transaction with insert and update
        /// totals. An empty queue returns without sending.
        /// </summary>
        private void async_Role_update()
        {
            try
            {
                int maxRecord = 50;//when using transaction, max record in the query. will break down the list if more than the max record
                string master = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;

                while (count <= maxRecord)
                {
                    if (async_Role_sqlList.Count > 0)
                    {
                        string sql = async_Role_sqlList.First();

                        async_Role_sqlList.RemoveAt(0);
                        async_Role_sqlTemp.Add(sql);

                        // Rewrites each statement the same way as the other batches, so statements
                        // queued for this list are expected to use the same "@count " token and
                        // the 'InsertDone' or 'UpdateDone' markers.
                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        master += sql;

                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                if (count > 0)
                {
                    master += @"SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string METHOD = "async_Role_update";
                    string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Role, async_Role_countUpdate, asyncSuffix_update);
                    async_Role_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(METHOD, master, STRATEGY);
                }
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Sends the oldest Role statement from sqlTemp on its own inside TRY/CATCH and keeps its
        /// plain text in async_Role_sqlSingle.
        /// </summary>
        private void async_Role_updateSingle()
        {
            try
            {
                string sql = async_Role_sqlTemp.First();
                async_Role_sqlTemp.RemoveAt(0);
                async_Role_sqlSingle = sql;
                sql = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";

                string METHOD = "async_Role_updateSingle";
                string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_Role, async_Role_countSingle, asyncSuffix_updateSingle);
                async_Role_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, STRATEGY);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }


        #endregion

        #region 209. RoleRights

        /// <summary>
        /// Requests the latest ModifyDate across the whole RoleRights table.
        /// </summary>
        private void async_RoleRights_getCutoff()
        {
            try
            {
                string METHOD = "async_RoleRights_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_RoleRights, async_RoleRights_countCutoff, asyncSuffix_cutoff);
                async_RoleRights_countCutoff++;

                string sql = "SELECT MAX(isq.ModifyDate) FROM RoleRights isq ";

                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Fetches RoleRights rows changed after cutoff for every company, since, like
        /// ReceivingHeader, no CompanyCode clause is added.
        /// </summary>
        private void async_RoleRights_getDelta(DateTime cutoff)
        {
            try
            {
                string METHOD = "async_RoleRights_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_RoleRights, async_RoleRights_countDelta, asyncSuffix_query);
                async_RoleRights_countDelta++;

                RdbQuery qRoleRights = new RdbQuery(typeof(Model.RoleRights));
                qRoleRights.AddClause(Model.RoleRightsDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);

                mPersMgr.GetEntitiesAsync<Model.RoleRights>(qRoleRights, cCompany.StrategyVar, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Batches up to 51 queued RoleRights statements into one transaction. An empty queue
        /// returns without sending.
        /// </summary>
        private void async_RoleRights_update()
        {
            try
            {
                int maxRecord = 50;//when using transaction, max record in the query. will break down the list if more than the max record
                string master = @"BEGIN TRY BEGIN TRANSACTION DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;

                while (count <= maxRecord)
                {
                    if (async_RoleRights_sqlList.Count > 0)
                    {
                        string sql = async_RoleRights_sqlList.First();

                        async_RoleRights_sqlList.RemoveAt(0);
                        async_RoleRights_sqlTemp.Add(sql);

                        sql = sql.Replace("@count ", string.Format("@count{0} ", count));
                        sql = sql.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                        sql = sql.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                        master += sql;

                        count++;
                    }
                    else
                    {
                        break;
                    }
                }

                if (count > 0)
                {
                    // The rollback is guarded by @@TRANCOUNT, so it runs only while the
                    // transaction opened at the start of the batch is still open.
                    master += @"SELECT @insertCount, @updateCount COMMIT END TRY BEGIN CATCH IF @@TRANCOUNT > 0 ROLLBACK SELECT 'ERROR HAPPENED'END CATCH ";
                    string METHOD = "async_RoleRights_update";
                    string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_RoleRights, async_RoleRights_countUpdate, asyncSuffix_update);
                    async_RoleRights_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(METHOD, master, STRATEGY);
                }
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Sends the oldest RoleRights statement from sqlTemp alone and keeps its plain text in
        /// async_RoleRights_sqlSingle. An empty sqlTemp makes First throw, and the exception is
        /// logged.
        /// </summary>
        private void async_RoleRights_updateSingle()
        {
            try
            {
                string sql = async_RoleRights_sqlTemp.First();
                async_RoleRights_sqlTemp.RemoveAt(0);
                async_RoleRights_sqlSingle = sql;
                sql = "BEGIN TRY " + sql + " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";

                string METHOD = "async_RoleRights_updateSingle";
                string STRATEGY = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_RoleRights, async_RoleRights_countSingle, asyncSuffix_updateSingle);
                async_RoleRights_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, STRATEGY);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }


        #endregion

        #region 210. SaleCouponHeader

        /// <summary>
        /// Requests the latest ModifyDate across the whole SaleCouponHeader table, tagged with the
        /// cutoff counter and suffix.
        /// </summary>
        private void async_SaleCouponHeader_getCutoff()
        {
            try
            {
                string METHOD = "async_SaleCouponHeader_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SaleCouponHeader, async_SaleCouponHeader_countCutoff, asyncSuffix_cutoff);
                async_SaleCouponHeader_countCutoff++;

                string sql = "SELECT MAX(isq.ModifyDate) FROM SaleCouponHeader isq ";

                cDynamicEntity.GetEntitiesAsync_local(METHOD, sql, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        /// <summary>
        /// Fetches the current company's SaleCouponHeader rows modified after cutoff, together with
        /// their related rows. METHOD carries the cutoff name, while the tag carries the delta
        /// counter.
        /// </summary>
        private void async_SaleCouponHeader_getDelta(DateTime cutoff)
        {
            try
            {
                string METHOD = "async_SaleCouponHeader_cutoff";
                string strategy = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_SaleCouponHeader, async_SaleCouponHeader_countDelta, asyncSuffix_query);
                async_SaleCouponHeader_countDelta++;

                RdbQuery qSaleCouponHeader = new RdbQuery(typeof(Model.SaleCouponHeader));
                qSaleCouponHeader.AddClause(Model.SaleCouponHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                qSaleCouponHeader.AddClause(Model.SaleCouponHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // Three spans load related rows in the same fetch: SaleCouponFilter through both
                // SaleCouponHeader_SaleCouponFilter and SaleCouponHeader_SaleCouponFilter_1, and
                // SaleCouponStore through its own relation.
                qSaleCouponHeader.AddSpan(Model.EntityRelations.SaleCouponHeader_SaleCouponFilter);
                qSaleCouponHeader.AddSpan(Model.EntityRelations.SaleCouponHeader_SaleCouponFilter_1);
                qSaleCouponHeader.AddSpan(Model.EntityRelations.SaleCouponHeader_SaleCouponStore);

                // The request only starts the fetch; any error raised while building or starting
                // it lands in the catch below and is logged.
                mPersMgr.GetEntitiesAsync<Model.SaleCouponHeader>(qSaleCouponHeader, cCompany.StrategyVar, strategy);
            }
            catch (Exception eException)
            {
                async_ErrorLog(eException);
            }
        }

        #endregion

    }
}
