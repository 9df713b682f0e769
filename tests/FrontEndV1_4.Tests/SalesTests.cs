/*
 * Exercises the sales logic against the shared store fixture: receipt numbering, held receipt
 * lookup, complex returns, coupon rules, tax-inclusive totals, till adjustment tenders, price
 * levels and the estimate-to-sales-order screen flow. Most tests save entities through a
 * persistence manager from the fixture and then call static helpers that read static state such as
 * Form1.mPersMgr, cEmployee.currentUser and the settings objects, so that state is set before each
 * call. Tests that change a setting or the screen flow put it back in a finally block so later
 * tests start from the same values.
 */
using System;
using System.Linq;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    /// <summary>
    /// xUnit runs test classes in the same named collection one after another, which matters
    /// because these tests write static fields and settings.
    /// </summary>
    [Collection("store")]
    public class SalesTests
    {
        private readonly StoreFixture store;
        public SalesTests(StoreFixture store) { this.store = store; }

        [Fact]
        public void TheNextReceiptNumberFollowsTheStoresLastReceipt()
        {
            // The receipt number lookup reads through this static manager, so it must point at the
            // store before the call; with no saved receipts for T1NEXT the starting number 500
            // comes back.
            Form1.mPersMgr = store.Central();
            Settings.TerminalSettings.Default.StartingDocNumReceipt = 500;
            Assert.Equal(500, cReceiptHeader.GetNextReceiptNum_PassThruQuery("T1NEXT"));

            var pm = store.Central();
            // Only receipts of this company and terminal count: 41 and 40 are the candidates,
            // while T1OTHER's 90 and company 2002's 95 are excluded, so the next number is 41 + 1
            // = 42 and the starting number 500 no longer applies.
            ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "T1NEXT", 41, ReceiptType.SALE, 1);
            ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "T1NEXT", 40, ReceiptType.RETURN, 1);
            ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "T1OTHER", 90, ReceiptType.SALE, 1);
            ReceiptHeader.Create(pm, 2002, "T1NEXT", 95, ReceiptType.SALE, 1);
            Assert.True(pm.SaveChanges().Ok);
            Assert.Equal(42, cReceiptHeader.GetNextReceiptNum_PassThruQuery("T1NEXT"));
        }

        [Fact]
        public void HeldReceiptsAreListedForTheCurrentStoreOnlyAndMarkedAsHeld()
        {
            var pm = store.Central();
            // Each location maps a terminal to an inventory group, so receipts from T1ELSE fall in
            // group 72, outside the current group 71.
            foreach (var loc in new[] { new { Id = "T1HELD", Group = 71L }, new { Id = "T1ELSE", Group = 72L } })
            {
                var l = pm.CreateEntity<CompanyLocation>();
                l.LocationId = loc.Id;
                l.InvGroupId = loc.Group;
                l.AddToManager();
            }
            // Of the three receipts, only number 7 is both held and in group 71, so it must be the
            // single result.
            var held = ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "T1HELD", 7, ReceiptType.HELD, 1);
            ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "T1HELD", 8, ReceiptType.SALE, 1);
            ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "T1ELSE", 9, ReceiptType.HELD, 1);
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            // getHeld filters by this setting; the old value is kept and restored in the finally
            // block so other tests see the original group.
            long group = Settings.CompanySettings.Default.InvGroupId;
            Settings.CompanySettings.Default.InvGroupId = 71;
            try
            {
                var list = cReceiptHeader.getHeld();
                var one = Assert.Single(list);
                Assert.Equal(held.Id, one.Id);
                Assert.True(one.HasBeenHeld);
            }
            finally { Settings.CompanySettings.Default.InvGroupId = group; }
        }

        // A return taken against its original receipt is a complex return; a blind return or a sale is not.
        [Fact]
        public void OnlyAReturnAgainstItsOriginalReceiptIsComplex()
        {
            var pm = store.Central();
            var withReceipt = ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "T1RET", 1, ReceiptType.RETURN, 1);
            // Trace: a return with original receipt 41 is complex, a return with 0 is blind, and a
            // sale is not complex even when it carries 41.
            withReceipt.OrigRecId = 41;
            var blind = ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "T1RET", 2, ReceiptType.RETURN, 1);
            blind.OrigRecId = 0;
            var sale = ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "T1RET", 3, ReceiptType.SALE, 1);
            sale.OrigRecId = 41;
            Assert.True(cReceiptHeader.isComplexReturn(withReceipt));
            Assert.False(cReceiptHeader.isComplexReturn(blind));
            Assert.False(cReceiptHeader.isComplexReturn(sale));
        }

        // A coupon applies only on the days it allows, and to a walk-in sale only when it allows the regular price.
        [Fact]
        public void ACouponAppliesOnItsDaysAndToWalkInsOnlyAtTheRegularPrice()
        {
            var coupon = store.Central().CreateEntity<SaleCouponHeader>();
            // All seven days are allowed first, so the first assertion holds on whatever day the
            // test runs.
            coupon.AllowSunday = coupon.AllowMonday = coupon.AllowTuesday = coupon.AllowWednesday = true;
            coupon.AllowThursday = coupon.AllowFriday = coupon.AllowSaturday = true;
            coupon.AllowPrice = true;
            cEmployee.currentUser = store.Central().CreateEntity<Employee>(); // a sale is rung up by a signed-in employee
            var walkIn = new cTempHeader();
            Assert.True(cSaleCouponHeader.AllowDayOfWeekPriceLevels(coupon, walkIn));

            coupon.AllowPrice = false;
            Assert.False(cSaleCouponHeader.AllowDayOfWeekPriceLevels(coupon, walkIn));

            coupon.AllowPrice = true;
            // Reflection clears the flag named after today, e.g. AllowTuesday on a Tuesday, so the
            // coupon is refused on the run day while AllowPrice stays true.
            typeof(SaleCouponHeader).GetProperty("Allow" + System.DateTime.Now.DayOfWeek).SetValue(coupon, false);
            Assert.False(cSaleCouponHeader.AllowDayOfWeekPriceLevels(coupon, walkIn));
        }

        // In a tax-inclusive store the price already holds the tax: 11.00 at 10% carries 1.00.
        [Fact]
        public void ATaxInclusiveSaleTakesItsTaxOutOfThePrice()
        {
            var pm = store.Central();
            cEmployee.currentUser = pm.CreateEntity<Employee>();
            var group = pm.CreateEntity<TaxGroups>();
            group.IsTaxInclusive = true;
            var rate = pm.CreateEntity<TaxGroupItems>();
            rate.Rate = 10m;
            var tea = pm.CreateEntity<Inventory>();
            tea.IsTaxable = true;
            tea.Description = "Tea";
            // The sale's one tax item pairs the 10% rate with the inclusive group.
            var sale = new cTempHeader { TaxDetails = new System.Collections.Generic.List<cDocTaxItem> { new cDocTaxItem(rate, group) } };
            // Trace: 11.00 - 11.00 / 1.10 = 11.00 - 10.00 = 1.00 of tax, so the line price is not
            // raised.
            sale.DetailList.Add(new cTempReceiptDetail(tea, "TEA", 1, false, 0, 11m));
            sale.CalcTotals();
            Assert.Equal(1m, sale.Tax);
        }

        // Cash drops and paid ins/outs are till adjustments, kept out of the sale's tenders.
        [Theory]
        [InlineData("Cash Drop", true)]
        [InlineData("Paid In", true)]
        [InlineData("Paid Out", true)]
        [InlineData("Cash", false)]
        [InlineData("cash drop", false)]
        [InlineData(null, false)]
        public void OnlyCashDropsAndPaidInsOrOutsAreTillAdjustments(string tenderType, bool tillAdjust)
        {
            Assert.Equal(tillAdjust, cTenders.isTillAdjust(tenderType));
        }

        // Main menu -> Estimates: an estimate opened from the list and converted to a sales order closes the
        // list, and the sales screen shows the order with the estimate's lines.
        [Fact]
        public void AnEstimateConvertedFromTheListClosesItAndShowsTheOrder()
        {
            try
            {
                var pm = SalesJob.Store(store, "H27EL");
                var item = SalesJob.Item(pm, "H27ESTITEM", 7m);
                Assert.True(pm.SaveChanges().Ok);
                InvStoreQuantity.Create(pm, "H27EL", cCompany.currentInvGroupId.Value, item.ItemNum, 10, StoreFixture.CompanyCode, 0, 0);
                Assert.True(pm.SaveChanges().Ok);
                // Each name and handler pair says what to do with that form when it is shown; here
                // the estimate gets 3 of the item and is saved.
                SalesJob.Answer(() => SalesForms.Estimates.xEstimateEdit.ShowForm(null), ("xEstimateEdit", f =>
                {
                    ((SalesForms.Estimates.xEstimateEdit)f).AddDetail("H27ESTITEM", QueryStrategy.Normal, 3, false);
                    SalesJob.Call(f, "tileSaveEstimate_ItemClick", f, null);
                }));

                // Records whether the list was still visible after Open; if so it is closed so the
                // test does not wait on it.
                bool listStayed = false;
                using (var form = new Form1())
                {
                    SalesJob.Answer(() => SalesForms.Estimates.xEstimateList.ShowForm(),
                        ("xEstimateList", f => { SalesJob.Press("Open")(f); listStayed = f.Visible; if (listStayed) f.Close(); }),
                        ("xEstimateEdit", f => SalesJob.Call(f, "tileConvert_ItemClick", f, null)),
                        ("xEstimateConvertTo", SalesJob.Press("Sales Order")));
                    Form1.useSpeedMenu = false;
                    // The main form's timer tick is called directly to run the screen flow inside
                    // the test.
                    SalesJob.Call(form, "timerMain_Tick", form, EventArgs.Empty);

                    Assert.False(listStayed);
                    var doc = SalesJob.Doc((SalesForms.xSalesScreen)SalesJob.Get(SalesJob.Get(form, "tabSalesScreen"), "mTabPage"));
                    Assert.Equal(101L, doc.DocType);
                    // The order keeps the estimate's single line, barcode H27ESTITEM with quantity
                    // 3.
                    Assert.Equal(("H27ESTITEM", 3m), (Assert.Single(doc.DetailList).Barcode, doc.DetailList[0].Quantity));
                }
            }
            finally { SalesJob.Restore(); }
        }

        // A price level set on a sale reprices its lines once: a price a line is given after that stays when the
        // totals are worked out again.
        [Fact]
        public void APriceLevelRepricesTheLinesOnceAndALaterLinePriceStays()
        {
            var pm = store.Central();
            cEmployee.currentUser = pm.CreateEntity<Employee>();
            var drill = pm.CreateEntity<Inventory>();
            (drill.Description, drill.Price, drill.PriceLevel2) = ("Drill", 10m, 8m);
            var sale = new cTempHeader { TaxDetails = new System.Collections.Generic.List<cDocTaxItem>() };
            sale.DetailList.Add(new cTempReceiptDetail(drill, "DRILL", 1, false, 0, 10m));
            // Trace: level 2 reprices the 10.00 line to 8.00, so the total is 8.
            sale.PriceLevel = 2;
            sale.CalcTotals();
            Assert.Equal(8m, sale.Total);
            // A price set by hand after the level was applied; recalculating keeps 7 rather than
            // going back to 8.
            sale.DetailList[0].Price = 7m;
            sale.CalcTotals();
            Assert.Equal(7m, sale.Total);
        }
    }
}
