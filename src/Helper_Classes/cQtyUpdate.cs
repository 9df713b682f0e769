/*
 * Builds signed stock-change records for sales, returns, voids, service orders, sales orders,
 * receiving, transfers and defective stock, and sends them to the server through the shared
 * persistence manager on Form1. Each builder fills a RealTimeQtyUpdate with the document text,
 * item, inventory group, location, employee, program name and source, then passes it to
 * FilterQtyUpdates, which picks the server call by update type. Field edits take a separate path:
 * UpdateField turns the changed columns of a modified row into one text list and sends it with a
 * stored procedure name and parameters. Updates read back from the local file go out in batches
 * through SendUpdatesFromFile. Send failures come back as strings or are swallowed instead of
 * being thrown.
 */
using FrontEndV1_4;
using Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Collections;
using IdeaBlade.Persistence;
using SqlServer.Client;

namespace FrontEndV1_4.Helper_Classes
{
    public class cQtyUpdate
    {
        /// <summary>
        /// Written into ProgramName on every update built in this class.
        /// </summary>
        private const string programName = "FrontEnd";
        /// <summary>
        /// The largest number of updates SendUpdatesFromFile sends in one server call.
        /// </summary>
        private static int sendListLimit = 5;

        public static List<RealTimeQtyUpdate> ReadQtyUpdateFromFile()
        {
            // The Form1 flag is set to true on every read, whether or not the file exists.
            Form1.qtyStoredProcEnabled = true;
            return cQtyXml.ReadQtyUpdateFromFile();
        }

        public static void WriteQtyUpdateToFile(params RealTimeQtyUpdate[] qtyUpdate)
        {
            // the file is the queue: the updates join those already waiting in it
            List<RealTimeQtyUpdate> queued = cQtyXml.ReadQtyUpdateFromFile();
            queued.AddRange(qtyUpdate);
            cQtyXml.WriteQtyUpdateToFile(queued);
        }

        /// <summary>
        /// Routes one update by its type. Create does not use the passed update; it saves every
        /// InvStoreQuantity entity that is in the Added state. Update goes to the plain quantity
        /// server method. Defect and Demo both use the defective-stock procedure, and TransDefect
        /// uses the transfer-defect procedure. Any other type does nothing, and every exception is
        /// swallowed.
        /// </summary>
        public static void FilterQtyUpdates(eUpdateType updateType, RealTimeQtyUpdate qtyUpdate)
        {
            try
            {
                switch (updateType)
                {
                    case eUpdateType.Create:
                        {
                            // Only entities still in the Added state in the shared persistence
                            // manager are saved; if there are none, nothing is sent.
                            EntityList<InvStoreQuantity> addedQtyList = Form1.mPersMgr.GetEntities<InvStoreQuantity>(System.Data.DataRowState.Added);
                            if (addedQtyList.Count() > 0)
                            {
                                SaveResult saveResult = null;
                                try
                                {
                                    saveResult = cPersMgr.SaveChanges_base(addedQtyList, true);
                                }
                                catch (IdeaBlade.Persistence.PersistenceManagerSaveException saveEx)
                                {
                                    // A failed save still carries its SaveResult, so the entities
                                    // that errored can be passed on for correction. Any other
                                    // exception leaves saveResult null and skips that step.
                                    saveResult = saveEx.SaveResult;
                                }
                                catch (Exception) { }
                                if (saveResult != null)
                                {
                                    if (saveResult.EntitiesWithErrors != null)
                                    {
                                        if (saveResult.EntitiesWithErrors.Count > 0)
                                        {
                                            // Runs only when the save result lists at least one
                                            // entity with errors.
                                            cSave.SaveErrorCorrect(Form1.mPersMgr, saveResult.EntitiesWithErrors);
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case eUpdateType.Update:
                        if (IsSendFailure(SendQtyUpdate(new List<RealTimeQtyUpdate> { qtyUpdate })))
                            WriteQtyUpdateToFile(qtyUpdate);
                        break;
                    case eUpdateType.Defect:
                        SendDefectUpdate(new List<RealTimeQtyUpdate> { qtyUpdate });
                        break;
                    case eUpdateType.Demo:
                        SendDefectUpdate(new List<RealTimeQtyUpdate> { qtyUpdate });
                        break;
                    case eUpdateType.TransDefect:
                        SendTransDefectUpdate(new List<RealTimeQtyUpdate> { qtyUpdate });
                        break;
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends the passed list in chunks of sendListLimit and empties the list as it goes; for
        /// example, 12 updates go out as 5, 5 and 2. Take is lazy, but SendQtyUpdate copies the
        /// chunk with ToArray before RemoveRange runs, so each chunk is read before it is removed.
        /// A chunk whose send throws stops the loop and stays in the list, along with the
        /// updates after it; one sent while not connected is already queued in the file.
        /// </summary>
        public static void SendUpdatesFromFile(List<RealTimeQtyUpdate> qtyUpdate)
        {
            try
            {
                while (qtyUpdate.Count > 0)
                {
                    if (IsSendFailure(SendQtyUpdate(qtyUpdate.Take(sendListLimit))))
                        break;
                    // Math.Min keeps the last, shorter chunk from removing past the end of the
                    // list.
                    qtyUpdate.RemoveRange(0, Math.Min(sendListLimit, qtyUpdate.Count));
                }
            }
            catch { }
        }

        // "Failure" (not connected) is not one: SendQtyUpdate has already queued the updates in the file.
        private static bool IsSendFailure(string result)
        {
            return result.StartsWith("Error ");
        }

        /// <summary>
        /// Sends the updates as one group with the company code. It returns the server's reply
        /// text, "Failure" when the manager is not connected, or "Error " plus the exception text.
        /// </summary>
        private static string SendQtyUpdate(IEnumerable<RealTimeQtyUpdate> update)
        {
            RealTimeInvQtyUpdate realtimeQtyUpdate = new RealTimeInvQtyUpdate();
            realtimeQtyUpdate.CompanyCode = cConvert.ToInt64(cCompany.CompanyCode);
            realtimeQtyUpdate.QtyUpdate = update.ToArray();
            object message = null;
            try
            {
                if (Form1.mPersMgr.IsConnected)
                {
                    message = Form1.mPersMgr.InvokeServerMethod(Model.InvStoreQuantity.UpdateQty, realtimeQtyUpdate);
                    // A null reply makes ToString throw here, and the catch turns that into an
                    // error string.
                    return message.ToString();
                }
            }
            catch (Exception qtye)
            {
                return "Error " + qtye.ToString();
            }
            // kept in the queue file until the timer finds the server again
            WriteQtyUpdateToFile(realtimeQtyUpdate.QtyUpdate);
            return "Failure";
        }

        /// <summary>
        /// Sends a single field-set record through the UpdateField2 server method. Unlike
        /// SendQtyUpdate there is no IsConnected check; any exception, including one from a null
        /// reply's ToString, comes back as an error string.
        /// </summary>
        private static string SendQtyFieldSet2a(RealTimeQtyFieldSet fieldSetUpdate)
        {
            RealTimeInvQtyUpdate realtimeQtyUpdate = new RealTimeInvQtyUpdate();
            realtimeQtyUpdate.CompanyCode = cConvert.ToInt64(cCompany.CompanyCode);
            realtimeQtyUpdate.FieldSet = new RealTimeQtyFieldSet[] { fieldSetUpdate };
            try
            {
                return Form1.mPersMgr.InvokeServerMethod(Model.InvStoreQuantity.UpdateField2, realtimeQtyUpdate).ToString();
            }
            catch (Exception qtye)
            {
                return "Error " + qtye.ToString();
            }
        }

        /// <summary>
        /// Passes the stored procedure name along with the updates to the UpdateQtyDefect server
        /// method; both Defect and Demo updates arrive here. A null reply is reported as a message
        /// instead of throwing.
        /// </summary>
        private static string SendDefectUpdate(IEnumerable<RealTimeQtyUpdate> update)
        {
            RealTimeInvQtyUpdate realtimeQtyUpdate = new RealTimeInvQtyUpdate();
            realtimeQtyUpdate.CompanyCode = cCompany.CompanyCode;
            realtimeQtyUpdate.QtyUpdate = update.ToArray();
            string storeProc = "procInvStoreQtyDefectiveUpdate";
            object message = null;
            try
            {
                message = Form1.mPersMgr.InvokeServerMethod(Model.InvStoreQuantity.UpdateQtyDefect, realtimeQtyUpdate, storeProc);
            }
            catch (Exception qtye)
            {
                return "Error " + qtye.ToString();
            }
            if (message != null) return message.ToString();
            return "Result returned null";
        }

        /// <summary>
        /// Uses the same server method as SendDefectUpdate but names the transfer-defect procedure.
        /// A null reply throws at ToString and is returned as an error string.
        /// </summary>
        private static string SendTransDefectUpdate(IEnumerable<RealTimeQtyUpdate> update)
        {
            RealTimeInvQtyUpdate realtimeQtyUpdate = new RealTimeInvQtyUpdate();
            realtimeQtyUpdate.CompanyCode = cCompany.CompanyCode;
            realtimeQtyUpdate.QtyUpdate = update.ToArray();
            string storeProc = "procInvStoreQtyTransDefectUpdate";
            object message = null;
            try
            {
                message = Form1.mPersMgr.InvokeServerMethod(Model.InvStoreQuantity.UpdateQtyDefect, realtimeQtyUpdate, storeProc);
                return message.ToString();
            }
            catch (Exception qtye)
            {
                return "Error " + qtye.ToString();
            }
        }
        
        /// <summary>
        /// Builds a defective-stock change for one item and group and routes it as Defect. The sign
        /// of valueChange is passed through exactly as given.
        /// </summary>
        public static void UpdateDefectiveQty(Int64? itemNum, Int64? invGroupId, Int64 valueChange, String docNum, String source)
        {
            RealTimeQtyUpdate updateQty = new RealTimeQtyUpdate();
            updateQty.DocNumFull = docNum;
            updateQty.InvGroupId = cConvert.ToInt64(invGroupId);
            updateQty.ItemNum = cConvert.ToInt64(itemNum);
            updateQty.LocationId = cCompany.LocationId;
            // EmployeeId.Value throws InvalidOperationException when no employee is set. This
            // happens before anything is sent and outside any try in this method. The UpdateQty
            // overload that takes item and group numbers uses cConvert.ToInt64 instead.
            updateQty.ModifiedBy = cEmployee.EmployeeId.Value;
            updateQty.ProgramName = programName;
            updateQty.Source = source;
            updateQty.ValueChange = valueChange;
            FilterQtyUpdates(eUpdateType.Defect, updateQty);
        }

        /// <summary>
        /// Builds the same record as UpdateDefectiveQty, but routes it as TransDefect so it goes to
        /// the transfer-defect procedure.
        /// </summary>
        public static void UpdateTransDefectiveQty(Int64? itemNum, Int64? invGroupId, Int64 valueChange, String docNum, String source)
        {
            RealTimeQtyUpdate updateQty = new RealTimeQtyUpdate();
            updateQty.DocNumFull = docNum;
            updateQty.InvGroupId = cConvert.ToInt64(invGroupId);
            updateQty.ItemNum = cConvert.ToInt64(itemNum);
            updateQty.LocationId = cCompany.LocationId;
            updateQty.ModifiedBy = cEmployee.EmployeeId.Value;
            updateQty.ProgramName = programName;
            updateQty.Source = source;
            updateQty.ValueChange = valueChange;
            FilterQtyUpdates(eUpdateType.TransDefect, updateQty);
        }

        /// <summary>
        /// Sends the changed columns of one InvStoreQuantity row as a text list such as "ColA = 6,
        /// ColB = 'x', ". The list travels with company code, item and group parameters, under the
        /// procInvStoreQtySetFieldM procedure name.
        /// </summary>
        public static void UpdateField(InvStoreQuantity vEntity)
        {
            try
            {
                // Only a Modified row has both an Original and a Current version to compare; rows
                // in any other state are skipped.
                if (vEntity.RowState == DataRowState.Modified)
                {
                    String fieldChanges = "";
                    DataColumnCollection cols = vEntity.Table.Columns;
                    foreach (DataColumn dc in cols)
                    {
                        String fieldName = dc.ColumnName;
                        // TempQty is always left out of the change list.
                        if (fieldName != "TempQty")
                        {
                            // Each column has its own try, so a column whose versions cannot be
                            // read is logged and the remaining columns are still compared.
                            try
                            {
                                object currVal = vEntity[fieldName, DataRowVersion.Current];
                                object origVal = vEntity[fieldName, DataRowVersion.Original];
                                String cVal = cConvert.ToString(currVal);
                                String oVal = cConvert.ToString(origVal);

                                // Values are compared as strings from cConvert.ToString, so only a
                                // change in text form counts as a change.
                                if (cVal != oVal)
                                {
                                    if (dc.DataType == typeof(String))
                                    {
                                        // Text is quoted with inner single quotes doubled, so
                                        // O'Neil becomes 'O''Neil'. This test comes before the
                                        // empty test, so an emptied text column is sent as ''
                                        // rather than null.
                                        cVal = String.Format("'{0}'", cVal.Replace("'", "''"));
                                    }
                                    else if (cVal == String.Empty)
                                    {
                                        // A non-text column whose new value converts to an empty
                                        // string is sent as null.
                                        cVal = "null";
                                    }
                                    else if (dc.DataType == typeof(DateTime))
                                    {
                                        // Dates are sent quoted, in year-month-day order with
                                        // milliseconds.
                                        cVal = cConvert.ToDateTime(currVal).ToString("yyyy-MM-dd HH:mm:ss.fff");
                                        cVal = String.Format("'{0}'", cVal);
                                    }
                                    else if (dc.DataType == typeof(bool))
                                    {
                                        // Booleans become 1 or 0. Other types, such as numbers,
                                        // are sent as their string form without quotes.
                                        if (cVal == "True")
                                            cVal = "1";
                                        else
                                            cVal = "0";
                                    }

                                    // Each change ends with a comma and a space, so the finished
                                    // list always has a trailing ", ".
                                    fieldChanges += String.Format("{0} = {1}, ", fieldName, cVal);
                                }
                            }
                            catch (Exception ex) { cDebug.log_Exception(ex); }
                        }
                    }
                    if (fieldChanges != "")
                    {
                        RealTimeQtyFieldSet qtyFieldSet = new RealTimeQtyFieldSet();

                        // Creates the parameter list only when the new field set did not already
                        // supply one.
                        if (qtyFieldSet.sqlParameters == null)
                            qtyFieldSet.sqlParameters =
                                new List<SqlParameter>();
                        qtyFieldSet.DocNumFull = "";
                        qtyFieldSet.InvGroupId = cConvert.ToInt64(vEntity.InvGroupId);
                        qtyFieldSet.ItemNum = cConvert.ToInt64(vEntity.ItemNum);
                        qtyFieldSet.StoredProcName = "procInvStoreQtySetFieldM";

                        SqlParameter companyCodeParam = new SqlParameter("@pCompanyCode", SqlDbType.BigInt);
                        companyCodeParam.Direction = ParameterDirection.Input;
                        companyCodeParam.Value = cCompany.CompanyCode;
                        qtyFieldSet.sqlParameters.Add(companyCodeParam);

                        // The change list is sent as an NVarChar parameter with a size of 3000.
                        SqlParameter fieldParam = new SqlParameter("@pFieldChanges", SqlDbType.NVarChar, 3000);
                        fieldParam.Direction = ParameterDirection.Input;
                        fieldParam.Value = fieldChanges;
                        qtyFieldSet.sqlParameters.Add(fieldParam);

                        SqlParameter itemNumParam = new SqlParameter("@pItemN", SqlDbType.BigInt);
                        itemNumParam.Direction = ParameterDirection.Input;
                        itemNumParam.Value = cConvert.ToInt64(vEntity.ItemNum);
                        qtyFieldSet.sqlParameters.Add(itemNumParam);

                        SqlParameter invGroupIdParam = new SqlParameter("@pInvGroup", SqlDbType.BigInt);
                        invGroupIdParam.Direction = ParameterDirection.Input;
                        invGroupIdParam.Value = cConvert.ToInt64(vEntity.InvGroupId);
                        qtyFieldSet.sqlParameters.Add(invGroupIdParam);

                        SendQtyFieldSet2a(qtyFieldSet);
                    }
                }
            }

            catch (Exception ex) { cDebug.log_Exception(ex); }
        }

        /// <summary>
        /// valueChange is sent with whatever sign the caller gives. This is the only builder that
        /// converts the employee id with cConvert.ToInt64.
        /// </summary>
        public static void UpdateQty(Int64? itemNum, Int64? invGroupId, Int64 valueChange, String docNum, String source)
        {
            RealTimeQtyUpdate updateQty = new RealTimeQtyUpdate();
            updateQty.DocNumFull = docNum;
            updateQty.InvGroupId = cConvert.ToInt64(invGroupId);
            updateQty.ItemNum = cConvert.ToInt64(itemNum);
            updateQty.LocationId = cCompany.LocationId;
            updateQty.ModifiedBy = cConvert.ToInt64(cEmployee.EmployeeId);
            updateQty.ProgramName = programName;
            updateQty.Source = source;
            updateQty.ValueChange = valueChange;
            FilterQtyUpdates(eUpdateType.Update, updateQty);
        }

        public static void UpdateQty(ServiceDetail pDetail, InvStoreQuantity pQty, Int64 valueQty)
        {
            // Quantity on a document is subtracted from stock: a valueQty of 2 gives a change of
            // -2.
            Int64 valueChange = 0 - valueQty;
            String docNumFull = "ServiceOrder: " + pDetail.ServiceHeader.ServiceNum_Wkst;
            // For a voided service order the change becomes +pDetail.Quantity instead of
            // -valueQty, so valueQty is not used in that case.
            if (pDetail.ServiceHeader.IsVoided == true)
            {
                valueChange = cConvert.ToInt64(pDetail.Quantity);
            }
            RealTimeQtyUpdate updateQty = new RealTimeQtyUpdate();
            updateQty.DocNumFull = docNumFull;
            updateQty.InvGroupId = cConvert.ToInt64(pQty.InvGroupId);
            updateQty.ItemNum = cConvert.ToInt64(pQty.ItemNum);
            updateQty.LocationId = cCompany.LocationId;
            updateQty.ModifiedBy = cEmployee.EmployeeId.Value;
            updateQty.ProgramName = programName;
            updateQty.Source = cQtyUpdateSource.ServiceOrder;
            updateQty.ValueChange = valueChange;

            FilterQtyUpdates(eUpdateType.Update, updateQty);
        }

        public static void UpdateQty(SODetail pDetail, InvStoreQuantity pQty, Int64 valueQty)
        {
            // As on the service order path, the change is the negative of valueQty, but there is
            // no void handling here.
            Int64 valueChange = 0 - valueQty;
            RealTimeQtyUpdate updateQty = new RealTimeQtyUpdate();
            updateQty.DocNumFull = "SalesOrder: " + pDetail.SOHeader.SoNumFull;
            updateQty.InvGroupId = cConvert.ToInt64(pQty.InvGroupId);
            updateQty.ItemNum = cConvert.ToInt64(pQty.ItemNum);
            updateQty.LocationId = cCompany.LocationId;
            updateQty.ModifiedBy = cEmployee.EmployeeId.Value;
            updateQty.ProgramName = programName;
            updateQty.Source = cQtyUpdateSource.SalesOrder;
            updateQty.ValueChange = valueChange;

            FilterQtyUpdates(eUpdateType.Update, updateQty);
        }

        /// <summary>
        /// The common end of the receipt path: valueChange and source are sent exactly as given.
        /// </summary>
        public static void UpdateQty(ReceiptDetail pDetail, Int64 valueChange, String source)
        {
            RealTimeQtyUpdate updateQty = new RealTimeQtyUpdate();
            updateQty.DocNumFull = "Receipt: " + pDetail.ReceiptHeader.ReceiptNumFull;
            updateQty.InvGroupId = cConvert.ToInt64(pDetail.InvGroupId);
            updateQty.ItemNum = cConvert.ToInt64(pDetail.ItemNum);
            updateQty.LocationId = cCompany.LocationId;
            updateQty.ModifiedBy = cEmployee.EmployeeId.Value;
            updateQty.ProgramName = programName;
            updateQty.Source = source;
            updateQty.ValueChange = valueChange;
            FilterQtyUpdates(eUpdateType.Update, updateQty);
        }

        public static void UpdateQty(ReceiptDetail pDetail, InvStoreQuantity vQty, Int64 valueQty)
        {
            UpdateQty(pDetail, vQty, valueQty, false);
        }

        /// <summary>
        /// Picks the source and the sign. ReceiptType 1 uses the return sources, with -valueQty
        /// normally and +valueQty when isVoid. ReceiptType 3, or isVoid on any other type, gives
        /// ReceiptVoid with +valueQty. Anything else is a sale with -valueQty. For example,
        /// valueQty 3 on a type 1 void gives +3 as ReceiptReturnVoid.
        /// </summary>
        public static void UpdateQty(ReceiptDetail pDetail, InvStoreQuantity vQty, Int64 valueQty, Boolean isVoid)
        {
            Int64 valueChange = 0 - valueQty;
            String source = cQtyUpdateSource.Receipt;
            if (pDetail.ReceiptHeader.ReceiptType == 1)
            {
                if (isVoid)
                {
                    source = cQtyUpdateSource.ReceiptReturnVoid;
                    valueChange = valueQty;
                }
                else
                    source = cQtyUpdateSource.ReceiptReturn;
            }
            else if (pDetail.ReceiptHeader.ReceiptType == 3 || isVoid)
            {
                source = cQtyUpdateSource.ReceiptVoid;
                valueChange = valueQty;
            }
            UpdateQty(pDetail, valueChange, source);
        }

        public static void UpdateQty(TransferDetail pDetail, Int64? itemNum, Int64? invGroupId, Int64 valueChange, String source)
        {
            RealTimeQtyUpdate updateQty = new RealTimeQtyUpdate();
            updateQty.DocNumFull = "Transfer: " + pDetail.TransferHeader.TransferNum;
            updateQty.InvGroupId = cConvert.ToInt64(invGroupId);
            updateQty.ItemNum = cConvert.ToInt64(itemNum);
            updateQty.LocationId = cCompany.LocationId;
            updateQty.ModifiedBy = cEmployee.EmployeeId.Value;
            updateQty.ProgramName = programName;
            updateQty.Source = source;
            updateQty.ValueChange = valueChange;
            FilterQtyUpdates(eUpdateType.Update, updateQty);
        }

        public static void UpdateQty(ReceivingDetail pDetail, Int64? itemNum, Int64? invGroupId, Int64 valueChange)
        {
            String source = cQtyUpdateSource.Receiving;
            // A receiving without a PO id gets the ReceiveMisc source; one with a PO id keeps Receiving.
            if (pDetail.ReceivingHeader.POId == null)
                source = cQtyUpdateSource.ReceiveMisc;

            RealTimeQtyUpdate updateQty = new RealTimeQtyUpdate();
            // The document text joins the trimmed store name and the receiving number with a
            // hyphen.
            updateQty.DocNumFull = "Receiving: " + cString.Trim(pDetail.ReceivingHeader.StoreName) + "-" + pDetail.ReceivingHeader.ReceivingNum;
            updateQty.InvGroupId = cConvert.ToInt64(invGroupId);
            updateQty.ItemNum = cConvert.ToInt64(itemNum);
            updateQty.LocationId = cCompany.LocationId;
            updateQty.ModifiedBy = cEmployee.EmployeeId.Value;
            updateQty.ProgramName = programName;
            updateQty.Source = source;
            updateQty.ValueChange = valueChange;
            FilterQtyUpdates(eUpdateType.Update, updateQty);
        }
    }

    /// <summary>
    /// Fixed text values placed in the Source field of an update. These strings are sent to the
    /// server, so editing one changes the text that is recorded.
    /// </summary>
    public class cQtyUpdateSource
    {
        public const string PhysCount = "POS Phys Count";
        public const string Receipt = "POS Sales";
        public const string ReceiptReturn = "POS Return";
        public const string ReceiptVoid = "POS Sales Void";
        public const string ReceiptReturnVoid = "POS Return Void";
        public const string ReceiptDefect = "POS Defective";
        public const string ReceiptDemo = "POS Demo";
        public const string ReceiveMisc = "POS Receive Misc";
        public const string Receiving = "POS Receiving";
        public const string ServiceOrder = "POS Service Order";
        public const string TransferCancel = "POS Transfer Cancel";
        public const string TransferShip = "POS Transfer Ship";
        public const string TransferReceive = "POS Transfer Receive";
        public const string SalesOrder = "POS Sales Order";
    }
}
