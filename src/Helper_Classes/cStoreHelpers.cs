/*
 * Provides static lookups over the company record (CompanyInfo), workstations (CompanyLocation)
 * and their address rows, and stores (InvGroup). Most queries are filtered by
 * cCompany.CompanyCode. Apart from lookups by store id or address id, text helpers return "" and
 * id helpers return null for a missing or null-entity input instead of throwing. A workstation's
 * store name prefers its linked store's display name. cCompanyLocation turns every workstation of
 * the company into dictionaries keyed by location id.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // The company record (CompanyInfo).
    public static class cCompanyInfo
    {
        /// <summary>
        /// Passes cCompany.CurrencySymbol through unchanged.
        /// </summary>
        public static string CurrencySymbol { get { return cCompany.CurrencySymbol; } }
        public static EntityList<CompanyInfo> getCurrent(PersistenceManager pPersMgr)
        {
            RdbQuery q = new RdbQuery(typeof(CompanyInfo));
            q.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return pPersMgr.GetEntities<CompanyInfo>(q, QueryStrategy.Normal);
        }

        // The store helpers' lists from the program's current manager (cPersMgr.mPersMgr).
        public static EntityList<CompanyInfo> getCurrent() { return getCurrent(cPersMgr.mPersMgr); }
    }

    // Workstations (CompanyLocation) and their address lines (the Addresses row of AddressId).
    public static class cCompanyAddress
    {
        public static bool isNullEntity(CompanyLocation pItem) { return pItem == null || pItem.IsNullEntity; }

        public static CompanyLocation getSingle(PersistenceManager pPersMgr, string pLocationId)
        {
            RdbQuery q = new RdbQuery(typeof(CompanyLocation));
            q.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(CompanyLocationDataRow.LocationIdEntityColumn, EntityQueryOp.EQ, pLocationId);
            // The result can be a null entity when nothing matches, so callers check it with
            // isNullEntity.
            return pPersMgr.GetEntity<CompanyLocation>(q, QueryStrategy.Normal);
        }

        // Location ids of the workstations of the current store.
        public static List<string> getStoreLocationIds() { return cCompany.getLocationIds.Cast<string>().ToList(); }

        private static Addresses AddressOf(CompanyLocation pItem)
        {
            // Returns null when the workstation is missing, has no AddressId or has no manager.
            // The query runs through the workstation's own manager.
            if (isNullEntity(pItem) || !pItem.AddressId.HasValue || pItem.PersistenceManager == null) return null;
            RdbQuery q = new RdbQuery(typeof(Addresses));
            q.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, pItem.AddressId);
            return pItem.PersistenceManager.GetEntity<Addresses>(q, QueryStrategy.Normal);
        }
        /// <summary>
        /// Each address helper repeats the lookup; a missing address or line gives "".
        /// </summary>
        public static string Address1(CompanyLocation pItem) { Addresses a = AddressOf(pItem); return cAddress.isNullEntity(a) ? "" : (a.Address1 ?? ""); }
        public static string Address2(CompanyLocation pItem) { Addresses a = AddressOf(pItem); return cAddress.isNullEntity(a) ? "" : (a.Address2 ?? ""); }
        public static string CityStateZip(CompanyLocation pItem) { return cAddress.CityStateZip(AddressOf(pItem)); }
        public static string Phone(CompanyLocation pItem) { return isNullEntity(pItem) ? "" : (pItem.Phone ?? ""); }
        public static string StoreName(CompanyLocation pItem)
        {
            if (isNullEntity(pItem)) return "";
            // A linked store's DisplayName is used first; the workstation's own StoreName is used
            // only when no store is linked.
            return !cInvGroup.isNullEntity(pItem.InvGroup) ? (pItem.InvGroup.DisplayName ?? "") : (pItem.StoreName ?? "");
        }
    }

    // Stores (InvGroup).
    public static class cInvGroup
    {
        public static bool isNullEntity(InvGroup pItem) { return pItem == null || pItem.IsNullEntity; }

        public static InvGroup getSingle(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            RdbQuery q = new RdbQuery(typeof(InvGroup));
            // Matches on the store id alone, with no company filter.
            q.AddClause(InvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, pInvGroupId);
            return pPersMgr.GetEntity<InvGroup>(q, QueryStrategy.Normal);
        }
        public static InvGroup getStoreByName(PersistenceManager pPersMgr, string pName)
        {
            RdbQuery q = new RdbQuery(typeof(InvGroup));
            q.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Matches the display name exactly, within the company.
            q.AddClause(InvGroupDataRow.DisplayNameEntityColumn, EntityQueryOp.EQ, pName);
            return pPersMgr.GetEntity<InvGroup>(q, QueryStrategy.Normal);
        }
        public static string getStoreName(PersistenceManager pPersMgr, long? pInvGroupId)
        {
            InvGroup g = getSingle(pPersMgr, pInvGroupId);
            return isNullEntity(g) ? "" : (g.DisplayName ?? "");
        }

        // (555) 123-4567 for a ten-digit store phone, else the phone as stored.
        public static string PhoneFormatted(InvGroup pItem)
        {
            if (isNullEntity(pItem)) return "";
            string d = cString.RemoveNonNumeric(pItem.Phone);
            // Example: "612.555.0100" strips to ten digits and becomes "(612) 555-0100". An
            // eleven-digit "1-612-555-0100" is returned as stored.
            return d.Length == 10 ? string.Format("({0}) {1}-{2}", d.Substring(0, 3), d.Substring(3, 3), d.Substring(6)) : (pItem.Phone ?? "");
        }

        // Whether the current store lists the company's whole item master (not only what it stocks).
        public static bool ShowMasterItemList(PersistenceManager pPersMgr)
        {
            InvGroup g = getSingle(pPersMgr, cCompany.currentInvGroupId);
            // Returns false when the store is missing or its ShowMasterItemList flag is null.
            return g != null && !g.IsNullEntity && g.ShowMasterItemList == true;
        }

        // The company's stores.
        public static EntityList<InvGroup> getActive(bool pIncludeInactive)
        {
            RdbQuery q = new RdbQuery(typeof(InvGroup));
            q.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddOrderBy(InvGroupDataRow.DisplayNameEntityColumn);
            // Uses cCompany.defaultQueryStrategy, not Normal, and the rows come back sorted by
            // display name.
            EntityList<InvGroup> all = cPersMgr.mPersMgr.GetEntities<InvGroup>(q, cCompany.defaultQueryStrategy);
            // A null Inactive flag counts as active.
            return pIncludeInactive ? all : new EntityList<InvGroup>(all.Where(g => g.Inactive != true));
        }
        /// <summary>
        /// Returns the names of active stores only, in display-name order.
        /// </summary>
        public static List<string> getStoreNameList() { return getActive(false).Select(g => g.DisplayName).ToList(); }
    }

    public static class cCompanyLocation
    {
        /// <summary>
        /// Returns null when the workstation is missing.
        /// </summary>
        public static long? InvGroupId(CompanyLocation pItem) { return cCompanyAddress.isNullEntity(pItem) ? null : pItem.InvGroupId; }

        // Workstation and store names by location id (auto actions).
        private static EntityList<CompanyLocation> All()
        {
            RdbQuery q = new RdbQuery(typeof(CompanyLocation));
            q.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return cPersMgr.mPersMgr.GetEntities<CompanyLocation>(q, QueryStrategy.Normal);
        }
        public static Dictionary<string, string> getStoreNameList()
        {
            // Workstations with a null LocationId are skipped, since dictionary keys cannot be
            // null. When several rows share an id, the first row's store name is used.
            return All().Where(l => l.LocationId != null).GroupBy(l => l.LocationId).ToDictionary(g => g.Key, g => cCompanyAddress.StoreName(g.First()));
        }
        public static Dictionary<string, string> getWkstNameList()
        {
            // Maps each location id to its StoreNum, or to the id itself when StoreNum is null.
            return All().Where(l => l.LocationId != null).GroupBy(l => l.LocationId).ToDictionary(g => g.Key, g => g.First().StoreNum ?? g.Key);
        }
    }
}
