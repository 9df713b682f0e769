/*
 * Recovers from a save conflict on one entity by reloading it from the database under a chosen
 * MergeStrategy. HandleConcurrencyError sends an Unchanged entity to
 * RefetchConcurrencyErrorEntity, which evicts it and queries it again by key, while a changed
 * entity is refetched with the given strategy. ReceiptDetail goes through its own routine, which
 * after the refetch discards, removes or replays the row's local column edits. When a refetch
 * throws with "MergeStrategy" in its message, the method calls itself again with the next strategy
 * in a fixed chain and may rewrite the shared defaultConcurrencyMergeStrategy field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FrontEndV1_4;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using IdeaBlade.Persistence;
using Model;
using System.Data;

namespace FrontEndV1_4.Helper_Classes
{
    public partial class cSave
    {
        /// <summary>
        /// Shared across calls: HandleConcurrencyError's catch overwrites it with the fallback
        /// strategy when the exception text reports an invalid merge strategy, so whatever reads it
        /// afterward sees that fallback.
        /// </summary>
        public static MergeStrategy defaultConcurrencyMergeStrategy = MergeStrategy.PreserveChangesEvenIfDatabaseChanged;
        public static MergeStrategy currentConcurrencyMergeStrategy = MergeStrategy.PreserveChangesEvenIfDatabaseChanged;
        public static string lastConcurrencyError = "";
        public static PrimaryKey lastConcurrencyErrorPK = null;

        /// <summary>
        /// Returns true when a type branch finishes its refetch, or when a recursive retry returns
        /// true. Returns false for an Unchanged entity, for an exception whose message lacks
        /// "MergeStrategy", and when the retry chain ends at OverwriteCurrentValues.
        /// </summary>
        public static Boolean HandleConcurrencyError(PersistenceManager pPersMgr, Entity vEntity, MergeStrategy mergeStrategy)
        {
            // Starts false and becomes true only at the end of a type branch, after its refetch
            // has returned without throwing.
            Boolean _returnval = false;
            try
            {
                // The strategy is logged on every call, so each nested retry shows up as its own
                // attempt in the log.
                cDebug.log_PersistenceHelper("Handling Concurrency Error. MergeStrategy: " + mergeStrategy.ToString());
                cDebug.LogEntityTypeAndPrimaryKey(vEntity);

                // An Unchanged row has no local edits to merge, so it is evicted and reloaded by
                // key instead of being refetched with a strategy. This path leaves the result
                // false, and its errors are logged inside RefetchConcurrencyErrorEntity rather
                // than reaching the catch below.
                if (vEntity.RowState == DataRowState.Unchanged)
                {
                    RefetchConcurrencyErrorEntity(pPersMgr, vEntity);

                }
                else if (vEntity.GetType() == typeof(Model.Addresses))
                {
                    // Every branch compares the exact runtime type with ==, so a subclass of a
                    // listed type matches none of them and falls through to the final else, which
                    // refetches it as a plain Entity. At most one branch can match. The cast
                    // cannot fail, and any exception from the refetch jumps to the catch below,
                    // where the strategy fallback runs.
                    Model.Addresses _entity = (Model.Addresses)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.Barcodes))
                {
                    Model.Barcodes _entity = (Model.Barcodes)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.CashDrawerAudit))
                {
                    Model.CashDrawerAudit _entity = (Model.CashDrawerAudit)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.Categories))
                {
                    Model.Categories _entity = (Model.Categories)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.CommissionLevels))
                {
                    Model.CommissionLevels _entity = (Model.CommissionLevels)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.CompanyInfo))
                {
                    Model.CompanyInfo _entity = (Model.CompanyInfo)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.CompanyLocation))
                {
                    Model.CompanyLocation _entity = (Model.CompanyLocation)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.Customer))
                {
                    Model.Customer _entity = (Model.Customer)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.CustomerAddress))
                {
                    Model.CustomerAddress _entity = (Model.CustomerAddress)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.Departments))
                {
                    Model.Departments _entity = (Model.Departments)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.DiscountLevels))
                {
                    Model.DiscountLevels _entity = (Model.DiscountLevels)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.DocComment))
                {
                    Model.DocComment _entity = (Model.DocComment)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.Employee))
                {
                    Model.Employee _entity = (Model.Employee)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.EmployeeAddress))
                {
                    Model.EmployeeAddress _entity = (Model.EmployeeAddress)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.EmployeeCommissionHistory))
                {
                    Model.EmployeeCommissionHistory _entity = (Model.EmployeeCommissionHistory)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.EmployeeRole))
                {
                    Model.EmployeeRole _entity = (Model.EmployeeRole)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.EstimateDetail))
                {
                    Model.EstimateDetail _entity = (Model.EstimateDetail)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.EstimateHeader))
                {
                    Model.EstimateHeader _entity = (Model.EstimateHeader)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.EstimateWork))
                {
                    Model.EstimateWork _entity = (Model.EstimateWork)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.GiftCardCharge))
                {
                    Model.GiftCardCharge _entity = (Model.GiftCardCharge)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.GiftCardHeader))
                {
                    Model.GiftCardHeader _entity = (Model.GiftCardHeader)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;
                }
                else if (vEntity.GetType() == typeof(Model.GiftCardTender))
                {
                    Model.GiftCardTender _entity = (Model.GiftCardTender)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.InvAvgCost))
                {
                    Model.InvAvgCost _entity = (Model.InvAvgCost)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.Inventory))
                {
                    Model.Inventory _entity = (Model.Inventory)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.InvKitItems))
                {
                    Model.InvKitItems _entity = (Model.InvKitItems)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.InvPiTemplate))
                {
                    Model.InvPiTemplate _entity = (Model.InvPiTemplate)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.InvQtyAudit))
                {
                    Model.InvQtyAudit _entity = (Model.InvQtyAudit)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.InvSN))
                {
                    Model.InvSN _entity = (Model.InvSN)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.InvStoreQuantity))
                {
                    Model.InvStoreQuantity _entity = (Model.InvStoreQuantity)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.PackagesGroup))
                {
                    Model.PackagesGroup _entity = (Model.PackagesGroup)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.PODetail))
                {
                    Model.PODetail _entity = (Model.PODetail)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.POHeader))
                {
                    Model.POHeader _entity = (Model.POHeader)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ReceiptCharge))
                {
                    Model.ReceiptCharge _entity = (Model.ReceiptCharge)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ReceiptDetail))
                {
                    Model.ReceiptDetail _entity = (Model.ReceiptDetail)vEntity;
                    // ReceiptDetail is the one type whose handler does more than refetch: it also
                    // reconciles the row's local column edits with the strategy. Exceptions it
                    // throws are not caught there and reach the outer catch like any other refetch
                    // failure.
                    HandleConcurrencyError_ReceiptDetail(pPersMgr, _entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ReceiptHeader))
                {
                    Model.ReceiptHeader _entity = (Model.ReceiptHeader)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ReceiptPackItem))
                {
                    Model.ReceiptPackItem _entity = (Model.ReceiptPackItem)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ReceiptStaff))
                {
                    Model.ReceiptStaff _entity = (Model.ReceiptStaff)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ReceiptTender))
                {
                    Model.ReceiptTender _entity = (Model.ReceiptTender)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ReceivingDetail))
                {
                    Model.ReceivingDetail _entity = (Model.ReceivingDetail)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ReceivingHeader))
                {
                    Model.ReceivingHeader _entity = (Model.ReceivingHeader)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.Role))
                {
                    Model.Role _entity = (Model.Role)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.RoleRights))
                {
                    Model.RoleRights _entity = (Model.RoleRights)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.SaleCouponFilter))
                {
                    Model.SaleCouponFilter _entity = (Model.SaleCouponFilter)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.SaleCouponHeader))
                {
                    Model.SaleCouponHeader _entity = (Model.SaleCouponHeader)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.SaleCouponItems))
                {
                    Model.SaleCouponItems _entity = (Model.SaleCouponItems)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.SecurityRights))
                {
                    Model.SecurityRights _entity = (Model.SecurityRights)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ServiceCharge))
                {
                    Model.ServiceCharge _entity = (Model.ServiceCharge)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ServiceDetail))
                {
                    Model.ServiceDetail _entity = (Model.ServiceDetail)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ServiceHeader))
                {
                    Model.ServiceHeader _entity = (Model.ServiceHeader)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ServiceIntake))
                {
                    Model.ServiceIntake _entity = (Model.ServiceIntake)vEntity;
                    try
                    {
                        // Unlike every other type, a failed ServiceIntake refetch is swallowed
                        // here. The entity is dropped from its manager instead and the result is
                        // still true, so the strategy fallback in the outer catch never runs for
                        // this type.
                        pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    }
                    catch
                    {
                        _entity.RemoveFromManager();
                    }
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ServiceItem))
                {
                    Model.ServiceItem _entity = (Model.ServiceItem)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ServiceObject))
                {
                    Model.ServiceObject _entity = (Model.ServiceObject)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ServiceTender))
                {
                    Model.ServiceTender _entity = (Model.ServiceTender)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ServiceWork))
                {
                    Model.ServiceWork _entity = (Model.ServiceWork)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.SODetail))
                {
                    Model.SODetail _entity = (Model.SODetail)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.SOHeader))
                {
                    Model.SOHeader _entity = (Model.SOHeader)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.SOPayment))
                {
                    Model.SOPayment _entity = (Model.SOPayment)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.SpeedMenu))
                {
                    Model.SpeedMenu _entity = (Model.SpeedMenu)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.SpeedPage))
                {
                    Model.SpeedPage _entity = (Model.SpeedPage)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.SpeedPageItem))
                {
                    Model.SpeedPageItem _entity = (Model.SpeedPageItem)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.SubCategory))
                {
                    Model.SubCategory _entity = (Model.SubCategory)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.TaxCategory))
                {
                    Model.TaxCategory _entity = (Model.TaxCategory)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.TaxDepartment))
                {
                    Model.TaxDepartment _entity = (Model.TaxDepartment)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.TaxesDetail))
                {
                    Model.TaxesDetail _entity = (Model.TaxesDetail)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.TaxGroupItems))
                {
                    Model.TaxGroupItems _entity = (Model.TaxGroupItems)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.TaxGroups))
                {
                    Model.TaxGroups _entity = (Model.TaxGroups)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.Tenders))
                {
                    Model.Tenders _entity = (Model.Tenders)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.TenderType))
                {
                    Model.TenderType _entity = (Model.TenderType)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.TimeClock))
                {
                    Model.TimeClock _entity = (Model.TimeClock)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.TransferDetail))
                {
                    Model.TransferDetail _entity = (Model.TransferDetail)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.TransferHeader))
                {
                    Model.TransferHeader _entity = (Model.TransferHeader)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.Vendor))
                {
                    Model.Vendor _entity = (Model.Vendor)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.WkstDailyTotal))
                {
                    Model.WkstDailyTotal _entity = (Model.WkstDailyTotal)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.WkstMothlyTotal))
                {
                    Model.WkstMothlyTotal _entity = (Model.WkstMothlyTotal)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.WkstWeeklyTotal))
                {
                    Model.WkstWeeklyTotal _entity = (Model.WkstWeeklyTotal)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.ZipCodes))
                {
                    Model.ZipCodes _entity = (Model.ZipCodes)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else if (vEntity.GetType() == typeof(Model.Zout))
                {
                    Model.Zout _entity = (Model.Zout)vEntity;
                    pPersMgr.RefetchEntity(_entity, mergeStrategy);
                    _returnval = true;

                }
                else
                {
                    // The log call has its own try, so a failure while building or writing the
                    // message does not skip the refetch below.
                    try
                    {
                        cDebug.log_PersistenceHelper("Unhandled Entity Type: " + vEntity.GetType().ToString() + ". Attempting Refetch.");
                    }
                    catch (Exception exy)
                    {
                        cDebug.log_Exception(exy);
                    }
                    // Any entity type not listed above is still refetched with the same strategy,
                    // through the Entity-typed call.
                    pPersMgr.RefetchEntity(vEntity, mergeStrategy);
                    _returnval = true;
                }
            }
            catch (Exception ex)
            {
                // Logs the message, then journals it together with the stack trace, before
                // deciding whether to retry.
                cDebug.log(true, "Refetch Exception. Message: " + ex.Message);
                cDebug.journal_Exception("Refetch Exception", ex.Message + Environment.NewLine + ex.StackTrace);

                // The flag is set only for the exact, case-sensitive text "Invalid MergeStrategy
                // for this operation". Messages that only mention MergeStrategy still retry but
                // leave defaultConcurrencyMergeStrategy unchanged. That exact text contains
                // "MergeStrategy", so it both sets the flag and retries.
                Boolean _createDefault = false;
                if (ex.Message.Contains("Invalid MergeStrategy for this operation")) _createDefault = true;

                if (ex.Message.Contains("MergeStrategy"))
                {
                    // The retry chain for a start of PreserveChanges: on a MergeStrategy failure
                    // it retries with PreserveChangesEvenIfDatabaseChanged, then OverwriteChanges,
                    // then OverwriteCurrentValues, where it stops. That is at most four attempts
                    // in total; OverwriteChangesEvenIfDatabaseChanged joins the chain at its
                    // second step. Each retry's return value replaces _returnval, so the outermost
                    // call returns the result of the last attempt.
                    switch (mergeStrategy)
                    {
                        // OverwriteCurrentValues ends the chain. There is no further retry and the
                        // result stays false.
                        case MergeStrategy.OverwriteCurrentValues:
                            break;
                        case MergeStrategy.OverwriteChanges:
                            // The shared default is rewritten before the recursive call, so it
                            // stays changed even when that retry fails as well.
                            if (_createDefault) defaultConcurrencyMergeStrategy = MergeStrategy.OverwriteCurrentValues;
                            _returnval = HandleConcurrencyError(pPersMgr, vEntity, MergeStrategy.OverwriteCurrentValues);
                            break;
                        case MergeStrategy.OverwriteChangesEvenIfDatabaseChanged:
                            if (_createDefault) defaultConcurrencyMergeStrategy = MergeStrategy.PreserveChangesEvenIfDatabaseChanged;
                            _returnval = HandleConcurrencyError(pPersMgr, vEntity, MergeStrategy.PreserveChangesEvenIfDatabaseChanged);
                            break;
                        case MergeStrategy.PreserveChanges:
                            if (_createDefault) defaultConcurrencyMergeStrategy = MergeStrategy.PreserveChangesEvenIfDatabaseChanged;
                            _returnval = HandleConcurrencyError(pPersMgr, vEntity, MergeStrategy.PreserveChangesEvenIfDatabaseChanged);
                            break;
                        case MergeStrategy.PreserveChangesEvenIfDatabaseChanged:
                            // PreserveChangesEvenIfDatabaseChanged is the starting value of both
                            // strategy fields. It falls back to OverwriteChanges, and after the
                            // invalid-strategy text the shared default becomes OverwriteChanges
                            // too.
                            if (_createDefault) defaultConcurrencyMergeStrategy = MergeStrategy.OverwriteChanges;
                            _returnval = HandleConcurrencyError(pPersMgr, vEntity, MergeStrategy.OverwriteChanges);
                            break;
                        // Any strategy not named above gets no retry and returns false.
                        default:
                            break;
                    }
                }
            }
            return _returnval;
        }

        /// <summary>
        /// Refetches a ReceiptDetail, then reconciles its local state with the strategy.
        /// OverwriteChanges rejects every remaining edit on the DataRow. OverwriteCurrentValues
        /// removes the entity through cPersMgr.RemoveEntity rather than through pPersMgr. Any other
        /// strategy that leaves the row Modified has its edited columns captured, rolled back and
        /// written again through the cReceiptDetail setters. The refetch comes first in every case,
        /// so a refetch exception skips all of this.
        /// </summary>
        private static void HandleConcurrencyError_ReceiptDetail(PersistenceManager pPersMgr, ReceiptDetail aEntity, MergeStrategy mergeStrategy)
        {
            pPersMgr.RefetchEntity(aEntity, mergeStrategy);
            if (mergeStrategy == MergeStrategy.OverwriteChanges) ((DataRow)aEntity).RejectChanges();
            else if (mergeStrategy == MergeStrategy.OverwriteCurrentValues) { cPersMgr.RemoveEntity(aEntity); }
            else if (aEntity.RowState == DataRowState.Modified)
            {
                // The replay below applies only to a row still Modified after the refetch; rows in
                // any other state are left as the refetch made them.
                Boolean _createDefault = true;
                List<cColumnValue> _columnValues = new List<cColumnValue>();
                DataColumnCollection _columns = ((DataRow)aEntity).Table.Columns;
                // Every column of the row's table is checked, comparing its Current version with
                // its Original version, which a Modified row has.
                foreach (DataColumn _col in _columns)
                {
                    String _colName = _col.ColumnName;
                    try
                    {
                        Object currentColValue = ((DataRow)aEntity)[_colName, DataRowVersion.Current];
                        Object origColValue = ((DataRow)aEntity)[_colName, DataRowVersion.Original];
                        // Both versions are compared as strings from cConvert.ToString, so boxed
                        // values that print the same count as unchanged. Example: Quantity with
                        // original 1 and current 3 differs and is stored as ("Quantity", 3, 1),
                        // while an untouched Description is skipped.
                        String _currentValue = cConvert.ToString(currentColValue);
                        String _origValue = cConvert.ToString(origColValue);

                        if (_currentValue != _origValue)
                        {
                            // A changed Id is never added to the list, so the key is not written
                            // back by the replay.
                            if (_colName == "Id") _createDefault = true;
                            else
                            {
                                cColumnValue _CV = new cColumnValue(_colName, currentColValue, origColValue);
                                _columnValues.Add(_CV);

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A column that cannot be read in both versions is logged and skipped, so
                        // one bad column does not stop the rest from being captured.
                        cDebug.log_Exception(ex);
                    }
                }

                if (_createDefault)
                {
                    // The values had to be captured before this rollback, because it discards the
                    // current versions they were read from.
                    cEntity.Entity_RejectChanges(aEntity);
                    // Continuing the example, after the rollback Quantity reads 1, and
                    // Set_Quantity puts back 3 converted by cConvert.ToDecimalVar. Each case
                    // converts with the cConvert method that matches its setter.
                    foreach (cColumnValue _CV in _columnValues)
                    {
                        // Case labels must equal the DataColumn names exactly. A changed column
                        // with no case here is lost in the rollback and not restored.
                        switch (_CV.ColumnName)
                        {
                            case "Barcode":
                                cReceiptDetail.Set_Barcode(aEntity, cConvert.ToString(_CV.CurrentValue));
                                break;
                            case "CategoryCode":
                                cReceiptDetail.Set_CategoryCode(aEntity, cConvert.ToString(_CV.CurrentValue));
                                break;
                            case "Cost":
                                cReceiptDetail.Set_Cost(aEntity, cConvert.ToDecimalVar(_CV.CurrentValue));
                                break;
                            case "Description":
                                cReceiptDetail.Set_Description(aEntity, cConvert.ToString(_CV.CurrentValue));
                                break;
                            case "EmployeeId":
                                cReceiptDetail.Set_EmployeeId(aEntity, cConvert.ToInt64Var(_CV.CurrentValue));
                                break;
                            case "ExtPrice":
                                cReceiptDetail.Set_ExtPrice(aEntity, cConvert.ToDecimalVar(_CV.CurrentValue));
                                break;
                            case "ItemNum":
                                cReceiptDetail.Set_ItemNum(aEntity, cConvert.ToInt64Var(_CV.CurrentValue));
                                break;
                            case "LocationId":
                                cReceiptDetail.Set_LocationId(aEntity, cConvert.ToString(_CV.CurrentValue));
                                break;
                            case "OrigPrice":
                                cReceiptDetail.Set_OrigPrice(aEntity, cConvert.ToDecimalVar(_CV.CurrentValue));
                                break;
                            case "Price":
                                cReceiptDetail.Set_Price(aEntity, cConvert.ToDecimalVar(_CV.CurrentValue));
                                break;
                            case "Quantity":
                                cReceiptDetail.Set_Quantity(aEntity, cConvert.ToDecimalVar(_CV.CurrentValue));
                                break;
                            case "ReceiptNum":
                                cReceiptDetail.Set_ReceiptNum(aEntity, cConvert.ToInt64Var(_CV.CurrentValue));
                                break;
                            case "ReceiptType":
                                cReceiptDetail.Set_ReceiptType(aEntity, cConvert.ToInt64Var(_CV.CurrentValue));
                                break;
                            case "ReturnQty":
                                cReceiptDetail.Set_ReturnQty(aEntity, cConvert.ToDecimalVar(_CV.CurrentValue));
                                break;
                            case "SaleDate":
                                cReceiptDetail.Set_SaleDate(aEntity, cConvert.ToDateTimeVar(_CV.CurrentValue));
                                break;
                            case "Tax":
                                cReceiptDetail.Set_Tax(aEntity, cConvert.ToDecimalVar(_CV.CurrentValue));
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads an entity by evicting it from the cache and querying the database on its key. It
        /// does nothing when the column list or the key values are empty. Any exception is logged
        /// and not rethrown.
        /// </summary>
        private static void RefetchConcurrencyErrorEntity(PersistenceManager pPersMgr, Entity aEntity)
        {
            try
            {
                Type _entityType = aEntity.GetType();
                PrimaryKey _pk = aEntity.PrimaryKey;
                // The key columns come from the entity's runtime type, and only the first column
                // is paired with the first key value below.
                List<EntityColumn> _PKcols = GetPKColumns(_entityType);
                // The & operator evaluates both sides without short-circuiting, so _pk.Values is
                // read even when there are no key columns. A null key throws here and lands in the
                // catch.
                if ((_PKcols.Count > 0) & (_pk.Values.Length > 0))
                {

                    IdeaBlade.Persistence.Rdb.RdbQuery _query = new IdeaBlade.Persistence.Rdb.RdbQuery(_entityType);
                    // A single EQ clause on the first key column, so for a composite key the query
                    // matches on that part alone.
                    _query.AddClause(_PKcols[0], EntityQueryOp.EQ, _pk.Values[0]);


                    // The entity is removed before the query runs. If the query then fails, the
                    // entity stays removed and the error is only logged.
                    cPersMgr.RemoveEntity(aEntity);
                    pPersMgr.GetEntity(_query, QueryStrategy.Normal);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

    }
}
