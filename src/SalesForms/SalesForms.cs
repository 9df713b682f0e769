/*
 * Enums for the choices on the sales screen menu and the service order menu, plus a drawer prompt
 * result, all numbered from 0 in declared order.
 */
namespace FrontEndV1_4.SalesForms
{
    /// <summary>
    /// Has 47 members valued 0 to 46, e.g. ShowGiftCardPrompt is 46; inserting or reordering a
    /// member shifts every later value.
    /// </summary>
    public enum SalesOptions { 
        Cancel,
        SwitchLayout ,
        HoldSale ,
        RecallSale ,
        TimeClock ,
        ItemNotes ,
        Coupon ,
        GiftCard ,
        EmpCheckout ,
        ReviewSales ,
        CreateReturn ,
        AddSalesPerson ,
        Zout ,
        Xout ,
        EmpSalesReport ,
        EmpSalesReportDetail,
        SimpleReturn ,
        ReceiptNotes ,
        CancelDiscounts ,
        GeneralDiscount ,
        ReferalType ,
        DefectiveReceipt ,
        GiftReceipt ,
        SalesOrder ,
        LostSaleReceipt ,
        SerialNumberSearch ,
        TillAdjust ,
        GiftCardSell ,
        GiftCardAddValue ,
        OverrideTax ,
        LoyaltyLookup ,
        PickTicket ,
        SetTaxRate ,
        SetPriceLevel ,
        SalesOrderList ,
        DemoReceipt ,
        ImportCounts ,
        OpenDrawerNoSale ,
        ReportList ,
        SalesOrderCreate ,
        ViewInventory ,
        TakePI ,
        TransferList ,
        ReceivePo ,
        ServiceOrder ,
        SaleReceipt,
        ShowGiftCardPrompt
    }
    /// <summary>
    /// Cancel is 0 here too, but PickTicket is 4, unlike SalesOptions.PickTicket at 31.
    /// </summary>
    public enum ServiceOptions { 
        Cancel,
        ApplyCoupon,
        ViewComments,
        VoidServiceOrder,
        PickTicket
    }
	/// <summary>
	/// Has the same members and values as the Prompts enum of this name, yet is a separate type, so
	/// moving a value between them needs an explicit cast.
	/// </summary>
	public enum cOpenDrawerPrompt
    {
        OpenDrawer,
        TimeClock,
        Cancel,
        Bypass
    }
}
