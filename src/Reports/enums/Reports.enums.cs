/*
 * Report filter kinds numbered 0 to 9 in declared order, with Store first.
 */
namespace FrontEndV1_4.Reports.enums
{
    public enum FilterTypeEnum { 
        Store,
        Department,
        Vendor,
        Category,
        Customer,
        DateRange,
        DateSingle,
        Brand,
        Employee,
        xStoreFilterVarriant1
    }

}
