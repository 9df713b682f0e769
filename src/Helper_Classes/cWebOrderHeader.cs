/*
 * Polls the database for web orders started since the last run of an automatic action and records
 * the outcome in the auto-action audit list. When new orders exist, it notifies the user and
 * prints, exports to PDF or emails them as one combined report. CheckNewOrders drives the flow: it
 * picks the window start and calls checkNewWebOrders to count orders and push the static
 * maxCreateDate forward. It then writes that date back into the action's parameters, fetches
 * headers by order date and passes them to one of three output helpers. The other methods are
 * lookups and helpers for web order headers. maxCreateDate is static state shared across calls and
 * only moves forward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Net.Mail;
using DevExpress.XtraPrinting;
using FrontEndV1_4.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cWebOrderHeader
    {
        /// <summary>
        /// Holds the latest StartDate seen by checkNewWebOrders across all calls. It starts at a
        /// fixed early date, is only raised, and is copied into the action's LastCreateDate.
        /// </summary>
        private static DateTime maxCreateDate = new DateTime(2009, 01, 01);

        /// <summary>
        /// The lastRunTime argument sets the window start. The last run time stored on autoAction
        /// only seeds default parameters.
        /// </summary>
        public static void CheckNewOrders(PersistenceManager pPersMgr, AutoAction autoAction, DateTime? lastRunTime)
        {
            long actionId = ((AutoActionDataRow)autoAction).Id;
            // Falls back to a fixed early date when the action has no stored last run time.
            DateTime lastRunTime_Date = ((AutoActionDataRow)autoAction).LastRunTime ?? new DateTime(2009, 01, 01);
            var actionParams = eActionParam.Deserialize(((AutoActionDataRow)autoAction).ActionParams);
            // When no parameters deserialize, defaults are created whose LastCreateDate is five
            // minutes before the stored last run; a run at 10:00 gives 09:55.
            if (actionParams == null)
            {
                actionParams = new eActionParam();
                actionParams.LastCreateDate = lastRunTime_Date.AddMinutes(-5).ToString();
            }

            // The caller's lastRunTime overrides the stored one as the window start. A null
            // argument falls back to the fixed early date, which takes in every order.
            if (actionParams != null)
            {
                var myLastRunTime = new DateTime(2009, 01, 01);
                if (lastRunTime != null)
                {
                    myLastRunTime = (DateTime)lastRunTime;
                }
                lastRunTime_Date = myLastRunTime;
            }

            long? locGroupId = cWkst.InvGroupId;
            // checkNewWebOrders raises maxCreateDate before it returns, so the LastCreateDate
            // written below reflects this poll.
            bool result = checkNewWebOrders(pPersMgr, actionId, lastRunTime_Date);
            if (result == true)
            {
                // Parameters are rewritten only when new orders were found, so an empty poll
                // leaves LastCreateDate as it was.
                actionParams.LastCreateDate = maxCreateDate.ToString();
                ((AutoActionDataRow)autoAction).ActionParams = eActionParam.Serialize(actionParams);

                string userNotice = string.Format("New WebOrders have arrived at {0}", DateTime.Now);
                Form1.SetUserNotifyLabel(userNotice);

                // The action's PrintAction picks the output; with None, no orders are fetched and
                // nothing is printed or sent.
                var printAction = (ePrintAction)((AutoActionDataRow)autoAction).PrintAction;
                if (printAction != ePrintAction.None)
                {
                    var receiptList01 = new EntityList<WebOrderHeader>();
                    // Orders are selected by OrderDate between the window start and now, while the
                    // count used StartDate. The two sets are therefore chosen by different
                    // columns.
                    receiptList01.ReplaceRange(getByCreateDate(pPersMgr, lastRunTime_Date, DateTime.Now));
                    switch (printAction)
                    {
                        case ePrintAction.Print:
                            // Each branch deserializes its own parameter type from PrintParams. A
                            // null result skips both the output and the chime.
                            ePrintAction_Print ePrint_Print = ePrintAction_Print.Deserialize(((AutoActionDataRow)autoAction).PrintParams);
                            if (ePrint_Print != null)
                            {
                                NewWebOrder_Print(pPersMgr, ePrint_Print, receiptList01);
                                if (ePrint_Print.useChime) cProgram.Beep();
                            }
                            break;
                        case ePrintAction.Pdf:
                            ePrintAction_Pdf ePrint_Pdf = ePrintAction_Pdf.Deserialize(((AutoActionDataRow)autoAction).PrintParams);
                            if (ePrint_Pdf != null)
                            {
                                NewWebOrders_Pdf(pPersMgr, ePrint_Pdf, receiptList01);
                                if (ePrint_Pdf.useChime) cProgram.Beep();
                            }
                            break;
                        case ePrintAction.email:
                            ePrintAction_email ePrint_email = ePrintAction_email.Deserialize(((AutoActionDataRow)autoAction).PrintParams);
                            if (ePrint_email != null)
                            {
                                // The notice text becomes both the subject and the body of the
                                // email.
                                NewWebOrders_Email(pPersMgr, receiptList01, userNotice, ePrint_email.Address);
                                if (ePrint_email.useChime) cProgram.Beep();
                            }
                            break;
                        case ePrintAction.None:
                        default:
                            ePrintAction_None ePrint_none = ePrintAction_None.Deserialize(((AutoActionDataRow)autoAction).PrintParams);
                            if (ePrint_none != null)
                            {
                                if (ePrint_none.useChime) cProgram.Beep();
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when at least one WebOrderHeader for the company has a StartDate later than
        /// sinceTime. A failing query is logged as an Error audit entry instead of being thrown,
        /// and the method then returns false. In both cases one audit record is added to
        /// Form1.autoActionAuditList.
        /// </summary>
        private static bool checkNewWebOrders(PersistenceManager pPersMgr, long actionId, DateTime sinceTime)
        {
            bool result = false;
            string resultMsg = "";
            string resultStatus = "";
            // Keeps the start time if an exception occurs and is refreshed to the finish time on
            // success.
            DateTime createDateTime = DateTime.Now;

            cDebug.log_WebOrder(string.Format("sinceTime: {0}", sinceTime));

            try
            {
                long countOfNewWebOrders = 0;

                // Build Dynamic Entity macro query for counting the WebOrders started since the given time.
                const string cFunc_SqlString = "checkNewWebOrders";
                Type mPersistenceType = null;
                // A dynamic entity type named after the function receives the untyped result row.
                mPersistenceType = cDynamicEntity.CreateType(mPersistenceType, cFunc_SqlString);
                // Build SQL Command
                string queryString =
                    "SELECT COUNT(*), MAX(cu.StartDate) FROM WebOrderHeader cu" +
                    string.Format(" WHERE cu.CompanyCode = {0}", cCompany.CompanyCode) +
                    string.Format(" AND cu.StartDate > '{0}-{1}-{2} {3}:{4}:{5}.{6:000}'", sinceTime.Year, sinceTime.Month, sinceTime.Day, sinceTime.Hour, sinceTime.Minute, sinceTime.Second, sinceTime.Millisecond);
                cDebug.log_WebOrder(queryString);

                IEntityQuery query = new PassthruRdbQuery(mPersistenceType, queryString);
                IList<DynamicEntity> entities = pPersMgr.GetEntities<DynamicEntity>(query);
                if (entities != null)
                {
                    if (entities.Count > 0)
                    {
                        foreach (DynamicEntity item in entities)
                        {
                            object itemCount = cItemArray.getItem(item, 0);
                            object maxDate = cItemArray.getItem(item, 1);

                            countOfNewWebOrders = cConvert.ToInt64(itemCount);
                            // COUNT(*) returns a single row; a count of 0 leaves result false.
                            result = countOfNewWebOrders > 0;

                            DateTime maxDate01 = new DateTime(2009, 01, 01);
                            try
                            {
                                // MAX yields a database null when no rows match. maxDate is then
                                // not a DateTime, and the fallback leaves maxCreateDate unchanged.
                                if (maxDate is DateTime)
                                {
                                    maxDate01 = (DateTime)maxDate;
                                }

                                // maxCreateDate only moves forward, so an earlier maximum from a
                                // narrower window never lowers it.
                                if (maxDate01 > maxCreateDate)
                                {
                                    maxCreateDate = maxDate01;
                                }
                            }
                            catch { }
                        }
                    }
                }

                resultMsg = string.Format("Count Of New WebOrders Found: {0}", countOfNewWebOrders);
                resultStatus = "Success";
                createDateTime = DateTime.Now;

            }
            catch (Exception x)
            {
                resultMsg = "Exception Caught: " + x.Message;
                resultStatus = "Error";
            }

            // Write results to log
            cAutoActionAudit_t msg01 = new cAutoActionAudit_t(actionId, resultMsg, resultStatus, createDateTime);
            Form1.autoActionAuditList.Add(msg01);

            return result;
        }

        /// <summary>
        /// Filters by company, by order date between the two bounds and by the company's current
        /// inventory group. The span loads the related detail rows in the same fetch.
        /// </summary>
        public static EntityList<WebOrderHeader> getByCreateDate(PersistenceManager pPersMgr, DateTime? dateStart, DateTime dateEnd)
        {
            var all = new EntityList<WebOrderHeader>();
            var query = new RdbQuery(typeof(WebOrderHeader));
            query.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(WebOrderHeaderDataRow.OrderDateEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            query.AddClause(WebOrderHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            query.AddSpan(EntityRelations.WebOrderHeader_WebOrderDetail);

            all.ReplaceRange(pPersMgr.GetEntities<WebOrderHeader>(query, cCompany.StrategyVar));
            return all;
        }

        public static EntityList<WebOrderHeader> getList(long customerCode)
        {
            var all = new EntityList<WebOrderHeader>();
            var query = new RdbQuery(typeof(WebOrderHeader));
            query.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(WebOrderHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);

            // Uses QueryStrategy.Normal rather than the company's configured strategy.
            all.ReplaceRange(cPersMgr.GetEntities<WebOrderHeader>(query, QueryStrategy.Normal));
            return all;
        }

        /// <summary>
        /// showCancelled switches ShippedVia between equal to and not equal to
        /// cWebOrderHelper.CancelledOrder. The assigned and shipped flags must match exactly, so
        /// each call returns one combination of the three flags.
        /// </summary>
        public static IEnumerable<WebOrderHeader> getList(bool showCancelled, bool showAssigned, bool showShipped)
        {
            var query = new RdbQuery(typeof(WebOrderHeader));
            query.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(WebOrderHeaderDataRow.IsAssignedEntityColumn, EntityQueryOp.EQ, showAssigned);
            query.AddClause(WebOrderHeaderDataRow.IsShippedEntityColumn, EntityQueryOp.EQ, showShipped);
            if (showCancelled)
                query.AddClause(WebOrderHeaderDataRow.ShippedViaEntityColumn, EntityQueryOp.EQ, cWebOrderHelper.CancelledOrder);
            else
                query.AddClause(WebOrderHeaderDataRow.ShippedViaEntityColumn, EntityQueryOp.NE, cWebOrderHelper.CancelledOrder);

            // Builds Id-keyed dictionaries from the new entities in the cache and from the fetched
            // result, then lets cPersMgr.CompareCacheAndRemoteData merge them. A duplicate Id
            // within either source makes ToDictionary throw.
            return (IEnumerable<WebOrderHeader>)cPersMgr.CompareCacheAndRemoteData<WebOrderHeader>(cPersMgr.GetNewCachedEntities<WebOrderHeader>(query).ToDictionary<WebOrderHeader, long>((Func<WebOrderHeader, long>)(x => x.Id)), cPersMgr.GetEntities<WebOrderHeader>((IEntityQuery)query, cCompany.StrategyVar).ToDictionary<WebOrderHeader, long>((Func<WebOrderHeader, long>)(x => x.Id)));
        }

        public static WebOrderHeader getByGUID(string orderGUID)
        {
            RdbQuery query01 = new RdbQuery(typeof(WebOrderHeader));
            query01.AddClause(WebOrderHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query01.AddClause(WebOrderHeaderDataRow.OrderGUIDEntityColumn, EntityQueryOp.EQ, orderGUID);

            // A page size of 1 asks for a single matching row, so if several rows share a GUID
            // only one is returned.
            PagedRdbQuery pagedQuery01 = new PagedRdbQuery(query01) { PageSize = 1, PagesShouldOverlap = false };
            WebOrderHeader record = cPersMgr.GetEntity<WebOrderHeader>(pagedQuery01, QueryStrategy.Normal);

            // Null-entity results are turned into plain null, so callers only need a null check.
            if (isNullEntity(record)) return null;

            return record;
        }

        /// <summary>
        /// Unlike the detail version, this check does not treat deleted or detached rows as null.
        /// </summary>
        public static bool isNullEntity(WebOrderHeader item)
        {
            if (item == null) return true;
            if (item.IsNullEntity) return true;
            if (((WebOrderHeaderDataRow)item).CompanyCode == null) return true;
            return false;
        }

        /// <summary>
        /// Sets IsShipped to value and returns the same header. Only true writes a log entry; if
        /// reading the order number throws, a generic message is logged instead.
        /// </summary>
        public static WebOrderHeader isShipped_set(WebOrderHeader orderHeader, bool? value)
        {
            if (value == true)
            {
                string message = "Marking Order {0} as shipped.";
                try
                {
                    cDebug.log(true, string.Format(message, ((WebOrderHeaderDataRow)orderHeader).OrderNumber));
                }
                catch
                {
                    cDebug.log(true, "Marking Order as shipped.");
                }
            }

            ((WebOrderHeaderDataRow)orderHeader).IsShipped = value;
            return orderHeader;
        }

        /// <summary>
        /// Builds one combined receipt report for all headers, exports it to PDF in memory and
        /// sends it as an attachment. With an empty list no report is built and nothing is sent.
        /// </summary>
        private static void NewWebOrders_Email(PersistenceManager pPersMgr, EntityList<WebOrderHeader> list01, string input, string address)
        {
            xtraWebReceipt myReport = null;

            EntityList<WebOrderDetail> list02 = new EntityList<WebOrderDetail>();
            foreach (var header in list01)
            {
                // Details are fetched again for each header with the company's query strategy
                // before that header's report is built.
                list02.ReplaceRange(cWebOrderDetail.getList(header, cCompany.StrategyVar));

                if (myReport == null)
                {
                    myReport = new xtraWebReceipt();
                    myReport.SetupDataBindings(header);
                    myReport.CreateDocument();
                }
                else
                {
                    xtraWebReceipt newReport = new xtraWebReceipt();
                    newReport.SetupDataBindings(header);
                    newReport.CreateDocument();

                    // Pages of each later report are appended to the first one, so the output
                    // holds every order in list order.
                    myReport.Pages.AddRange(newReport.Pages);
                }
            }

            if (myReport != null)
            {
                //how many page number to be sequential
                myReport.PrintingSystem.ContinuousPageNumbering = true;

                var fileName = "WebOrderOrder.Pdf";

                var fromAddress = FrontEndV1_4.Settings.EmailSettings.Default.SmtpEmailAddress;
                var toAddress = address;
                var emailSubject = input;
                var emailBody = input;

                var stream01 = new System.IO.MemoryStream();
                myReport.ExportToPdf(stream01);
                // The stream is rewound after export so the attachment reads from the start.
                stream01.Seek(0, System.IO.SeekOrigin.Begin);

                Attachment at = new Attachment(stream01, fileName, "application/pdf");
                var length = at.ContentStream.Length;
                cEmail.SendEmail(emailSubject, emailBody, cCompany.CompanyName, fromAddress, toAddress, false, null, at);

                // Closed only after SendEmail returns, since the attachment reads from this
                // stream.
                stream01.Close();
            }
        }

        /// <summary>
        /// Builds the same combined report as the email path and writes it to a file named with its
        /// creation time down to the second.
        /// </summary>
        private static void NewWebOrders_Pdf(PersistenceManager pPersMgr, ePrintAction_Pdf ePrint, EntityList<WebOrderHeader> list01)
        {
            xtraWebReceipt myReport = null;

            EntityList<WebOrderDetail> list02 = new EntityList<WebOrderDetail>();
            foreach (var header in list01)
            {
                list02.ReplaceRange(cWebOrderDetail.getList(header, cCompany.StrategyVar));

                if (myReport == null)
                {
                    myReport = new xtraWebReceipt();
                    myReport.SetupDataBindings(header);
                    myReport.CreateDocument();
                }
                else
                {
                    xtraWebReceipt newReport = new xtraWebReceipt();
                    newReport.SetupDataBindings(header);
                    newReport.CreateDocument();

                    myReport.Pages.AddRange(newReport.Pages);
                }
            }

            if (myReport != null)
            {
                //how many page number to be sequential
                myReport.PrintingSystem.ContinuousPageNumbering = true;

                DateTime createDate = DateTime.Now;

                string folderPath = ePrint.FolderPath;
                // An empty folder path falls back to AutoActions under the common data folder, and
                // a missing trailing backslash is added.
                if (folderPath == "") folderPath = cCompany.CommonDataFolder + "\\AutoActions\\";
                if (!folderPath.EndsWith(@"\")) folderPath += @"\";
                // Time parts are not zero padded, so 9:05:03 ends the name with -9-5-3.Pdf. Two
                // exports in the same second get the same name.
                string fileName = string.Format(@"{0}WebOrderOrder{1}-{2}-{3}-{4}-{5}-{6}.Pdf", folderPath,
                    createDate.Year, createDate.Month, createDate.Day,
                    createDate.Hour, createDate.Minute, createDate.Second);
                myReport.ExportToPdf(fileName);
            }
        }

        /// <summary>
        /// Combines the reports as the PDF path does and sends them to the default or a named
        /// printer. Print errors appear in the notify label instead of being thrown.
        /// </summary>
        private static void NewWebOrder_Print(PersistenceManager pPersMgr, ePrintAction_Print ePrint, EntityList<WebOrderHeader> list01)
        {
            xtraWebReceipt myReport = null;

            EntityList<WebOrderDetail> list02 = new EntityList<WebOrderDetail>();
            foreach (var header in list01)
            {
                // Unlike the email and PDF paths, details here come from the cache only.
                // getByCreateDate's span fills that cache when the headers come from it.
                list02.ReplaceRange(cWebOrderDetail.getList(header, QueryStrategy.CacheOnly));

                if (myReport == null)
                {
                    myReport = new xtraWebReceipt();
                    myReport.SetupDataBindings(header);
                    myReport.CreateDocument();
                }
                else
                {
                    xtraWebReceipt newReport = new xtraWebReceipt();
                    newReport.SetupDataBindings(header);
                    newReport.CreateDocument();

                    myReport.Pages.AddRange(newReport.Pages);
                }
            }

            if (myReport != null)
            {
                //how many page number to be sequential
                myReport.PrintingSystem.ContinuousPageNumbering = true;
                if (ePrint.useDefaultPrinter)
                {
                    try
                    {
                        using (ReportPrintTool reportPrintTool = new ReportPrintTool(myReport))
                            reportPrintTool.Print();
                    }
                    catch (Exception e) { Form1.SetUserNotifyLabel("Printing of new web orders failed: " + e.Message); }
                }
                else
                {
                    try
                    {
                        using (ReportPrintTool reportPrintTool = new ReportPrintTool(myReport))
                            reportPrintTool.Print(ePrint.PrinterName);
                    }
                    catch (Exception e) { Form1.SetUserNotifyLabel("Printing of new web orders failed: " + e.Message); }
                }
            }
        }
    }
}
