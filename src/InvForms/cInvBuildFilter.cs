/*
 * Holds the inventory filter's settings as public fields; each text field has an on/off _Check and
 * a _Type that names its match kind. BuildQuery reads only these fields and adds one clause to an
 * Inventory query for each active setting, always starting with the company code. LoadLists fills
 * the three pick lists from the given persistence manager and does not affect BuildQuery. By
 * default only active items pass, because Inactive_Check is true and Inactive false, and every
 * text filter is off until its check is set.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.InvForms
{
    // The inventory list filter: each field with its on/off check and match type (cInvBuildFilterTypes text),
    // the pick lists the filter form shows, and which items the list may offer (Exclude*).
    public class cInvBuildFilter
    {
        /// <summary>
        /// SKU matches exactly by default and the other text fields by contains. A _Type only
        /// matters when its _Check is set and the value is non-empty.
        /// </summary>
        public string Sku = "", Sku_Type = cInvBuildFilterTypes.typeExact;
        public string Descrip = "", Descrip_Type = cInvBuildFilterTypes.typeContains;
        public string Descrip2 = "", Descrip2_Type = cInvBuildFilterTypes.typeContains;
        public string Descrip3 = "", Descrip3_Type = cInvBuildFilterTypes.typeContains;
        public string Descrip4 = "", Descrip4_Type = cInvBuildFilterTypes.typeContains;
        public string Size = "", Size_Type = cInvBuildFilterTypes.typeContains;
        public string Attribute = "", Attribute_Type = cInvBuildFilterTypes.typeContains;
        public string Attribute2 = "", Attribute2_Type = cInvBuildFilterTypes.typeContains;
        public bool Sku_Check, Descrip_Check, Descrip2_Check, Descrip3_Check, Descrip4_Check, Size_Check, Attribute_Check, Attribute2_Check;
        /// <summary>
        /// Nullable, but BuildQuery compares Inactive == true, so null filters for active items
        /// just as false does.
        /// </summary>
        public bool? Inactive = false;
        public bool Inactive_Check = true;
        public long? Department, Category;
        public bool Department_Check, Category_Check;
        public string Vendor;
        public bool Vendor_Check;
        public bool Price_Check;
        /// <summary>
        /// Read through getOpType. Between is the one kind that uses Price_var2.
        /// </summary>
        public string Price_Type = cInvBuildFilterTypes.typeExact;
        public decimal? Price_var1, Price_var2;
        public bool isContinue;
        /// <summary>
        /// These flags add clauses on their own, with no _Check needed.
        /// </summary>
        public bool ExcludeNonSales, ExcludeNonSalesOrder, ExcludeNonServiceOrder, ExcludeNonTransfer, ExcludeNonNormPo, ExcludeNonSalePo;
        /// <summary>
        /// Created once and refilled in place by ReplaceRange, so anything bound to these lists
        /// keeps the same list object.
        /// </summary>
        public EntityList<Departments> DepartmentList = new EntityList<Departments>();
        public EntityList<Categories> CategoryList = new EntityList<Categories>();
        public EntityList<Vendor> VendorList = new EntityList<Vendor>();

        public void LoadLists(PersistenceManager pPersMgr)
        {
            RdbQuery q = new RdbQuery(typeof(Departments));
            q.AddClause(DepartmentsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddOrderBy(DepartmentsDataRow.DepartmentNameEntityColumn);
            // cCompany.StrategyVar decides the query strategy used for all three lists.
            DepartmentList.ReplaceRange(pPersMgr.GetEntities<Departments>(q, cCompany.StrategyVar));
            q = new RdbQuery(typeof(Categories));
            q.AddClause(CategoriesDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            q.AddOrderBy(CategoriesDataRow.CategoryNameEntityColumn);
            CategoryList.ReplaceRange(pPersMgr.GetEntities<Categories>(q, cCompany.StrategyVar));
            q = new RdbQuery(typeof(Vendor));
            q.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            // Vendors are sorted by the Company column, not by code.
            q.AddOrderBy(VendorDataRow.CompanyEntityColumn);
            VendorList.ReplaceRange(pPersMgr.GetEntities<Vendor>(q, cCompany.StrategyVar));
        }

        static void Text(RdbQuery q, EntityColumn col, bool check, string value, string type)
        {
            // An unchecked field or an empty value adds nothing, so an empty text box never
            // narrows the list. The match kind comes from getOpType of the type text.
            if (check && !string.IsNullOrEmpty(value)) q.AddClause(col, cInvBuildFilterTypes.getOpType(type), value);
        }

        // The Inventory query the filter stands for, sorted by description.
        public RdbQuery BuildQuery()
        {
            RdbQuery q = new RdbQuery(typeof(Inventory));
            // Always present, so with nothing else checked the query returns every item of this
            // company.
            q.AddClause(InventoryDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            Text(q, InventoryDataRow.SkuEntityColumn, Sku_Check, Sku, Sku_Type);
            Text(q, InventoryDataRow.DescriptionEntityColumn, Descrip_Check, Descrip, Descrip_Type);
            Text(q, InventoryDataRow.Description2EntityColumn, Descrip2_Check, Descrip2, Descrip2_Type);
            Text(q, InventoryDataRow.Description3EntityColumn, Descrip3_Check, Descrip3, Descrip3_Type);
            Text(q, InventoryDataRow.Description4EntityColumn, Descrip4_Check, Descrip4, Descrip4_Type);
            Text(q, InventoryDataRow.SizeEntityColumn, Size_Check, Size, Size_Type);
            Text(q, InventoryDataRow.AttributeEntityColumn, Attribute_Check, Attribute, Attribute_Type);
            Text(q, InventoryDataRow.Attribute2EntityColumn, Attribute2_Check, Attribute2, Attribute2_Type);
            // With Inactive false this keeps Inactive = false rows; with Inactive true it keeps
            // only inactive items.
            if (Inactive_Check) q.AddClause(InventoryDataRow.InactiveEntityColumn, EntityQueryOp.EQ, Inactive == true);
            // A checked department with no value adds no clause; the same holds for category and
            // vendor below.
            if (Department_Check && Department != null) q.AddClause(InventoryDataRow.DepartmentCodeEntityColumn, EntityQueryOp.EQ, Department);
            if (Category_Check && Category != null) q.AddClause(InventoryDataRow.CategoryCodeEntityColumn, EntityQueryOp.EQ, Category);
            if (Vendor_Check && !string.IsNullOrEmpty(Vendor)) q.AddClause(InventoryDataRow.VendorCodeEntityColumn, EntityQueryOp.EQ, Vendor);
            // Price filtering needs Price_var1; when it is null the price check is ignored.
            if (Price_Check && Price_var1 != null)
            {
                EntityQueryOp op = cInvBuildFilterTypes.getOpType(Price_Type);
                // Between uses Price_var2, or Price_var1 when Price_var2 is null. For example,
                // Between 10 and null becomes 10 to 10, the same as equal.
                if (op == EntityQueryOp.Between) q.AddClause(InventoryDataRow.PriceEntityColumn, op, Price_var1, Price_var2 ?? Price_var1);
                else if (op == EntityQueryOp.StartsWith || op == EntityQueryOp.Contains) q.AddClause(InventoryDataRow.PriceEntityColumn, EntityQueryOp.EQ, Price_var1);
                else q.AddClause(InventoryDataRow.PriceEntityColumn, op, Price_var1);
            }
            if (ExcludeNonSales) q.AddClause(InventoryDataRow.AllowSalesEntityColumn, EntityQueryOp.EQ, true);
            if (ExcludeNonSalesOrder) q.AddClause(InventoryDataRow.AllowSalesOrderEntityColumn, EntityQueryOp.EQ, true);
            if (ExcludeNonServiceOrder) q.AddClause(InventoryDataRow.AllowServiceOrderEntityColumn, EntityQueryOp.EQ, true);
            if (ExcludeNonTransfer) q.AddClause(InventoryDataRow.AllowTransferEntityColumn, EntityQueryOp.EQ, true);
            // purchase orders (normal or for a sale) order stocked items only
            if (ExcludeNonNormPo || ExcludeNonSalePo) q.AddClause(InventoryDataRow.IsNonInventoryEntityColumn, EntityQueryOp.NE, true);
            // The sort is always by description, whatever the filter.
            q.AddOrderBy(InventoryDataRow.DescriptionEntityColumn);
            return q;
        }
    }
}
