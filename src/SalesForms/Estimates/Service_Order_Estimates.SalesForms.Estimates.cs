/*
 * Estimate conversion targets, with Cancel at 0, then Receipt, SalesOrder and ServiceOrder at 1 to
 * 3.
 */
namespace FrontEndV1_4.SalesForms.Estimates
{
    public enum eEstimateConvertTo { 
        Cancel,
        Receipt,
        SalesOrder,
        ServiceOrder
    }
}
