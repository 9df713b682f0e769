/*
 * Enums for prompt results: opening the drawer, the source for filling a special order, the
 * override kind and the till adjustment, each numbered from 0 in declared order.
 */
namespace FrontEndV1_4.Prompts
{
    public enum cOpenDrawerPrompt
    {
        OpenDrawer,
        TimeClock,
        Cancel,
        Bypass
    }
    public enum cSoFill
    {
        Cancel,
        PurchaseOrder,
        TransferOrder,
        Stock,
        PoOutOfStock
    }
    public enum cOverrideType { 
        Discount,
        Tax
    }
    public enum eTillAdjust
    {
        Cancel,
        PaidIn,
        PaidOut,
        CashDrop,
        Lottery
    }
}
