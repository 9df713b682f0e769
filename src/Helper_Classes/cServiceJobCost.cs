/*
 * Turns each parts line (ServiceDetail) or labor line (ServiceWork) of a service order into one
 * flat row carrying price, cost and margin. Each row fills either the parts figures or the labor
 * figures and leaves the others at zero, so TotalCost and TotalMargin come out right for both
 * kinds. getList passes the request on to cServiceHeader with the program's manager.
 */
using System;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // one line of a completed service order as the job-cost pivot shows it: parts (details) or labor (work), price, cost, margin
    public class cServiceJobCost
    {
        public cServiceJobCost(ServiceDetail pDetail)
        {
            // Copies the order's workstation number and store name, so rows can be grouped by
            // order.
            SetHeader(pDetail.ServiceHeader);
            Barcode = pDetail.Barcode;
            Description = pDetail.Description;
            TotalPrice = pDetail.ExtPrice ?? 0m;
            // A missing cost or quantity counts as 0. Example: cost 2.50 times quantity 4 gives
            // 10; with an ExtPrice of 15, the parts margin is 5.
            PartsCost = (pDetail.Cost ?? 0m) * (pDetail.Quantity ?? 0m);
            PartsMargin = TotalPrice - PartsCost;
        }

        public cServiceJobCost(ServiceWork pWork)
        {
            SetHeader(pWork.ServiceHeader);
            // Labor rows put the work's ServiceNum where the barcode goes.
            Barcode = pWork.ServiceNum;
            Description = pWork.Description;
            TotalPrice = pWork.ExtPrice ?? 0m;
            // LaborCostExt is used as the already-extended labor cost; PartsCost stays 0 on this
            // row.
            LaborCost = pWork.LaborCostExt ?? 0m;
            LaborMargin = TotalPrice - LaborCost;
        }

        void SetHeader(ServiceHeader h)
        {
            ServiceNumFull = h.ServiceNum_Wkst;
            StoreName = h.StoreName;
        }

        public string ServiceNumFull { get; set; }
        public string StoreName { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal LaborCost { get; set; }
        public decimal PartsCost { get; set; }
        public decimal LaborMargin { get; set; }
        public decimal PartsMargin { get; set; }
        /// <summary>
        /// On any one row, one of the two costs is zero.
        /// </summary>
        public decimal TotalCost { get { return LaborCost + PartsCost; } }
        public decimal TotalMargin { get { return TotalPrice - TotalCost; } }

        // the current store's service orders completed in the range, with their lines
        public static EntityList<ServiceHeader> getList(DateTime start, DateTime end)
        {
            return cServiceHeader.getList(cPersMgr.mPersMgr, start, end);
        }
    }
}
