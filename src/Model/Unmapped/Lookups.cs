/*
 * Turns entities and raw query rows into small pick-list items, each copying only the fields it
 * needs and returning its display text from ToString. The static import of UnmappedSql supplies
 * the At and conversion helpers that InventoryLookup uses to read its rows by position.
 */
using static Model.Unmapped.UnmappedSql;

namespace Model.Unmapped.Lookups
{
    // pick-list items: a key and the text shown
    public class CategoryLookup
    {
        /// <summary>
        /// Description falls back to CategoryName only when Description is null; an empty string is
        /// kept, so such a category lists as blank.
        /// </summary>
        public CategoryLookup(Categories c) { CategoryCode = c.CategoryCode; Description = c.Description ?? c.CategoryName; }
        public long CategoryCode { get; set; }
        public string Description { get; set; }
        public override string ToString() { return Description; }
    }

    public class DepartmentLookup
    {
        public DepartmentLookup(Departments d) { DepartmentCode = d.DepartmentCode; DepartmentName = d.DepartmentName; }
        public long DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public override string ToString() { return DepartmentName; }
    }

    public class EmployeeLookup
    {
        public EmployeeLookup(Employee e) { EmployeeId = e.EmployeeId; UserName = e.UserName; FullName = e.FullName; }
        public long EmployeeId { get; set; }
        public string UserName { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// Lists by UserName; FullName is carried but not shown.
        /// </summary>
        public override string ToString() { return UserName; }
    }

    public class CustomerLookup
    {
        public CustomerLookup(Customer c) { CustomerCode = c.CustomerCode; CustomerId = c.CustomerId; FullName = c.FullName; Company = c.Company; Phone = c.Phone; Email = c.Email; }
        public long CustomerCode { get; set; }
        public string CustomerId { get; set; }
        public string FullName { get; set; }
        public string Company { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public override string ToString() { return FullName; }
    }

    public class VendorLookup
    {
        public VendorLookup(Vendor v) { VendorCode = v.VendorCode; Company = v.Company; }
        public string VendorCode { get; set; }
        public string Company { get; set; }
        public override string ToString() { return Company; }
    }

    public class InventoryLookup
    {
        /// <summary>
        /// The column order here is the order the row constructor reads by index. The text ends at
        /// the equals sign so the company code is appended as a bare number.
        /// </summary>
        const string Select = "SELECT ItemNum, Sku, Description, Price, Inactive FROM Inventory WHERE CompanyCode = ";
        public static string SELECT_BY_COMPANYCODE(long companyCode) { return Select + companyCode; }
        /// <summary>
        /// For example, SELECT_BY_COMPANYCODE_AND_ITEMNUM(5, 12) ends in WHERE CompanyCode = 5 AND
        /// ItemNum = 12.
        /// </summary>
        public static string SELECT_BY_COMPANYCODE_AND_ITEMNUM(long companyCode, long itemNum) { return Select + companyCode + " AND ItemNum = " + itemNum; }

        /// <summary>
        /// A missing or DBNull cell gives ItemNum 0, a null Price and Inactive false.
        /// </summary>
        public InventoryLookup(object[] row) { ItemNum = L(At(row, 0)); Sku = S(At(row, 1)); Description = S(At(row, 2)); Price = DN(At(row, 3)); Inactive = B(At(row, 4)); }
        public long ItemNum { get; set; }
        public string Sku { get; set; }
        public string Description { get; set; }
        public decimal? Price { get; set; }
        public bool Inactive { get; set; }
        /// <summary>
        /// A null Sku concatenates as empty, giving a space followed by the Description.
        /// </summary>
        public override string ToString() { return Sku + " " + Description; }
    }
}
