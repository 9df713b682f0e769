/*
 * Builds RdbQuery filters over ServiceHeader rows, scoped to the current company, and copies each
 * result into a new EntityList. There are three date-range lists and one list of open orders. The
 * completion-filtered list reuses the customer query and filters it in memory. GetNextDocNum reads
 * every order of one workstation to choose the next service number.
 */
using System;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cServiceHeader
    {
        public static bool isNullEntity(ServiceHeader item)
        {
            // A header that is deleted, detached or has no company code is treated as absent, not
            // just a null reference or null entity.
            if (item == null || item.IsNullEntity) return true;
            if (item.RowState == DataRowState.Deleted || item.RowState == DataRowState.Detached) return true;
            return item.CompanyCode == null;
        }

        // the next service order number of a workstation: its starting number plus the orders it has
        public static long GetNextDocNum(string locationId)
        {
            RdbQuery q = new RdbQuery(typeof(ServiceHeader));
            q.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(ServiceHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            var list = cPersMgr.mPersMgr.GetEntities<ServiceHeader>(q, QueryStrategy.DataSourceThenCache);
            // Takes the highest existing service number, with a missing number counted as 0, and
            // gives 0 when there are no orders.
            long last = list.Select(x => x.ServiceNum ?? 0L).DefaultIfEmpty(0L).Max();
            long next = Settings.TerminalSettings.Default.StartingDocNumService + list.Count;
            // Example: starting number 1000 with 5 orders gives 1005, but if the highest number is
            // 1012 the result is 1013. Taking the larger value keeps the new number above every
            // number already used.
            return Math.Max(next, last + 1);
        }

        /// <summary>
        /// Adds the company-code filter that every getList overload starts from.
        /// </summary>
        static RdbQuery CompanyQuery()
        {
            RdbQuery q = new RdbQuery(typeof(ServiceHeader));
            q.AddClause(ServiceHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return q;
        }

        // orders completed in the date range at the current store
        public static EntityList<ServiceHeader> getList(PersistenceManager pPersMgr, DateTime start, DateTime end)
        {
            RdbQuery q = CompanyQuery();
            // The current store is cCompany.currentInvGroupId.
            q.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            q.AddClause(ServiceHeaderDataRow.CompleteDateEntityColumn, EntityQueryOp.Between, start, end);
            var list = new EntityList<ServiceHeader>();
            list.ReplaceRange(pPersMgr.GetEntities<ServiceHeader>(q, QueryStrategy.Normal));
            return list;
        }

        // a customer's orders started in the date range
        public static EntityList<ServiceHeader> getList(PersistenceManager pPersMgr, long? customerCode, DateTime start, DateTime end)
        {
            RdbQuery q = CompanyQuery();
            // Orders are matched by customer code within the company.
            q.AddClause(ServiceHeaderDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode);
            q.AddClause(ServiceHeaderDataRow.StartDateEntityColumn, EntityQueryOp.Between, start, end);
            var list = new EntityList<ServiceHeader>();
            // Newest start date comes first.
            list.ReplaceRange(pPersMgr.GetEntities<ServiceHeader>(q, QueryStrategy.Normal).OrderByDescending(x => x.StartDate));
            return list;
        }

        public static EntityList<ServiceHeader> getList(PersistenceManager pPersMgr, long? customerCode, bool isComplete, DateTime start, DateTime end)
        {
            var list = new EntityList<ServiceHeader>();
            // A null IsComplete counts as not complete, so isComplete false also returns those
            // orders, still newest first.
            list.ReplaceRange(getList(pPersMgr, customerCode, start, end).Where(x => (x.IsComplete ?? false) == isComplete));
            return list;
        }

        // the current store's orders not yet complete nor voided
        public static EntityList<ServiceHeader> getList_Open()
        {
            RdbQuery q = CompanyQuery();
            q.AddClause(ServiceHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            var list = new EntityList<ServiceHeader>();
            list.ReplaceRange(cPersMgr.GetEntities<ServiceHeader>(q, QueryStrategy.DataSourceThenCache)
                .Where(x => x.IsComplete != true && x.IsVoided != true).OrderBy(x => x.ServiceNum));
            return list;
        }
    }
}
