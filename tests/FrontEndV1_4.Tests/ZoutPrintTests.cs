/*
 * Runs the X-out and the Z-out against one register with two sales of the day: 12.00 paid in cash
 * and 6.50 paid by check. TodaysSales sets the current workstation and location, then saves the
 * sales and their matching tenders. The X-out test takes the preview text through Answer. The
 * Z-out test captures the receipt printer's output while a handler keys the drawer count into the
 * Z-out form. The expected figures follow from those two tenders and a 100.00 float.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.ReportJob;

namespace FrontEndV1_4.Tests
{
    // X-out and Z-out as the end-of-day menu runs them: the X-out preview and the Z-out slip on the receipt printer.
    [Collection("store")]
    public class ZoutPrintTests : ReportStoreTest
    {
        public ZoutPrintTests(StoreFixture store) : base(store) { }

        private void TodaysSales(string loc)
        {
            // The X/Z-out code reads the current workstation and location statics, so they are set
            // before any data is saved.
            cCompany.currentWkst = Register(loc);
            cCompany.LocationId = loc;
            var pm = store.Central();
            var item = Item(pm, "H2-ZO" + loc, "Hinge", 92024, null);
            // earlier today: the X/Z-out reads up to the second it runs
            var when = new DateTime(Math.Max(DateTime.Today.Ticks, DateTime.Now.AddSeconds(-2).Ticks));
            Sale(pm, loc, 1, when, null, 0, (item, 2, 12m));
            Sale(pm, loc, 2, when, null, 0, (item, 1, 6.5m));
            // Tenders use the same receipt numbers and time as the sales: receipt 1 in cash and
            // receipt 2 by check.
            foreach (var (num, type, amt) in new[] { (1L, "Cash", 12m), (2L, "Check", 6.5m) })
            {
                var t = pm.CreateEntity<ReceiptTender>();
                pm.GenerateId(t, ReceiptTenderDataRow.IdEntityColumn);
                t.CompanyCode = StoreFixture.CompanyCode; t.LocationId = loc; t.ReceiptNum = num; t.TenderType = type; t.Amount = amt; t.DateTime = when;
                t.AddToManager();
            }
            Save(pm);
        }

        [Fact]
        public void XoutPreviewShowsTheDaysTenderAndSalesTotals()
        {
            TodaysSales("H2XO");

            // Single asserts that the X-out showed exactly one preview.
            string text = Answer(() => cXoutZout.ProcessXout()).Single();

            Assert.Contains("H2XO Reg", text);
            Assert.Matches(@"Cash:\s+12\.00", text);
            Assert.Matches(@"Check:\s+6\.50", text);
            // Total is the two tenders together: 12.00 + 6.50 = 18.50.
            Assert.Matches(@"Total:\s+18\.50", text);
            Assert.Matches(@"# of Receipts:\s+2\b", text);
        }

        // A 100.00 float and the day's 12.00 cash counted on the keypad: nothing over or short, the cash
        // sales deposited, the float carried over; the saved Z-out holds the net and the discrepancy.
        [Fact]
        public void ZoutPrintsTheCountedDrawerAndTheTotalsSinceTheLastZout()
        {
            TodaysSales("H2ZO");
            // The 100.00 float that the counted drawer must cover.
            cCompany.currentWkst.DrawerOpenAmount = 100m;
            // These flags are put back in finally.
            bool check = Form1.checkCashDrawer, logout = Form1.startLogout;
            try
            {
                string text = Printed(ReceiptPrinter, () => cXoutZout.ProcessZout(), f =>
                {
                    // Only the Z-out form is answered here; returning null leaves any other form
                    // alone.
                    if (!(f is SalesForms.xZoutForm)) return null;
                    // Reads a private control field of the form by name through reflection.
                    var get = (Func<string, Control>)(n => (Control)f.GetType().GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                    // Each count field is entered first, then its digits are pressed on the
                    // keypad: one 100 note and twelve 1 notes, 112.00 counted.
                    foreach (var (denom, keys) in new[] { ("OneHundredDollar", "1"), ("OneDollar", "12") })
                    {
                        Dialogs.Call(f, "text" + denom + "Count_Enter", f, EventArgs.Empty);
                        foreach (char key in keys) ((Button)get("button" + key)).PerformClick();
                    }
                    ((Button)get("buttonAccept")).PerformClick();
                    return "";
                });

                Assert.Matches(@"Cash:\s+12\.00", text);
                Assert.Matches(@"Check:\s+6\.50", text);
                Assert.Matches(@"# of Receipts:\s+2\b", text);
                // Counted 112.00 is the 100.00 float plus 12.00 cash, so Over/Short is 112.00 -
                // 100.00 - 12.00 = 0.00 and the cash sales, 12.00, are deposited.
                Assert.Matches(@"Total Counted:\s+112\.00", text);
                Assert.Matches(@"Net:\s+18\.50", text);
                Assert.Matches(@"Over/Short:\s+0\.00", text);
                Assert.Matches(@"Deposits:\s+12\.00", text);
                var zout = store.Central().GetEntities<Zout>(new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Zout))).Single(z => z.LocationId == "H2ZO");
                // The saved Z-out is read back from the central database; its NetTotal and
                // CashDiscrepency are compared as one pair.
                Assert.Equal((18.50m, 100m), (zout.NetTotal, zout.CashDiscrepency));
            }
            finally { Form1.checkCashDrawer = check; Form1.startLogout = logout; }
        }
    }
}
