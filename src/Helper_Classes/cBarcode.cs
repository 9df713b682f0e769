/*
 * Resolves a scanned or typed code to an active inventory item of the current company. It tries
 * the sku first, then the extended sku, then the Barcodes table. Each lookup uses the caller's
 * query strategy except the final load by item number.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cBarcode
    {
        // a scanned or typed code: the item's sku, its extended sku, or one of its extra barcodes (Barcodes table)
        public static Inventory FindInventoryItem(string barcode, QueryStrategy queryStrategy)
        {
            // Whitespace is trimmed first, so " 123 " is searched as "123"; null becomes empty.
            string code = (barcode ?? "").Trim();
            Inventory item = Find(InventoryDataRow.SkuEntityColumn, code, queryStrategy);
            // An empty code stops after the sku lookup and returns that result as it is.
            if (!cInventory.isNullEntity(item) || code == "") return item;
            item = Find(InventoryDataRow.ExtendedSkuEntityColumn, code, queryStrategy);
            if (!cInventory.isNullEntity(item)) return item;
            RdbQuery q = new RdbQuery(typeof(Barcodes));
            q.AddClause(BarcodesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(BarcodesDataRow.BarcodeEntityColumn, EntityQueryOp.EQ, code);
            Barcodes bc = cPersMgr.GetEntity<Barcodes>(q, queryStrategy);
            // With no barcode row, the null entity from the extended sku lookup is returned.
            if (bc == null || bc.IsNullEntity) return item;
            return cInventory.getSingle(bc.ItemNum);
        }

        static Inventory Find(EntityColumn column, string code, QueryStrategy queryStrategy)
        {
            RdbQuery q = new RdbQuery(typeof(Inventory));
            q.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(column, EntityQueryOp.EQ, code);
            q.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            return cPersMgr.GetEntity<Inventory>(q, queryStrategy);
        }
    }
}
