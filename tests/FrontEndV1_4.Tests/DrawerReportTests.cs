/*
 * Each test seeds entities into the central store of the shared fixture and saves them. It then
 * points the static cCompany at a register location, runs the report's query, and renders or
 * prints the report. The captured text is matched with regular expressions. Answer and Printed
 * come from ReportJob through the static using: they run the given UI call and return the text it
 * showed or printed, and a single text is expected. The location codes differ per test, so rows
 * from different tests do not mix in the shared store.
 */
using System;
using System.Linq;
using FrontEndV1_4.Filters;
using FrontEndV1_4.Reports;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.ReportJob;

namespace FrontEndV1_4.Tests
{
    // The report tiles about the register's money: today's tenders, drawer counts and gift cards.
    [Collection("store")]
    public class DrawerReportTests : ReportStoreTest
    {
        public DrawerReportTests(StoreFixture store) : base(store) { }

        /// <summary>
        /// Creates a tender with a generated Id, stamped with the current time, and adds it to the
        /// manager; nothing is saved until the caller calls Save. A null employee leaves EmployeeId
        /// null.
        /// </summary>
        private static ReceiptTender Tender(IdeaBlade.Persistence.PersistenceManager pm, string loc, long num, string type, decimal amt, Employee emp)
        {
            var t = pm.CreateEntity<ReceiptTender>();
            pm.GenerateId(t, ReceiptTenderDataRow.IdEntityColumn);
            t.CompanyCode = StoreFixture.CompanyCode; t.LocationId = loc; t.ReceiptNum = num; t.TenderType = type; t.Amount = amt;
            t.DateTime = DateTime.Now; t.EmployeeId = emp?.EmployeeId;
            t.AddToManager();
            return t;
        }

        [Fact]
        public void CashDrawerReportTotalsTodaysTendersOfThisRegisterByType()
        {
            var pm = store.Central();
            var gus = Employee(pm, "h2gus");
            Tender(pm, "H2CR", 5, "Cash", 20m, gus);
            Tender(pm, "H2CR", 6, "Cash", 7.25m, gus);
            Tender(pm, "H2CR", 6, "Check", 35.5m, gus);
            // This tender belongs to another location, so its 999 must not appear once the report
            // follows cCompany.LocationId.
            Tender(pm, "H2XX", 7, "Cash", 999m, gus);
            Save(pm);
            cCompany.LocationId = "H2CR";

            var rows = cCashDrawerReport.CashDrawerReport();
            var report = new XtraCashDrawerReport();
            report.SetDataSourceAndBindings(rows, "Cash Drawer Report");
            string text = Answer(() => report.ShowPreviewDialog()).Single();

            // Receipt 5 shows its single 20.00 cash tender. Receipt 6 holds 7.25 cash and 35.50
            // check, and the check line is the one matched.
            Assert.Matches(@"Receipt-5\s+h2gus\s+20\.00", text);
            Assert.Matches(@"Receipt-6\s+h2gus\s+35\.50", text);
            Assert.DoesNotContain("999", text);
        }

        [Fact]
        public void CashDrawerCountAuditListsTheCountsAndReprintsOne()
        {
            cCompany.currentWkst = Register("H2DA");
            cCompany.LocationId = "H2DA";
            var pm = store.Central();
            var hal = Employee(pm, "h2hal");
            var count = pm.CreateEntity<CashDrawerCount>();
            pm.GenerateId(count, CashDrawerCountDataRow.IdEntityColumn);
            count.CompanyCode = StoreFixture.CompanyCode; count.LocationId = "H2DA"; count.EmployeeId = hal.EmployeeId; count.TimeStamp = DateTime.Now;
            // Worked total: 3 × 20 + 2 × 5 + 4 × 0.25 = 71.00. The 50.00 carry-over is printed on
            // its own line and is not added to the total.
            count.TwentyDollarCount = 3; count.FiveDollarCount = 2; count.TwentyFiveCentCount = 4; count.CarryOverAmount = 50m;
            count.AddToManager();
            Save(pm);

            var rows = cCashDrawerAuditReport.RunReport(new cDateRange(DateTime.Today, DateTime.Today)).ToList();
            Assert.Single(rows);
            // The reprint button is a private field, so it is read by reflection and clicked on
            // the shown list form; Printed returns what went to ReceiptPrinter.
            string text = Printed(ReceiptPrinter, () => xCashDrawerOpenList.ShowForm(rows, true), f =>
            {
                ((System.Windows.Forms.Button)f.GetType().GetField("mReprintButton", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).PerformClick();
                return "";
            });

            Assert.Contains("H2DA Reg", text);
            Assert.Contains("h2hal", text);
            Assert.Matches(@"Total counted\s+71\.00", text);
            Assert.Matches(@"Carry-over\s+50\.00", text);
        }

        // The drawer counted on the keypad: 2 ones and 12.34 in other money; the count keeps the cents
        // of the other money, and the carry-over it was opened with.
        [Fact]
        public void ADrawerCountKeepsTheCentsOfTheOtherMoneyAndItsCarryOver()
        {
            cCompany.currentWkst = Register("H5DC");
            cCompany.LocationId = "H5DC";
            var pm = store.Central();
            var ann = Employee(pm, "h5ann");
            Save(pm);
            // The count is taken in the name of the static cEmployee.EmployeeId, so that value is
            // swapped for the test employee and restored in finally.
            long? was = cEmployee.EmployeeId;
            cEmployee.EmployeeId = ann.EmployeeId;
            try
            {
                // The prompt opens with 42.50 as the carry-over amount; the handler returns null
                // for any form that is not this prompt.
                string text = Printed(ReceiptPrinter, () => Prompts.xCashDrawerCountPrompt.ShowForm(42.50m), f =>
                {
                    if (!(f is Prompts.xCashDrawerCountPrompt)) return null;
                    foreach (var (denom, keys) in new[] { ("OneDollar", "2"), ("OtherDenom", "1234") })
                    {
                        // Calling the field's Enter handler selects which count the keypad buttons
                        // type into, so it must run before that field's keys are clicked.
                        Dialogs.Call(f, "text" + denom + "Count_Enter", f, EventArgs.Empty);
                        foreach (char key in keys) Dialogs.Field<System.Windows.Forms.Button>(f, "button" + key).PerformClick();
                    }
                    Dialogs.Field<System.Windows.Forms.Button>(f, "buttonAccept").PerformClick();
                    return "";
                });

                var count = store.Central().GetEntities<CashDrawerCount>(new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(CashDrawerCount))).Single(c => c.LocationId == "H5DC");
                // The keys 1, 2, 3 and 4 on the other-money field give 12.34, so keypad entry is
                // read in cents. Total counted is 2 ones + 12.34 = 14.34, without the carry-over.
                Assert.Equal((42.50m, 12.34m), (count.CarryOverAmount, count.OtherDenomCount));
                Assert.Matches(@"Total counted\s+14\.34", text);
            }
            finally { cEmployee.EmployeeId = was; }
        }

        [Fact]
        public void GiftCardHistoryShowsEachCardsActivationAndRedemption()
        {
            Register("H2GC");
            var pm = store.Central();
            var card = pm.CreateEntity<GiftCardHeader>();
            pm.GenerateId(card, GiftCardHeaderDataRow.IdEntityColumn);
            card.CompanyCode = StoreFixture.CompanyCode; card.InvGroupId = Group; card.CardNumber = "600000092017"; card.Amount = 50m;
            card.TransType = "Gift"; card.SaleDate = DateTime.Now;
            card.AddToManager();
            // The sale line is a 20.00 saw blade, and the 20.00 gift card tender on receipt 1 pays
            // for it.
            var sale = Sale(pm, "H2GC", 1, DateTime.Now, null, 0, (Item(pm, "H2-GCI", "Saw blade", 92020, null), 1, 20m));
            var redeem = Tender(pm, "H2GC", 1, "Gift Card", 20m, null);
            var gc = pm.CreateEntity<ReceiptGiftCard>();
            pm.GenerateId(gc, ReceiptGiftCardDataRow.IdEntityColumn);
            // The charge ties the card to the redeeming tender and records the 30.00 left, which
            // is 50.00 activated minus 20.00 redeemed.
            gc.ReceiptTenderId = redeem.Id; gc.MaskedCardNum = "XXXX92017"; gc.Balance = 30m; gc.AuthorizationCode = "A1";
            gc.AddToManager();
            Save(pm);

            var range = new cDateRange(DateTime.Today, DateTime.Today);
            // Rows are picked by 92017, the digits that both the header's CardNumber and the
            // masked number end with.
            var rows = cGiftCardHistory.RunReport(range).Where(r => r.CardNum == "92017").ToList();
            var report = new XtraGCHist();
            report.SetupDataSources(rows, range);
            string text = Answer(() => report.ShowPreviewDialog()).Single();

            Assert.Matches(@"Gift Activate", text);
            Assert.Matches(@"Gift Redeem", text);
            Assert.Contains("50.00", text);
            Assert.Contains("-20.00", text);
            // H2GC-1 is the location and receipt number of the sale that redeemed the card.
            Assert.Contains("H2GC-1", text);
        }
    }
}
