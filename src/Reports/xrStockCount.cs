/*
 * Callers construct the sheet, then call SetupDataBindings, which binds the rows, fills the header
 * and replaces the placeholder Loc captions with the company's location labels. Rows sort by the
 * three locations, then by SKU, and the Count column prints an underscore blank for the counter to
 * fill in.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Model;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // The letter-page stock count sheet: items in location order with the system quantity and a blank to count into.
    public class xrStockCount : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private XRLabel xlItemLoc1PH, xlItemLoc2PH, xlItemLoc3PH;

        public xrStockCount()
        {
            InitializeComponent();
        }

        public void SetupDataBindings(IEnumerable<InvStoreQuantity> qtyList)
        {
            DataSource = qtyList;
            StoreHeader(ReportHeader, 750F, DisplayName);
            xlItemLoc1PH.Text = cCompany.ItemLoc1Label;
            xlItemLoc2PH.Text = cCompany.ItemLoc2Label;
            xlItemLoc3PH.Text = cCompany.ItemLoc3Label;
        }

        private void InitializeComponent()
        {
            DisplayName = "Stock Count Report";
            Page(this, false);
            ReportHeader = AddBand<ReportHeaderBand>(this, 0F);
            PageHeader = AddBand<PageHeaderBand>(this, RowHeight + 4F);
            Label(PageHeader, 0F, 0F, 120F, "Item", true);
            Label(PageHeader, 127.5F, 0F, 262.5F, "Description", true);
            xlItemLoc1PH = Label(PageHeader, 397.5F, 0F, 75F, "Loc 1", true);
            xlItemLoc2PH = Label(PageHeader, 480F, 0F, 75F, "Loc 2", true);
            xlItemLoc3PH = Label(PageHeader, 562.5F, 0F, 52.5F, "Loc 3", true);
            Label(PageHeader, 615F, 0F, 60F, "System", true, TextAlignment.TopRight);
            Label(PageHeader, 682.5F, 0F, 67.5F, "Count", true, TextAlignment.TopRight);
            Line(PageHeader, RowHeight + 1F, 750F);
            Detail = AddBand<DetailBand>(this, RowHeight);
            foreach (var f in new[] { "ItemLoc1", "ItemLoc2", "ItemLoc3", "Inventory.Sku" }) Detail.SortFields.Add(new GroupField(f));
            Field(Detail, 0F, 0F, 120F, "Inventory.Sku");
            Field(Detail, 127.5F, 0F, 262.5F, "Inventory.Description");
            Field(Detail, 397.5F, 0F, 75F, "ItemLoc1");
            Field(Detail, 480F, 0F, 75F, "ItemLoc2");
            Field(Detail, 562.5F, 0F, 52.5F, "ItemLoc3");
            Field(Detail, 615F, 0F, 60F, "LocationOHQty", "{0:0.##}", TextAlignment.TopRight);
            Label(Detail, 682.5F, 0F, 67.5F, "______", false, TextAlignment.TopRight);
        }
    }
}
