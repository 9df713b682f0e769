/*
 * Reads receipt tenders three ways: the tenders of one receipt, the card tenders of one receipt,
 * and a workstation's tenders over a date range. WkstQuery builds the range query, and its flag
 * splits till adjustments from ordinary tenders by receipt number.
 */
using System;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // receipt tenders; till adjustments (Paid In, Paid Out, Cash Drop) are tenders with receipt number 0
    public class cReceiptTender
    {
        public static bool isNullEntity(ReceiptTender item)
        {
            // A tender counts as absent when it is null, the null entity, deleted, detached or
            // without a company code.
            if (item == null || item.IsNullEntity) return true;
            if (item.RowState == DataRowState.Deleted || item.RowState == DataRowState.Detached) return true;
            return item.CompanyCode == null;
        }

        public static EntityList<ReceiptTender> getList(ReceiptHeader pHeader)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptTender));
            q.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pHeader.LocationId);
            q.AddClause(ReceiptTenderDataRow.ReceiptNumEntityColumn, EntityQueryOp.EQ, pHeader.ReceiptNum);
            var list = new EntityList<ReceiptTender>();
            // Sorted by Id after the fetch; only location and receipt number are matched.
            list.ReplaceRange(cPersMgr.GetEntities<ReceiptTender>(q, QueryStrategy.Normal).OrderBy(x => x.Id));
            return list;
        }

        // the receipt's card tenders with their card (EPS) charge rows fetched along
        public static EntityList<ReceiptTender> getEps(ReceiptHeader pHeader)
        {
            var list = new EntityList<ReceiptTender>();
            // Only tenders whose TenderType is exactly "Credit Card" are kept.
            list.ReplaceRange(getList(pHeader).Where(t => t.TenderType == "Credit Card"));
            // Reading ReceiptCharges loads each tender's charges; the value itself is discarded.
            foreach (ReceiptTender t in list) { var charges = t.ReceiptCharges; }
            return list;
        }

        static RdbQuery WkstQuery(string locationId, DateTime dateStart, DateTime dateEnd, bool tillAdjust)
        {
            RdbQuery q = new RdbQuery(typeof(ReceiptTender));
            q.AddClause(ReceiptTenderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(ReceiptTenderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            q.AddClause(ReceiptTenderDataRow.DateTimeEntityColumn, EntityQueryOp.Between, dateStart, dateEnd);
            // A receipt number of 0 marks a till adjustment, so the flag selects either those or
            // all other tenders. Both dates are included by Between.
            q.AddClause(ReceiptTenderDataRow.ReceiptNumEntityColumn, tillAdjust ? EntityQueryOp.EQ : EntityQueryOp.NE, 0L);
            return q;
        }

        // the workstation's receipt tenders in the date range
        public static EntityList<ReceiptTender> getWkstDate(string locationId, DateTime dateStart, DateTime dateEnd)
        {
            // Uses the program's current manager.
            return getWkstDate(cPersMgr.mPersMgr, locationId, dateStart, dateEnd);
        }

        public static EntityList<ReceiptTender> getWkstDate(PersistenceManager pPersMgr, string locationId, DateTime dateStart, DateTime dateEnd)
        {
            var list = new EntityList<ReceiptTender>();
            list.ReplaceRange(pPersMgr.GetEntities<ReceiptTender>(WkstQuery(locationId, dateStart, dateEnd, false), QueryStrategy.Normal));
            return list;
        }

        // the workstation's till adjustments in the date range
        public static EntityList<ReceiptTender> getWkstDate_tillAdjust(string locationId, DateTime dateStart, DateTime dateEnd)
        {
            // Always queries the program's current manager.
            var list = new EntityList<ReceiptTender>();
            list.ReplaceRange(cPersMgr.GetEntities<ReceiptTender>(WkstQuery(locationId, dateStart, dateEnd, true), QueryStrategy.Normal));
            return list;
        }
    }
}
