/*
 * Fetches the weekly workstation total entities filtered on cCompany's company code, current
 * inventory group id and location id, and passes the caller's query strategy through to cPersMgr
 * unchanged.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes {
    public class cWkstWeeklyTotals {
        public static EntityList<WkstWeeklyTotal> GetWkstWeeklyTotals(QueryStrategy queryStrategy) {
            RdbQuery query = new RdbQuery(typeof(WkstWeeklyTotal));
            query.AddClause(WkstWeeklyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(WkstWeeklyTotalDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            query.AddClause(WkstWeeklyTotalDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, cCompany.LocationId);
            return cPersMgr.GetEntities<WkstWeeklyTotal>(query, queryStrategy);
        }
    }
}
