/*
 * Builds quantity audit rows for the current company and employee, and finds cached rows still
 * lacking an employee. Rows made by CreateNewInvQtyAudit with no logged-in employee get ModifiedBy
 * 0. GetInvQtyAudit_FindZeroModifiedBy looks for exactly those rows.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // Stock quantity audit rows (InvQtyAudit): one per change of a store quantity.
    public class cInvQtyAudit
    {
        public static bool isNullEntity(InvQtyAudit pItem) { return pItem == null || pItem.IsNullEntity; }

        public static InvQtyAudit CreateNewInvQtyAudit(long? invStoreQtyId, long qtyOld, long qtyChange, string source, string creationPointId, string docName)
        {
            // A null store quantity id becomes 0, and a missing employee becomes 0 for both
            // creator and ModifiedBy.
            InvQtyAudit e = InvQtyAudit.Create(cPersMgr.mPersMgr, invStoreQtyId ?? 0, qtyOld, qtyChange, cCompany.CompanyCode, cEmployee.EmployeeId ?? 0);
            e.ModifiedBy = cEmployee.EmployeeId ?? 0;
            e.LocationId = cCompany.LocationId;
            e.Source = source;
            e.CreationPointId = creationPointId;
            e.DocumentNumFull = docName;
            e.UniqueKey = cCompany.GetUniqueKey();
            return e;
        }

        // Unsaved audit rows of the company that still carry no employee (ModifiedBy 0).
        public static EntityList<InvQtyAudit> GetInvQtyAudit_FindZeroModifiedBy(PersistenceManager pPersMgr, long? companyCode)
        {
            RdbQuery q = new RdbQuery(typeof(InvQtyAudit));
            q.AddClause(InvQtyAuditDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            q.AddClause(InvQtyAuditDataRow.ModifiedByEntityColumn, EntityQueryOp.EQ, 0L);
            // CacheOnly searches only rows already in the given manager's cache; the data source
            // is not queried.
            return pPersMgr.GetEntities<InvQtyAudit>(q, QueryStrategy.CacheOnly);
        }
    }
}
