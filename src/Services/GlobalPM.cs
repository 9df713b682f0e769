/*
 * Keeps process-wide static state for IdeaBlade persistence and the voucher workflow: a lazily
 * created singleton, remote and local PersistenceManagers, an employee security-clearance check,
 * removal of entities from several managers, and voucher operations that write VoucherAudit
 * records through VoucherManagementService. The managers are built on first access. If
 * construction throws, the field stays null, the message is stored in _errorStateMessage, and the
 * next access tries again. Each voucher method pairs a VoucherDoc state change with an audit
 * insert, but the order of the two steps and how failure is reported differ between methods.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Net.NetworkInformation;
using System.ComponentModel;
using System.Data.Common;
using FrontEndV1_4.Helper_Classes;
using Model;
using Model.Unmapped.Vouchers;
namespace FrontEndV1_4.Services
{
    public class GlobalPM
    {
        #region Global Static Instance
        private static GlobalPM _service;
        /// <summary>
        /// Creates the single GlobalPM on first read and returns the same object afterwards.
        /// </summary>
        public static GlobalPM GetInstance
        {
            get
            {

                if (_service == null)
                {

                    _service = new GlobalPM();
                }
                return _service;
            }
        }
        #endregion
        #region LockObjects
        private static readonly object _timespanLock = new object();
        private static readonly object _myLock = new object();
        private static readonly object _collectionLock = new object();
        #endregion


        #region Managers
        public static event EventHandler<EventArgs> NetworkStatChanged;
        /// <summary>
        /// Allows up to four concurrent holders, starting with all four slots free.
        /// </summary>
        private static SemaphoreSlim _semRead = new SemaphoreSlim(4, 4);
        private static PersistenceManager _localPM;
        private static PersistenceManager _remotePM;
        private static PersistenceManager _asyncListenerPM;
        private static System.ComponentModel.BackgroundWorker asyncLoader;
        #endregion

        public static IdeaBlade.Persistence.PersistenceManager Remote
        {
            get
            {

                // Built only once. A failed attempt leaves the field null, so this getter returns
                // null and the next read retries.
                if (_remotePM == null)
                {

                    // The data source is "default" unless useDataSourceExtension is set, in which
                    // case datasourceExtension supplies the name.
                    string dsName = ((useDataSourceExtension) ? datasourceExtension : "default");
                    try
                    {
                        _remotePM = new IdeaBlade.Persistence.PersistenceManager(true, dsName, IdeaBlade.Persistence.PersistenceServiceOption.Remote);
                    }
                    catch (Exception ex)
                    {
                        // The message is kept in _errorStateMessage so it can be reported later,
                        // instead of throwing from a property getter.
                        _errorStateMessage = ex.Message;
                        if (ex.Message.ToString().Contains("Unable to connect"))
                        {
                        }

                    }
                }
                return _remotePM;
            }
        }
        #region Persistance Setup
        public static IdeaBlade.Persistence.PersistenceManager Local
        {
            get
            {
                // Same lazy pattern as Remote: a construction failure is logged through cDebug and
                // leaves the manager null for a later retry.
                if (_localPM == null)
                {
                    string dsName = ((useDataSourceExtension) ? datasourceExtension : "");

                    try
                    {
                        // The local manager always uses the fixed "Local" data source with the
                        // local service option.
                        _localPM = new IdeaBlade.Persistence.PersistenceManager(false, "Local", PersistenceServiceOption.Local);
                    }
                    catch (Exception ex)
                    {
                        _errorStateMessage = ex.Message;
                        cDebug.log_LocalDB("LocalDb - Local PersistenceManager- " + ex.Message);
                    }
                }
                return _localPM;
            }
        }

        public static IdeaBlade.Persistence.PersistenceManager aPersMgr
        {
            get; set;
        }
        #endregion
        private static bool isConnected = false;
        #region Global Configuration
        #region DataSource Connections
        private static bool useDataSourceExtension = false;
        private static string datasourceExtension;
        private static byte[] aMemArray;
        private static System.Type getInventoryListCountType;
        private static string connString;
        private static string _errorStateMessage;
        private static int _pageSize = 5000;
        #endregion


        #region Collections
        private static EntityList<CompanyInfo> vCompanyInfo;
        private static EntityList<InvGroup> vInvGroup;
        private static EntityList<CompanyLocation> vWkst;
        private static EntityList<Addresses> vAddress;
        private static EntityList<DB_Upgrade> vDBUpgrade;
        private static EntityList<Employee> vEmployee;
        private static EntityList<SecurityRights> vSecRights;
        private static EntityList<Tenders> vTenders;
        private static EntityList<TenderType> vTenderType;
        private static EntityList<CompanyInfo> mCompanyList;
        #endregion
        #endregion

        #region Profiles & Objects
        #region User Profiles
        #region Security Profile
        #region Security Profile Accessors
        /// <summary>
        /// A missing id gives false without a lookup. Otherwise the employee is fetched with
        /// cEmployee.getUser_Single and judged by HasSecurityClearence.
        /// </summary>
        public static bool GotSecurityClearence(long? employeeId)
        {
            return employeeId.HasValue && HasSecurityClearence(cEmployee.getUser_Single(employeeId.Value));
        }

        // A sysadmin, or an employee whose active security group authorizes a right.
        public static bool HasSecurityClearence(Model.Employee employee)
        {
            // Returns early so that a null entity never reaches the IsSysadmin or role checks.
            if (cEmployee.isNullEntity(employee)) return false;
            // IsSysadmin is compared with true, so a null flag counts as not sysadmin. Otherwise
            // the employee needs at least one right name across all their roles.
            return employee.IsSysadmin == true || cRole.RightNames(cRole.RolesOf(employee)).Count > 0;
        }
        #endregion
        #endregion
        #endregion


        #region Instance Actions
        #region Updates

        #region SaveQueue
        public static System.Threading.CancellationTokenSource _cancelQueue = new System.Threading.CancellationTokenSource();
        private static double _queueAverage { get; set; } = Double.MinValue;
        private static int _queueCount { get; set; } = 0;
        private static object _lockQueue = new object();
        private static object _lockQueue2 = new object();
        private static TimeSpan queueSaveTime = new TimeSpan();
        private static long queueSaveCount = 0;
        #endregion
        #endregion
        #endregion

        #region Deletions
        /// <summary>
        /// Each removal has its own try, so a failure in one manager does not stop the others. A
        /// null asyncPm, or a Remote or Local that failed to build, throws inside its own block and
        /// is ignored. Reading Remote or Local here can also trigger their lazy construction.
        /// </summary>
        public static void RemoveFromManager(PersistenceManager asyncPm, IEnumerable<Entity> entities)
        {
            try
            {
                asyncPm.RemoveEntities(entities);
            }
            catch { }
            try
            {
                Remote.RemoveEntities(entities);
            }
            catch { }
            try
            {
                Local.RemoveEntities(entities);
            }
            catch { }
        }
        #endregion

        #endregion

        #region Vouchers

        /// <summary>
        /// Writes the new state onto the doc and marks the audit as needing manager approval. The
        /// doc is updated first, and the audit is inserted only when that update succeeds; the
        /// insert's Guid is then copied onto the audit.
        /// </summary>
        internal static bool ElevatedVoucherAuthorization(VoucherDoc selectedVoucherDoc, VoucherState voucherState, decimal value, string items, long purchaserId, bool isEmployee, string firstName, string lastName, string transactionNotes, long approvingManager)
        {
            VoucherAudit audit = new VoucherAudit
            {
                ItemsPurchased = items,
                RedeemedValue = value,
                TransactionNotes = transactionNotes,
                VoucherBarcode = selectedVoucherDoc.VoucherBarcode,
                VoucherNumber = selectedVoucherDoc.VoucherNumber,
                ApprovingManager = approvingManager,
                VoucherDoc_Guid = selectedVoucherDoc.Guid,
                VoucherState_Guid = voucherState.Guid,
                VoucherType_Guid = selectedVoucherDoc.VoucherType_Guid,
                CompanyCode = cCompany.CompanyCode,
                EmployeeId = cEmployee.EmployeeId ?? 0,
                CustomerCode = purchaserId,
                LocationID = cCompany.LocationId
            };

            // The state change is made in memory here and takes effect only through
            // UpdateVoucherDoc below.
            selectedVoucherDoc.VoucherState_Guid = voucherState.Guid;
            Guid vaGuid = Guid.Empty;
            audit.ApprovingManager = approvingManager;
            audit.ManagerApprovalReq = true;
            if (VoucherManagementService.UpdateVoucherDoc(selectedVoucherDoc))
            {
                vaGuid = VoucherManagementService.InsertVoucherAudit(audit);
                audit.Guid = vaGuid;
            }

            return vaGuid != Guid.Empty || VoucherManagementService.InsertVoucherAudit(audit) != Guid.Empty;
        }
        /// <summary>
        /// Follows the same steps as ElevatedVoucherAuthorization without setting
        /// ManagerApprovalReq, and returns the audit object itself rather than a flag.
        /// </summary>
        internal static VoucherAudit AuthorizeVoucher(VoucherDoc selectedVoucherDoc, VoucherState voucherState, decimal value, string items, long purchaserId, bool isEmployee, string firstName, string lastName, string transactionNotes, long? approvingManager)
        {
            VoucherAudit audit = new VoucherAudit
            {
                ItemsPurchased = items,
                RedeemedValue = value,
                TransactionNotes = transactionNotes,
                VoucherBarcode = selectedVoucherDoc.VoucherBarcode,
                VoucherNumber = selectedVoucherDoc.VoucherNumber,
                ApprovingManager = approvingManager,
                VoucherDoc_Guid = selectedVoucherDoc.Guid,
                VoucherState_Guid = voucherState.Guid,
                VoucherType_Guid = selectedVoucherDoc.VoucherType_Guid,
                CompanyCode = cCompany.CompanyCode,
                EmployeeId = cEmployee.EmployeeId ?? 0,
                CustomerCode = purchaserId,
                LocationID = cCompany.LocationId
            };

            selectedVoucherDoc.VoucherState_Guid = voucherState.Guid;
            Guid vaGuid = Guid.Empty;
            // If the doc update fails, nothing is inserted and audit.Guid is not assigned from an
            // insert, so the returned audit has not been saved.
            if (VoucherManagementService.UpdateVoucherDoc(selectedVoucherDoc))
            {
                vaGuid = VoucherManagementService.InsertVoucherAudit(audit);
                audit.Guid = vaGuid;
            }

            return audit;
        }
        /// <summary>
        /// Runs in the reverse order of the authorize methods: the audit is inserted first, then
        /// the doc is moved to the given state and updated. The result reflects only the doc
        /// update. Any exception is logged and gives false.
        /// </summary>
        internal static bool RedeemVoucher(VoucherDoc selectedVoucherDoc, Guid state, decimal value, string items, long purchaserId, bool isEmployee, string firstName, string lastName, string transactionNotes, long? approvingManager)
        {
            try
            {
                VoucherAudit audit = new VoucherAudit
                {
                    CompanyCode = cCompany.CompanyCode,
                    VoucherDoc_Guid = selectedVoucherDoc.Guid,
                    VoucherType_Guid = selectedVoucherDoc.VoucherType_Guid,
                    VoucherState_Guid = state,
                    EmployeeId = cEmployee.EmployeeId ?? 0,
                    LocationID = cCompany.LocationId,
                    ItemsPurchased = items,
                    RedeemedValue = value,
                    TransactionNotes = transactionNotes,
                    VoucherBarcode = selectedVoucherDoc.VoucherBarcode,
                    VoucherNumber = selectedVoucherDoc.VoucherNumber,
                    ApprovingManager = approvingManager,
                    CustomerCode = purchaserId,
                    ManagerApprovalReq = false
                };
                // The Guid returned by the insert is not checked, so a failed insert does not stop
                // the doc update.
                VoucherManagementService.InsertVoucherAudit(audit);
                selectedVoucherDoc.VoucherState_Guid = state;
                return VoucherManagementService.UpdateVoucherDoc(selectedVoucherDoc);

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return false;
            }
        }
        /// <summary>
        /// Reads the doc's current state. If that state cannot be found, returns false and writes
        /// nothing. Otherwise it logs an audit for that state and saves the doc.
        /// </summary>
        internal static bool LogVoucherRejection(VoucherDoc selectedVoucherDoc, decimal value, string items, long purchaserId, bool isEmployee, string firstName, string lastName, string transactionNotes, long? approvingManager)
        {
            VoucherAudit audit = new VoucherAudit();
            var voucherState = VoucherManagementService.GetVoucherStatesByGuid(selectedVoucherDoc.VoucherState_Guid);
            if (voucherState != null)
            {
                audit.VoucherState_Guid = voucherState.Guid;
                audit.CompanyCode = cCompany.CompanyCode;
                audit.VoucherDoc_Guid = selectedVoucherDoc.Guid;
                audit.ItemsPurchased = items;
                // A rejection always records a redeemed value of zero, whatever value is passed
                // in.
                audit.RedeemedValue = 0M;
                audit.TransactionNotes = transactionNotes;
                audit.VoucherBarcode = selectedVoucherDoc.VoucherBarcode;
                audit.VoucherNumber = selectedVoucherDoc.VoucherNumber;
                audit.ApprovingManager = approvingManager;
                audit.ManagerApprovalReq = false;

                VoucherManagementService.InsertVoucherAudit(audit);

                // Assigns the state the doc already had, so the update saves the doc without
                // moving it to another state.
                selectedVoucherDoc.VoucherState_Guid = voucherState.Guid;
                return VoucherManagementService.UpdateVoucherDoc(selectedVoucherDoc);
            }
            else
            {
                return false;
            }



        }
        #endregion
    }
}
