/*
 * Turns changed transfer headers into SQL statements for a shared queue. It polls for transfers
 * created since an auto action last ran and prints, saves or emails them as transfer-order
 * reports. It also allocates transfer numbers of the form "<store number> <sequence>". SqlSave
 * gathers modified headers from two persistence managers, and SqlConvert builds one delta
 * statement per header and rolls back its local edits. CheckNewTransfers runs the count query in
 * checkNewTransfers, which raises the shared static maxCreateDate and logs an audit entry; on a
 * positive count it reloads the matching headers and passes them to one of three report routines.
 */
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Reports.InvReports;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using FrontEndV1_4.Common.ModelInfo;

namespace FrontEndV1_4
{
    public class cTransferHeader
    {
        #region INSERT ALL OF THIS INTO ALL CLASS FILES
        /// <summary>
        /// Highest CreateDate seen by checkNewTransfers over the life of the process. It is shared
        /// by every call and only ever raised, so the LastCreateDate stored after a positive check
        /// can come from an earlier run's maximum.
        /// </summary>
        private static DateTime maxCreateDate = new DateTime(2009, 1, 1);
        /// <summary>
        /// Column mapping shared by SqlConvert, which builds statements from it, and SqlSave, which
        /// uses its SourceTableName as the queue key.
        /// </summary>
        private static cTableInfo _tableInfo = new cTableInfo(TransferHeaderDT.GetMapping());

        /// <summary>
        /// Builds a changes-only statement for one header. A Modified header is then rolled back
        /// with RejectChanges, so its in-memory values return to the last accepted ones and it
        /// drops out of later Modified scans; the queued statement becomes the only copy of the
        /// edit. Headers in other row states keep their changes.
        /// </summary>
        public static string SqlConvert(TransferHeader customer)
        {
            string query_02 = Common.cSqlBuilder.ConvertEntity(customer, _tableInfo, Common.ModelInfo.eSqlBuilderType.changesDelta);
            if (customer.RowState == DataRowState.Modified) customer.RejectChanges();

            return query_02;
        }
        /// <summary>
        /// Results that are null or empty are dropped, so the queue only receives real statements.
        /// Output keeps the input order, and an empty input gives an empty list.
        /// </summary>
        public static List<string> SqlConvert(List<TransferHeader> customerList)
        {
            List<string> output = new List<string>();
            foreach (TransferHeader current in customerList)
            {
                string newString = cTransferHeader.SqlConvert(current);
                if (newString != "" && newString != null)
                {
                    output.Add(newString);
                }
            }
            return output;
        }
        /// <summary>
        /// Collects Modified headers from both the form's manager and the global manager. Union
        /// drops entries that the type's equality treats as the same, so a header held by both is
        /// converted once. Converting rejects its changes, so a second save finds nothing until the
        /// header is edited again.
        /// </summary>
        public static void SqlSave()
        {
            IEnumerable<TransferHeader> formList = Form1.mPersMgr.GetEntities<TransferHeader>(DataRowState.Modified);
            List<TransferHeader> formEntityList = new List<TransferHeader>();
            formEntityList.AddRange(formList);

            IEnumerable<TransferHeader> globalList = cPersMgr.mPersMgr.GetEntities<TransferHeader>(DataRowState.Modified);
            List<TransferHeader> globalEntityList = new List<TransferHeader>();
            globalEntityList.AddRange(globalList);

            List<TransferHeader> combinedList = formEntityList.Union(globalEntityList).ToList();

            if (combinedList != null)
            {
                // Nothing is queued when neither manager holds a modified header.
                if (combinedList.Count > 0)
                {
                    cTransferHeader.SqlSave(combinedList);
                }
            }
        }
        /// <summary>
        /// Queues all statements as one batch under the mapped source table name. An empty
        /// conversion result queues nothing.
        /// </summary>
        public static void SqlSave(List<TransferHeader> customerList)
        {
            List<string> queryList = cTransferHeader.SqlConvert(customerList);
            if (queryList != null)
            {
                if (queryList.Count > 0)
                {
                    Common.cSqlQueue.AddToQueue(_tableInfo.SourceTableName, queryList);
                }
            }
        }
        #endregion

        /// <summary>
        /// Dynamic entity type for the passthrough transfer-number query.
        /// GetNextTransferNum_PassThru builds it on first use and reuses it afterwards.
        /// </summary>
        private static Type transferHeaderType;
        public static void CheckNewTransfers(PersistenceManager pPersMgr, AutoAction autoAction, DateTime? lastRunTime)
        {
            long autoActionId = autoAction.Id;
            // The stored LastRunTime, or 1 Jan 2009 when it has never run. It only feeds the
            // default LastCreateDate below; the window actually searched is reset from lastRunTime
            // a few lines down.
            DateTime SinceTime = ((AutoActionDataRow)autoAction).LastRunTime ?? new DateTime(2009, 1, 1);
            eActionParam actionParam = eActionParam.Deserialize(((AutoActionDataRow)autoAction).ActionParams);
            if (actionParam == null)
            {
                // Defaults used when the row has no parseable parameters: no beep, and
                // LastCreateDate five minutes before the stored last run. For example, a last run
                // at 10:00 gives 09:55, written in the current culture's date format.
                actionParam = new eActionParam();
                actionParam.BeepOnPositiveResult = false;
                string tempCreateDate = SinceTime.AddMinutes(-5).ToString();
                actionParam.LastCreateDate = tempCreateDate;
            }
            if (actionParam != null)
            {
                DateTime checkActionParam = new DateTime(2009, 1, 1);
                // The search window starts at the lastRunTime argument, or at 1 Jan 2009 when the
                // argument is null.
                if (lastRunTime.HasValue) checkActionParam = lastRunTime ?? new DateTime(2009, 1, 1);
                SinceTime = checkActionParam;
            }

            long? invGroupId = cWkst.InvGroupId;
            // On a positive count, the new maxCreateDate is written into the parameters and
            // reserialized onto the auto action row. Nothing is saved here; the row only carries
            // the change.
            if (cTransferHeader.checkNewTransfers(pPersMgr, autoActionId, SinceTime))
            {
                actionParam.LastCreateDate = maxCreateDate.ToString();
                ((AutoActionDataRow)autoAction).ActionParams = eActionParam.Serialize(actionParam);
                string input = string.Format("New Transfers have arrived at {0}", DateTime.Now);
                Form1.SetUserNotifyLabel(input);
                if (actionParam.BeepOnPositiveResult == true) cProgram.Beep();

                // PrintAction picks the output. Each case deserializes its own parameter type from
                // PrintParams, and a null result skips both the output and the chime.
                switch (((AutoActionDataRow)autoAction).PrintAction)
                {
                    case (int)ePrintAction.none:
                        break;
                    case (int)ePrintAction.print:
                        ePrintAction_Print ePrint01 = ePrintAction_Print.Deserialize(((AutoActionDataRow)autoAction).PrintParams);
                        if (ePrint01 != null)
                        {
                            EntityList<TransferHeader> list01 = new EntityList<TransferHeader>();
                            // Headers are reloaded for the window up to now, so rows created after
                            // the count query ran are included too.
                            list01.ReplaceRange(getByCreateDate(pPersMgr, (DateTime?)SinceTime, DateTime.Now));
                            cTransferHeader.NewTransfer_Print(pPersMgr, ePrint01, list01);
                            if (ePrint01.useChime) cProgram.Beep();
                        }
                        break;
                    case (int)ePrintAction.pdf:
                        ePrintAction_Pdf ePrint02 = ePrintAction_Pdf.Deserialize(((AutoActionDataRow)autoAction).PrintParams);
                        if (ePrint02 != null)
                        {
                            EntityList<TransferHeader> list01 = new EntityList<TransferHeader>();
                            list01.ReplaceRange(getByCreateDate(pPersMgr, (DateTime?)SinceTime, DateTime.Now));
                            cTransferHeader.NewTransfers_Pdf(pPersMgr, ePrint02, list01);
                            if (ePrint02.useChime) cProgram.Beep();
                        }
                        break;
                    case (int)ePrintAction.email:
                        ePrintAction_email ePrint03 = ePrintAction_email.Deserialize(((AutoActionDataRow)autoAction).PrintParams);
                        if (ePrint03 != null)
                        {
                            EntityList<TransferHeader> list01 = new EntityList<TransferHeader>();
                            list01.ReplaceRange(getByCreateDate(pPersMgr, (DateTime?)SinceTime, DateTime.Now));
                            cTransferHeader.NewTransfers_Email(pPersMgr, list01, input, ePrint03.Address);
                            if (ePrint03.useChime) cProgram.Beep();
                        }
                        break;
                    default:
                        ePrintAction_None ePrint04 = ePrintAction_None.Deserialize(((AutoActionDataRow)autoAction).PrintParams);
                        if (ePrint04 != null)
                        {
                            if (ePrint04.useChime) cProgram.Beep();
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Counts the current company's headers created strictly after sinceTime and reads their
        /// largest CreateDate. It returns true when the count is above zero. Each call, whether it
        /// succeeds or fails, adds one audit entry to Form1.autoActionAuditList.
        /// </summary>
        private static bool checkNewTransfers(PersistenceManager pPersMgr, long actionId, DateTime sinceTime)
        {
            bool retVal = false;
            string actionResults = "";
            string actionResultsCode = "";
            DateTime actionResultsDate = DateTime.Now;

            cDebug.log_Transfer(string.Format("sinceTime: {0}", sinceTime));
            cAutoActionAudit_t autoAction = null;
            try
            {
                long cntOfNewTransfers = 0;
                string strClassName = "checkNewTransfers";
                Type newType = null;
                newType = cDynamicEntity.CreateType(newType, strClassName);
                // The timestamp is written field by field: month, day and time parts have no zero
                // padding and milliseconds are padded to three digits. Seven milliseconds, for
                // example, is written as ".007".
                string query_00 = "SELECT COUNT(*), MAX(cu.CreateDate) FROM TransferHeader cu" +
                                  string.Format(" WHERE cu.CompanyCode = {0}", cCompany.CompanyCode) +
                                  string.Format(" AND cu.CreateDate > '{0}-{1}-{2} {3}:{4}:{5}.{6:000}'", sinceTime.Year, sinceTime.Month, sinceTime.Day,
                                                sinceTime.Hour, sinceTime.Minute, sinceTime.Second, sinceTime.Millisecond);
                cDebug.log_Transfer(query_00);

                IEntityQuery entityQuery_01 = new PassthruRdbQuery(newType, query_00);
                IList<DynamicEntity> entityList_01 = pPersMgr.GetEntities<DynamicEntity>(entityQuery_01);
                if (entityList_01 != null)
                {
                    if (entityList_01.Count > 0)
                    {
                        foreach (DynamicEntity current_01 in entityList_01)
                        {
                            // Column 0 of the single result row is the count and column 1 is the
                            // maximum CreateDate.
                            object cntObj = cItemArray.getItem(current_01, 0);
                            object maxObj = cItemArray.getItem(current_01, 1);
                            cntOfNewTransfers = cConvert.ToInt64(cntObj);
                            retVal = cntOfNewTransfers > 0;
                            DateTime createDate = new DateTime(2009, 1, 1);
                            try
                            {
                                // With no matching rows the maximum is not a DateTime, so
                                // createDate keeps its default and maxCreateDate is left
                                // unchanged.
                                if (maxObj is DateTime) createDate = (DateTime)maxObj;
                                if (createDate > maxCreateDate) maxCreateDate = createDate;
                            }
                            catch (Exception e) { }
                        }
                    }
                }
                actionResults = string.Format("Count Of New Transfers Found: {0}", cntOfNewTransfers);
                actionResultsCode = "Success";
                actionResultsDate = DateTime.Now;
            }
            catch (Exception exp01)
            {
                // On an exception retVal stays false, the audit code is "Error", and the audit
                // date stays at the time the method started.
                actionResults = "Exception Caught: " + exp01.Message;
                actionResultsCode = "Error";
            }

            autoAction = new cAutoActionAudit_t(actionId, actionResults, actionResultsCode, actionResultsDate);
            Form1.autoActionAuditList.Add(autoAction);

            return retVal;
        }

        /// <summary>
        ///  A NEW TRANSFER NUMBER IS REQUIRED BECAUSE A NEW TRANSFERHEADER IS BEING CREATED
        /// </summary>
        /// <returns></returns>
        public static TransferHeader CreateNew()
        {
            string transNum = "";
            long transferNum = 1000;

            // Returns the highest numeric suffix among this store's existing numbers, with the
            // company starting number as a floor; one is added below. For example, store "12" with
            // "12 998" and "12 1005" on file and a lower starting number gives 1005, so the new
            // number is "12 1006".
            transferNum = cTransferHeader.GetNextTransferNum_PassThru((cCompany.currentWkst.StoreNum ?? string.Empty).Trim());

            string strCurrentTransferNum = cCompany.currentWkst.StoreNum ?? string.Empty;
            transferNum++;
            transNum = string.Format("{0} {1}", strCurrentTransferNum.Trim(), transferNum);
            // The new header is created in the form's persistence manager. It gets the current
            // company, the employee and the current time.
            TransferHeader mTransferHeader = TransferHeader.Create(Form1.mPersMgr, (long?)cCompany.CompanyCode);
            mTransferHeader.EmployeeId = cEmployee.EmployeeId;
            mTransferHeader.TransferNum = transNum;
            mTransferHeader.TransferDateTime = (DateTime?)DateTime.Now;
            return mTransferHeader;
        }
        public static TransferHeader CreateNew(long destStore)
        {
            // Builds the header through the entity factory with the current inventory group as
            // source, the given destination store, a number from GetNextTransferNum and the
            // current time.
            return TransferHeader.Create(Form1.mPersMgr, (long?)cCompany.CompanyCode, (long)cEmployee.EmployeeId, (long)cCompany.currentInvGroupId, destStore, cTransferHeader.GetNextTransferNum(), DateTime.Now);
        }
        public static EntityList<TransferHeader> getByCreateDate(PersistenceManager pPersMgr, DateTime? dateStart, DateTime dateEnd)
        {
            EntityList<TransferHeader> output01 = new EntityList<TransferHeader>();

            RdbQuery query01 = new RdbQuery(typeof(TransferHeader));
            query01.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Both ends of the range are passed to Between, which selects headers created from
            // dateStart up to dateEnd.
            query01.AddClause(TransferHeaderDataRow.CreateDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query01.AddClause(TransferHeaderDataRow.IsCanceledEntityColumn, EntityQueryOp.EQ, false);
            query01.AddClause(TransferHeaderDataRow.IsCanceledEntityColumn, EntityQueryOp.EQ, null);
            // Or joins the two IsCanceled clauses, so headers whose IsCanceled is false or null
            // both pass.
            query01.AddOperator(EntityBooleanOp.Or);
            // The span loads each header's TransferDetail rows in the same fetch.
            // NewTransfer_Print relies on this, because it reads details from the cache only.
            query01.AddSpan(EntityRelations.TransferHeader_TransferDetail);
            output01.ReplaceRange(pPersMgr.GetEntities<TransferHeader>(query01, cCompany.StrategyVar));
            return output01;
        }
        /// <summary>
        /// Scans every TransferNum of the current company that starts with the station number and a
        /// space. The text after the last space is parsed, and the largest value is returned
        /// without adding one. Example: "12 0045" counts as 45, while "12 A7" fails to parse and is
        /// skipped. CompanySettings' starting number is the floor, so the result is never below it.
        /// </summary>
        public static long GetNextTransferNum_PassThru(string wkstNum)
        {
            if (transferHeaderType == null)
            {
                transferHeaderType = DynamicEntityTypeBuilder.CreateType("TransferHeaderCount", "Default");
            }

            string query = string.Format("SELECT TransferNum FROM TransferHeader WHERE CompanyCode = {0}", cCompany.CompanyCode) +
                           " AND TransferNum LIKE '" + wkstNum.Trim().Replace("'", "''") + " %'";
            PassthruRdbQuery entityQuery = new PassthruRdbQuery(transferHeaderType, query);
            EntityList<DynamicEntity> output = Form1.mPersMgr.GetEntities<DynamicEntity>(entityQuery);
            long maxNum = CompanySettings.Default.mStartingTransferNum;
            foreach (DynamicEntity current in output)
            {
                // Rows with no first column value are skipped, so they cannot throw in the string
                // handling below.
                if (current.ItemArray == null || current.ItemArray.Count() == 0 || current.ItemArray.First() == null) continue;
                string num = current.ItemArray.First().ToString().Trim();
                long parsed;
                if (long.TryParse(num.Substring(num.LastIndexOf(' ') + 1), out parsed) && parsed > maxNum) maxNum = parsed;
            }
            return maxNum;
        }
        /// <summary>
        /// Utilized to gather the next transfer number in the sequence so a new transfer order can be created
        /// </summary>
        /// <returns></returns>
        private static string GetNextTransferNum()
        {
            long maxLong = 0;
            string maxPrefix = "";
            string currStoreNum = cCompany.currentWkst.StoreNum ?? string.Empty;

            // Entity query for this store's numbers ("<store> " prefix) through cPersMgr with the
            // default strategy. The descending text sort does not decide the result, because every
            // row is scanned and compared numerically; "12 9" and "12 10", for example, give 10.
            RdbQuery query01 = new RdbQuery(typeof(TransferHeader));
            query01.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query01.AddClause(TransferHeaderDataRow.TransferNumEntityColumn, EntityQueryOp.StartsWith, currStoreNum.Trim() + " ");
            query01.AddOrderBy(TransferHeaderDataRow.TransferNumEntityColumn, ListSortDirection.Descending);
            foreach (TransferHeader entity01 in cPersMgr.GetEntities<TransferHeader>(query01, cPersMgr.DefaultStrategy))
            {
                // Headers that isNullEntity rejects are ignored. The suffix after the last space
                // has its non-numeric characters removed before conversion.
                if (!isNullEntity(entity01))
                {
                    maxPrefix = entity01.TransferNum;
                    string pricePostfix = maxPrefix.Substring(maxPrefix.LastIndexOf(' ') + 1);
                    long currentLong = cConvert.ToInt64(cString.RemoveNonNumeric(pricePostfix));
                    if (currentLong > maxLong) maxLong = currentLong;
                }
            }
            // Adds one to the highest suffix found, so a store with no matching numbers gets
            // "<store> 1". This path does not apply the company starting number.
            maxLong++;

            return string.Format("{0} {1}", currStoreNum.Trim(), maxLong);
        }
        /// <summary>
        /// Utilized to retrieve a list of active transfers
        /// </summary>
        /// <returns></returns>
        public static EntityList<TransferHeader> getList_Active()
        {
            EntityList<TransferHeader> output = new EntityList<TransferHeader>();
            // Returns every transfer of the current company not yet received, whatever its
            // inventory group or canceled state. The normal query strategy is used.
            RdbQuery query = new RdbQuery(typeof(TransferHeader));
            query.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TransferHeaderDataRow.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
            output.ReplaceRange(cPersMgr.GetEntities<TransferHeader>(query, QueryStrategy.Normal));
            return output;
        }
        public static EntityList<TransferHeader> getList_Active(long? invGroupId)
        {
            EntityList<TransferHeader> output = new EntityList<TransferHeader>();
            RdbQuery query = new RdbQuery(typeof(TransferHeader));
            query.AddClause(TransferHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TransferHeaderDataRow.IsReceivedEntityColumn, EntityQueryOp.EQ, false);
            // Keeps uncanceled, unreceived transfers. The Or below joins the destination and
            // source group clauses, so a transfer matches when either side is invGroupId.
            query.AddClause(TransferHeaderDataRow.IsCanceledEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(TransferHeaderDataRow.InvGroupIdDestEntityColumn, EntityQueryOp.EQ, invGroupId);
            query.AddClause(TransferHeaderDataRow.InvGroupIdSourceEntityColumn, EntityQueryOp.EQ, invGroupId);
            query.AddOperator(EntityBooleanOp.Or);
            query.AddOrderBy(TransferHeaderDataRow.TransferDateTimeEntityColumn, ListSortDirection.Ascending);
            output.ReplaceRange(cPersMgr.GetEntities<TransferHeader>(query, QueryStrategy.Normal));
            // Appends whatever getCachedEntities returns for this query and the database results.
            // Those entries come after the rows sorted by transfer date.
            output.AddRange(cPersMgr.getCachedEntities<TransferHeader>(output, query));
            return output;
        }
        /// <summary>
        /// Returns true if the transfer is missing, a null entity or has no company code
        /// </summary>
        /// <param name="pItem"></param>
        /// <returns></returns>
        public static bool isNullEntity(TransferHeader pItem)
        {
            if (pItem == null) return true;
            if (pItem.IsNullEntity) return true;
            if (!pItem.CompanyCode.HasValue) return true;
            return false;
        }
        private static void NewTransfers_Email(PersistenceManager pPersMgr, EntityList<TransferHeader> list01, string input, string address)
        {
            xrTransferOrder document = null;
            // One detail list is reused for every header. Each report calls CreateDocument before
            // the list is refilled for the next header, so its pages come from that header's own
            // details.
            EntityList<TransferDetail> listDetail = new EntityList<TransferDetail>();
            foreach (TransferHeader current in list01)
            {
                listDetail.ReplaceRange(cTransferDetail.getList(current, cCompany.StrategyVar));
                if (document == null)
                {
                    xrTransferOrder document2 = new xrTransferOrder();
                    document2.SetDataSourceAndBindings(current, listDetail);
                    document2.CreateDocument();
                    document = document2;
                }
                else
                {
                    xrTransferOrder document2 = new xrTransferOrder();
                    document2.SetDataSourceAndBindings(current, listDetail);
                    document2.CreateDocument();
                    // Every later header's pages are appended to the first report, so one document
                    // holds all transfers.
                    document.Pages.AddRange(document2.Pages);
                }
            }
            if (document != null)
            {
                // Page numbers run on across the merged reports instead of restarting for each
                // transfer.
                document.PrintingSystem.ContinuousPageNumbering = true;
                string filePath = "TransferOrder.Pdf";
                string mailto = address;
                MemoryStream pdfFile = new MemoryStream();
                // The PDF is exported into memory and rewound to the start, so the attachment
                // reads the whole file. The notification text is used for both the first argument
                // and the subject of SendEmail, and the configured address is passed as the third
                // argument.
                document.ExportToPdf(pdfFile);
                pdfFile.Seek(0, SeekOrigin.Begin);
                System.Net.Mail.Attachment attachment = new System.Net.Mail.Attachment(pdfFile, filePath, "application/pdf");
                long pdfLength = attachment.ContentStream.Length;
                string emailTo = input;
                string subject = input;
                cEmail mEmail = new cEmail();
                mEmail.SendEmail(emailTo, subject, mailto, false, attachment);
                pdfFile.Close();
            }
        }
        private static void NewTransfers_Pdf(PersistenceManager pPersMgr, ePrintAction_Pdf ePrint, EntityList<TransferHeader> list01)
        {
            xrTransferOrder document = null;
            EntityList<TransferDetail> listDetail = new EntityList<TransferDetail>();
            foreach (TransferHeader current in list01)
            {
                // Details are loaded with the company's strategy. Pages are merged into the first
                // report in the same way as in NewTransfers_Email.
                listDetail.ReplaceRange(cTransferDetail.getList(current, cCompany.StrategyVar));
                if (document == null)
                {
                    xrTransferOrder document2 = new xrTransferOrder();
                    document2.SetDataSourceAndBindings(current, listDetail);
                    document2.CreateDocument();
                    document = document2;
                }
                else
                {
                    xrTransferOrder document2 = new xrTransferOrder();
                    document2.SetDataSourceAndBindings(current, listDetail);
                    document2.CreateDocument();
                    document.Pages.AddRange(document2.Pages);
                }
            }
            if (document != null)
            {
                document.PrintingSystem.ContinuousPageNumbering = true;
                DateTime dtNow = DateTime.Now;
                string mainFolder = ePrint.FolderPath;
                // An empty FolderPath falls back to an AutoActions folder under the common data
                // folder. A trailing backslash is added when missing, so the file name can be
                // appended directly.
                if (mainFolder == "") mainFolder = cCompany.CommonDataFolder + @"\AutoActions\";
                if (!mainFolder.EndsWith(@"\")) mainFolder = mainFolder + @"\";
                // Timestamp parts are not zero-padded; 9:05:07, for example, gives "-9-5-7". Two
                // exports in the same second produce the same path.
                string fileName = string.Format(@"{0}TransferOrder{1}-{2}-{3}-{4}-{5}-{6}.Pdf", mainFolder, dtNow.Year, dtNow.Month, dtNow.Day, dtNow.Hour, dtNow.Minute, dtNow.Second);
                document.ExportToPdf(fileName);
            }
        }
        private static void NewTransfer_Print(PersistenceManager pPersMgr, ePrintAction_Print ePrint, EntityList<TransferHeader> list01)
        {
            xrTransferOrder document = null;
            EntityList<TransferDetail> listDetail = new EntityList<TransferDetail>();
            foreach (TransferHeader current in list01)
            {
                // Details are read from the cache only, so they are present only if the span in
                // getByCreateDate has already loaded them.
                listDetail.ReplaceRange(cTransferDetail.getList(current, QueryStrategy.CacheOnly));
                if (document == null)
                {
                    xrTransferOrder document2 = new xrTransferOrder();
                    document2.SetDataSourceAndBindings(current, listDetail);
                    document2.CreateDocument();
                    document = document2;
                }
                else
                {
                    xrTransferOrder document2 = new xrTransferOrder();
                    document2.SetDataSourceAndBindings(current, listDetail);
                    document2.CreateDocument();
                    document.Pages.AddRange(document2.Pages);
                }
            }
            if (document != null)
            {
                document.PrintingSystem.ContinuousPageNumbering = true;
                // Prints to the default printer or to the printer named in the parameters. A print
                // failure is shown on the notify label rather than thrown, so the auto action
                // carries on.
                if (ePrint.useDefaultPrinter)
                {
                    try { using (ReportPrintTool tool = new ReportPrintTool(document)) tool.Print(); }
                    catch (Exception e) { Form1.SetUserNotifyLabel("Printing of new transfers failed: " + e.Message); }
                }
                else
                {
                    try { using (ReportPrintTool tool = new ReportPrintTool(document)) tool.Print(ePrint.PrinterName); }
                    catch (Exception e) { Form1.SetUserNotifyLabel("Printing of new transfers failed: " + e.Message); }
                }
            }
        }
    }
}
