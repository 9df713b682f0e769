/*
 * Names the database views the update must provide. ViewNames returns a new list of all four in
 * declaration order, so a new view needs both a constant and an entry there.
 */
using System.Collections.Generic;

namespace FrontEndV1_4.DatabaseUpdate
{
    public static class ViewConstants
    {
        public const string ReceiptSummaryView = "ReceiptSummaryView";
        public const string CustomerSalesByVendor = "CustomerSalesByVendor";
        public const string InvSearchView = "InvSearchView";
        public const string CustSearchView = "CustSearchView";

        public static List<string> ViewNames()
        {
            List<string> _views = new List<string>();

            _views.Add(ReceiptSummaryView);
            _views.Add(CustomerSalesByVendor);
            _views.Add(InvSearchView);
            _views.Add(CustSearchView);

            return _views;
        }
    }
}
