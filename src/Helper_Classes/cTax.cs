/*
 * Single-row tax-rule lookups for a tax group: cTaxCategory matches on category code and
 * cTaxDepartment on department code, both within cCompany.CompanyCode. Each wraps its query in a
 * PagedRdbQuery with PageSize 1 and takes the entity from that page through cPersMgr.GetEntity. If
 * several rows match, only one comes back, and no ordering is set to choose which. A null entity
 * or a row lacking CompanyCode is returned as null.
 */
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace FrontEndV1_4.Helper_Classes
{
    public class cTaxCategory
    {
        public static TaxCategory getSingle(long? taxGroupId, string deptCode)
        {
            RdbQuery qry = new RdbQuery(typeof(TaxCategory));
            qry.AddClause(TaxCategory.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(TaxCategory.TaxGroupIdEntityColumn, EntityQueryOp.EQ, taxGroupId);
            // deptCode is matched against the CategoryCode column here.
            qry.AddClause(TaxCategory.CategoryCodeEntityColumn, EntityQueryOp.EQ, deptCode);

            PagedRdbQuery pQry = new PagedRdbQuery(qry);
            pQry.PageSize = 1;
            pQry.PagesShouldOverlap = false;

            TaxCategory retVal = cPersMgr.GetEntity<TaxCategory>(pQry, QueryStrategy.Normal);

            if (isNullEntity(retVal)) return null;
            else return retVal;
        }

        public static bool isNullEntity(TaxCategory item)
        {
            if (item == null) return true;
            else if (item.IsNullEntity) return true;
            else if (!item.CompanyCode.HasValue) return true;
            return false;
        }
    }

    public class cTaxDepartment
    {
        /// <summary>
        /// Returns null when nothing matches, so callers test with == null.
        /// </summary>
        public static TaxDepartment getSingle(long? taxGroupId, long? deptCode)
        {
            RdbQuery qry = new RdbQuery(typeof(TaxDepartment));
            qry.AddClause(TaxDepartment.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            qry.AddClause(TaxDepartment.TaxGroupIdEntityColumn, EntityQueryOp.EQ, taxGroupId);
            qry.AddClause(TaxDepartment.DepartmentCodeEntityColumn, EntityQueryOp.EQ, deptCode);

            PagedRdbQuery pQry = new PagedRdbQuery(qry);
            pQry.PageSize = 1;
            pQry.PagesShouldOverlap = false;

            TaxDepartment retVal = cPersMgr.GetEntity<TaxDepartment>(pQry, QueryStrategy.Normal);

            if (isNullEntity(retVal)) return null;
            else return retVal;
        }

        public static bool isNullEntity(TaxDepartment item)
        {
            if (item == null) return true;
            else if (item.IsNullEntity) return true;
            else if (!item.CompanyCode.HasValue) return true;
            return false;
        }

    }
}
