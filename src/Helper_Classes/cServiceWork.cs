/*
 * Returns the labor lines (ServiceWork) of one service order, matched by header id within the
 * current company and fetched with the normal query strategy.
 */
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cServiceWork
    {
        public static IEnumerable<ServiceWork> getList_ByHeader(long headerId)
        {
            RdbQuery q = new RdbQuery(typeof(ServiceWork));
            q.AddClause(ServiceWorkDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(ServiceWorkDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, headerId);
            return cPersMgr.GetEntities<ServiceWork>(q, QueryStrategy.Normal);
        }
    }
}
