using System;
using System.Linq;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class ZoutTests
    {
        private readonly StoreFixture store;
        public ZoutTests(StoreFixture store) { this.store = store; }

        [Fact]
        public void TheDrawerStartsWithTheCarryOverOfThisRegistersNewestZout()
        {
            var pm = store.Central();
            Zout.Create(pm, StoreFixture.CompanyCode, 1, "Z1", 5, null, new DateTime(2026, 1, 1)).DrawerCarryOverAmount = 50m;
            Zout.Create(pm, StoreFixture.CompanyCode, 1, "Z1", 5, null, new DateTime(2026, 1, 2)).DrawerCarryOverAmount = 75m;
            Zout.Create(pm, StoreFixture.CompanyCode, 1, "Z2", 5, null, new DateTime(2026, 1, 3)).DrawerCarryOverAmount = 99m;
            Assert.True(pm.SaveChanges().Ok);

            Form1.HasInternectConnection = true;
            Form1.mPersMgr = store.Central();
            cCompany.currentWkst = null;
            cCompany.LocationId = "Z1";
            Assert.Equal(75m, cZout.getLastCarryOverAmount("Z1"));
        }

        // Options -> Run Zout: the day's cash sale and the counted drawer are saved in the Z-out, the
        // drawer closes with its carry-over and must be counted open before the next sale.
        [Fact]
        public void H6AZoutFromTheSalesOptionsSavesTheCountAndClosesTheDrawer()
        {
            var pm = H6.Store(store, "H6ZO", 603);
            var sale = ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "H6ZO", 1, ReceiptType.SALE, 1);
            sale.SubTotal = sale.Total = 30m; sale.Tax = 0m; sale.ReceiptDiscAmt = 0m; sale.ReceiptDateTime = DateTime.Now.AddMinutes(-1);
            var line = pm.CreateEntity<ReceiptDetail>();
            pm.GenerateId(line, ReceiptDetailDataRow.IdEntityColumn);
            line.CompanyCode = StoreFixture.CompanyCode; line.LocationId = "H6ZO"; line.ReceiptNum = 1; line.Quantity = 1;
            line.AddToManager();
            var cash = pm.CreateEntity<ReceiptTender>();
            pm.GenerateId(cash, ReceiptTenderDataRow.IdEntityColumn);
            cash.CompanyCode = StoreFixture.CompanyCode; cash.LocationId = "H6ZO"; cash.ReceiptNum = 1;
            cash.TenderType = "Cash"; cash.Amount = 30m; cash.DateTime = DateTime.Now.AddMinutes(-1);
            cash.AddToManager();
            cCompany.currentWkst.DrawerMustBeOpen = true;
            cCompany.currentWkst.DrawerIsOpen = true;
            cCompany.currentWkst.DrawerOpenAmount = 100m;
            Assert.True(pm.SaveChanges().Ok);

            string printer = Settings.PrintingSettings.Default.ReceiptPrinterName;
            Settings.PrintingSettings.Default.ReceiptPrinterName = "H6ZOPRN";
            try
            {
                using (var form = new Form1())
                    H6.Answer(() =>
                    {
                        var screen = H6.SalesScreen(form);
                        screen.tileOptions_ItemClick(screen, null);
                    },
                    ("xSalesOptions", f => ((DevExpress.XtraEditors.TileItem)H6.Get(f, "tileZout")).PerformItemClick()),
                    ("xZoutForm", f =>
                    {
                        ((System.Windows.Forms.Control)H6.Get(f, "textOneHundredDollarCount")).Text = "1";
                        ((System.Windows.Forms.Control)H6.Get(f, "textTwentyDollarCount")).Text = "1";
                        ((System.Windows.Forms.Control)H6.Get(f, "textTenDollarCount")).Text = "1";
                        ((System.Windows.Forms.Control)H6.Get(f, "textCarryOverAmt")).Text = "100";
                        H6.Call(f, "buttonAccept_Click", f, EventArgs.Empty);
                    }));

                var zout = store.Central().GetEntities<Zout>(new RdbQuery(typeof(Zout))).Single(z => z.LocationId == "H6ZO");
                Assert.Equal(30m, zout.CashTotal);
                Assert.Equal(1, zout.ReceiptCount);
                Assert.Equal(1m, zout.OneHundredDollarCount);
                Assert.Equal(100m, zout.DrawerCarryOverAmount);
                var wkst = store.Central().GetEntities<CompanyLocation>(new RdbQuery(typeof(CompanyLocation))).Single(w => w.LocationId == "H6ZO");
                Assert.False(wkst.DrawerIsOpen);
                Assert.True(Form1.drawerMustBeOpen);
                Assert.True(Form1.startLogout);
                Assert.Contains("30.00", H6.Printed("H6ZOPRN"));
            }
            finally { Settings.PrintingSettings.Default.ReceiptPrinterName = printer; Form1.drawerMustBeOpen = Form1.checkCashDrawer = Form1.startLogout = false; }
        }
    }
}
