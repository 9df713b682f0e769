using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4
{
    // Per-workstation day rows (WkstDailyTotal) on voiding a receipt: the row of the receipt's day and workstation is marked changed.
    public static class cWkstHelper
    {
        public static void UpdateWkstTotalsVoidReceipt(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            if (pHeader == null || pHeader.IsNullEntity) return;
            RdbQuery q = new RdbQuery(typeof(WkstDailyTotal));
            q.AddClause(WkstDailyTotalDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, pHeader.CompanyCode);
            q.AddClause(WkstDailyTotalDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
            q.AddClause(WkstDailyTotalDataRow.DayStartEntityColumn, EntityQueryOp.EQ, (pHeader.ReceiptDateTime ?? DateTime.Now).Date);
            WkstDailyTotal row = pPersMgr.GetEntity<WkstDailyTotal>(q);
            if (!row.IsNullEntity) row.ModifyDate = DateTime.Now;
        }
    }
}
