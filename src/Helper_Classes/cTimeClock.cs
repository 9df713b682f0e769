/*
 * Reads TimeClock punch rows for the current company: one lookup finds an employee's newest open
 * shift, and another lists check-ins in a date range across the store's locations, fetched page by
 * page.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cTimeClock
    {
        /// <summary>
        /// An open shift is a row whose CheckOut is null; sorting CheckIn descending puts the
        /// latest open check-in first.
        /// </summary>
        public static TimeClock getLast_nullCheckOut(long? employeeId)
        {
            RdbQuery query = new RdbQuery(typeof(TimeClock));
            query.AddClause(TimeClockDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, employeeId);
            query.AddClause(TimeClockDataRow.CheckOutEntityColumn, EntityQueryOp.EQ, null);
            query.AddOrderBy(TimeClockDataRow.CheckInEntityColumn, System.ComponentModel.ListSortDirection.Descending);

            var entity = Form1.mPersMgr.GetEntity<TimeClock>(query);
            if (!isNullEntity(entity))
                return entity;


            // Callers get a plain null here instead of a null-entity placeholder.
            return null;
        }

        /// <summary>
        /// A row with no CompanyCode is also treated as missing.
        /// </summary>
        public static bool isNullEntity(TimeClock pItem)
        {
            if (pItem == null)
                return true;

            if (pItem.IsNullEntity)
                return true;

            if (pItem.CompanyCode == null)
                return true;

            return false;
        }


        internal static System.Collections.Generic.IEnumerable<TimeClock> getList(DateTime start, DateTime end)
        {
            RdbQuery query = new RdbQuery(typeof(TimeClock));
            var pLocationIds = cCompanyAddress.getStoreLocationIds();

            query.AddClause(TimeClockDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // CheckIn must fall between start and end, and LocationId must be one of the store
            // location ids.
            query.AddClause(TimeClockDataRow.CheckInEntityColumn, EntityQueryOp.Between, new object[]{ start, end });
            query.AddClause(TimeClockDataRow.LocationIdEntityColumn, EntityQueryOp.In, pLocationIds);

            // Pages of 1000 rows are fetched one after another until IsLastPage; for example 2500
            // matching rows take three queries.
            PagedRdbQuery pagedQry = new PagedRdbQuery(query)
            {
                PageSize = 1000,
                PagesShouldOverlap = false
            };

            EntityList<TimeClock> list = cPersMgr.GetEntities<TimeClock>(pagedQry);

            while (!pagedQry.IsLastPage)
            {
                pagedQry.NextPage();
                list.AddRange(cPersMgr.GetEntities<TimeClock>(pagedQry));
            }

            return list;
        }
    }
}
