/*
 * Return codes from the estimate edit and list screens.
 */
namespace FrontEndV1_4.ServiceOrder
{
    public enum cEstimateEditReturn { 
        Close,
        Saved,
        ConvertToReceipt,
        ConvertToSalesOrder,
        ConvertToServiceOrder
    }
    /// <summary>
    /// Skips 1, which the edit enum gives to Saved, so both enums number ConvertToReceipt 2 through
    /// ConvertToServiceOrder 4.
    /// </summary>
    public enum cEstimateListReturn { 
        Close,
        ConvertToReceipt=2,
        ConvertToSalesOrder=3,
        ConvertToServiceOrder=4
    }
}
