/*
 * Prints a list of InvStoreQuantity rows on the receipt printer. The page header takes the SKU and
 * description from the bound rows. Each detail row prints its own captions above the store name
 * and the on-hand and on-order quantities, which is why the detail band is two rows high.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // An item's quantities in the other stores (the list xStoreQtys shows): on hand and on order by store.
    public class xrOtherStoreQty : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;

        public xrOtherStoreQty()
        {
            InitializeComponent();
        }

        public static void PrintReport(IEnumerable<InvStoreQuantity> pList)
        {
            var report = new xrOtherStoreQty();
            report.DataSource = pList;
            StoreHeader(report.ReportHeader, 300F, report.DisplayName);
            cPrinter.PrintReceipt(report);
        }

        private void InitializeComponent()
        {
            DisplayName = "Store Quantities";
            Page(this, true);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            PageHeader = AddBand<PageHeaderBand>(this, RowHeight * 2 + 4F);
            Field(PageHeader, 0F, 0F, 300F, "Inventory.Sku");
            Field(PageHeader, 0F, 17F, 300F, "Inventory.Description");
            Detail = AddBand<DetailBand>(this, RowHeight * 2);
            Label(Detail, 0F, 0F, 150F, "Store");
            Label(Detail, 150F, 0F, 75F, "On Hand", false, TextAlignment.TopRight);
            Label(Detail, 225F, 0F, 75F, "On Order", false, TextAlignment.TopRight);
            Field(Detail, 0F, 17F, 150F, "InvGroup.DisplayName");
            Field(Detail, 150F, 17F, 75F, "LocationOHQty", "{0:0.##}", TextAlignment.TopRight);
            Field(Detail, 225F, 17F, 75F, "OnOrderQty", "{0:0.##}", TextAlignment.TopRight);
        }
    }
}
