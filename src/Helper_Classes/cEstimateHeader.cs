/*
 * Creates estimates and their lines in the current manager's cache (cPersMgr.mPersMgr) and turns
 * saved lines back into cTempReceiptDetail rows. cEstimateHeader.createNew makes the header first.
 * Each cEstimateDetail.createNew then copies one temp row under that header and links the temp row
 * to the new line. getDetailTempList reads a header's lines back into temp rows. Nothing here
 * saves; the rows sit in the cache as added until the manager saves.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cEstimateHeader
    {
        public static bool isNullEntity(EstimateHeader item)
        {
            if (item == null || item.IsNullEntity) return true;
            // A deleted or detached estimate counts as absent, the same as a null or null entity,
            // so callers stop using a removed row.
            return item.RowState == DataRowState.Deleted || item.RowState == DataRowState.Detached;
        }

        // a new estimate of the current store and employee, numbered <workstation>-<n>, good for 30 days
        public static EstimateHeader createNew()
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            RdbQuery q = new RdbQuery(typeof(EstimateHeader));
            q.AddClause(EstimateHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(EstimateHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            // The number comes from counting the company's estimates for the current inventory
            // group, from the data source and then the cache; the count includes unsaved ones.
            int count = pm.GetEntities<EstimateHeader>(q, QueryStrategy.DataSourceThenCache).Count;
            EstimateHeader e = pm.CreateEntity<EstimateHeader>();
            // The Id is generated before any values are set, so a detail can take it through
            // pHeader.Id.
            pm.GenerateId(e, EstimateHeaderDataRow.IdEntityColumn);
            e.CompanyCode = cCompany.CompanyCode;
            e.InvGroupId = cCompany.currentInvGroupId;
            e.EmployeeId = cEmployee.EmployeeId;
            e.EstimateDate = DateTime.Now;
            // The expiry counts from today's midnight, while EstimateDate keeps the current time.
            e.ExpireDate = DateTime.Today.AddDays(30);
            // Example: 4 existing estimates and StoreNum " 12 " give "12-5". With no workstation
            // the number is just "5".
            e.EstimateNum_Full = (cCompany.currentWkst == null ? "" : (cCompany.currentWkst.StoreNum ?? "").Trim() + "-") + (count + 1);
            e.SubTotal = 0m; e.Tax = 0m; e.Total = 0m;
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            return e;
        }

        public static List<cTempReceiptDetail> getDetailTempList(EstimateHeader pHeader)
        {
            // Ordering by Id gives the temp list a stable line order.
            return pHeader.EstimateDetails.OrderBy(x => x.Id).Select(x => new cTempReceiptDetail(x)).ToList();
        }
    }

    public class cEstimateDetail
    {
        public static EstimateDetail createNew(cTempReceiptDetail pDetail, EstimateHeader pHeader)
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            EstimateDetail e = pm.CreateEntity<EstimateDetail>();
            pm.GenerateId(e, EstimateDetailDataRow.IdEntityColumn);
            e.CompanyCode = cCompany.CompanyCode;
            e.EstimateHeaderId = pHeader.Id;
            e.ItemNum = pDetail.ItemNum;
            e.Barcode = pDetail.Barcode;
            e.Description = pDetail.Description;
            e.Price = pDetail.Price;
            // Quantity goes through cConvert.ToInt64 because the line's Quantity is a long.
            e.Quantity = cConvert.ToInt64(pDetail.Quantity);
            e.ExtPrice = pDetail.ExtPrice;
            e.ModifyDate = DateTime.Now;
            e.AddToManager();
            // The temp row keeps its new line so later code can reach the entity it produced.
            pDetail.EstimateDetail = e;
            return e;
        }
    }
}
