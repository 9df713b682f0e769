/*
 * Reads WkstDailyTotal rows for the current company, inventory group and location, returning
 * either the latest day's row or the rows for one given day.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;

namespace FrontEndV1_4.Helper_Classes
{
    public class cWkstDailyTotals
    {
        /// <summary>
        /// Sorting DayStart descending makes the single row returned the one with the latest day
        /// start.
        /// </summary>
        public static WkstDailyTotal GetWkstDailyTotals(QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(WkstDailyTotal));
            query.AddClause(WkstDailyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(WkstDailyTotalDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            query.AddClause(WkstDailyTotalDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, cCompany.LocationId);
            query.AddOrderBy(WkstDailyTotalDataRow.DayStartEntityColumn, System.ComponentModel.ListSortDirection.Descending);

            return cPersMgr.GetEntity<WkstDailyTotal>(query, queryStrategy);
        }
        /// <summary>
        /// DayStart is matched by exact equality, so dayStart must equal the stored value including
        /// its time part; a date with a different time finds nothing.
        /// </summary>
        public static EntityList<WkstDailyTotal> GetWkstDailyTotals(DateTime dayStart, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(WkstDailyTotal));
            query.AddClause(WkstDailyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(WkstDailyTotalDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            query.AddClause(WkstDailyTotalDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, cCompany.LocationId);
            query.AddClause(WkstDailyTotalDataRow.DayStartEntityColumn, EntityQueryOp.EQ, dayStart);

            return cPersMgr.GetEntities<WkstDailyTotal>(query, queryStrategy);
        }
    }
}
