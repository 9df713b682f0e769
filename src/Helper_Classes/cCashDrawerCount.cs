/*
 * Creates and lists drawer count records, and creates drawer open and close audit records. Each
 * record is stamped with the current company, location, employee and time and added to cPersMgr's
 * manager. Creating an audit record also updates cWkst.DrawerIsOpen, so that flag follows the most
 * recently created audit.
 */
using System;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4
{
    // the counts of the drawer's bills and coins, taken at this workstation
    public class cCashDrawerCount
    {
        public static CashDrawerCount createNew()
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            CashDrawerCount e = pm.CreateEntity<CashDrawerCount>();
            pm.GenerateId(e, CashDrawerCountDataRow.IdEntityColumn);
            e.CompanyCode = cCompany.CompanyCode;
            e.LocationId = cCompany.LocationId;
            e.EmployeeId = cEmployee.EmployeeId;
            e.TimeStamp = DateTime.Now;
            // TimeStamp and ModifyDate come from two separate clock readings, so they can differ
            // slightly.
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            return e;
        }

        public static EntityList<CashDrawerCount> getList(DateTime start, DateTime end)
        {
            RdbQuery q = new RdbQuery(typeof(CashDrawerCount));
            q.AddClause(CashDrawerCountDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(CashDrawerCountDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, cCompany.LocationId);
            q.AddClause(CashDrawerCountDataRow.TimeStampEntityColumn, EntityQueryOp.Between, start, end);
            var list = new EntityList<CashDrawerCount>();
            // The counts are sorted by TimeStamp in memory and then copied into a new EntityList,
            // so the returned list runs oldest first.
            list.ReplaceRange(cPersMgr.GetEntities<CashDrawerCount>(q, QueryStrategy.Normal).OrderBy(x => x.TimeStamp));
            return list;
        }
    }

    // a record of the drawer being opened for the day (or closed) at this workstation
    public class cCashDrawerAudit
    {
        public static CashDrawerAudit createNew(bool isOpen)
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            CashDrawerAudit e = pm.CreateEntity<CashDrawerAudit>();
            pm.GenerateId(e, CashDrawerAuditDataRow.IdEntityColumn);
            e.CompanyCode = cCompany.CompanyCode;
            e.LocationId = cCompany.LocationId;
            e.EmployeeId = cEmployee.EmployeeId;
            e.AuditType = isOpen ? "Drawer Open" : "Drawer Close";
            e.TimeStamp = DateTime.Now;
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            // The workstation flag is set only after the record is in the manager.
            cWkst.DrawerIsOpen = isOpen;
            return e;
        }
    }
}
