/*
 * Creates purchase orders that fill a sales order, working on a background task. CreatePOs orders
 * the full quantity of each item line, while CreatePOs2 orders only what stock on hand cannot
 * cover. Create groups the lines by vendor code, makes one POHeader per vendor with one PODetail
 * per line, numbers the POs after the location's highest number, marks the sales order as filled
 * through PO, and saves everything in one call. The done and total counters are shared with
 * progressTimer_Tick, which reads them from the UI thread while the task writes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FrontEndV1_4.Prompts;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // fills a sales order through purchase orders: one PO a vendor for the order's lines
    public class cSO_POs
    {
        /// <summary>
        /// These counters are written by the background task and read by the progress timer.
        /// </summary>
        int done, total;

        // shows the work's progress while the POs are made (a timer on the UI thread calls it)
        public void progressTimer_Tick(object sender, EventArgs e)
        {
            // Math.Max keeps the bar's maximum at least 1 before counting starts or when there are
            // no lines.
            cProgressBox.UpdateProgress(done, Math.Max(total, 1), "Creating Purchase Orders");
        }

        // every item line of the order
        public Task CreatePOs(PersistenceManager pPersMgr, SOHeader pHeader, IEnumerable<SODetail> pDetails)
        {
            // Lines that are null, have no item, or have a quantity of zero or less are dropped,
            // and the full quantity becomes the PO quantity.
            var lines = pDetails.Where(d => d != null && d.ItemNum != null && (d.Quantity ?? 0) > 0)
                .Select(d => new KeyValuePair<SODetail, long>(d, d.Quantity ?? 0)).ToList();
            return Task.Run(() => Create(pPersMgr, pHeader, lines));
        }

        // only what the store's stock cannot cover
        public Task CreatePOs2(PersistenceManager pPersMgr, SOHeader pHeader, IEnumerable<SODetail> pDetails)
        {
            var lines = new List<KeyValuePair<SODetail, long>>();
            foreach (SODetail d in pDetails.Where(d => d != null && d.ItemNum != null && (d.Quantity ?? 0) > 0))
            {
                // A negative on-hand count is treated as zero. For example, 10 ordered with 4 on
                // hand orders 6, and with 12 on hand the line is skipped.
                long onHand = Math.Max(0, cInventory.GetQuantityOnHand(d.Inventory, d.Quantity ?? 0, pHeader.InvGroupId));
                long shortBy = (d.Quantity ?? 0) - onHand;
                if (shortBy > 0) lines.Add(new KeyValuePair<SODetail, long>(d, shortBy));
            }
            return Task.Run(() => Create(pPersMgr, pHeader, lines));
        }

        void Create(PersistenceManager pm, SOHeader so, List<KeyValuePair<SODetail, long>> lines)
        {
            // The counters are reset on each run. With no lines, the method returns before any
            // save, so the sales order is not marked FillThroughPO.
            total = lines.Count; done = 0;
            if (total == 0) return;
            var save = new EntityList<Entity>();
            RdbQuery q = new RdbQuery(typeof(POHeader));
            q.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, cCompany.LocationId);
            // The highest PO number at this location is read from the data source first. With no
            // POs, it starts from 0, so the first new PO is 1.
            long poNum = pm.GetEntities<POHeader>(q, QueryStrategy.DataSourceThenCache).Select(x => x.PONum).DefaultIfEmpty(0L).Max();
            string wkst = cCompany.currentWkst == null ? "" : (cCompany.currentWkst.StoreNum ?? "").Trim();
            // Lines whose item has no vendor code are grouped under "" and share one PO.
            foreach (var vendorLines in lines.GroupBy(l => l.Key.Inventory.VendorCode ?? ""))
            {
                // Contact fields come from the vendor of the group's first item, and they stay
                // unset when that vendor is not found.
                Vendor vendor = vendorLines.First().Key.Inventory.Vendor;
                POHeader po = pm.CreateEntity<POHeader>();
                pm.GenerateId(po, POHeaderDataRow.IdEntityColumn);
                po.CompanyCode = cCompany.CompanyCode;
                po.LocationId = cCompany.LocationId;
                po.PONum = ++poNum;
                // The full number joins the workstation's StoreNum to the counter, for example
                // "W2-15", or "-15" when there is no current workstation.
                po.PoNumFull = wkst + "-" + poNum;
                po.OrderDateTime = DateTime.Now;
                po.ModifyDate = DateTime.Now;
                po.EmployeeId = cEmployee.EmployeeId;
                po.SOId = so.Id;
                po.SONum = so.SoNumFull;
                po.SOFromText = "Sales Order " + so.SoNumFull;
                po.StoreName = so.StoreName;
                po.Status = "Open";
                po.VendorCode = vendorLines.Key;
                if (vendor != null && !vendor.IsNullEntity)
                {
                    po.VendorName = vendor.Company;
                    po.VendorAddress1 = vendor.Address1;
                    po.VendorAddress2 = vendor.Address2;
                    po.VendorPhone = vendor.Phone;
                }
                po.AddToManager();
                save.Add(po);
                decimal poTotal = 0m;
                foreach (var line in vendorLines)
                {
                    SODetail d = line.Key;
                    PODetail pd = pm.CreateEntity<PODetail>();
                    pm.GenerateId(pd, PODetailDataRow.IdEntityColumn);
                    pd.POId = po.Id;
                    pd.PONum = po.PONum;
                    pd.LocationId = po.LocationId;
                    pd.InvGroupId = d.InvGroupId;
                    pd.ItemNum = d.ItemNum;
                    // Both the ordered quantity and the quantity still due start at the line's
                    // amount, which is the full quantity or the shortfall.
                    pd.Quantity = line.Value;
                    pd.QtyDue = line.Value;
                    pd.Cost = d.Inventory.Cost ?? 0m;
                    // For example, a cost of 3.00 × 6 gives an extended cost of 18.00, and a null
                    // item cost counts as 0.
                    pd.ExtCost = (pd.Cost ?? 0m) * line.Value;
                    pd.VendorItemNum = d.Inventory.VendorItemNum;
                    pd.FlashItemNum = d.FlashItemNum;
                    pd.ModifyDate = DateTime.Now;
                    pd.AddToManager();
                    save.Add(pd);
                    poTotal += pd.ExtCost ?? 0m;
                    done++;
                }
                // Totals are set after the loop from the summed line costs and quantities.
                po.Total = poTotal;
                po.ItemCost = poTotal;
                po.QtyDue = vendorLines.Sum(l => l.Value);
            }
            so.FillThroughPO = true;
            save.Add(so);
            // The POs, their lines and the updated sales order go into a single save.
            cPersMgr.SaveChanges_base(save, true);
        }
    }
}
