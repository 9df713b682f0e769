/*
 * Checks Z-out and till features of the register against the central database. The first test
 * reads the carry-over of a register's newest saved Z-out straight through cZout. The other three
 * build a store with SalesJob.Store and open Form1. They then answer, in order, the dialogs raised
 * from the sales screen's Options tile: Run Zout, Till Adjust then Paid Out, and Review Sales.
 * Finally they check the rows saved centrally and the printed slips. xUnit makes a new instance
 * per test, so Dispose runs SalesJob.Restore after every test.
 */
using System;
using System.Linq;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class ZoutTests : System.IDisposable
    {
        private readonly StoreFixture store;
        public ZoutTests(StoreFixture store) { this.store = store; }
        public void Dispose() { SalesJob.Restore(); }

        [Fact]
        public void TheDrawerStartsWithTheCarryOverOfThisRegistersNewestZout()
        {
            var pm = store.Central();
            // Register Z1 gets two Z-outs a day apart and Z2 a later one. The expected 75 is Z1's
            // newest: neither Z1's older 50 nor Z2's newer 99.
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
        public void AZoutFromTheSalesOptionsSavesTheCountAndClosesTheDrawer()
        {
            // SalesJob.Store returns the manager and sets up the register's workstation, which the
            // drawer settings below change.
            var pm = SalesJob.Store(store, "H6ZO");
            var sale = ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "H6ZO", 1, ReceiptType.SALE, 1);
            // Receipt 1 is a 30.00 sale with no tax or discount, dated a minute back so it counts
            // in this Z-out.
            sale.SubTotal = sale.Total = 30m; sale.Tax = 0m; sale.ReceiptDiscAmt = 0m; sale.ReceiptDateTime = DateTime.Now.AddMinutes(-1);
            var line = pm.CreateEntity<ReceiptDetail>();
            pm.GenerateId(line, ReceiptDetailDataRow.IdEntityColumn);
            line.CompanyCode = StoreFixture.CompanyCode; line.LocationId = "H6ZO"; line.ReceiptNum = 1; line.Quantity = 1;
            line.AddToManager();
            var cash = pm.CreateEntity<ReceiptTender>();
            pm.GenerateId(cash, ReceiptTenderDataRow.IdEntityColumn);
            cash.CompanyCode = StoreFixture.CompanyCode; cash.LocationId = "H6ZO"; cash.ReceiptNum = 1;
            // The cash tender matches the sale, giving the Z-out a CashTotal of 30.
            cash.TenderType = "Cash"; cash.Amount = 30m; cash.DateTime = DateTime.Now.AddMinutes(-1);
            cash.AddToManager();
            // An open drawer with a 100.00 float, which the Z-out closes.
            cCompany.currentWkst.DrawerMustBeOpen = true;
            cCompany.currentWkst.DrawerIsOpen = true;
            cCompany.currentWkst.DrawerOpenAmount = 100m;
            Assert.True(pm.SaveChanges().Ok);

            string printer = Settings.PrintingSettings.Default.ReceiptPrinterName;
            // The receipt printer is renamed so SalesJob.Printed can read back just this test's
            // slip; the old name is restored in finally.
            Settings.PrintingSettings.Default.ReceiptPrinterName = "H6ZOPRN";
            try
            {
                using (var form = new Form1())
                    SalesJob.Answer(() =>
                    {
                        var screen = SalesJob.SalesScreen(form);
                        screen.tileOptions_ItemClick(screen, null);
                    },
                    ("xSalesOptions", f => ((DevExpress.XtraEditors.TileItem)SalesJob.Get(f, "tileZout")).PerformItemClick()),
                    ("xZoutForm", f =>
                    {
                        ((System.Windows.Forms.Control)SalesJob.Get(f, "textOneHundredDollarCount")).Text = "1";
                        ((System.Windows.Forms.Control)SalesJob.Get(f, "textTwentyDollarCount")).Text = "1";
                        ((System.Windows.Forms.Control)SalesJob.Get(f, "textTenDollarCount")).Text = "1";
                        ((System.Windows.Forms.Control)SalesJob.Get(f, "textCarryOverAmt")).Text = "100";
                        SalesJob.Call(f, "buttonAccept_Click", f, EventArgs.Empty);
                    }));

                var zout = store.Central().GetEntities<Zout>(new RdbQuery(typeof(Zout))).Single(z => z.LocationId == "H6ZO");
                Assert.Equal(30m, zout.CashTotal);
                Assert.Equal(1, zout.ReceiptCount);
                Assert.Equal(1m, zout.OneHundredDollarCount);
                Assert.Equal(100m, zout.DrawerCarryOverAmount);
                var wkst = store.Central().GetEntities<CompanyLocation>(new RdbQuery(typeof(CompanyLocation))).Single(w => w.LocationId == "H6ZO");
                // The workstation row is read back from the central database and must show the
                // drawer closed.
                Assert.False(wkst.DrawerIsOpen);
                // The drawer must be counted open before the next sale, and a logout is started.
                Assert.True(Form1.drawerMustBeOpen);
                Assert.True(Form1.startLogout);
                Assert.Contains("30.00", SalesJob.Printed("H6ZOPRN"));
            }
            finally { Settings.PrintingSettings.Default.ReceiptPrinterName = printer; Form1.drawerMustBeOpen = Form1.checkCashDrawer = Form1.startLogout = false; }
        }

        // Options -> Till Adjust -> Paid Out: the keyed amount leaves the till as a negative till
        // tender with its reason, and its slip is printed.
        [Fact]
        public void APaidOutFromTheSalesOptionsIsSavedAsANegativeTillTenderAndPrinted()
        {
            SalesJob.Store(store, "H6TA");
            string printer = Settings.PrintingSettings.Default.ReceiptPrinterName;
            Settings.PrintingSettings.Default.ReceiptPrinterName = "H6TAPRN";
            try
            {
                using (var form = new Form1())
                    SalesJob.Answer(() =>
                    {
                        var screen = SalesJob.SalesScreen(form);
                        screen.tileOptions_ItemClick(screen, null);
                    },
                    ("xSalesOptions", f => ((DevExpress.XtraEditors.TileItem)SalesJob.Get(f, "tileTillAdjust")).PerformItemClick()),
                    ("xTillAdjustPrompt", f => ((DevExpress.XtraEditors.TileItem)SalesJob.Get(f, "tilePaidOut")).PerformItemClick()),
                    ("xTillAdjustAmount", f =>
                    {
                        // The keys 1, 2, 5, 0 are entered as 12.50, the amount checked below.
                        foreach (var key in new[] { "1", "2", "5", "0" }) SalesJob.Press(key)(f);
                        ((System.Windows.Forms.Control)SalesJob.Get(f, "memoReason")).Text = "H6 window cleaner";
                        SalesJob.Press("Accept")(f);
                    }));

                // Single asserts that the paid out wrote exactly one tender for this location.
                var paid = store.Central().GetEntities<ReceiptTender>(new RdbQuery(typeof(ReceiptTender))).Single(t => t.LocationId == "H6TA");
                Assert.Equal("Paid Out", paid.TenderType);
                // A paid out takes money out of the till, so the keyed 12.50 is saved negative.
                Assert.Equal(-12.50m, paid.Amount);
                Assert.Equal("H6 window cleaner", paid.Reason);
                string slip = SalesJob.Printed("H6TAPRN");
                Assert.Contains("12.50", slip);
                Assert.Contains("H6 window cleaner", slip);
            }
            finally { Settings.PrintingSettings.Default.ReceiptPrinterName = printer; }
        }

        // Options -> Review Sales lists this store's receipts of the day, not older ones nor another store's.
        [Fact]
        public void ReviewSalesListsTheStoresReceiptsOfTheDayOnly()
        {
            var pm = SalesJob.Store(store, "H6RV");
            // The store's InvGroupId; the third receipt uses here + 1 to stand for another store.
            long here = cCompany.currentInvGroupId.Value;
            // Receipt 1 is today's here, receipt 2 is yesterday's here and receipt 3 is today's in
            // another group; only receipt 1 should be listed.
            foreach (var (num, group, when) in new[] { (1L, here, DateTime.Now), (2L, here, DateTime.Now.AddDays(-1)), (3L, here + 1, DateTime.Now) })
            {
                var r = ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "H6RV", num, ReceiptType.SALE, 1);
                r.InvGroupId = group;
                r.ReceiptDateTime = when;
            }
            Assert.True(pm.SaveChanges().Ok);

            var listed = new System.Collections.Generic.List<long>();
            using (var form = new Form1())
                SalesJob.Answer(() =>
                {
                    var screen = SalesJob.SalesScreen(form);
                    screen.tileOptions_ItemClick(screen, null);
                },
                ("xSalesOptions", f => ((DevExpress.XtraEditors.TileItem)SalesJob.Get(f, "tileReviewSales")).PerformItemClick()),
                ("xReviewSales", f =>
                {
                    // The grid is a private field declared on xSimpleList, read through reflection
                    // with SalesJob.Any.
                    var grid = (DevExpress.XtraGrid.GridControl)typeof(Setup.xSimpleList).GetField("grid", SalesJob.Any).GetValue(f);
                    listed.AddRange(((System.Collections.IEnumerable)grid.DataSource).Cast<ReceiptHeader>().Select(r => r.ReceiptNum));
                    // Closing the form lets Answer return after the numbers are taken.
                    f.Close();
                }));
            // The list must be exactly receipt 1, with no older receipt and no other store's
            // receipt.
            Assert.Equal(new long[] { 1 }, listed);
        }
    }
}
