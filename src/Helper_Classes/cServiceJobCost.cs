using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // One line of the service order job cost pivot: a part (service detail) or a labor line (service work) of a
    // completed service order, with its price, cost and margin.
    public class cServiceJobCost
    {
        // The store's service orders completed in the range, with their parts and labor lines.
        public static EntityList<ServiceHeader> getList(DateTime pStart, DateTime pEnd)
        {
            var query = new RdbQuery(typeof(ServiceHeader));
            query.AddClause(ServiceHeader.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(ServiceHeader.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);
            query.AddClause(ServiceHeader.CompleteDateEntityColumn, EntityQueryOp.Between, pStart, pEnd);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceDetail);
            query.AddSpan(EntityRelations.ServiceHeader_ServiceWork);
            var list = new EntityList<ServiceHeader>();
            foreach (var h in cPersMgr.GetEntities<ServiceHeader>(query, QueryStrategy.Normal))
                if (h.IsVoided != true) list.Add(h);
            return list;
        }

        public cServiceJobCost(ServiceDetail pDetail)
        {
            SetHeader(pDetail.ServiceHeader);
            Barcode = pDetail.Barcode;
            Description = pDetail.Description;
            TotalPrice = pDetail.ExtPrice ?? 0m;
            PartsCost = (pDetail.Cost ?? 0m) * (pDetail.Quantity ?? 0m);
        }

        public cServiceJobCost(ServiceWork pWork)
        {
            SetHeader(pWork.ServiceHeader);
            Description = pWork.Description;
            TotalPrice = pWork.ExtPrice ?? 0m;
            LaborCost = pWork.LaborCostExt ?? (pWork.LaborCost ?? 0m) * (pWork.HoursActual ?? 0m);
        }

        private void SetHeader(ServiceHeader pHeader)
        {
            ServiceNumFull = pHeader.ServiceNum_Wkst ?? Convert.ToString(pHeader.ServiceNum);
            StoreName = pHeader.StoreName;
        }

        public string ServiceNumFull { get; set; }
        public string StoreName { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal PartsCost { get; set; }
        public decimal LaborCost { get; set; }
        public decimal TotalCost { get { return PartsCost + LaborCost; } }
        public decimal PartsMargin { get { return PartsCost == 0m ? 0m : TotalPrice - PartsCost; } }
        public decimal LaborMargin { get { return LaborCost == 0m ? 0m : TotalPrice - LaborCost; } }
        public decimal TotalMargin { get { return TotalPrice - TotalCost; } }
    }
}
