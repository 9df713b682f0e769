/*
 * Queries ServiceTender rows in two ways: all tenders of one order in time-stamp order, or all
 * tenders of the current company and workstation within a time range. Both copy the result into a
 * new EntityList.
 */
using System;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // deposits and payments taken on service orders
    public class cServiceTender
    {
        /// <summary>
        /// When queryStrategy is null, the query runs with QueryStrategy.Normal.
        /// </summary>
        public static EntityList<ServiceTender> getList(ServiceHeader pHeader, QueryStrategy queryStrategy = null)
        {
            RdbQuery q = new RdbQuery(typeof(ServiceTender));
            // pHeader must not be null, because its Id is read here.
            q.AddClause(ServiceTenderDataRow.ServiceHeaderIdEntityColumn, EntityQueryOp.EQ, pHeader.Id);
            var list = new EntityList<ServiceTender>();
            list.ReplaceRange(cPersMgr.GetEntities<ServiceTender>(q, queryStrategy ?? QueryStrategy.Normal).OrderBy(x => x.TimeStamp));
            return list;
        }

        // this workstation's service tenders in the date range
        public static EntityList<ServiceTender> getList(DateTime dateStart, DateTime dateEnd)
        {
            RdbQuery q = new RdbQuery(typeof(ServiceTender));
            q.AddClause(ServiceTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The workstation is cCompany.LocationId.
            q.AddClause(ServiceTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, cCompany.LocationId);
            q.AddClause(ServiceTenderDataRow.TimeStampEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            var list = new EntityList<ServiceTender>();
            list.ReplaceRange(cPersMgr.GetEntities<ServiceTender>(q, QueryStrategy.Normal));
            return list;
        }
    }
}
