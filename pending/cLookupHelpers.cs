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
            q.AddClause(CategoriesDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            q.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn);
            return cPersMgr.mPersMgr.GetEntities<Categories>(q, cCompany.defaultQueryStrategy);
        }

        // The first category whose description starts with the text.
        public static Categories getItem_StartsWith(string pDescription, QueryStrategy pStrategy)
        {
            RdbQuery q = new RdbQuery(typeof(Categories));
            q.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(CategoriesDataRow.DescriptionEntityColumn, EntityQueryOp.StartsWith, pDescription ?? "");
            q.AddOrderBy(CategoriesDataRow.DescriptionEntityColumn);
            return cPersMgr.mPersMgr.GetEntity<Categories>(q, pStrategy);
        }

        // Whether the tax category's item category has its department set (its own tax flags then apply).
        public static bool DeptSet(TaxCategory pTaxCategory)
        {
            if (pTaxCategory == null || pTaxCategory.IsNullEntity) return false;
            RdbQuery q = new RdbQuery(typeof(Categories));
            q.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(CategoriesDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, pTaxCategory.CategoryCode);
            Categories c = cPersMgr.mPersMgr.GetEntity<Categories>(q, QueryStrategy.Normal);
            return !isNullEntity(c) && c.DepartmentCode.HasValue;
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
            q.AddClause(DepartmentsDataRow.InactiveEntityColumn, EntityQueryOp.NE, true);
            q.AddOrderBy(DepartmentsDataRow.DescriptionEntityColumn);
            return cPersMgr.mPersMgr.GetEntities<Departments>(q, cCompany.defaultQueryStrategy);
        }

        // The department with exactly this description.
        public static Departments getItem(string pDescription, QueryStrategy pStrategy)
        {
            RdbQuery q = new RdbQuery(typeof(Departments));
            q.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(DepartmentsDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, pDescription ?? "");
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
            q.AddClause(LoyaltyDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddClause(LoyaltyDataRow.LookupIdEntityColumn, EntityQueryOp.EQ, pLookupId);
            return cPersMgr.mPersMgr.GetEntity<Loyalty>(q, pStrategy);
        }

        public static Loyalty Create(string pLookupId)
        {
            PersistenceManager pm = cPersMgr.mPersMgr;
            Loyalty l = pm.CreateEntity<Loyalty>();
            pm.GenerateId(l, LoyaltyDataRow.IdEntityColumn);
            l.CompanyCode = cCompany.CompanyCode;
            l.LookupId = pLookupId;
            l.AddToManager();
            return l;
        }
    }
}
