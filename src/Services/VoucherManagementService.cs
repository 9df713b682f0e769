/*
 * Keeps voucher types, documents, audits, states and customer voucher providers in step between a
 * remote SQL Server database and a local database. Writes build a SQL script from the entity and
 * run it remotely through cSqlConnection and locally through SqlLocalDbService. Reads map each
 * returned object[] row onto an entity constructor. The sync methods first pull remote rows
 * through a PersistenceManager pass-through query, then insert the missing rows locally and, for
 * documents and types, overwrite older local copies. Scripts whose remote run returns null are
 * kept in the static FailedSaves list. RemoveBadRecords uses the current company code to prune
 * local rows.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Common;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model.Unmapped.Vouchers;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;

namespace FrontEndV1_4.Services
{
    /// <summary>
    /// Every member is static, so FailedSaves and its lock are shared by all callers in the
    /// process. Most methods catch their own exceptions and report failure through a return value
    /// (Guid.Empty, false, null or an empty list) rather than by throwing.
    /// </summary>
    public static class VoucherManagementService
    {
        /// <summary>
        /// Returns the voucher type's Guid, creating one when the caller left it empty, or
        /// Guid.Empty if anything throws. The company code is always overwritten with
        /// cCompany.CompanyCode before the script is built, so the row is stored under the current
        /// company.
        /// </summary>
        public static Guid InsertVoucherType(VoucherType voucherType)
        {
            string script = string.Empty;
            try
            {
                // A Guid.Empty on the incoming object means a new record: the fresh Guid is stored
                // on the object. Otherwise the caller's Guid is kept and returned. If a later step
                // throws, the object keeps any Guid set here even though the method returns
                // Guid.Empty.
                Guid guid = Guid.NewGuid();
                if (voucherType.Guid == Guid.Empty)
                {
                    voucherType.Guid = guid;
                }
                else
                {
                    guid = voucherType.Guid;
                }
                voucherType.CompanyCode = cCompany.CompanyCode;

                script = VoucherType.BuildInsertStatement(voucherType);
                // A null result from the remote run counts as a failed save. The local copy is
                // written only after the remote run succeeds, so a remote failure leaves both
                // databases without the row and the script waits in FailedSaves.
                if (cSqlConnection.JustRunSQlRemote(script) != null)
                {
                    SqlLocalDbService.RunScript_Local(script);
                }
                else
                {
                    XtraMessageBox.Show("Remote save failed");
                    FailedSaves.Add(script);
                }

                return guid;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Appends a script to FailedSaves while holding lockFailed, so concurrent callers cannot
        /// corrupt the list's internal state by adding at the same moment.
        /// </summary>
        internal static void SafelyAddFailedSave(string v)
        {
            lock (lockFailed)
            {
                FailedSaves.Add(v);
            }
        }

        /// <summary>
        /// Works like InsertVoucherType for the Guid and the return value, but it leaves
        /// CompanyCode as the caller set it. The local write happens whether or not the remote run
        /// succeeds.
        /// </summary>
        public static Guid InsertVoucherDoc(VoucherDoc voucherDoc)
        {
            try
            {
                Guid guid = Guid.NewGuid();
                if (voucherDoc.Guid == Guid.Empty)
                {
                    voucherDoc.Guid = guid;
                }
                else
                {
                    guid = voucherDoc.Guid;
                }

                string script = VoucherDoc.BuildInsertStatement(voucherDoc);
                // When the remote run returns null the script is queued through the locked helper.
                // The local insert on the next line still runs, so the document exists locally
                // even if the server did not take it.
                if (cSqlConnection.JustRunSQlRemote(script) == null)
                    SafelyAddFailedSave(script);
                SqlLocalDbService.RunScript_Local(script);

                return guid;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Same Guid handling as the other inserts. The remote result is ignored here: nothing is
        /// queued to FailedSaves, and the local insert always follows the remote attempt.
        /// </summary>
        public static Guid InsertCustomerVoucherProvider(CustomerVoucherProvider cvp)
        {
            try
            {
                Guid guid = Guid.NewGuid();
                if (cvp.Guid == Guid.Empty)
                {
                    cvp.Guid = guid;
                }
                else
                {
                    guid = cvp.Guid;
                }

                string script = CustomerVoucherProvider.BuildInsertStatement(cvp);
                cSqlConnection.JustRunSQlRemote(script);
                SqlLocalDbService.RunScript_Local(script);

                return guid;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Reads every voucher audit row from the local database. On an exception it logs and
        /// returns whatever rows were mapped before the failure, which may be an empty list, never
        /// null.
        /// </summary>
        internal static List<VoucherAudit> GetAllVoucherAudits()
        {
            List<VoucherAudit> retVal = new List<VoucherAudit>();
            try
            {
                string sql = VoucherAudit.SELECT_ALL;
                List<object[]> result = SqlLocalDbService.RunQuery_Local(sql);

                foreach (object[] obj in result)
                {
                    VoucherAudit l = new VoucherAudit(obj);
                    if (l != null)
                        retVal.Add(l);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetLayawayPayments");
            }
            return retVal;
        }

        /// <summary>
        /// Finds local audits matching both a voucher number and a voucher document Guid. The sync
        /// method for audits uses this pair, not the audit's own Guid, to decide whether a remote
        /// audit already exists locally.
        /// </summary>
        internal static List<VoucherAudit> GetVoucherAuditsByVoucherNumberAndGuid(string voucherNumber, Guid voucherGuid)
        {
            List<VoucherAudit> retVal = new List<VoucherAudit>();
            try
            {
                // Single quotes in the voucher number are doubled so the value stays inside its
                // SQL literal, e.g. O'Brien becomes O''Brien. A null voucher number makes the
                // conditional access yield null, which string.Format writes as empty text, so the
                // filter becomes VoucherNumber=''.
                string sql = VoucherAudit.SELECT_ALL + string.Format(" WHERE VoucherNumber='{0}' AND VoucherDoc_Guid='{1}'", voucherNumber?.Replace("'", "''"), voucherGuid);
                List<object[]> result = SqlLocalDbService.RunQuery_Local(sql);

                foreach (object[] obj in result)
                {
                    VoucherAudit l = new VoucherAudit(obj);
                    if (l != null)
                        retVal.Add(l);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetLayawayPayments");
            }
            return retVal;
        }

        /// <summary>
        /// Unlike the GetAll methods, this one returns null rather than an empty list when the
        /// query or a row mapping throws, so callers must check for null.
        /// </summary>
        internal static List<CustomerVoucherProvider> GetCustomerVoucherProviders()
        {
            List<CustomerVoucherProvider> retVal = new List<CustomerVoucherProvider>();
            string sql = CustomerVoucherProvider.SELECT_ALL;
            try
            {
                List<object[]> result = SqlLocalDbService.RunQuery_Local(sql);

                foreach (object[] obj in result)
                {
                    CustomerVoucherProvider l = new CustomerVoucherProvider(obj);
                    if (l != null)
                        retVal.Add(l);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Reads all voucher states from the local database. Like GetCustomerVoucherProviders, it
        /// returns null on an exception and a possibly empty list otherwise.
        /// </summary>
        internal static List<VoucherState> GetVoucherStates()
        {
            List<VoucherState> retVal = new List<VoucherState>();
            string sql = VoucherState.SELECT_ALL;
            try
            {
                List<object[]> result = SqlLocalDbService.RunQuery_Local(sql);

                foreach (object[] obj in result)
                {
                    VoucherState l = new VoucherState(obj);
                    if (l != null)
                        retVal.Add(l);
                }
                return retVal;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Returns the first local voucher state produced by the Guid query, or null when no row
        /// matches or the query throws. The caller cannot tell those two cases apart from the
        /// result.
        /// </summary>
        internal static VoucherState GetVoucherStatesByGuid(Guid guid)
        {
            List<VoucherState> retVal = new List<VoucherState>();
            string sql = VoucherState.BuildGuidQuery(guid);
            try
            {
                List<object[]> result = SqlLocalDbService.RunQuery_Local(sql);

                foreach (object[] obj in result)
                {
                    VoucherState l = new VoucherState(obj);
                    if (l != null)
                        retVal.Add(l);
                }
                return retVal?.FirstOrDefault();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Inserts an audit remotely and then locally, giving it a Guid and a creation time when
        /// they are missing. The remote result is not checked, so a remote failure is neither
        /// queued nor reported to the caller.
        /// </summary>
        public static Guid InsertVoucherAudit(VoucherAudit voucherAudit)
        {
            try
            {
                Guid guid = Guid.NewGuid();
                if (voucherAudit.Guid == Guid.Empty)
                {
                    voucherAudit.Guid = guid;
                }
                else
                {
                    guid = voucherAudit.Guid;
                }

                // DateTime.MinValue is the default for an unset DateTime, so an audit built
                // without a creation time is stamped with the local clock at the moment of insert.
                if (voucherAudit.CreateDate == DateTime.MinValue)
                {
                    voucherAudit.CreateDate = DateTime.Now;
                }

                string script = VoucherAudit.BuildInsertStatement(voucherAudit);
                cSqlConnection.JustRunSQlRemote(script);
                SqlLocalDbService.RunScript_Local(script);

                return guid;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return Guid.Empty;
            }
        }

        /// <summary>
        /// Rounds a decimal to two places by formatting it and parsing the text back. For example
        /// 1234.5678 formats with "N" and two digits as "1,234.57", and NumberStyles.Number accepts
        /// the group separator, so the result is 1234.57. If parsing ever fails, the out parameter
        /// holds zero and zero is returned.
        /// </summary>
        public static decimal TwoPlacePrecision(decimal input)
        {
            // A new NumberFormatInfo uses fixed culture-neutral separators (comma for groups,
            // period for decimals), so the format and parse steps agree whatever the machine's
            // culture is.
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalDigits = 2;

            decimal output;
            decimal.TryParse(input.ToString("N",provider), NumberStyles.Number, provider, out output);
            return output;
        }

        /// <summary>
        /// Reads every voucher document from the local database. On an exception it logs and
        /// returns the rows mapped so far. RemoveBadRecords and UpdateServerVoucherDocsWithLocal
        /// both start from this list.
        /// </summary>
        internal static List<VoucherDoc> GetAllVoucherDocs()
        {
            List<VoucherDoc> retVal = new List<VoucherDoc>();
            try
            {
                string sql = VoucherDoc.SELECT_ALL;
                List<object[]> result = SqlLocalDbService.RunQuery_Local(sql);

                foreach (object[] obj in result)
                {
                    VoucherDoc l = new VoucherDoc(obj);
                    if (l != null)
                        retVal.Add(l);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetAllVoucherDocs");
            }
            return retVal;
        }

        /// <summary>
        /// Reads every voucher type from the local database, with the same behavior on exceptions:
        /// it logs and returns the partial or empty list, never null.
        /// </summary>
        internal static List<VoucherType> GetAllVoucherTypes()
        {
            List<VoucherType> retVal = new List<VoucherType>();
            try
            {
                string sql = VoucherType.SELECT_ALL;
                List<object[]> result = SqlLocalDbService.RunQuery_Local(sql);

                foreach (object[] obj in result)
                {
                    VoucherType l = new VoucherType(obj);
                    if (l != null)
                        retVal.Add(l);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetAllVoucherTypes");
            }
            return retVal;
        }

        /// <summary>
        /// Applies the document's update script remotely and then locally. It returns true whenever
        /// neither call throws, even if the remote run returned null. Any exception yields false
        /// without being logged.
        /// </summary>
        internal static bool UpdateVoucherDoc(VoucherDoc voucherDoc)
        {
            try
            {
                string script = VoucherDoc.BuildUpdateStatement(voucherDoc);
                cSqlConnection.JustRunSQlRemote(script);
                SqlLocalDbService.RunScript_Local(script);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same remote-then-local update as UpdateVoucherDoc, applied to a voucher type, with the
        /// same true or false result.
        /// </summary>
        internal static bool UpdateVoucherType(VoucherType voucherType)
        {
            try
            {
                string script = VoucherType.BuildUpdateStatement(voucherType);
                cSqlConnection.JustRunSQlRemote(script);
                SqlLocalDbService.RunScript_Local(script);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same remote-then-local update as UpdateVoucherDoc, applied to a voucher state, with the
        /// same true or false result.
        /// </summary>
        internal static bool UpdateVoucherState(VoucherState voucherState)
        {
            try
            {
                string script = VoucherState.BuildUpdateStatement(voucherState);
                cSqlConnection.JustRunSQlRemote(script);
                SqlLocalDbService.RunScript_Local(script);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Pulls the company's audits from the server and inserts each one that has no local match
        /// on voucher number plus document Guid. Existing local audits are never updated. Each row
        /// has its own try block, so one bad row is logged and skipped while the rest continue. The
        /// full remote list is returned.
        /// </summary>
        public static List<VoucherAudit> GetAllRemoteVoucherAuditsAndInsertOrUpdateThemLocally(PersistenceManager persistenceManager, long companyCode)
        {
            List<VoucherAudit> remoteList = GetRemoteVoucherAuditsByCompanyCode(persistenceManager, companyCode);

            foreach (VoucherAudit current in remoteList)
            {
                try
                {
                    List<VoucherAudit> local = GetVoucherAuditsByVoucherNumberAndGuid(current.VoucherNumber, current.VoucherDoc_Guid);
                    if (local == null || local.Count == 0)
                    {
                        string SQLStatement = VoucherAudit.BuildInsertStatement(current);
                        SqlLocalDbService.RunScript_Local(SQLStatement);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return remoteList;
        }

        /// <summary>
        /// Runs the company-filtered audit query on the server as a pass-through query that returns
        /// dynamic entities. Each entity's ItemArray becomes one VoucherAudit. Rows with a null or
        /// empty ItemArray are skipped. On an exception the list holds the rows mapped before it.
        /// </summary>
        public static List<VoucherAudit> GetRemoteVoucherAuditsByCompanyCode(PersistenceManager persistenceManager, long companyCode)
        {
            List<VoucherAudit> retVal = new List<VoucherAudit>();
            try
            {
                string script = VoucherAudit.SELECT_ALL_BY_COMPANYCODE(companyCode);
                // The entity type name passed to CreateType gives the dynamic result type of this
                // query its label. Each remote fetch in this class uses its own name.
                var rdbQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetVoucherAudit"), script);
                var entities = persistenceManager.GetEntities<DynamicEntity>(rdbQuery);
                if (entities != null)
                {
                    if (entities.Count > 0)
                    {
                        foreach (var entity in entities)
                        {
                            if (entity.ItemArray != null)
                            {
                                if (entity.ItemArray.Length > 0)
                                {
                                    VoucherAudit prod = new VoucherAudit(entity.ItemArray);
                                    retVal.Add(prod);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetRemoteVoucherAuditsByCompanyCode");
            }
            return retVal;
        }

        /// <summary>
        /// Pulls voucher states from the server and inserts those whose Guid is not found locally.
        /// A state that already exists locally is left unchanged even if the server copy differs.
        /// The remote list is returned.
        /// </summary>
        public static List<VoucherState> GetAllRemoteVoucherStatesAndInsertOrUpdateThemLocally(PersistenceManager persistenceManager)
        {
            List<VoucherState> remoteList = GetRemoteVoucherStates(persistenceManager);

            foreach (VoucherState current in remoteList)
            {
                try
                {
                    // GetVoucherStatesByGuid also returns null when its query throws, so a failed
                    // local lookup leads to an insert attempt for that row.
                    VoucherState local = GetVoucherStatesByGuid(current.Guid);
                    if (local == null)
                    {
                        string SQLStatement = VoucherState.BuildInsertStatement(current);
                        SqlLocalDbService.RunScript_Local(SQLStatement);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return remoteList;
        }

        /// <summary>
        /// Fetches voucher states from the server with VoucherState.SELECT_ALL, which takes no
        /// company code argument, unlike the other remote fetches. It maps and skips rows the same
        /// way the audit fetch does.
        /// </summary>
        public static List<VoucherState> GetRemoteVoucherStates(PersistenceManager persistenceManager)
        {
            List<VoucherState> retVal = new List<VoucherState>();
            try
            {
                string script = VoucherState.SELECT_ALL;
                var rdbQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetRemoteVoucherStates"), script);
                var entities = persistenceManager.GetEntities<DynamicEntity>(rdbQuery);
                if (entities != null)
                {
                    if (entities.Count > 0)
                    {
                        foreach (var entity in entities)
                        {
                            if (entity.ItemArray != null)
                            {
                                if (entity.ItemArray.Length > 0)
                                {
                                    VoucherState prod = new VoucherState(entity.ItemArray);
                                    retVal.Add(prod);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetRemoteVoucherStates");
            }
            return retVal;
        }

        /// <summary>
        /// Fetches the customer voucher providers for the given company code from the server, using
        /// the same pass-through query and the same rules for mapping and skipping rows.
        /// </summary>
        public static List<CustomerVoucherProvider> GetRemoteCustomerVoucherProviders(PersistenceManager persistenceManager, long companyCode)
        {
            List<CustomerVoucherProvider> retVal = new List<CustomerVoucherProvider>();
            try
            {
                string script = CustomerVoucherProvider.SELECT_ALL_BY_COMPANYCODE(companyCode);
                var rdbQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetRemoteCustomerVoucherProviders"), script);
                var entities = persistenceManager.GetEntities<DynamicEntity>(rdbQuery);
                if (entities != null)
                {
                    if (entities.Count > 0)
                    {
                        foreach (var entity in entities)
                        {
                            if (entity.ItemArray != null)
                            {
                                if (entity.ItemArray.Length > 0)
                                {
                                    CustomerVoucherProvider prod = new CustomerVoucherProvider(entity.ItemArray);
                                    retVal.Add(prod);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetRemoteCustomerVoucherProviders");
            }
            return retVal;
        }

        /// <summary>
        /// Inserts locally each remote provider whose Provider_Id has no local row. Existing
        /// providers are not updated. Errors are handled per row and the full remote list is
        /// returned.
        /// </summary>
        public static List<CustomerVoucherProvider> GetAllRemoteCustomerVoucherProvidersAndInsertOrUpdateThemLocally(PersistenceManager persistenceManager, long companyCode)
        {
            List<CustomerVoucherProvider> remoteList = GetRemoteCustomerVoucherProviders(persistenceManager, companyCode);

            foreach (CustomerVoucherProvider current in remoteList)
            {
                try
                {
                    CustomerVoucherProvider local = GetCustomerVoucherProviderByCustomerCode(current.Provider_Id);
                    if (local == null)
                    {
                        string SQLStatement = CustomerVoucherProvider.BuildInsertStatement(current);
                        SqlLocalDbService.RunScript_Local(SQLStatement);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return remoteList;
        }

        /// <summary>
        /// Despite its name, the lookup filters on a provider id. It returns the first matching
        /// local row, or null when there is none or the query throws.
        /// </summary>
        private static CustomerVoucherProvider GetCustomerVoucherProviderByCustomerCode(long providerID)
        {
            List<CustomerVoucherProvider> retVal = new List<CustomerVoucherProvider>();
            string sql = CustomerVoucherProvider.SELECT_ALL_BY_PROVIDER_ID(providerID);
            try
            {
                List<object[]> result = SqlLocalDbService.RunQuery_Local(sql);

                foreach (object[] obj in result)
                {
                    CustomerVoucherProvider l = new CustomerVoucherProvider(obj);
                    if (l != null)
                        retVal.Add(l);
                }
                return retVal?.FirstOrDefault();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Syncs documents from the server to the local database. A missing document is inserted,
        /// and a local copy whose ModifyDate is older than the server's is overwritten. When the
        /// dates are equal, or the local copy is newer, the local row is kept. The returned remote
        /// list is meant to be passed to UpdateServerVoucherDocsWithLocal.
        /// </summary>
        public static List<VoucherDoc> GetAllRemoteVoucherDocsAndInsertOrUpdateThemLocally(PersistenceManager persistenceManager)
        {
            List<VoucherDoc> remoteList = GetRemoteVoucherDocs(persistenceManager);

            foreach (VoucherDoc current in remoteList)
            {
                try
                {
                    VoucherDoc local = GetVoucherDocByGuid(current.Guid);
                    if (local == null)
                    {
                        string SQLStatement = VoucherDoc.BuildInsertStatement(current);
                        SqlLocalDbService.RunScript_Local(SQLStatement);
                    }
                    else
                    {
                        // Only a strictly newer server timestamp wins. Example: local 10:00 and
                        // remote 10:05 updates the local row, while local 10:05 and remote 10:00
                        // leaves it for the push back to the server.
                        if (local.ModifyDate < current.ModifyDate)
                        {
                            string SQLStatement = VoucherDoc.BuildUpdateStatement(current);
                            SqlLocalDbService.RunScript_Local(SQLStatement);
                        }
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return remoteList;
        }

        /// <summary>
        /// Pushes local documents to the server when the local copy is newer than the remote copy
        /// in the given list. It matches on Guid, so a local document that is absent from
        /// remoteList is never sent. Run it after the pull so the comparison uses the server state
        /// seen during that pull.
        /// </summary>
        public static void UpdateServerVoucherDocsWithLocal(List<VoucherDoc> remoteList)
        {
            List<VoucherDoc> localList = GetAllVoucherDocs();

            foreach (VoucherDoc current in localList)
            {
                // A linear search per local document, so the cost grows with local count times
                // remote count.
                VoucherDoc remote = remoteList.FirstOrDefault(i => i.Guid == current.Guid);
                if (remote != null)
                {
                    if (remote.ModifyDate < current.ModifyDate)
                    {
                        try
                        {
                            string SQLStatement = VoucherDoc.BuildUpdateStatement(current);
                            // The remote result is not checked, and nothing is queued to
                            // FailedSaves or written locally, because the local row is already the
                            // newer version.
                            cSqlConnection.JustRunSQlRemote(SQLStatement);
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first local document produced by the Guid query, or null when no row matches
        /// or the query throws. The document sync treats null as missing and inserts.
        /// </summary>
        internal static VoucherDoc GetVoucherDocByGuid(Guid guid)
        {
            List<VoucherDoc> retVal = new List<VoucherDoc>();
            string sql = VoucherDoc.BuildGUIDQuery(guid);
            try
            {
                List<object[]> result = SqlLocalDbService.RunQuery_Local(sql);

                foreach (object[] obj in result)
                {
                    VoucherDoc l = new VoucherDoc(obj);
                    if (l != null)
                        retVal.Add(l);
                }
                return retVal?.FirstOrDefault();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Deletes local documents, types and audits whose CompanyCode differs from
        /// cCompany.CompanyCode. Only the local database is touched. Each delete catches its own
        /// errors, but an exception while reading a list stops the rest of the pass.
        /// </summary>
        public static void RemoveBadRecords()
        {
            try
            {

                // A GetAll call that throws internally still returns its partial list, so the pass
                // continues over the rows that were read.
                List<VoucherDoc> vds = VoucherManagementService.GetAllVoucherDocs();
                foreach (VoucherDoc vd in vds)
                {
                    if (!(vd.CompanyCode == cCompany.CompanyCode))
                    {
                        VoucherManagementService.DeleteLocalVoucherDoc(vd);
                    }
                }

                List<VoucherType> vts = VoucherManagementService.GetAllVoucherTypes();
                foreach (VoucherType vt in vts)
                {
                    if (!(vt.CompanyCode == cCompany.CompanyCode))
                    {
                        VoucherManagementService.DeleteLocalVoucherType(vt);
                    }
                }

                List<VoucherAudit> vas = VoucherManagementService.GetAllVoucherAudits();
                foreach (VoucherAudit va in vas)
                {
                    if (!(va.CompanyCode == cCompany.CompanyCode))
                    {
                        VoucherManagementService.DeleteLocalVoucherAudit(va);
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Logs the document's Guid before deleting it, so every deletion made by RemoveBadRecords
        /// leaves a trace. A failure is logged and swallowed, so the caller goes on to the next
        /// record.
        /// </summary>
        private static void DeleteLocalVoucherDoc(VoucherDoc doc)
        {
            try
            {
                cDebug.log_General(string.Format("DeleteLocalVoucherDoc:{0}", doc.Guid));
                string SQLStatement = VoucherDoc.BuildDeleteScript(doc);
                SqlLocalDbService.RunScript_Local(SQLStatement);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Same log-then-delete pattern as DeleteLocalVoucherDoc, applied to a voucher type in the
        /// local database.
        /// </summary>
        private static void DeleteLocalVoucherType(VoucherType type)
        {
            try
            {
                cDebug.log_General(string.Format("DeleteLocalVoucherType:{0}", type.Guid));
                string SQLStatement = VoucherType.BuildDeleteScript(type);
                SqlLocalDbService.RunScript_Local(SQLStatement);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Same log-then-delete pattern as DeleteLocalVoucherDoc, applied to a voucher audit in the
        /// local database.
        /// </summary>
        private static void DeleteLocalVoucherAudit(VoucherAudit audit)
        {
            try
            {
                cDebug.log_General(string.Format("DeleteLocalVoucherAudit:{0}", audit.Guid));
                string SQLStatement = VoucherAudit.BuildDeleteScript(audit);
                SqlLocalDbService.RunScript_Local(SQLStatement);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Fetches the server's documents for cCompany.CompanyCode instead of taking a parameter,
        /// unlike the audit and provider fetches. It maps and skips rows the same way and returns a
        /// partial list on an exception.
        /// </summary>
        public static List<VoucherDoc> GetRemoteVoucherDocs(PersistenceManager persistenceManager)
        {
            List<VoucherDoc> retVal = new List<VoucherDoc>();
            try
            {
                string script = VoucherDoc.SELECT_ALL_BY_COMPANYCODE(cCompany.CompanyCode);
                var rdbQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetRemoteVoucherDocs"), script);
                var entities = persistenceManager.GetEntities<DynamicEntity>(rdbQuery);
                if (entities != null)
                {
                    if (entities.Count > 0)
                    {
                        foreach (var entity in entities)
                        {
                            if (entity.ItemArray != null)
                            {
                                if (entity.ItemArray.Length > 0)
                                {
                                    VoucherDoc prod = new VoucherDoc(entity.ItemArray);
                                    retVal.Add(prod);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetRemoteVoucherDocs");
            }
            return retVal;
        }

        /// <summary>
        /// Syncs voucher types from the server with the same rule as documents: a missing type is
        /// inserted, and an older local copy is replaced by a newer server copy. There is no
        /// matching push back to the server for types.
        /// </summary>
        public static List<VoucherType> GetAllRemoteVoucherTypesAndInsertOrUpdateThemLocally(PersistenceManager persistenceManager)
        {
            List<VoucherType> remoteList = GetRemoteVoucherTypes(persistenceManager);

            foreach (VoucherType current in remoteList)
            {
                try
                {
                    VoucherType local = GetVoucherTypeByGuid(current.Guid);
                    if (local == null)
                    {
                        string SQLStatement = VoucherType.BuildInsertStatement(current);
                        SqlLocalDbService.RunScript_Local(SQLStatement);
                    }
                    else
                    {
                        if (local.ModifyDate < current.ModifyDate)
                        {
                            string SQLStatement = VoucherType.BuildUpdateStatement(current);
                            SqlLocalDbService.RunScript_Local(SQLStatement);
                        }
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            return remoteList;
        }

        /// <summary>
        /// Returns the first local voucher type produced by the Guid query, or null when no row
        /// matches or the query throws.
        /// </summary>
        internal static VoucherType GetVoucherTypeByGuid(Guid guid)
        {
            List<VoucherType> retVal = new List<VoucherType>();
            string sql = VoucherType.BuildGUIDQuery(guid);
            try
            {
                List<object[]> result = SqlLocalDbService.RunQuery_Local(sql);

                foreach (object[] obj in result)
                {
                    VoucherType l = new VoucherType(obj);
                    if (l != null)
                        retVal.Add(l);
                }
                return retVal?.FirstOrDefault();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
                return null;
            }
        }

        /// <summary>
        /// Fetches the server's voucher types for cCompany.CompanyCode through a pass-through
        /// query. Each non-empty ItemArray becomes one VoucherType, and a partial list is returned
        /// on an exception.
        /// </summary>
        public static List<VoucherType> GetRemoteVoucherTypes(PersistenceManager persistenceManager)
        {
            List<VoucherType> retVal = new List<VoucherType>();
            try
            {
                string script = VoucherType.SELECT_ALL_BY_COMPANYCODE(cCompany.CompanyCode);
                var rdbQuery = new PassthruRdbQuery(cDynamicEntity.CreateType("GetRemoteVoucherTypes"), script);
                var entities = persistenceManager.GetEntities<DynamicEntity>(rdbQuery);
                if (entities != null)
                {
                    if (entities.Count > 0)
                    {
                        foreach (var entity in entities)
                        {
                            if (entity.ItemArray != null)
                            {
                                if (entity.ItemArray.Length > 0)
                                {
                                    VoucherType prod = new VoucherType(entity.ItemArray);
                                    retVal.Add(prod);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GetRemoteVoucherTypes");
            }
            return retVal;
        }

        /// <summary>
        /// Holds the scripts whose remote run returned null, in the order they failed. Writes in
        /// this class go through SafelyAddFailedSave or InsertVoucherType. Because the list is
        /// public, other code can read it or clear it.
        /// </summary>
        public static List<string> FailedSaves = new List<string>();
        /// <summary>
        /// This object is the lock taken by SafelyAddFailedSave when it adds to FailedSaves.
        /// </summary>
        private static object lockFailed = new object();
    }
}
