/*
 * Helpers for purchase orders. The null and status checks guard every read of a POHeader, and
 * getList uses them to filter the store's orders after the database query returns. cPoHelper holds
 * the status strings those checks compare against. It also keeps a single cost-variance note in a
 * line's Notes.
 */
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // Purchase orders (POHeader).
    public class cPOHeader
    {
        /// <summary>
        /// Treats a missing reference and the persistence layer's null entity alike, so the checks
        /// below never read a field of either.
        /// </summary>
        public static bool isNullEntity(POHeader pItem) { return pItem == null || pItem.IsNullEntity; }
        public static bool isType_Closed(POHeader pItem) { return !isNullEntity(pItem) && pItem.Status == cPoHelper.Status_Closed; }
        // a PO merged into another (CombinedPOId) is received through that one
        public static bool isType_Combined(POHeader pItem) { return !isNullEntity(pItem) && pItem.Status == cPoHelper.Status_Combined; }

        /// <summary>
        /// Null for a missing order; otherwise the group of the order's company location.
        /// </summary>
        public static long? InvGroupId(POHeader pItem)
        {
            return isNullEntity(pItem) ? null : cCompanyLocation.InvGroupId(pItem.CompanyLocation);
        }

        // Open purchase orders of this store's workstations, oldest first.
        public static EntityList<POHeader> getList()
        {
            RdbQuery q = new RdbQuery(typeof(POHeader));
            // The company and store-location filters run in the database. The closed, combined and
            // inactive filters run in memory on the fetched rows.
            q.AddClause(POHeaderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The In operator takes an object array, so the location ids are boxed first.
            q.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.In, cCompanyAddress.getStoreLocationIds().Cast<object>().ToArray());
            q.AddOrderBy(POHeaderDataRow.OrderDateTimeEntityColumn);
            EntityList<POHeader> list = new EntityList<POHeader>();
            // Inactive is compared with true, so a null Inactive counts as active.
            list.ReplaceRange(cPersMgr.GetEntities<POHeader>(q, cCompany.StrategyVar).Where(x => !isType_Closed(x) && !isType_Combined(x) && x.Inactive != true));
            return list;
        }

        /// <summary>
        /// Reads with DataSourceOnly, so the result comes from the database rather than a cached
        /// copy.
        /// </summary>
        public static POHeader GetPOHeader_byIndexSingle(string locationId, long? poNum)
        {
            RdbQuery q = new RdbQuery(typeof(POHeader));
            q.AddClause(POHeaderDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, locationId);
            q.AddClause(POHeaderDataRow.PONumEntityColumn, EntityQueryOp.EQ, poNum);
            return cPersMgr.GetEntity<POHeader>(q, QueryStrategy.DataSourceOnly);
        }
    }

    public class cPoHelper
    {
        public const string Status_Closed = "Closed";
        public const string Status_Combined = "Combined";
        const string VarianceNote = "Cost variance: ";

        // Notes a line whose received cost differs from the item's cost (one note, kept current).
        public static void CheckDetailCostVariance(PODetail pDetail, decimal cost)
        {
            // Everything from the old variance note to the end of Notes is removed, so the note is
            // never added twice. Example: "Rush Cost variance: 5.00 -> 6.00" with item cost 5 and
            // cost 7 becomes "Rush Cost variance: 5.00 -> 7.00".
            if (pDetail == null || pDetail.IsNullEntity) return;
            string notes = pDetail.Notes ?? "";
            int i = notes.IndexOf(VarianceNote);
            if (i >= 0) notes = notes.Substring(0, i).TrimEnd();
            // Without a linked inventory item the cost is compared with itself, so any old note is
            // only removed.
            decimal itemCost = cInventory.isNullEntity(pDetail.Inventory) ? cost : cConvert.ToDecimal(pDetail.Inventory.Cost);
            if (itemCost != cost)
                notes = (notes.Length > 0 ? notes + " " : "") + VarianceNote + itemCost.ToString("0.00") + " -> " + cost.ToString("0.00");
            // Notes is assigned only when the text changed.
            if (notes != (pDetail.Notes ?? "")) pDetail.Notes = notes;
        }
    }
}
