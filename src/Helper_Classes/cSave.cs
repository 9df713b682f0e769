/*
 * Saves pending entity changes from the main persistence manager to the database and then writes a
 * local cache file. SaveAllChanges is the entry point: it checks for changes and a connection,
 * collects the changed entities, sets the type save order from FixPersistenceOrder, saves through
 * SaveChanges_Basic and writes the cache through SaveCacheFile. When the save reports entities
 * with errors, it passes them to SaveErrorCorrect and retries by calling itself with one attempt
 * fewer. In demo mode, or when disconnected, it begins a checkpoint instead of saving, so the
 * changes stay pending. Failures are journaled and logged through cDebug and shown to the user in
 * message boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Linq;
using IdeaBlade.Persistence;
using Model;
using DevExpress.XtraEditors;
using SaveOptions = IdeaBlade.Persistence.SaveOptions;

namespace FrontEndV1_4.Helper_Classes
{
    public partial class cSave
    {
        public static string saveErrorMessage;
        public static string saveErrorMessage_Last;
        public static PrimaryKey saveErrorPrimaryKey;
        public static PrimaryKey saveErrorPrimaryKey_Last;

        /// <summary>
        /// Saves everything pending through cPersMgr.SaveChanges_base, using that helper's own
        /// default behaviour, and returns its SaveResult unchanged.
        /// </summary>
        public static SaveResult SaveChanges_Basic()
        {
            SaveResult saveResult = null;

            saveResult = cPersMgr.SaveChanges_base();
            
            return saveResult;
        }

        /// <summary>
        /// Saves only the entities in aList. Before the call it sets the options taken from
        /// cPersMgr.DefaultSaveOptions to non-transactional, with client/server temporary id fixup.
        /// Non-transactional means some entities in the list can be saved while others fail, and
        /// those failures come back in EntitiesWithErrors.
        /// </summary>
        public static SaveResult SaveChanges_Basic(System.Collections.IEnumerable aList)
        {
            SaveResult saveResult = null;
            SaveOptions saveOptions = cPersMgr.DefaultSaveOptions;
            saveOptions.IsTransactional = false;
            saveOptions.FixupTempIds = FixupTempIds.ClientServer;

            saveResult = cPersMgr.SaveChanges_base(aList, saveOptions);

            return saveResult;
        }

        /// <summary>
        /// Returns true when the changes were saved, when there was nothing to save, or when they
        /// were kept pending (demo mode or disconnected). Returns false when a save failed, an
        /// exception occurred, or the retries ran out. SaveAttemptsLeft bounds the recursion. For
        /// example, starting at 3, each failing pass decrements it before saving (3→2, 2→1, 1→0).
        /// On the third pass, if SaveErrorCorrect still reports true, the user sees a message and
        /// false is returned.
        /// </summary>
        public static bool SaveAllChanges(PersistenceManager mPersMgr, int SaveAttemptsLeft)
        {
            bool return_value=false;
            
            // Both the change check and the save use Form1.mPersMgr. The mPersMgr argument is used
            // only for error correction, the recursive call and persistence-order logging.
            if (Form1.mPersMgr.HasChanges() == true)
            {
                if (Form1.mPersMgr.IsConnected)
                {
                    // The changed entities are collected before the demo check, so the same list
                    // feeds the save and every SaveCacheFile call below, including those in the
                    // catch blocks.
                    EntityList<Entity> changedEntities = cEntity.GetChangedEntities(Form1.mPersMgr);
                    
                    // In demo mode nothing reaches the database: a checkpoint begins and true is
                    // returned, so callers act as if the save succeeded.
                    if (Settings.TerminalSettings.Default.isDemoVersion == true){
                        cPersMgr.BeginCheckpoint();
                        return true;
                    }

                    try
                    {                        
                        // The decrement happens before the save, so the current pass counts as one
                        // of the attempts when the zero check below runs.
                        SaveAttemptsLeft--;
                        // Resets the type save order on every pass, so each retry uses the same
                        // order from FixPersistenceOrder.
                        Form1.mPersMgr.DefaultSaveOptions.PersistenceOrder = FixPersistenceOrder();
                        // Passes only the collected changed entities, not everything in the
                        // manager, to the non-transactional save.
                        var saveResult = SaveChanges_Basic(changedEntities);
                        // The cache file is written right after the save, before the result is
                        // checked, so it is written whether or not the save had errors.
                        SaveCacheFile(changedEntities, Settings.DebugSettings.Default.SavingDebug);

                        // return true if SaveResult is null, which indicates 
                        // that there where no changes in the first place
                        if (saveResult == null)
                        {
                            return true;
                        }

                        // A non-null EntitiesWithErrors leads into the error path even when it is
                        // empty. In that case no branch below sets return_value, so it stays
                        // false.
                        if (saveResult.EntitiesWithErrors != null)
                        {
                            // if a save exception exists
                            if (saveResult.Exception != null)
                            {
                                cDebug.journal_Exception(saveResult.Exception.Message, saveResult.Exception.StackTrace);

                                cDebug.log_SavingDebug("Error Saving Entities. Exception: " + saveResult.Exception.Message);                                   
                                if (saveResult.Exception.InnerException != null)
                                    cDebug.RecordInnerException(saveResult.Exception.InnerException, Settings.DebugSettings.Default.SavingDebug);
                            }
                            // if a collection of entities with erors exists
                            if (saveResult.EntitiesWithErrors.Count > 0)
                            {
                                // SaveErrorCorrect decides whether a retry is worthwhile. If it
                                // returns false, no retry happens and the method returns false.
                                bool result = SaveErrorCorrect(mPersMgr, saveResult.EntitiesWithErrors);

                                if (result == true)
                                {
                                    // If we are out of save attempts and all errors have not been resolved
                                    if (SaveAttemptsLeft == 0)
                                    {
                                        // Logs the persistence order from mPersMgr when attempts
                                        // are exhausted, to help trace which types failed.
                                        cDebug.LogPersistenceOrder(mPersMgr);

                                        string msg = "Problems saving reciept to database.";
                                        msg = msg + System.Environment.NewLine + "Contact your system administrator for assistance.";
                                        XtraMessageBox.Show(msg);
                                        return_value = false;
                                    }
                                    else
                                        return_value = SaveAllChanges(mPersMgr, SaveAttemptsLeft);
                                }
                            }
                        }
                        else
                        {   
                            // if no entities with errors
                            if (saveResult.SaveOperation == IdeaBlade.Persistence.SaveOperation.None)
                                return false;
                            
                            // A save with no error collection and an operation other than None
                            // counts as success.
                            return_value = true;
                        }
                    }
                    // catch and log save exceptions
                    catch (PersistenceManagerSaveException pex)
                    {
                        // This catch handles save exceptions and reads details from
                        // pex.SaveResult.Exception. It checks that exception's message against one
                        // exact text for the disconnected case.
                        cDebug.journal_Exception(pex.Message, pex.StackTrace);
                        string errorToLookFor = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                        string errorFound = pex.SaveResult.Exception.ToString();

                        // The comparison is exact and case-sensitive. Any other wording falls
                        // through to the detailed message below.
                        if (pex.SaveResult.Exception.Message == errorToLookFor)
                            XtraMessageBox.Show("Exception Caught");
                        else
                        {
                            // Embeds the full exception text, so the user sees the same detail
                            // that is written to the debug log.
                            string rtMsg = "Errors saving changes to database: \n\n" + pex.SaveResult.Exception;
                            cDebug.log_DebugPerform(rtMsg);
                            if (pex.InnerException != null)
                            {
                                var innerException = pex.InnerException;
                                cDebug.RecordInnerException(innerException, Settings.DebugSettings.Default.SalesScreenSave);
                            }

                            XtraMessageBox.Show(rtMsg);
                        }

                        // The cache is written here with the TerminalSettings DebugPerform flag as
                        // the log trigger. The normal path uses DebugSettings SavingDebug.
                        SaveCacheFile(changedEntities, Settings.TerminalSettings.Default.DebugPerform);
                        return_value = false;

                    }
                    // catch and log system processing exceptions
                    catch (Exception ex)
                    {
                        // Any other exception is handled here, with the same logging, message box
                        // and cache write as the save-exception branch, using ex.ToString() for
                        // the full detail.
                        string rtMsg = "Errors saving changes to database: \n\n" + ex.ToString();
                        cDebug.journal_Exception(ex.Message, ex.StackTrace);
                        cDebug.log_DebugPerform(rtMsg);
                        if (ex.InnerException != null)
                        {
                            var innerException = ex.InnerException;
                            cDebug.RecordInnerException(innerException,Settings.DebugSettings.Default.SalesScreenSave);
                        }

                        XtraMessageBox.Show(rtMsg);

                        // Writing the cache even after a failure keeps a local copy of the unsaved
                        // changes.
                        SaveCacheFile(changedEntities, Settings.TerminalSettings.Default.DebugPerform);
                        return_value = false;
                        
                    }
                }
                else
                {
                    // allow the  pm to maintain changes to be saved later
                    cPersMgr.BeginCheckpoint();
                    // Setting timerControlStart to true on the disconnected path and the
                    // no-changes path lets Form1 restart its timer. The save path does not set it.
                    Form1.timerControlStart = true;
                    return_value = true;
                }
            }
            else
            {
                // With no pending changes there is nothing to save, so the method returns true and
                // signals Form1's timer.
                Form1.timerControlStart = true;                        
                return_value = true;
            }
            
            return return_value;
        }

        /// <summary>
        /// Builds a new list of entity types on each call. When SaveAllChanges assigns it to
        /// PersistenceOrder, a type's position in the list sets when its entities are saved. Header
        /// types come before their detail types, for example ReceiptHeader before ReceiptDetail and
        /// POHeader before PODetail.
        /// </summary>
        public static List<Type> FixPersistenceOrder()
        {
            #region save 1
            // The first group holds company, security, address, menu, tax, location, customer,
            // discount and department/category types, which come before the types in the second
            // group.
            List<Type> personList11 = new List<Type>();

            personList11.Add(typeof(Model.CorporateInfo));
            personList11.Add(typeof(Model.CompanyInfo));

            personList11.Add(typeof(Model.SecurityRights));
            personList11.Add(typeof(Model.ZipCodes));
            personList11.Add(typeof(Model.Addresses));

            personList11.Add(typeof(Model.SpeedMenu));
            personList11.Add(typeof(Model.TaxGroups));
            personList11.Add(typeof(Model.InvGroup));
            personList11.Add(typeof(Model.CompanyLocation));
            personList11.Add(typeof(Model.Zout));

            personList11.Add(typeof(Model.Customer));
            personList11.Add(typeof(Model.CustomerAddress));

            personList11.Add(typeof(Model.DiscountLevels));

            personList11.Add(typeof(Model.Departments));
            personList11.Add(typeof(Model.Categories));
            personList11.Add(typeof(Model.SubCategory));

            #endregion

            #region save 2

            // The second group starts with vendors and inventory, then employees and roles, then
            // transactional types such as coupons, service, sales orders, purchase orders, gift
            // cards, receipts, transfers and audits.
            personList11.Add(typeof(Model.Vendor));
            personList11.Add(typeof(Model.InvWebField));
            personList11.Add(typeof(Model.Inventory));
            personList11.Add(typeof(Model.InvVend));
            personList11.Add(typeof(Model.Barcodes));

            personList11.Add(typeof(Model.Employee));
            personList11.Add(typeof(Model.TimeClock));
            personList11.Add(typeof(Model.Role));

            personList11.Add(typeof(Model.EmployeeAddress));
            personList11.Add(typeof(Model.EmployeeCommissionHistory));
            personList11.Add(typeof(Model.EmployeeRole));
            personList11.Add(typeof(Model.RoleRights));
            personList11.Add(typeof(Model.SpeedPage));
            personList11.Add(typeof(Model.TaxGroupItems));
            personList11.Add(typeof(Model.Tenders));
            personList11.Add(typeof(Model.TenderType));

            personList11.Add(typeof(Model.TaxDepartment));
            personList11.Add(typeof(Model.TaxCategory));

            personList11.Add(typeof(Model.CustomerDiscLvls));
            personList11.Add(typeof(Model.CommissionLevels));
            personList11.Add(typeof(Model.InvKitItems));
            personList11.Add(typeof(Model.InvStoreQuantity));
            personList11.Add(typeof(Model.InvQtyAudit));

            personList11.Add(typeof(Model.SaleCouponHeader));
            personList11.Add(typeof(Model.SaleCouponStore));
            personList11.Add(typeof(Model.SaleCouponFilter));
            personList11.Add(typeof(Model.SaleCouponItems));

            personList11.Add(typeof(Model.ServiceObject));
            personList11.Add(typeof(Model.EstimateHeader));
            personList11.Add(typeof(Model.EstimateDetail));
            personList11.Add(typeof(Model.ServiceItem));
            personList11.Add(typeof(Model.EstimateWork));
            personList11.Add(typeof(Model.ServiceHeader));
            personList11.Add(typeof(Model.ServiceIntake));
            personList11.Add(typeof(Model.ServiceDetail));
            personList11.Add(typeof(Model.ServiceWork));
            personList11.Add(typeof(Model.ServiceTender));
            personList11.Add(typeof(Model.ServiceCharge));

            personList11.Add(typeof(Model.SOHeader));
            personList11.Add(typeof(Model.SODetail));
            personList11.Add(typeof(Model.SOPayment));

            personList11.Add(typeof(Model.POHeader));
            personList11.Add(typeof(Model.PODetail));

            personList11.Add(typeof(Model.GiftCardHeader));
            personList11.Add(typeof(Model.GiftCardTender));
            personList11.Add(typeof(Model.GiftCardCharge));

            personList11.Add(typeof(Model.ReceiptHeader));
            personList11.Add(typeof(Model.ReceiptDetail));
            personList11.Add(typeof(Model.ReceiptTender));
            personList11.Add(typeof(Model.ReceiptCharge));
            personList11.Add(typeof(Model.ReceiptStaff));
            personList11.Add(typeof(Model.ReceiptGiftCard));

            personList11.Add(typeof(Model.SpeedPageItem));
            personList11.Add(typeof(Model.PackagesGroup));
            personList11.Add(typeof(Model.PackagesItem));
            personList11.Add(typeof(Model.ReceiptPackItem));

            personList11.Add(typeof(Model.ReceivingHeader));
            personList11.Add(typeof(Model.ReceivingDetail));
            personList11.Add(typeof(Model.InvAvgCost));

            personList11.Add(typeof(Model.TransferHeader));
            personList11.Add(typeof(Model.TransferDetail));

            personList11.Add(typeof(Model.InvSN));
            personList11.Add(typeof(Model.WkstDailyTotal));
            personList11.Add(typeof(Model.WkstWeeklyTotal));
            personList11.Add(typeof(Model.WkstMothlyTotal));

            personList11.Add(typeof(Model.RequestStockHeader));
            personList11.Add(typeof(Model.RequestStockDetail));

            personList11.Add(typeof(Model.TransferDefectHeader));
            personList11.Add(typeof(Model.TransferDefectDetail));

            personList11.Add(typeof(Model.EmployeeAssignStore));

            personList11.Add(typeof(Model.CashDrawerAudit));
            personList11.Add(typeof(Model.CashDrawerCount));

            personList11.Add(typeof(Model.DocComment));

            personList11.Add(typeof(Model.AccountAudit));

            personList11.Add(typeof(Model.Loyalty));
            personList11.Add(typeof(Model.LoyaltyRule));

            //Actual Inventory
            personList11.Add(typeof(Model.InvPiTemplate));

            // Database upgrade and version types come near the end of the order, after all
            // business data.
            personList11.Add(typeof(Model.DB_Upgrade));
            personList11.Add(typeof(Model.DB_Version));

            personList11.Add(typeof(Model.EpsSignature));

            personList11.Add(typeof(Model.ReturnType));

            #endregion

            return personList11 ;
        }

        /// <summary>
        /// Writes the cache through SaveCacheToEntitySetForm, built on Form1.mPersMgr, so the saved
        /// set comes from that manager rather than from pEntities. The elapsed time is logged from
        /// the start time taken at entry.
        /// </summary>
        public static void SaveCacheFile(IdeaBlade.Persistence.EntityList<Entity> pEntities)
        {
            DateTime before = DateTime.Now;
            cDebug.log_SavingDebug("Saving Entities to Cache File");
            // Sets CacheSaved to false before the write. Nothing in this method sets it back, so
            // any later reset happens inside or after SaveEntitySet.
            Settings.CacheSettings.Default.CacheSaved = false;

            SaveCacheToEntitySetForm frm = new SaveCacheToEntitySetForm(Form1.mPersMgr);
            frm.SaveEntitySet();

            cDebug.log(true, "Saving Cache File Time: " + cConvert.ToTimeDuration(before));
        }

        /// <summary>
        /// Chooses between two cache-writing paths based on TestSettings. logTrigger only controls
        /// whether the entity-count line is logged on the alternate path.
        /// </summary>
        public static void SaveCacheFile(IdeaBlade.Persistence.EntityList<Entity> pEntities, bool logTrigger)
        {
            // An optional duplicate primary key check runs before any cache write, controlled by a
            // test setting.
            if (Settings.TestSettings.Default.CheckDuplicateOnCacheSave)
                cPrimaryKey.CheckForDuplicatePrimaryKeys();

            try{
                // The inventory count request runs inside a try, so any exception from it is
                // logged and does not stop the cache write.
                EntityList<Inventory> Entities= new EntityList<Inventory>();
                int currentCount = cInventory.getTotalCount().Result;

            }catch(Exception ex){
                cDebug.log_Exception(ex);
            }

            // The alternate path first copies the changed entities into a secondary persistence
            // manager through cThread, then saves the cache file from Form1.mPersMgr.
            if (Settings.TestSettings.Default.CacheAltSave)
            {
                cDebug.log(logTrigger,string.Format("changedEntities count: {0}", pEntities.Count));
                cThread.UpdateSecondaryPM(Form1.mPersMgr, pEntities);
                cThread.SavePersistenceCacheFile2(Form1.mPersMgr);

            }
            else
            {
                // save Cache file
                SaveCacheFile(pEntities);
            }
        }

    }
}
