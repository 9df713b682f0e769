/*
 * Creates receiving documents and their lines as new entities in the shared persistence manager,
 * without saving them. The header's CreateNew reads the highest receiving number already stored
 * for the location and adds one, then fills the store name and address fields from that location's
 * record. Each detail line is created in the header's own manager, copies the header's number and
 * date, and keeps the item's costs as they stood when the line was made. SetVendorContact copies
 * the vendor's contact fields onto the header, and ShipAddress_Disp builds the ship-to text from
 * the header's stored fields.
 */
using System;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // Receiving documents (ReceivingHeader), numbered per workstation.
    public class cReceivingHeader
    {
        public static bool isNullEntity(ReceivingHeader pItem) { return pItem == null || pItem.IsNullEntity; }

        /// <summary>
        /// The query sorts by ReceivingNum in descending order, so GetEntity returns the highest
        /// number for this location. For example, if location "W2" last used 41, the new number is
        /// 42 and the full number is "W2-42". With no earlier row, or one whose number is null,
        /// numbering starts at 1.
        /// </summary>
        public static ReceivingHeader CreateNew(string locationId)
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            RdbQuery q = new RdbQuery(typeof(ReceivingHeader));
            q.AddClause(ReceivingHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            q.AddOrderBy(ReceivingHeaderDataRow.ReceivingNumEntityColumn, ListSortDirection.Descending);
            ReceivingHeader last = pm.GetEntity<ReceivingHeader>(q, cCompany.StrategyVar);
            long num = (isNullEntity(last) ? 0 : last.ReceivingNum ?? 0) + 1;

            ReceivingHeader e = pm.CreateEntity<ReceivingHeader>();
            pm.GenerateId(e, ReceivingHeaderDataRow.IdEntityColumn);
            e.LocationId = locationId;
            e.ReceivingNum = num;
            e.ReceivingNumFull = locationId + "-" + num;
            e.ReceiveDateTime = DateTime.Now;
            e.EmployeeId = cEmployee.EmployeeId;
            CompanyLocation wkst = cCompanyAddress.getSingle(pm, locationId);
            // When the location is not found or has no StoreNum, the location id itself becomes
            // the workstation name.
            e.WkstName = cCompanyAddress.isNullEntity(wkst) ? locationId : (wkst.StoreNum ?? locationId);
            e.StoreName = cCompanyAddress.isNullEntity(wkst) ? cCompany.StoreName : cCompanyAddress.StoreName(wkst);
            e.Address1 = cCompanyAddress.Address1(wkst);
            e.Address2 = cCompanyAddress.CityStateZip(wkst);
            e.AddToManager();
            return e;
        }

        // The vendor's company, address and phone from the Vendor the receiving names, for its document printed before the save.
        public static void SetVendorContact(ReceivingHeader pItem)
        {
            Vendor v = pItem.Vendor;
            // Overwrites all four vendor fields on each call, copying null from the vendor as
            // null.
            pItem.VendorName = v.Company; pItem.VendorAddress1 = v.Address1; pItem.VendorAddress2 = v.Address2; pItem.VendorPhone = v.Phone;
        }

        // Ship-to block for the form: store name and its address lines.
        public static string ShipAddress_Disp(ReceivingHeader pItem)
        {
            if (isNullEntity(pItem)) return "";
            string s = pItem.StoreName ?? "";
            // Blank or whitespace address lines are skipped, so no empty line is printed. For
            // example, a store with only Address2 set gives "StoreName" followed by one newline
            // and Address2.
            foreach (string line in new[] { pItem.Address1, pItem.Address2 })
                if (!string.IsNullOrWhiteSpace(line)) s += Environment.NewLine + line;
            return s;
        }
    }

    // Received lines (ReceivingDetail) of a receiving document.
    public class cReceivingDetail
    {
        public static bool isNullEntity(ReceivingDetail pItem) { return pItem == null || pItem.IsNullEntity; }

        public static ReceivingDetail CreateNew(ReceivingHeader pHeader, Inventory pItem, decimal quantity)
        {
            // Returns a null entity instead of throwing when either the header or the item is
            // missing.
            if (cReceivingHeader.isNullEntity(pHeader) || cInventory.isNullEntity(pItem)) return cPersMgr.GetNullEntity<ReceivingDetail>();
            // Uses the header's manager so the line lives in the same cache as its header, and
            // falls back to the shared manager.
            PersistenceManager pm = pHeader.PersistenceManager ?? cPersMgr.mPersMgr;
            ReceivingDetail e = pm.CreateEntity<ReceivingDetail>();
            pm.GenerateId(e, ReceivingDetailDataRow.IdEntityColumn);
            e.ReceivingNum = pHeader.ReceivingNum;
            e.ReceiveDateTime = pHeader.ReceiveDateTime ?? DateTime.Now;
            e.ItemNum = pItem.ItemNum;
            // Takes the inventory group of the header's location, or the company's current group
            // when the location gives none.
            e.InvGroupId = cCompanyLocation.InvGroupId(pHeader.CompanyLocation) ?? cCompany.currentInvGroupId;
            e.Quantity = quantity;
            e.Cost = pItem.Cost;
            // Cost and OrigCost both start from the item's current cost, while OldAvgCost and
            // OldLastCost record the item's averages as they were before this receipt.
            e.OrigCost = pItem.Cost;
            e.OldAvgCost = pItem.AvgCost;
            e.OldLastCost = pItem.LastCost;
            // The extended cost is the item's cost times the received quantity, for example 2.50 ×
            // 4 = 10.00.
            e.ExtCost = cConvert.ToDecimal(pItem.Cost) * quantity;
            e.AddToManager();
            return e;
        }
    }
}
