namespace Model.Unmapped.Lookups
{
    public class CategoryLookup { }
    public class EmployeeLookup { }
    public class DepartmentLookup { }
    public class CustomerLookup { }
    public class VendorLookup { }
    public class InventoryLookup { }
}
