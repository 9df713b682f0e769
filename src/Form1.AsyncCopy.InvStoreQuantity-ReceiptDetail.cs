/*
 * Builds and sends asynchronous database requests for several tables, each request tagged with a
 * token made of a shared prefix, the table key, a per-table counter and a suffix. For a table, the
 * cutoff method asks for the newest ModifyDate (TimeStamp for ReceiptCharge), and the delta method
 * fetches, through the persistence manager, rows changed strictly after a given DateTime. The
 * update methods move up to 51 queued statements from a table's sqlList into one transactional
 * batch, copying each unrewritten statement into that table's sqlTemp list. The updateSingle
 * methods later take the oldest statement from sqlTemp and send it alone, so they have work only
 * after an update call. Any exception in these methods is passed to async_ErrorLog and not
 * rethrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using DevExpress.XtraEditors;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Repository;
using System.Net.Mail;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Security.Cryptography;
using System.Web;

namespace FrontEndV1_4
{
    public partial class Form1 : XtraForm
    {

        #region Async - InvStoreQuantity (Update)
        /// <summary>
        /// Drains async_InvStoreQuantity_sqlList into one T-SQL batch and sends it. Statements are
        /// taken from the front of the list, so the batch runs them in the order they were queued.
        /// When the queue is empty, nothing is sent and no counter changes.
        /// </summary>
        private void async_InvStoreQuantity_update()
        {
            try
            {
                // The loop admits count values 0 through 50, so one batch holds at most 51
                // statements. Any surplus waits for a later call. Example: with 70 queued, this
                // call takes 51 and the next takes the remaining 19.
                int limit = 50;
                // Opens a transaction inside TRY and declares two running tallies. These take the
                // place of the per-statement done markers, and the closing SELECT returns them.
                string statement = "BEGIN TRY BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= limit)
                {
                    // The emptiness check runs before each take, so count ends equal to the number
                    // of statements moved. A queue of exactly 51 empties in one call.
                    if (async_InvStoreQuantity_sqlList.Count <= 0) break;
                    string sqlTemp = async_InvStoreQuantity_sqlList.First();
                    async_InvStoreQuantity_sqlList.RemoveAt(0);
                    // The original text is stored in sqlTemp before any rewriting. A later
                    // updateSingle therefore sends the statement exactly as queued, with its own
                    // markers and @count name.
                    async_InvStoreQuantity_sqlTemp.Add(sqlTemp);
                    // Each "@count " (trailing space, ordinal and case-sensitive) becomes @count0,
                    // @count1 and so on, by position in the batch. This gives each statement its
                    // own variable, because T-SQL rejects a second DECLARE of the same name within
                    // one batch. The trailing space leaves longer names such as @countX untouched.
                    sqlTemp = sqlTemp.Replace("@count ", string.Format("@count{0} ", count));
                    // The InsertDone marker becomes an increment of @insertCount, and the next
                    // line does the same for UpdateDone with @updateCount. As a result, the batch
                    // yields one totals row rather than one marker row per statement. The match
                    // needs the exact text, including the trailing space.
                    sqlTemp = sqlTemp.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlTemp = sqlTemp.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    statement += sqlTemp;
                    count++;
                }
                // Zero taken means the queue was empty on entry. In that case no closing SQL is
                // appended, no token is built and countUpdate stays as it was.
                if (count > 0)
                {
                    // On success the batch returns one row of insert and update totals. Example:
                    // three statements with two InsertDone markers and one UpdateDone marker
                    // return 2, 1. Any error inside TRY jumps to CATCH, which rolls back every
                    // statement of the batch and returns 'ERROR HAPPENED' instead of the totals.
                    statement += "SELECT @insertCount, @updateCount " +
                        "COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string methodInstance = "async_InvStoreQuantity_update";
                    // The counter is read before it is incremented, so the first batch token
                    // carries 0 and the next carries 1. Each batch request of this table therefore
                    // gets a distinct token.
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvStoreQuantity, async_InvStoreQuantity_countUpdate, asyncSuffix_update);
                    async_InvStoreQuantity_countUpdate++;
                    // The method name and token are passed along with the SQL text in the same
                    // call.
                    cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed here. Statements already removed from
                // sqlList before the failure remain only in sqlTemp.
                async_ErrorLog(ex);
            }
        }
        #endregion - InvStoreQuantity (Update)

        #region Async - InvStoreQuantity (UpdateSingle)
        /// <summary>
        /// Sends the oldest InvStoreQuantity statement from sqlTemp on its own. The update method
        /// above is what adds to that list. If sqlTemp is empty, First() throws
        /// InvalidOperationException, which the catch logs, and nothing is sent.
        /// </summary>
        private void async_InvStoreQuantity_updateSingle()
        {
            try
            {
                string sqlSingle = async_InvStoreQuantity_sqlTemp.First();
                async_InvStoreQuantity_sqlTemp.RemoveAt(0);
                // The statement is kept in a field because sqlTemp has already dropped it. The
                // field holds the text of the single statement most recently sent.
                async_InvStoreQuantity_sqlSingle = sqlSingle;
                // No transaction is opened, and the statement keeps its original SELECT
                // 'InsertDone' or 'UpdateDone' text. A failure returns 'ERROR HAPPENED' from CATCH
                // rather than raising an error.
                string statement = "BEGIN TRY " +
                    sqlSingle +
                    " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string methodInstance = "async_InvStoreQuantity_updateSingle";
                // Single sends use their own countSingle counter and the updateSingle suffix.
                // Their numbering therefore runs apart from the batch counter of the same table.
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvStoreQuantity, async_InvStoreQuantity_countSingle, asyncSuffix_updateSingle);
                async_InvStoreQuantity_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - InvStoreQuantity (UpdateSingle)

        #region Async - InvWebField (GetCutoff)
        /// <summary>
        /// Asks for the largest ModifyDate in InvWebField. SQL MAX returns NULL when the table has
        /// no rows. async_InvWebField_getDelta compares its cutoff parameter against this same
        /// column.
        /// </summary>
        private void async_InvWebField_getCutoff()
        {
            try
            {
                string methodInstance = "async_InvWebField_cutoff";
                // The token uses countCutoff and the cutoff suffix, so repeated cutoff queries get
                // increasing numbers separate from the delta and update counters.
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvWebField, async_InvWebField_countCutoff, asyncSuffix_cutoff);
                async_InvWebField_countCutoff++;
                string statement = "SELECT MAX(isq.ModifyDate) FROM InvWebField isq ";
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - InvWebField (GetCutoff)

        #region Async - InvWebField (GetDelta)
        /// <summary>
        /// Fetches InvWebField rows of the current company whose ModifyDate is strictly later than
        /// cutoff. It uses an RdbQuery through mPersMgr rather than raw SQL. Rows equal to the
        /// cutoff are excluded: a cutoff of 10:00:00 skips a row stamped exactly 10:00:00.
        /// </summary>
        private void async_InvWebField_getDelta(DateTime cutoff)
        {
            try
            {
                string methodInstance = "async_InvWebField_cutoff";
                // The delta token uses countDelta with the query suffix, so it is numbered
                // separately from this table's cutoff request.
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvWebField, async_InvWebField_countDelta, asyncSuffix_query);
                async_InvWebField_countDelta++;
                RdbQuery query = new RdbQuery(typeof(InvWebField));
                query.AddClause(InvWebFieldDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(InvWebFieldDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The strategy comes from cCompany.StrategyVar, and the result is requested as
                // typed InvWebField entities.
                mPersMgr.GetEntitiesAsync<InvWebField>(query, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - InvWebField (GetDelta)

        #region Async - InvWebField (Update)
        private void async_InvWebField_update()
        {
            try
            {
                int limit = 50;
                string statement = "BEGIN TRY BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                // Bounded both by the limit and by what is queued. Example: 5 queued statements
                // give count 5 and a five-statement batch.
                while (count <= limit)
                {
                    if (async_InvWebField_sqlList.Count <= 0) break;
                    string sqlTemp = async_InvWebField_sqlList.First();
                    async_InvWebField_sqlList.RemoveAt(0);
                    // The pre-rewrite copy is what async_InvWebField_updateSingle will later send
                    // alone.
                    async_InvWebField_sqlTemp.Add(sqlTemp);
                    sqlTemp = sqlTemp.Replace("@count ", string.Format("@count{0} ", count));
                    sqlTemp = sqlTemp.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlTemp = sqlTemp.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    statement += sqlTemp;
                    count++;
                }
                // When nothing was taken, no request goes out and countUpdate stays unchanged.
                if (count > 0)
                {
                    statement += "SELECT @insertCount, @updateCount " +
                        "COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string methodInstance = "async_InvWebField_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvWebField, async_InvWebField_countUpdate, asyncSuffix_update);
                    // The increment happens after the token string is built, so this batch keeps
                    // the number it was formatted with.
                    async_InvWebField_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - InvWebField (Update)

        #region Async - InvWebField (UpdateSingle)
        /// <summary>
        /// Takes the oldest InvWebField statement from sqlTemp, stores it in
        /// async_InvWebField_sqlSingle and sends it without a transaction. An empty sqlTemp makes
        /// First() throw, and the catch logs the error.
        /// </summary>
        private void async_InvWebField_updateSingle()
        {
            try
            {
                string sqlSingle = async_InvWebField_sqlTemp.First();
                async_InvWebField_sqlTemp.RemoveAt(0);
                async_InvWebField_sqlSingle = sqlSingle;
                // The wrapper adds only TRY/CATCH, so a failure returns 'ERROR HAPPENED' instead
                // of raising. Markers in the statement come back unchanged because this copy was
                // never rewritten.
                string statement = "BEGIN TRY " +
                    sqlSingle +
                    " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string methodInstance = "async_InvWebField_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvWebField, async_InvWebField_countSingle, asyncSuffix_updateSingle);
                async_InvWebField_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - InvWebField (UpdateSingle)

        #region Async - InvVend (GetCutoff)
        /// <summary>
        /// Asks for the newest ModifyDate in InvVend. The result is NULL for an empty table.
        /// </summary>
        private void async_InvVend_getCutoff()
        {
            try
            {
                string methodInstance = "async_InvVend_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvVend, async_InvVend_countCutoff, asyncSuffix_cutoff);
                async_InvVend_countCutoff++;
                // The alias isq is only a label inside this query.
                string statement = "SELECT MAX(isq.ModifyDate) FROM InvVend isq ";
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - InvVend (GetCutoff)

        #region Async - InvVend (GetDelta)
        /// <summary>
        /// Requests InvVend rows of cCompany.CompanyCode changed strictly after cutoff. Both
        /// clauses must hold for a row to be returned.
        /// </summary>
        private void async_InvVend_getDelta(DateTime cutoff)
        {
            try
            {
                string methodInstance = "async_InvVend_cutoff";
                // Same token scheme as the other delta queries, using async_InvVend_countDelta.
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvVend, async_InvVend_countDelta, asyncSuffix_query);
                async_InvVend_countDelta++;
                RdbQuery query = new RdbQuery(typeof(InvVend));
                query.AddClause(InvVendDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(InvVendDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<InvVend>(query, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - InvVend (GetDelta)

        #region Async - InvVend (Update)
        /// <summary>
        /// Batches up to 51 queued InvVend statements into one transaction. Their originals are
        /// kept in async_InvVend_sqlTemp for later single sends.
        /// </summary>
        private void async_InvVend_update()
        {
            try
            {
                int limit = 50;
                string statement = "BEGIN TRY BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                // Count 0 through 50 gives the 51-statement cap. The early break handles shorter
                // queues.
                while (count <= limit)
                {
                    if (async_InvVend_sqlList.Count <= 0) break;
                    string sqlTemp = async_InvVend_sqlList.First();
                    async_InvVend_sqlList.RemoveAt(0);
                    async_InvVend_sqlTemp.Add(sqlTemp);
                    // Renumbering by position gives the first statement @count0 and the second
                    // @count1. Distinct names let the statements share one batch.
                    sqlTemp = sqlTemp.Replace("@count ", string.Format("@count{0} ", count));
                    sqlTemp = sqlTemp.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlTemp = sqlTemp.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    statement += sqlTemp;
                    count++;
                }
                if (count > 0)
                {
                    // One success row holds insert and update totals. Otherwise CATCH rolls back
                    // the whole batch and returns 'ERROR HAPPENED'.
                    statement += "SELECT @insertCount, @updateCount " +
                        "COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string methodInstance = "async_InvVend_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvVend, async_InvVend_countUpdate, asyncSuffix_update);
                    // The counter advances only when a batch is actually sent.
                    async_InvVend_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - InvVend (Update)

        #region Async - InvVend (UpdateSingle)
        /// <summary>
        /// Sends the oldest InvVend statement from sqlTemp by itself and records it in
        /// async_InvVend_sqlSingle. An empty list ends in a logged InvalidOperationException.
        /// </summary>
        private void async_InvVend_updateSingle()
        {
            try
            {
                string sqlSingle = async_InvVend_sqlTemp.First();
                async_InvVend_sqlTemp.RemoveAt(0);
                async_InvVend_sqlSingle = sqlSingle;
                string statement = "BEGIN TRY " +
                    sqlSingle +
                    " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string methodInstance = "async_InvVend_updateSingle";
                // Single sends are numbered by countSingle, independent of the batch counter.
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_InvVend, async_InvVend_countSingle, asyncSuffix_updateSingle);
                async_InvVend_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - InvVend (UpdateSingle)

        #region Async - PackagesGroup (GetCutoff)
        /// <summary>
        /// Asks for the newest ModifyDate in PackagesGroup, which is NULL when the table is empty.
        /// </summary>
        private void async_PackagesGroup_getCutoff()
        {
            try
            {
                string methodInstance = "async_PackagesGroup_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PackagesGroup, async_PackagesGroup_countCutoff, asyncSuffix_cutoff);
                async_PackagesGroup_countCutoff++;
                string statement = "SELECT MAX(isq.ModifyDate) FROM PackagesGroup isq ";
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - PackagesGroup (GetCutoff)

        #region Async - PackagesGroup (GetDelta)
        /// <summary>
        /// Fetches PackagesGroup rows of the current company changed strictly after cutoff.
        /// </summary>
        private void async_PackagesGroup_getDelta(DateTime cutoff)
        {
            try
            {
                string methodInstance = "async_PackagesGroup_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PackagesGroup, async_PackagesGroup_countDelta, asyncSuffix_query);
                async_PackagesGroup_countDelta++;
                RdbQuery query = new RdbQuery(typeof(PackagesGroup));
                query.AddClause(PackagesGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(PackagesGroupDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The span on the PackagesGroup_PackagesItem relation brings each matching group's
                // related PackagesItem entities in the same fetch. Items of groups that did not
                // change after the cutoff are not fetched by this query.
                query.AddSpan(EntityRelations.PackagesGroup_PackagesItem);
                mPersMgr.GetEntitiesAsync<PackagesGroup>(query, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - PackagesGroup (GetDelta)

        #region Async - PackagesGroup (Update)
        /// <summary>
        /// Same batch-and-copy pattern on the PackagesGroup queues: at most 51 statements, a single
        /// transaction and a totals row.
        /// </summary>
        private void async_PackagesGroup_update()
        {
            try
            {
                int limit = 50;
                string statement = "BEGIN TRY BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= limit)
                {
                    if (async_PackagesGroup_sqlList.Count <= 0) break;
                    string sqlTemp = async_PackagesGroup_sqlList.First();
                    async_PackagesGroup_sqlList.RemoveAt(0);
                    // The copy goes to async_PackagesGroup_sqlTemp before the three rewrites below
                    // change the text.
                    async_PackagesGroup_sqlTemp.Add(sqlTemp);
                    sqlTemp = sqlTemp.Replace("@count ", string.Format("@count{0} ", count));
                    sqlTemp = sqlTemp.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlTemp = sqlTemp.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    statement += sqlTemp;
                    count++;
                }
                if (count > 0)
                {
                    // Totals are reported in insert-then-update order, or 'ERROR HAPPENED' after a
                    // rollback.
                    statement += "SELECT @insertCount, @updateCount " +
                        "COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string methodInstance = "async_PackagesGroup_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PackagesGroup, async_PackagesGroup_countUpdate, asyncSuffix_update);
                    async_PackagesGroup_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - PackagesGroup (Update)

        #region Async - PackagesGroup (UpdateSingle)
        /// <summary>
        /// Sends one PackagesGroup statement from the front of sqlTemp alone and keeps its text in
        /// async_PackagesGroup_sqlSingle. An empty list is logged, not sent.
        /// </summary>
        private void async_PackagesGroup_updateSingle()
        {
            try
            {
                string sqlSingle = async_PackagesGroup_sqlTemp.First();
                async_PackagesGroup_sqlTemp.RemoveAt(0);
                async_PackagesGroup_sqlSingle = sqlSingle;
                string statement = "BEGIN TRY " +
                    sqlSingle +
                    " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string methodInstance = "async_PackagesGroup_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PackagesGroup, async_PackagesGroup_countSingle, asyncSuffix_updateSingle);
                async_PackagesGroup_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - PackagesGroup (UpdateSingle)

        #region Async - PODetail (GetCutoff)
        /// <summary>
        /// Finds the newest ModifyDate among PODetail rows that have neither POId nor PONum set. It
        /// returns NULL when no such row exists.
        /// </summary>
        private void async_PODetail_getCutoff()
        {
            try
            {
                string methodInstance = "async_PODetail_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PODetail, async_PODetail_countCutoff, asyncSuffix_cutoff);
                async_PODetail_countCutoff++;
                // Both NULL tests must hold, so a row with either column filled does not count
                // toward the maximum.
                string statement = "SELECT MAX(isq.ModifyDate) FROM PODetail isq WHERE isq.POId IS NULL AND isq.PONum IS NULL ";
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - PODetail (GetCutoff)

        #region Async - PODetail (GetDelta)
        /// <summary>
        /// Fetches PODetail rows changed strictly after cutoff. Unlike the other delta queries
        /// here, it filters on POId and PONum rather than on CompanyCode.
        /// </summary>
        private void async_PODetail_getDelta(DateTime cutoff)
        {
            try
            {
                string methodInstance = "async_PODetail_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PODetail, async_PODetail_countDelta, asyncSuffix_query);
                async_PODetail_countDelta++;
                RdbQuery query = new RdbQuery(typeof(PODetail));
                // These clauses compare POId and PONum with null, the same two columns the cutoff
                // query requires to be NULL. ModifyDate must still be later than cutoff.
                query.AddClause(PODetailDataRow.POIdEntityColumn, EntityQueryOp.EQ, null);
                query.AddClause(PODetailDataRow.PONumEntityColumn, EntityQueryOp.EQ, null);
                query.AddClause(PODetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<PODetail>(query, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - PODetail (GetDelta)

        #region Async - PODetail (Update)
        /// <summary>
        /// Batches up to 51 queued PODetail statements into one transaction, copying the originals
        /// to async_PODetail_sqlTemp.
        /// </summary>
        private void async_PODetail_update()
        {
            try
            {
                int limit = 50;
                string statement = "BEGIN TRY BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= limit)
                {
                    if (async_PODetail_sqlList.Count <= 0) break;
                    string sqlTemp = async_PODetail_sqlList.First();
                    async_PODetail_sqlList.RemoveAt(0);
                    async_PODetail_sqlTemp.Add(sqlTemp);
                    // The position-based rename gives each statement in this batch a unique @count
                    // variable.
                    sqlTemp = sqlTemp.Replace("@count ", string.Format("@count{0} ", count));
                    sqlTemp = sqlTemp.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlTemp = sqlTemp.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    statement += sqlTemp;
                    count++;
                }
                if (count > 0)
                {
                    // A successful batch returns its totals row. An error anywhere rolls back all
                    // statements and returns 'ERROR HAPPENED'.
                    statement += "SELECT @insertCount, @updateCount " +
                        "COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string methodInstance = "async_PODetail_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PODetail, async_PODetail_countUpdate, asyncSuffix_update);
                    async_PODetail_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - PODetail (Update)

        #region Async - PODetail (UpdateSingle)
        /// <summary>
        /// Sends the oldest PODetail statement from sqlTemp alone without a transaction, and keeps
        /// it in async_PODetail_sqlSingle. An empty list is logged.
        /// </summary>
        private void async_PODetail_updateSingle()
        {
            try
            {
                string sqlSingle = async_PODetail_sqlTemp.First();
                async_PODetail_sqlTemp.RemoveAt(0);
                async_PODetail_sqlSingle = sqlSingle;
                string statement = "BEGIN TRY " +
                    sqlSingle +
                    " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string methodInstance = "async_PODetail_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_PODetail, async_PODetail_countSingle, asyncSuffix_updateSingle);
                async_PODetail_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - PODetail (UpdateSingle)

        #region Async - POHeader (GetCutoff)
        /// <summary>
        /// Asks for the newest ModifyDate across all POHeader rows, which is NULL when there are
        /// none.
        /// </summary>
        private void async_POHeader_getCutoff()
        {
            try
            {
                string methodInstance = "async_POHeader_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_POHeader, async_POHeader_countCutoff, asyncSuffix_cutoff);
                async_POHeader_countCutoff++;
                string statement = "SELECT MAX(isq.ModifyDate) FROM POHeader isq ";
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - POHeader (GetCutoff)

        #region Async - POHeader (GetDelta)
        /// <summary>
        /// Fetches POHeader rows of the current company changed strictly after cutoff.
        /// </summary>
        private void async_POHeader_getDelta(DateTime cutoff)
        {
            try
            {
                string methodInstance = "async_POHeader_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_POHeader, async_POHeader_countDelta, asyncSuffix_query);
                async_POHeader_countDelta++;
                RdbQuery query = new RdbQuery(typeof(POHeader));
                query.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(POHeaderDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                // The span on POHeader_PODetail also loads each matching header's related PODetail
                // rows in the same request. Detail rows changed under an unchanged header are not
                // reached this way.
                query.AddSpan(EntityRelations.POHeader_PODetail);
                mPersMgr.GetEntitiesAsync<POHeader>(query, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - POHeader (GetDelta)

        #region Async - POHeader (Update)
        /// <summary>
        /// Batches up to 51 queued POHeader statements into one transaction. Originals go to
        /// async_POHeader_sqlTemp.
        /// </summary>
        private void async_POHeader_update()
        {
            try
            {
                int limit = 50;
                string statement = "BEGIN TRY BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= limit)
                {
                    if (async_POHeader_sqlList.Count <= 0) break;
                    string sqlTemp = async_POHeader_sqlList.First();
                    async_POHeader_sqlList.RemoveAt(0);
                    async_POHeader_sqlTemp.Add(sqlTemp);
                    // Renumbering keeps variable names unique when many statements share the
                    // batch.
                    sqlTemp = sqlTemp.Replace("@count ", string.Format("@count{0} ", count));
                    sqlTemp = sqlTemp.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlTemp = sqlTemp.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    statement += sqlTemp;
                    count++;
                }
                if (count > 0)
                {
                    // Returns insert and update totals on success. Otherwise CATCH rolls back and
                    // returns 'ERROR HAPPENED'.
                    statement += "SELECT @insertCount, @updateCount " +
                        "COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string methodInstance = "async_POHeader_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_POHeader, async_POHeader_countUpdate, asyncSuffix_update);
                    async_POHeader_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - POHeader (Update)

        #region Async - POHeader (UpdateSingle)
        /// <summary>
        /// Sends the oldest POHeader statement from sqlTemp by itself and records it in
        /// async_POHeader_sqlSingle. An empty list is logged, and nothing is sent.
        /// </summary>
        private void async_POHeader_updateSingle()
        {
            try
            {
                string sqlSingle = async_POHeader_sqlTemp.First();
                async_POHeader_sqlTemp.RemoveAt(0);
                async_POHeader_sqlSingle = sqlSingle;
                string statement = "BEGIN TRY " +
                    sqlSingle +
                    " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string methodInstance = "async_POHeader_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_POHeader, async_POHeader_countSingle, asyncSuffix_updateSingle);
                async_POHeader_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - POHeader (UpdateSingle)

        #region Async - ReceiptCharge (GetCutoff)
        /// <summary>
        /// ReceiptCharge uses TimeStamp instead of ModifyDate as its change column. MAX returns
        /// NULL for an empty table.
        /// </summary>
        private void async_ReceiptCharge_getCutoff()
        {
            try
            {
                string methodInstance = "async_ReceiptCharge_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptCharge, async_ReceiptCharge_countCutoff, asyncSuffix_cutoff);
                async_ReceiptCharge_countCutoff++;
                string statement = "SELECT MAX(isq.TimeStamp) FROM ReceiptCharge isq ";
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - ReceiptCharge (GetCutoff)

        #region Async - ReceiptCharge (GetDelta)
        /// <summary>
        /// Fetches ReceiptCharge rows of the current company whose TimeStamp is strictly later than
        /// cutoff, the same column the cutoff query reads.
        /// </summary>
        private void async_ReceiptCharge_getDelta(DateTime cutoff)
        {
            try
            {
                string methodInstance = "async_ReceiptCharge_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptCharge, async_ReceiptCharge_countDelta, asyncSuffix_query);
                async_ReceiptCharge_countDelta++;
                RdbQuery query = new RdbQuery(typeof(ReceiptCharge));
                query.AddClause(ReceiptChargeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(ReceiptChargeDataRow.TimeStampEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<ReceiptCharge>(query, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - ReceiptCharge (GetDelta)

        #region Async - ReceiptCharge (Update)
        /// <summary>
        /// Batches up to 51 queued ReceiptCharge statements into one transaction, copying the
        /// originals to async_ReceiptCharge_sqlTemp.
        /// </summary>
        private void async_ReceiptCharge_update()
        {
            try
            {
                int limit = 50;
                string statement = "BEGIN TRY BEGIN TRANSACTION " +
                    "DECLARE @insertCount bigint = 0 DECLARE @updateCount bigint = 0 ";
                int count = 0;
                while (count <= limit)
                {
                    if (async_ReceiptCharge_sqlList.Count <= 0) break;
                    string sqlTemp = async_ReceiptCharge_sqlList.First();
                    async_ReceiptCharge_sqlList.RemoveAt(0);
                    async_ReceiptCharge_sqlTemp.Add(sqlTemp);
                    // Each statement gets @count plus its batch position.
                    sqlTemp = sqlTemp.Replace("@count ", string.Format("@count{0} ", count));
                    sqlTemp = sqlTemp.Replace("SELECT 'InsertDone' ", "SELECT @insertCount = @insertCount + 1 ");
                    sqlTemp = sqlTemp.Replace("SELECT 'UpdateDone' ", "SELECT @updateCount = @updateCount + 1 ");
                    statement += sqlTemp;
                    count++;
                }
                if (count > 0)
                {
                    // Totals row on success, or rollback and 'ERROR HAPPENED' on any error.
                    statement += "SELECT @insertCount, @updateCount " +
                        "COMMIT END TRY BEGIN CATCH " +
                        " IF @@TRANCOUNT > 0 ROLLBACK TRANSACTION " +
                        " SELECT 'ERROR HAPPENED'" +
                        "END CATCH ";
                    string methodInstance = "async_ReceiptCharge_update";
                    string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptCharge, async_ReceiptCharge_countUpdate, asyncSuffix_update);
                    async_ReceiptCharge_countUpdate++;
                    cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
                }
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - ReceiptCharge (Update)

        #region Async - ReceiptCharge (UpdateSingle)
        /// <summary>
        /// Sends one ReceiptCharge statement taken from the front of sqlTemp and keeps its text in
        /// async_ReceiptCharge_sqlSingle. An empty list makes First() throw, and the error is
        /// logged.
        /// </summary>
        private void async_ReceiptCharge_updateSingle()
        {
            try
            {
                string sqlSingle = async_ReceiptCharge_sqlTemp.First();
                async_ReceiptCharge_sqlTemp.RemoveAt(0);
                async_ReceiptCharge_sqlSingle = sqlSingle;
                string statement = "BEGIN TRY " +
                    sqlSingle +
                    " END TRY BEGIN CATCH SELECT 'ERROR HAPPENED' END CATCH ";
                string methodInstance = "async_ReceiptCharge_updateSingle";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptCharge, async_ReceiptCharge_countSingle, asyncSuffix_updateSingle);
                async_ReceiptCharge_countSingle++;
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - ReceiptCharge (UpdateSingle)

        #region Async - ReceiptDetail (GetCutoff)
        /// <summary>
        /// Asks for the newest ModifyDate in ReceiptDetail, which is NULL when the table is empty.
        /// </summary>
        private void async_ReceiptDetail_getCutoff()
        {
            try
            {
                string methodInstance = "async_ReceiptDetail_cutoff";
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptDetail, async_ReceiptDetail_countCutoff, asyncSuffix_cutoff);
                async_ReceiptDetail_countCutoff++;
                string statement = "SELECT MAX(isq.ModifyDate) FROM ReceiptDetail isq ";
                cDynamicEntity.GetEntitiesAsync_local(methodInstance, statement, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - ReceiptDetail (GetCutoff)

        #region Async - ReceiptDetail (GetDelta)
        /// <summary>
        /// Fetches ReceiptDetail rows of cCompany.CompanyCode whose ModifyDate is strictly later
        /// than cutoff. No related entities are spanned.
        /// </summary>
        private void async_ReceiptDetail_getDelta(DateTime cutoff)
        {
            try
            {
                string methodInstance = "async_ReceiptDetail_cutoff";
                // Uses the same token scheme, with countDelta read before the increment.
                string token = string.Format("{0}_{1}_{2}_{3}", asyncPrefix_token, async_ReceiptDetail, async_ReceiptDetail_countDelta, asyncSuffix_query);
                async_ReceiptDetail_countDelta++;
                RdbQuery query = new RdbQuery(typeof(ReceiptDetail));
                query.AddClause(ReceiptDetailDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                query.AddClause(ReceiptDetailDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, cutoff);
                mPersMgr.GetEntitiesAsync<ReceiptDetail>(query, cCompany.StrategyVar, token);
            }
            catch (Exception ex)
            {
                async_ErrorLog(ex);
            }
        }
        #endregion - ReceiptDetail (GetDelta)
    }
}
