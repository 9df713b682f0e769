/*
 * Queries Vendor rows for the current company. The list methods filter on the Inactive column and
 * most sort by the Company name column. The remaining methods find one vendor by name prefix, test
 * for a missing vendor, or list vendors by inactive flag from the cache alone.
 */
using System.Collections.Generic;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cVendor
    {
        /// <summary>
        /// Inactive is compared with 0 here, not false, and the company's default strategy is used;
        /// no ordering is applied, and showInactive true returns every vendor.
        /// </summary>
        public static IEnumerable<Vendor> getList(bool showInactive=false)
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            if (!showInactive)
                query.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, 0);

            return cPersMgr.GetEntities<Vendor>(query, cCompany.defaultQueryStrategy);
        }

        /// <summary>
        /// A call to getActive() with no arguments binds to the parameterless overload below, not
        /// this one, under C# overload rules; both give the same active list.
        /// </summary>
        public static EntityList<Vendor> getActive(bool showInactive = false)
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

            if (!showInactive)
                query.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

            query.AddOrderBy(VendorDataRow.CompanyEntityColumn, System.ComponentModel.ListSortDirection.Ascending);

            EntityList<Vendor> list = new EntityList<Vendor>();
            list.ReplaceRange(cPersMgr.GetEntities<Vendor>(query));

            return list;
        }
        /// <summary>
        /// Always filters out inactive vendors and sorts by company name.
        /// </summary>
        public static EntityList<Vendor> getActive()
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

            query.AddOrderBy(VendorDataRow.CompanyEntityColumn, System.ComponentModel.ListSortDirection.Ascending);

            EntityList<Vendor> list = new EntityList<Vendor>();
            list.ReplaceRange(cPersMgr.GetEntities<Vendor>(query));

            return list;
        }
        /// <summary>
        /// Restricts the active list further to vendors whose VendorCode appears in vendCodes.
        /// </summary>
        public static EntityList<Vendor> getActive(List<string> vendCodes)
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddClause(VendorDataRow.VendorCodeEntityColumn, EntityQueryOp.In, vendCodes);

            query.AddOrderBy(VendorDataRow.CompanyEntityColumn, System.ComponentModel.ListSortDirection.Ascending);

            EntityList<Vendor> list = new EntityList<Vendor>();
            list.ReplaceRange(cPersMgr.GetEntities<Vendor>(query));

            return list;
        }

        
        /// <summary>
        /// No order clause is set, so when several company names share the prefix the query does
        /// not fix which one is returned.
        /// </summary>
        public static Vendor getItem_StartsWith(string value, QueryStrategy queryStrategy)
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(VendorDataRow.CompanyEntityColumn, EntityQueryOp.StartsWith, value);

            return cPersMgr.GetEntity<Vendor>(query, queryStrategy);
        }

        /// <summary>
        /// Null references, null-entity placeholders and rows without CompanyCode all count as
        /// missing.
        /// </summary>
        public static bool isNullEntity(Vendor pItem)
        {
            if (pItem == null)
                return true;

            if (pItem.IsNullEntity)
                return true;

            if (pItem.CompanyCode == null)
                return true;

            return false;
        }

        /// <summary>
        /// The nullable flag is passed straight into the Inactive clause, and CacheOnly returns
        /// only vendors already loaded into the cache.
        /// </summary>
        internal static IEnumerable<Vendor> getVendorInactive(System.Nullable<bool> inactive)
        {
            RdbQuery query = new RdbQuery(typeof(Vendor));
            query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, inactive);
            query.AddOrderBy(VendorDataRow.CompanyEntityColumn, System.ComponentModel.ListSortDirection.Ascending);

            return cPersMgr.GetEntities<Vendor>(query, QueryStrategy.CacheOnly);
        }
    }
}
