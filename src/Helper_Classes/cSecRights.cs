/*
 * Loads the SecurityRights catalog once, keeps only rows with a non-empty name, sorts it by name
 * and caches it until Reload clears the cache. A right's category comes from splitting its name on
 * " - ", and the grid items and category lists are built from that cached catalog. cRoleRights
 * fetches the RoleRights rows of one role by role id.
 */
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // The catalog of rights (SecurityRights rows, named "Program - Category - Right").
    public static class cSecRights
    {
        /// <summary>
        /// Holds the cached catalog; null means it is not loaded yet. All, secRightNames, BuildList
        /// and cSecCategory.getList all read through it.
        /// </summary>
        private static List<SecurityRights> mAll;

        public static List<SecurityRights> All()
        {
            // Rights added to the database after this load stay hidden until Reload runs. Rows
            // that are null entities or have a null Name give "" from NameOf and are left out.
            if (mAll == null)
                mAll = cPersMgr.mPersMgr.GetEntities<SecurityRights>(QueryStrategy.Normal).Where(s => NameOf(s) != "").OrderBy(NameOf).ToList();
            return mAll;
        }
        /// <summary>
        /// The next All() call queries again.
        /// </summary>
        public static void Reload() { mAll = null; }
        // A right's name ("Program - Category - Right"), from the SecurityRights Name column.
        public static string NameOf(SecurityRights pRight) { return pRight == null || pRight.IsNullEntity ? "" : cConvert.ToString(pRight.Name); }

        /// <summary>
        /// Builds a new list on every read.
        /// </summary>
        public static List<string> secRightNames { get { return All().Select(NameOf).ToList(); } }
    }

    // One right in the security-group editor's grid.
    public class cSecRightItem
    {
        public long RightId { get; set; }
        public string Right { get; set; }
        public string Category { get; set; }
        public bool isEnabled { get; set; }

        public static List<cSecRightItem> BuildList()
        {
            // Each item starts with isEnabled false; its category is worked out again from the
            // right's name.
            return cSecRights.All().Select(s => new cSecRightItem { RightId = s.RightsId, Right = cSecRights.NameOf(s), Category = cSecCategory.CategoryOf(cSecRights.NameOf(s)) }).ToList();
        }
    }

    // A category of rights (the middle part of a right's name).
    public class cSecCategory
    {
        public string Name { get; set; }

        public static string CategoryOf(string pRightName)
        {
            string[] parts = (pRightName ?? "").Split(new[] { " - " }, System.StringSplitOptions.None);
            // "Inventory - Items - Edit" gives three parts, so "Items". "Reports - Daily" gives
            // two parts, so "Reports". A name with no separator, or null, gives one part, so
            // "General". With four or more parts the second part is still used.
            return parts.Length >= 3 ? parts[1].Trim() : (parts.Length == 2 ? parts[0].Trim() : "General");
        }
        public static List<cSecCategory> getList()
        {
            // Each distinct category gets one entry, in name order.
            return cSecRights.All().Select(s => CategoryOf(cSecRights.NameOf(s))).Distinct().OrderBy(n => n).Select(n => new cSecCategory { Name = n }).ToList();
        }
        public static List<cSecRightItem> FilterList(List<cSecRightItem> pItems, string pCategory)
        {
            // Keeps only items whose Category equals pCategory exactly, so the comparison is
            // case-sensitive.
            return pItems.Where(i => i.Category == pCategory).ToList();
        }
    }

    public static class cRoleRights
    {
        public static bool isNullEntity(RoleRights pItem) { return pItem == null || pItem.IsNullEntity; }

        public static EntityList<RoleRights> getList(Role pRole)
        {
            IdeaBlade.Persistence.Rdb.RdbQuery q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(RoleRights));
            // pRole must not be null, because its Id is read here.
            q.AddClause(RoleRightsDataRow.RoleIdEntityColumn, EntityQueryOp.EQ, pRole.Id);
            return cPersMgr.mPersMgr.GetEntities<RoleRights>(q, QueryStrategy.Normal);
        }
    }
}
