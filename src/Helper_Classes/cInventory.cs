/*
 * Reads inventory items of the current company (cCompany.CompanyCode) and derives prices, costs,
 * on-hand counts and vendor text from them. Every query starts from CompanyQuery and then adds its
 * own clauses. Price and on-hand values come from the item or from its InvStoreQuantity row for an
 * inventory group. The terminal settings decide whether reserved stock is subtracted and whether a
 * sale may go below on hand. Every reader first checks isNullEntity, so null or null-entity items
 * give 0, "" or true instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4.InvForms;

namespace FrontEndV1_4.Helper_Classes
{
    // inventory item look-ups, prices and on-hand checks
    public class cInventory
    {
        public static bool isNullEntity(Inventory pItem)
        {
            return pItem == null || pItem.IsNullEntity;
        }

        /// <summary>
        /// Base query limited to the current company; each look-up below adds its own clauses to
        /// it.
        /// </summary>
        static RdbQuery CompanyQuery()
        {
            RdbQuery q = new RdbQuery(typeof(Inventory));
            q.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return q;
        }

        public static Inventory getSingle(long? itemNum)
        {
            // A null item number returns the null entity rather than null, so callers can test
            // with isNullEntity.
            if (itemNum == null) return cPersMgr.GetNullEntity<Inventory>();
            RdbQuery q = CompanyQuery();
            q.AddClause(InventoryDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, itemNum);
            return cPersMgr.GetEntity<Inventory>(q, cCompany.defaultQueryStrategy);
        }

        public static Inventory getSingle(string sku)
        {
            RdbQuery q = CompanyQuery();
            // The SKU is trimmed, and null becomes "".
            q.AddClause(InventoryDataRow.SkuEntityColumn, EntityQueryOp.EQ, (sku ?? "").Trim());
            return cPersMgr.GetEntity<Inventory>(q, cCompany.defaultQueryStrategy);
        }

        // the variants (sizes, colours) of a style's main item
        public static IList<Inventory> getStyle(Inventory pMainItem)
        {
            RdbQuery q = CompanyQuery();
            q.AddClause(InventoryDataRow.StyleParentItemNumEntityColumn, EntityQueryOp.EQ, pMainItem.ItemNum);
            q.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            return cPersMgr.GetEntities<Inventory>(q, QueryStrategy.DataSourceThenCache).OrderBy(x => x.Sku).ToList();
        }

        public static Task<int> getTotalCount()
        {
            // The count runs on a thread-pool task and comes from loading the company's items from
            // the data source.
            return Task.Run(() => cPersMgr.GetEntities<Inventory>(CompanyQuery(), QueryStrategy.DataSourceOnly).Count);
        }

        // how many active items hold the text in their description
        public static int getDescripCount_passthru(PersistenceManager pPersMgr, string searchText)
        {
            RdbQuery q = CompanyQuery();
            q.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            q.AddClause(InventoryDataRow.DescriptionEntityColumn, EntityQueryOp.Contains, searchText ?? "");
            return pPersMgr.GetEntities<Inventory>(q, QueryStrategy.DataSourceOnly).Count;
        }

        // the store's own price where it has one, else the item's price
        public static decimal GetPrice(Inventory pItem, long? invGroupId)
        {
            if (isNullEntity(pItem)) return 0m;
            // The store's price is used even when it is 0. Only a missing StorePrice falls back to
            // the item's Price, then to 0.
            InvStoreQuantity sq = cInvStoreQuantity.getItem_StorePrice(pItem.ItemNum, invGroupId, cCompany.defaultQueryStrategy);
            if (sq != null && sq.StorePrice.HasValue) return sq.StorePrice.Value;
            return pItem.Price ?? 0m;
        }

        // the price for a document: the customer's price level (1-5) where the item has one, else the store price
        public static decimal GetPrice(Inventory pItem, bool isWeighedItem, long priceLevel)
        {
            if (isNullEntity(pItem)) return 0m;
            decimal? levelPrice = null;
            switch (priceLevel)
            {
                case 1: levelPrice = pItem.PriceLevel1; break;
                case 2: levelPrice = pItem.PriceLevel2; break;
                case 3: levelPrice = pItem.PriceLevel3; break;
                case 4: levelPrice = pItem.PriceLevel4; break;
                case 5: levelPrice = pItem.PriceLevel5; break;
            }
            // A level price of 0 counts as unset. Levels outside 1-5 leave levelPrice null, so the
            // store price of the current inventory group is used.
            if (levelPrice.HasValue && levelPrice.Value != 0m) return levelPrice.Value;
            return GetPrice(pItem, cCompany.currentInvGroupId);
        }

        public static decimal GetCost(Inventory pItem)
        {
            if (isNullEntity(pItem)) return 0m;
            // AvgCost wins unless it is null or 0. Cost comes next, then 0.
            return (pItem.AvgCost ?? 0m) != 0m ? pItem.AvgCost ?? 0m : pItem.Cost ?? 0m;
        }

        public static int GetQuantityOnHand(Inventory pItem, decimal quantity, long? invGroupId)
        {
            if (isNullEntity(pItem)) return 0;
            // Items that carry no stock report the requested quantity as on hand. Example: 2.5
            // gives 2, and a negative quantity gives 0.
            if (pItem.IsNonInventory == true || pItem.IsPackage == true || pItem.IsFlashItem == true) return (int)Math.Max(quantity, 0m);
            InvStoreQuantity sq = cInvStoreQuantity.getActive(pItem.ItemNum, invGroupId, cCompany.defaultQueryStrategy);
            if (sq == null) return 0;
            decimal oh = sq.LocationOHQty ?? 0;
            if (TerminalSettings.Default.OnHandExcludeRsvd) oh -= sq.RsvdQty ?? 0m;
            // Example: 10 on hand and 3 reserved give 7 when OnHandExcludeRsvd is set. The result
            // can be negative, and the int cast drops any fraction.
            return (int)oh;
        }

        // false when the store has too few on hand and the terminal may not sell below on-hand
        public static bool CheckOnHand(Inventory pItem, decimal quantity, long? invGroupId)
        {
            // Returns, zero or negative quantities and missing items always pass.
            if (quantity <= 0 || isNullEntity(pItem)) return true;
            if (pItem.IsNonInventory == true || pItem.IsPackage == true || pItem.IsFlashItem == true) return true;
            int onHand = GetQuantityOnHand(pItem, quantity, invGroupId);
            if (onHand >= quantity) return true;
            // Both settings must be on to sell short. Example: 3 on hand and 5 asked pass, with a
            // notice only if NotifyNotEnoughOnHand is set; otherwise a message shows and the check
            // fails.
            if (TerminalSettings.Default.SellBelowOnHand && TerminalSettings.Default.AllowSellBelowOnHand)
            {
                if (TerminalSettings.Default.NotifyNotEnoughOnHand)
                    XtraMessageBox.Show(string.Format("Only {0} on hand for item # {1}.", onHand, pItem.Sku));
                return true;
            }
            XtraMessageBox.Show(string.Format("Not enough on hand for item # {0}: {1} on hand.", pItem.Sku, onHand));
            return false;
        }

        public static string DepartmentName(Inventory pItem) { return isNullEntity(pItem) ? "" : pItem.DepartmentName ?? ""; }
        public static string CategoryName(Inventory pItem) { return isNullEntity(pItem) ? "" : pItem.CategoryName ?? ""; }

        public static string VendorName(Inventory pItem)
        {
            if (isNullEntity(pItem)) return "";
            Vendor v = pItem.Vendor;
            return v == null || v.IsNullEntity ? pItem.VendorCompany ?? "" : v.Company ?? "";
        }

        public static string VendorAbvName(Inventory pItem)
        {
            if (isNullEntity(pItem)) return "";
            Vendor v = pItem.Vendor;
            return v == null || v.IsNullEntity ? "" : v.VendorAbvName ?? "";
        }

        // the item's number at the vendor, when the vendor asked for is the item's vendor
        public static string VendorItemNum(Inventory pItem, string vendorCode, QueryStrategy queryStrategy)
        {
            if (isNullEntity(pItem)) return "";
            // An empty vendor code matches any vendor. A different vendor gives "".
            if (string.IsNullOrEmpty(vendorCode) || vendorCode == pItem.VendorCode) return pItem.VendorItemNum ?? "";
            return "";
        }

        // One page of the inventory list for the filter; the full list pages by the InvPageSize setting.
        public static PagedRdbQuery BuildPagedQuery(cInvBuildFilter pFilter, int pageId, bool pUseSettingsPageSize = false)
        {
            // A null filter becomes a default cInvBuildFilter. Without pUseSettingsPageSize the
            // query keeps PagedRdbQuery's own page size.
            PagedRdbQuery q = new PagedRdbQuery((pFilter ?? new cInvBuildFilter()).BuildQuery());
            if (pUseSettingsPageSize) q.PageSize = Settings.InvSettings.Default.InvPageSize;
            q.CurrentPage = pageId;
            return q;
        }
    }
}
