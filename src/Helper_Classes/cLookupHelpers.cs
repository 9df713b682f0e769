/*
 * Looks up categories, departments and loyalty accounts of the current company
 * (cCompany.CompanyCode) in the current manager (cPersMgr.mPersMgr). Each type gets an
 * isNullEntity check that treats null and null entities alike, plus its look-ups. The list queries
 * use cCompany.defaultQueryStrategy. The single look-ups take the strategy from the caller, except
 * DeptSet. Loyalty accounts can also be created there in the cache; they are saved only when the
 * manager saves.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // Item categories (Categories).
    public static class cCategory
    {
        public static bool isNullEntity(Categories pItem) { return pItem == null || pItem.IsNullEntity; }

        public static EntityList<Categories> getActive()
        {
            RdbQuery q = new RdbQuery(typeof(Categories));
            q.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The list comes back sorted by category name.
            q.AddOrderBy(CategoriesDataRow.CategoryNameEntityColumn);
            return cPersMgr.mPersMgr.GetEntities<Categories>(q, cCompany.defaultQueryStrategy);
        }

        // The first category whose description starts with the text.
        public static Categories getItem_StartsWith(string pDescription, QueryStrategy pStrategy)
        {
            RdbQuery q = new RdbQuery(typeof(Categories));
            q.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // A null or empty text matches every category, so the first category by name is
            // returned.
            q.AddClause(CategoriesDataRow.CategoryNameEntityColumn, EntityQueryOp.StartsWith, pDescription ?? "");
            q.AddOrderBy(CategoriesDataRow.CategoryNameEntityColumn);
            // The name order chosen above decides which match counts as first.
            return cPersMgr.mPersMgr.GetEntity<Categories>(q, pStrategy);
        }

        // Whether the tax category's item category has its department set (its own tax flags then apply).
        public static bool DeptSet(TaxCategory pTaxCategory)
        {
            if (pTaxCategory == null || pTaxCategory.IsNullEntity) return false;
            RdbQuery q = new RdbQuery(typeof(Categories));
            q.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(CategoriesDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, pTaxCategory.CategoryCode);
            // This look-up always uses QueryStrategy.Normal rather than a caller's or the default
            // strategy.
            Categories c = cPersMgr.mPersMgr.GetEntity<Categories>(q, QueryStrategy.Normal);
            // A category that is missing, or one with a null DepartmentCode, gives false.
            return !isNullEntity(c) && c.DepartmentCode != null;
        }
    }

    // Item departments (Departments).
    public static class cDepartment
    {
        public static bool isNullEntity(Departments pItem) { return pItem == null || pItem.IsNullEntity; }

        public static EntityList<Departments> getActive()
        {
            RdbQuery q = new RdbQuery(typeof(Departments));
            q.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddOrderBy(DepartmentsDataRow.DepartmentNameEntityColumn);
            return cPersMgr.mPersMgr.GetEntities<Departments>(q, cCompany.defaultQueryStrategy);
        }

        // The department with exactly this description.
        public static Departments getItem(string pDescription, QueryStrategy pStrategy)
        {
            RdbQuery q = new RdbQuery(typeof(Departments));
            q.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // The name must match in full. A null name is searched as "".
            q.AddClause(DepartmentsDataRow.DepartmentNameEntityColumn, EntityQueryOp.EQ, pDescription ?? "");
            return cPersMgr.mPersMgr.GetEntity<Departments>(q, pStrategy);
        }
    }

    // Loyalty accounts by their lookup id (card or phone).
    public static class cLoyalty
    {
        public static bool isNullEntity(Loyalty pItem) { return pItem == null || pItem.IsNullEntity; }

        public static Loyalty getSingle(string pLookupId, QueryStrategy pStrategy)
        {
            RdbQuery q = new RdbQuery(typeof(Loyalty));
            // The columns are named by string here, not by the EntityColumn fields used elsewhere.
            // The lookup id is used as given, without trimming.
            q.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause("LookupId", EntityQueryOp.EQ, pLookupId);
            return cPersMgr.mPersMgr.GetEntity<Loyalty>(q, pStrategy);
        }

        public static Loyalty Create(string pLookupId)
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            Loyalty l = pm.CreateEntity<Loyalty>();
            pm.GenerateId(l, LoyaltyDataRow.IdEntityColumn);
            // The company code and lookup id are set only when the row's table has columns of
            // those names. Otherwise the new account carries just its generated Id.
            if (l.Table.Columns.Contains("CompanyCode")) l["CompanyCode"] = cCompany.CompanyCode;
            if (l.Table.Columns.Contains("LookupId")) l["LookupId"] = pLookupId;
            // The account joins the cache as added and is stored only when the manager saves.
            l.AddToManager();
            return l;
        }
    }
}
