/*
 * Handles two kinds of save-time trouble for the persistence manager held in Form1.mPersMgr:
 * entities that still carry temporary ids, and concurrency conflicts raised as
 * DBConcurrencyException. FixTempIds checks the offline state, the connection flags and the last
 * ping before asking the manager to fix up ids. It logs every failure and hands it to the
 * cPrimaryKey recovery calls instead of rethrowing. The concurrency overloads lead to a refetch of
 * the conflicting row with a MergeStrategy, and they step to another strategy when the manager
 * refuses one. They share the static fields defaultConcurrencyMergeStrategy,
 * currentConcurrencyMergeStrategy and lastConcurrencyErrorPK, so the strategy used by one call
 * depends on earlier calls.
 */
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace FrontEndV1_4.Helper_Classes
{
    public partial class cSave
    {
        #region Helper Methods
        /// <summary>
        /// Asks the persistence manager to replace temporary ids with permanent ones. It does this
        /// only when the manager is online, both connection flags are true and the last ping was
        /// good; in any other state it logs and returns. No exception escapes this method: each
        /// failure is logged and passed to the cPrimaryKey recovery steps. The one visible sign of
        /// success here is DebugSettings.Default.ExpectedTempIdCount being set to zero.
        /// </summary>
        public static void FixTempIds()
        {
            // The offline check runs before the connection flags are logged, so an offline manager
            // leaves only this single log entry.
            if (cCompany.IsOffline(Form1.mPersMgr))
            {
                cDebug.log_PersistenceHelper("PM is offline. Cannot continue with Fixup of Temp Ids");
                return;
            }

            cDebug.log_SavingDebug("----Attempting FixTempIds----");
            // Both flags are logged before they are tested, so the log shows why the fixup below
            // did or did not run.
            cDebug.log_SavingDebug("----TerminalSettings.Default.Connected: " + TerminalSettings.Default.Connected.ToString() + ", mPersMgr.IsConnected: " + Form1.mPersMgr.IsConnected.ToString());

            try
            {
                // If either flag is false, the method ends after the two log lines above and does
                // not even write the "Cannot Continue" entry further down.
                if (TerminalSettings.Default.Connected && Form1.mPersMgr.IsConnected)
                {
                    // Reading EnforceConstraints has its own try, so a failure there is logged and
                    // does not stop the fixup.
                    try
                    {
                        // When constraints are off, this only raises the
                        // Form1.triggerPMDisReconnect flag; nothing in this method acts on it.
                        if (Form1.mPersMgr.EnforceConstraints == false)
                            Form1.triggerPMDisReconnect = true;
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                    cDebug.log_Connection(string.Format("TerminalSettings.Default.PingLastResultGood: {0}", TerminalSettings.Default.PingLastResultGood));
                    // Connected is tested a second time, now together with the last ping result. A
                    // bad ping skips the fixup and logs "Cannot Continue".
                    if (TerminalSettings.Default.Connected && TerminalSettings.Default.PingLastResultGood)
                    {
                        cDebug.log_FixTempIds("Started");
                        // ExpectedTempIdCount is zeroed only after ForceIdFixup returns. If
                        // ForceIdFixup throws, control jumps to a catch block below and the count
                        // keeps its old value.
                        Form1.mPersMgr.ForceIdFixup();
                        DebugSettings.Default.ExpectedTempIdCount = 0;
                        cDebug.log_FixTempIds("Completed Without Error");
                    }
                    else
                    {
                        cDebug.log_FixTempIds("Cannot Continue");
                    }
                }
            }
            catch (PersistenceServerException ex)
            {
                // Server-side failures get the fullest logging: the type, the operation and
                // failure kinds, the stack trace and the inner exception. The same recovery steps
                // as in the other two catch blocks follow.
                cDebug.log_SavingDebug("Cannot fix temp ids. Error message: " + ex.Message);

                // Each logging step sits in its own try, so a failure while describing the
                // exception cannot skip the recovery calls at the end of the block.
                try
                {
                    String error_type = ex.GetType().ToString();
                    cDebug.log_SavingDebug("Error Type: " + error_type);
                }
                catch (Exception ex1)
                {
                    cDebug.log_Exception(ex1);
                }

                try
                {
                    // OperationType and FailureType are read only in this block, because only
                    // PersistenceServerException exposes them here.
                    String operation_type = ex.OperationType.ToString();
                    String failure_type = ex.FailureType.ToString();
                    cDebug.log_SavingDebug("Operation Type: " + operation_type + "Failure Type: " + failure_type);
                }
                catch (Exception ex1)
                {
                    cDebug.log_Exception(ex1);
                }

                cDebug.log_SavingDebug("Stacktrace:    " + ex.StackTrace);
                // The inner exception is recorded only when there is one, so RecordInnerException
                // is never handed null from this block.
                if (ex.InnerException != null)
                {
                    Exception ex2 = ex.InnerException;
                    cDebug.RecordInnerException(ex2, DebugSettings.Default.SavingDebug);
                }

                // A message containing the text "Value '-" triggers HandleNegativePrimaryKey.
                // Every caught exception, whatever its message, then goes to
                // CheckForDuplicatePrimaryKeys together with the manager.
                if (ex.Message.Contains("Value '-"))
                    cPrimaryKey.HandleNegativePrimaryKey();

                cPrimaryKey.CheckForDuplicatePrimaryKeys(Form1.mPersMgr, ex);
            }
            catch (IdeaBladeException ex)
            {
                // Catch clauses are tried in order, so a PersistenceServerException never reaches
                // this block. Other IdeaBladeException failures get the same handling as above,
                // without the operation and failure kinds.
                cDebug.log_SavingDebug("Cannot fix temp ids. Error message: " + ex.Message);

                try
                {
                    String error_type = ex.GetType().ToString();
                    cDebug.log_SavingDebug("Error Type: " + error_type);
                }
                catch (Exception ex1)
                {
                    cDebug.log_Exception(ex1);
                }

                // As in the block above, the stack trace is logged outside the guarded steps,
                // straight after the type.
                cDebug.log_SavingDebug("Stacktrace:    " + ex.StackTrace);
                if (ex.InnerException != null)
                {
                    Exception ex2 = ex.InnerException;
                    cDebug.RecordInnerException(ex2, DebugSettings.Default.SavingDebug);
                }

                if (ex.Message.Contains("Value '-"))
                    cPrimaryKey.HandleNegativePrimaryKey();

                cPrimaryKey.CheckForDuplicatePrimaryKeys(Form1.mPersMgr, ex);
            }
            catch (Exception ex)
            {
                // This is the last resort for any other exception type. It runs the same
                // negative-key and duplicate-key steps, so those steps follow every failure of the
                // fixup, not only persistence errors.
                cDebug.log_SavingDebug("Cannot fix temp ids. Error message: " + ex.Message);

                try
                {
                    String error_type = ex.GetType().ToString();
                    cDebug.log_SavingDebug("Error Type: " + error_type);
                }
                catch (Exception ex1)
                {
                    cDebug.log_Exception(ex1);
                }

                cDebug.log_SavingDebug("Stacktrace:    " + ex.StackTrace);
                if (ex.InnerException != null)
                {
                    Exception ex2 = ex.InnerException;
                    cDebug.RecordInnerException(ex2, DebugSettings.Default.SavingDebug);
                }

                if (ex.Message.Contains("Value '-"))
                    cPrimaryKey.HandleNegativePrimaryKey();

                // The exception itself is passed on, so CheckForDuplicatePrimaryKeys sees the same
                // object that was logged above.
                cPrimaryKey.CheckForDuplicatePrimaryKeys(Form1.mPersMgr, ex);
            }
        }

        /// <summary>
        /// Returns a List<EntityColumn> that contains the primary keys
        /// </summary>
        /// <param name="pEntityType"></param>
        /// <returns></returns>
        public static List<EntityColumn> GetPKColumns(Type pEntityType)
        {
            // Builds a new list on each call, so the caller may change it freely. An entity type
            // with no key columns gives an empty list, never null.
            List<EntityColumn> lReturn = new List<EntityColumn>();
            System.Collections.ObjectModel.ReadOnlyCollection<EntityColumn> c = EntityColumn.GetEntityColumns(pEntityType);

            // Columns keep the order in which GetEntityColumns returns them. For example, columns
            // A, B and C, where B and C are keys, give the list [B, C].
            foreach (EntityColumn e in c)
            {
                if (e.IsPrimaryKeyColumn)
                    lReturn.Add(e);
            }

            return lReturn;
        }

        /// <summary>
        /// Handles Concurrency Error using default merge strategy
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="ex"></param>
        /// <returns></returns>
        public static bool HandleConcurrencyError(PersistenceManager pPersMgr, DBConcurrencyException ex)
        {
            // Treats the conflicting row as an Entity and hands it to the Entity overload that
            // takes a strategy, using the shared default. The bare catch covers a failed cast, and
            // also any exception thrown inside that Entity overload. Either way, the work is
            // retried through the row-type dispatch overload below with the same default strategy.
            try
            {
                DataRow dr = ex.Row;
                // A row whose runtime type is not an Entity makes this cast throw
                // InvalidCastException, which sends control to the catch.
                Entity e = (Entity)dr;
                return cSave.HandleConcurrencyError(pPersMgr, e, defaultConcurrencyMergeStrategy);
            }
            catch
            {
                return cSave.HandleConcurrencyError(pPersMgr, ex, defaultConcurrencyMergeStrategy);
            }
        }

        /// <summary>
        /// Handles Concurrency Error with a specified merge strategy
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="ex"></param>
        /// <param name="mergeStrategy"></param>
        /// <returns></returns>
        public static bool HandleConcurrencyError(PersistenceManager pPersMgr, DBConcurrencyException ex, MergeStrategy mergeStrategy)
        {
            // Returns false unless the refetch for a listed type completes without throwing, or a
            // retry with a fallback strategy succeeds.
            bool wasResolved = false;
            try
            {
                string alertMsg = ex.Message + " ---------- " + ex.StackTrace;
                cDebug.log_SavingDebug(alertMsg);

                // The branch is chosen by the row's exact runtime type. GetType() == typeof(...)
                // does not match subclasses, so a type derived from a listed one falls through to
                // the final else and returns false.
                DataRow dr = ex.Row;

                // Every branch except ReceiptDetail casts the row to its entity type and refetches
                // it through the manager with the given mergeStrategy.
                if (dr.GetType() == typeof(Addresses))
                {
                    Addresses e = (Addresses)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(Barcodes))
                {
                    Barcodes e = (Barcodes)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(CashDrawerAudit))
                {
                    CashDrawerAudit e = (CashDrawerAudit)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(Categories))
                {
                    Categories e = (Categories)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(CommissionLevels))
                {
                    CommissionLevels e = (CommissionLevels)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(CompanyLocation))
                {
                    CompanyLocation e = (CompanyLocation)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(CompanyInfo))
                {
                    CompanyInfo e = (CompanyInfo)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(Customer))
                {
                    Customer e = (Customer)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(CustomerAddress))
                {
                    CustomerAddress e = (CustomerAddress)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(Departments))
                {
                    Departments e = (Departments)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(DiscountLevels))
                {
                    DiscountLevels e = (DiscountLevels)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(Employee))
                {
                    Employee e = (Employee)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(EmployeeAddress))
                {
                    EmployeeAddress e = (EmployeeAddress)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(EmployeeCommissionHistory))
                {
                    EmployeeCommissionHistory e = (EmployeeCommissionHistory)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(EmployeeRole))
                {
                    EmployeeRole e = (EmployeeRole)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(EstimateDetail))
                {
                    EstimateDetail e = (EstimateDetail)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(EstimateHeader))
                {
                    EstimateHeader e = (EstimateHeader)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(EstimateWork))
                {
                    EstimateWork e = (EstimateWork)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(GiftCardCharge))
                {
                    GiftCardCharge e = (GiftCardCharge)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(GiftCardHeader))
                {
                    GiftCardHeader e = (GiftCardHeader)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(GiftCardTender))
                {
                    GiftCardTender e = (GiftCardTender)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(InvAvgCost))
                {
                    InvAvgCost e = (InvAvgCost)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(Inventory))
                {
                    Inventory e = (Inventory)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(InvKitItems))
                {
                    InvKitItems e = (InvKitItems)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(InvPiTemplate))
                {
                    InvPiTemplate e = (InvPiTemplate)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(InvQtyAudit))
                {
                    InvQtyAudit e = (InvQtyAudit)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(InvSN))
                {
                    InvSN e = (InvSN)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(InvStoreQuantity))
                {
                    InvStoreQuantity e = (InvStoreQuantity)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(PackagesGroup))
                {
                    PackagesGroup e = (PackagesGroup)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(PODetail))
                {
                    PODetail e = (PODetail)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(POHeader))
                {
                    POHeader e = (POHeader)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ReceiptCharge))
                {
                    ReceiptCharge e = (ReceiptCharge)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ReceiptDetail))
                {
                    ReceiptDetail e = (ReceiptDetail)dr;
                    // ReceiptDetail is the one type that is not refetched directly. It goes to
                    // HandleConcurrencyError_ReceiptDetail with the same manager and strategy, and
                    // wasResolved still becomes true once that call returns without throwing.
                    cSave.HandleConcurrencyError_ReceiptDetail(pPersMgr, e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ReceiptHeader))
                {
                    ReceiptHeader e = (ReceiptHeader)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ReceiptPackItem))
                {
                    ReceiptPackItem e = (ReceiptPackItem)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ReceiptStaff))
                {
                    ReceiptStaff e = (ReceiptStaff)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ReceiptTender))
                {
                    ReceiptTender e = (ReceiptTender)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ReceivingDetail))
                {
                    ReceivingDetail e = (ReceivingDetail)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ReceivingHeader))
                {
                    ReceivingHeader e = (ReceivingHeader)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(Role))
                {
                    Role e = (Role)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(RoleRights))
                {
                    RoleRights e = (RoleRights)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(SaleCouponFilter))
                {
                    SaleCouponFilter e = (SaleCouponFilter)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(SaleCouponHeader))
                {
                    SaleCouponHeader e = (SaleCouponHeader)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(SaleCouponItems))
                {
                    SaleCouponItems e = (SaleCouponItems)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(SecurityRights))
                {
                    SecurityRights e = (SecurityRights)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ServiceCharge))
                {
                    ServiceCharge e = (ServiceCharge)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ServiceDetail))
                {
                    ServiceDetail e = (ServiceDetail)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ServiceHeader))
                {
                    ServiceHeader e = (ServiceHeader)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ServiceItem))
                {
                    ServiceItem e = (ServiceItem)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ServiceObject))
                {
                    ServiceObject e = (ServiceObject)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ServiceTender))
                {
                    ServiceTender e = (ServiceTender)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ServiceWork))
                {
                    ServiceWork e = (ServiceWork)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(SODetail))
                {
                    SODetail e = (SODetail)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(SOHeader))
                {
                    SOHeader e = (SOHeader)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(SOPayment))
                {
                    SOPayment e = (SOPayment)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(SpeedMenu))
                {
                    SpeedMenu e = (SpeedMenu)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(SpeedPage))
                {
                    SpeedPage e = (SpeedPage)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(SpeedPageItem))
                {
                    SpeedPageItem e = (SpeedPageItem)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(SubCategory))
                {
                    SubCategory e = (SubCategory)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(TaxCategory))
                {
                    TaxCategory e = (TaxCategory)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(TaxDepartment))
                {
                    TaxDepartment e = (TaxDepartment)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(TaxesDetail))
                {
                    TaxesDetail e = (TaxesDetail)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(TaxGroupItems))
                {
                    TaxGroupItems e = (TaxGroupItems)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(TaxGroups))
                {
                    TaxGroups e = (TaxGroups)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(Tenders))
                {
                    Tenders e = (Tenders)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(TenderType))
                {
                    TenderType e = (TenderType)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(TimeClock))
                {
                    TimeClock e = (TimeClock)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(TransferDetail))
                {
                    TransferDetail e = (TransferDetail)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(TransferHeader))
                {
                    TransferHeader e = (TransferHeader)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(Vendor))
                {
                    Vendor e = (Vendor)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(WkstDailyTotal))
                {
                    WkstDailyTotal e = (WkstDailyTotal)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(WkstMothlyTotal))
                {
                    WkstMothlyTotal e = (WkstMothlyTotal)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(WkstWeeklyTotal))
                {
                    WkstWeeklyTotal e = (WkstWeeklyTotal)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(ZipCodes))
                {
                    ZipCodes e = (ZipCodes)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else if (dr.GetType() == typeof(Zout))
                {
                    // Zout is the last listed type. A new entity type needs a branch above the
                    // final else; otherwise its conflicts return false without any refetch.
                    Zout e = (Zout)dr;
                    pPersMgr.RefetchEntity(e, mergeStrategy);
                }

                else
                {
                    // A row of any type not listed returns false at once, with no refetch and no
                    // attempt at another strategy.
                    return wasResolved;
                }

                // Reached only when the chosen branch finished without throwing, so "resolved"
                // here means that no exception occurred.
                wasResolved = true;


            }
            catch (Exception ex1)
            {
                // Failures from the refetch, or from reading the row's type, land here. Only
                // failures whose message mentions MergeStrategy lead to a retry; all others return
                // false after logging.
                string itemToLog = "Exception Handling Concurrency Error. Message: " + ex1.Message; ;
                cDebug.log_SavingDebug(itemToLog);
                cDebug.journal_Exception("HandleConcurrencyError", (ex1.Message + Environment.NewLine + ex1.StackTrace));
                // When the message contains exactly "Invalid MergeStrategy for this operation",
                // defaultConcurrencyMergeStrategy is also rewritten. Later calls that start from
                // the default then begin at the fallback strategy instead of the refused one.
                bool updateErrorSpecialCase = false;
                if (ex1.Message.Contains("Invalid MergeStrategy for this operation"))
                    updateErrorSpecialCase = true;

                if (ex1.Message.Contains("MergeStrategy"))
                {
                    // Each case retries this overload with a fallback strategy, and the fallbacks
                    // form a chain that ends at Undefined. KeepChanges and OverwriteChanges go to
                    // PreserveChanges, PreserveChanges goes to DiscardChanges, DiscardChanges goes
                    // to Undefined, and Undefined stops. For example, starting at KeepChanges with
                    // every attempt refused, the calls run KeepChanges, PreserveChanges,
                    // DiscardChanges, Undefined, then false: four calls in all. A strategy not
                    // named in the switch also ends with false.
                    switch (mergeStrategy)
                    {
                        // No retry happens here, because Undefined is the last step of the chain.
                        case MergeStrategy.Undefined:
                            //Done Troubleshooting, error can't be fixed by merging.
                            break;
                        case MergeStrategy.DiscardChanges:
                            if (updateErrorSpecialCase)
                                defaultConcurrencyMergeStrategy = MergeStrategy.Undefined;

                            // A success anywhere deeper in the chain returns true, which is passed
                            // back up through each wasResolved assignment.
                            wasResolved = cSave.HandleConcurrencyError(pPersMgr, ex, MergeStrategy.Undefined);
                            break;
                        case MergeStrategy.KeepChanges:
                            //try to preserve current values instead;
                            if (updateErrorSpecialCase)
                                defaultConcurrencyMergeStrategy = MergeStrategy.PreserveChanges;
                            wasResolved = cSave.HandleConcurrencyError(pPersMgr, ex, MergeStrategy.PreserveChanges);
                            break;
                        case MergeStrategy.OverwriteChanges:
                            //try to move to merge;
                            if (updateErrorSpecialCase)
                                defaultConcurrencyMergeStrategy = MergeStrategy.PreserveChanges;
                            wasResolved = cSave.HandleConcurrencyError(pPersMgr, ex, MergeStrategy.PreserveChanges);
                            break;
                        case MergeStrategy.PreserveChanges:
                            //try to discard back to database
                            if (updateErrorSpecialCase)
                                defaultConcurrencyMergeStrategy = MergeStrategy.DiscardChanges;
                            wasResolved = cSave.HandleConcurrencyError(pPersMgr, ex, MergeStrategy.DiscardChanges);
                            break;
                    }
                }
            }
            return wasResolved;
        }

        /// <summary>
        /// Handles Concurrency Error, choosing the merge strategy from the previous attempt
        /// </summary>
        /// <param name="pPersMgr"></param>
        /// <param name="vEntity"></param>
        /// <returns></returns>
        public static bool HandleConcurrencyError(PersistenceManager pPersMgr, Entity vEntity)
        {
            // Tracks repeated conflicts on one key. A second consecutive call for the same primary
            // key escalates currentConcurrencyMergeStrategy to DiscardChanges, a third moves it to
            // Undefined, and it stays Undefined while that key keeps repeating. Example with
            // PreserveChanges as default: calls for keys X, X, X, X use PreserveChanges,
            // DiscardChanges, Undefined, Undefined; a following call for Y goes back to
            // PreserveChanges. Keys are compared with ==.
            if (vEntity.PrimaryKey == lastConcurrencyErrorPK)
            {
                // A default that is already DiscardChanges skips one step: the first repeat of
                // that key goes straight to Undefined.
                if (currentConcurrencyMergeStrategy != MergeStrategy.DiscardChanges && currentConcurrencyMergeStrategy != MergeStrategy.Undefined)
                    currentConcurrencyMergeStrategy = MergeStrategy.DiscardChanges;
                else if (currentConcurrencyMergeStrategy == MergeStrategy.DiscardChanges)
                    currentConcurrencyMergeStrategy = MergeStrategy.Undefined;
            }
            else
            {
                // A different key resets the strategy to the default. The inequality test only
                // avoids an assignment that would change nothing.
                if (currentConcurrencyMergeStrategy != defaultConcurrencyMergeStrategy)
                    currentConcurrencyMergeStrategy = defaultConcurrencyMergeStrategy;
            }
            // The key is recorded before the call below, so it counts as the previous conflict
            // even if that call throws.
            lastConcurrencyErrorPK = vEntity.PrimaryKey;
            return cSave.HandleConcurrencyError(pPersMgr, vEntity, currentConcurrencyMergeStrategy);
        }
        #endregion
    }
}
