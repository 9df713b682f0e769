using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // The store helpers' lists from the program's current manager (cPersMgr.mPersMgr).
    public static partial class cCompanyInfo
    {
        public static EntityList<CompanyInfo> getCurrent() { return getCurrent(cPersMgr.mPersMgr); }
    }

    public static partial class cInvGroup
    {
        // The company's stores.
        public static EntityList<InvGroup> getActive(bool pIncludeInactive)
        {
            RdbQuery q = new RdbQuery(typeof(InvGroup));
            q.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddOrderBy(InvGroupDataRow.DisplayNameEntityColumn);
            EntityList<InvGroup> all = cPersMgr.mPersMgr.GetEntities<InvGroup>(q, cCompany.defaultQueryStrategy);
            return pIncludeInactive ? all : new EntityList<InvGroup>(all.Where(g => g.Inactive != true));
        }
        public static List<string> getStoreNameList() { return getActive(false).Select(g => g.DisplayName).ToList(); }
    }

    // Workstation and store names by location id (auto actions).
    public static partial class cCompanyLocation
    {
        private static EntityList<CompanyLocation> All()
        {
            RdbQuery q = new RdbQuery(typeof(CompanyLocation));
            q.AddClause(CompanyLocationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            return cPersMgr.mPersMgr.GetEntities<CompanyLocation>(q, QueryStrategy.Normal);
        }
        public static Dictionary<string, string> getStoreNameList()
        {
            return All().Where(l => l.LocationId != null).GroupBy(l => l.LocationId).ToDictionary(g => g.Key, g => cCompanyAddress.StoreName(g.First()));
        }
        public static Dictionary<string, string> getWkstNameList()
        {
            return All().Where(l => l.LocationId != null).GroupBy(l => l.LocationId).ToDictionary(g => g.Key, g => g.First().StoreNum ?? g.Key);
        }
    }
}
