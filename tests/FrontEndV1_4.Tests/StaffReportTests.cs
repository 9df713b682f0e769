/*
 * Checks the report tiles about salespeople against data seeded into the central store. Each test
 * writes employees, items, receipts, orders or time clock rows with the ReportJob helpers, saves
 * them, and runs the report's query over a cDateRange. It then either binds the rows to an
 * XtraReport, prints it and matches the captured printer text, or shows the pivot form through
 * Answer with PivotPrint and inspects the single result. The constructor makes register H2ST the
 * current workstation before each test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FrontEndV1_4.Filters;
using FrontEndV1_4.Reports;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.ReportJob;

namespace FrontEndV1_4.Tests
{
    // The report tiles about salespeople: commissions, their detail, hours, item sales by employee, average sale.
    [Collection("store")]
    public class StaffReportTests : ReportStoreTest
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this assignment is repeated before each
        /// one.
        /// </summary>
        public StaffReportTests(StoreFixture store) : base(store) { cCompany.currentWkst = Register("H2ST"); }

        [Fact]
        public void CommissionsPrintEachSalespersonsDailySalesAndCommission()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 3, 10, 0, 0);
            var cal = Employee(pm, "h2cal");
            var item = Item(pm, "H2-COM", "Ladder", 92018, null);
            // The amount passed before the line tuple is what the footers add up: h2cal's 100 + 50
            // = 150.00 with 5 + 2.5 = 7.50, and h2dan's 40.00 with 2.00.
            Sale(pm, "H2CM", 1, day, cal, 5m, (item, 1, 100m));
            Sale(pm, "H2CM", 2, day.AddHours(2), cal, 2.5m, (item, 1, 50m));
            Sale(pm, "H2CM", 3, day.AddHours(3), Employee(pm, "h2dan"), 2m, (item, 1, 40m));
            Save(pm);

            // day.Date drops the 10:00 time, and the sales at 10, 12 and 13 o'clock all fall on
            // that one day.
            var range = new cDateRange(day.Date, day.Date);
            var rows = cCommissionsReport.RunReport(store.Central(), range);
            var report = new XtraCommissionReport();
            report.SetDataSourceAndBindings(rows, "Commission Earned Report", range.StartDate, range.EndDate);
            // Printed captures what the report sends to the report printer. In the pattern below,
            // the lazy [\s\S]*? ties each name to the first dashed footer after it.
            string text = Printed(Printer, () => report.Print(Settings.PrintingSettings.Default.mReportPrinterName));

            // each salesperson's footer shows that salesperson's own totals
            Assert.Matches(@"h2cal[\s\S]*?-{5,}\s+150\.00\s+7\.50\s+h2dan[\s\S]*?-{5,}\s+40\.00\s+2\.00", text);
        }

        [Fact]
        public void CommissionOfASalesOrderTakesTheTierItsSubtotalStartsAt()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 12, 10, 0, 0);
            var gus = Employee(pm, "h2gus");
            // With levels on, the single tier from 100 to 200 at 5 percent applies: a subtotal of
            // 100, right at the tier's start, earns 100 × 5% = 5.
            gus.UsesCommissionLevels = true;
            var lvl = pm.CreateEntity<CommissionLevels>();
            pm.GenerateId(lvl, CommissionLevelsDataRow.IdEntityColumn);
            lvl.CompanyCode = StoreFixture.CompanyCode; lvl.EmployeeId = gus.EmployeeId; lvl.StartAmount = 100m; lvl.EndAmount = 200m; lvl.Percentage = 5m;
            lvl.AddToManager();
            var so = pm.CreateEntity<SOHeader>();
            pm.GenerateId(so, SOHeaderDataRow.IdEntityColumn);
            so.CompanyCode = StoreFixture.CompanyCode; so.LocationId = "H2ST"; so.InvGroupId = Group; so.EmployeeId = gus.EmployeeId; so.SubTotal = 100m;
            // Only a completed order that is not voided and is dated inside the range is expected
            // to count.
            so.OrderComplete = true; so.OrderCompleteDate = day; so.IsVoided = false;
            so.AddToManager();
            // an order that earns its salesperson only the item's spiff
            var hal = Employee(pm, "h2hal");
            // A spiff of 2 on a line of quantity 3 gives the 6 asserted for h2hal.
            var router = Item(pm, "H2-SPIFF", "Router", 92019, null);
            router.EmpSpiffAmt = 2m;
            var spiffOrder = pm.CreateEntity<SOHeader>();
            pm.GenerateId(spiffOrder, SOHeaderDataRow.IdEntityColumn);
            spiffOrder.CompanyCode = StoreFixture.CompanyCode; spiffOrder.LocationId = "H2ST"; spiffOrder.InvGroupId = Group; spiffOrder.EmployeeId = hal.EmployeeId; spiffOrder.SubTotal = 30m;
            spiffOrder.OrderComplete = true; spiffOrder.OrderCompleteDate = day.AddDays(1); spiffOrder.IsVoided = false;
            spiffOrder.AddToManager();
            var line = pm.CreateEntity<SODetail>();
            pm.GenerateId(line, SODetailDataRow.IdEntityColumn);
            line.CompanyCode = StoreFixture.CompanyCode; line.SOId = spiffOrder.Id; line.ItemNum = router.ItemNum; line.Quantity = 3;
            line.AddToManager();
            Save(pm);

            var rows = cCommissionsReport.RunReport(store.Central(), new cDateRange(day.Date, day.Date));
            // The summary and the detail must agree on h2gus's tier commission.
            Assert.Equal(5m, rows.Single(r => r.UserName == "h2gus").TotalCommissions);
            var detail = cCommissionsReportDetail.RunReportDetail(store.Central(), new cDateRange(day.Date, day.Date.AddDays(1)));
            Assert.Equal(5m, detail.Single(r => r.UserName == "h2gus").TotalCommissions);
            Assert.Equal(6m, detail.Single(r => r.UserName == "h2hal").SpiffAmt);
        }

        [Fact]
        public void CommissionDetailListsEachReceiptOfTheSalesperson()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 4, 10, 0, 0);
            var dee = Employee(pm, "h2dee");
            var item = Item(pm, "H2-CMD", "Drill", 92018, null);
            // Receipt 12 falls on the next day and 13 two hours after 11, so the two-day range
            // holds all three: 80 + 30 + 60 = 170.00.
            Sale(pm, "H2CD1", 11, day, dee, 4m, (item, 1, 80m));
            Sale(pm, "H2CD1", 12, day.AddDays(1), dee, 1.5m, (item, 1, 30m));
            Sale(pm, "H2CD1", 13, day.AddHours(2), dee, 3m, (item, 1, 60m));
            Save(pm);

            var range = new cDateRange(day.Date, day.Date.AddDays(1));
            var rows = cCommissionsReportDetail.RunReportDetail(store.Central(), range);
            var report = new XtraCommissionDetailReport();
            report.SetDataSourceAndBindings(rows, "Commission Earned Report", range.StartDate, range.EndDate);
            string text = Printed(Printer, () => report.Print(Settings.PrintingSettings.Default.mReportPrinterName));

            // Each receipt prints as its location and number, then its subtotal and commission.
            Assert.Matches(@"H2CD1 11\s+80\.00\s+4\.00", text);
            Assert.Matches(@"H2CD1 12\s+30\.00\s+1\.50", text);
            Assert.Matches(@"H2CD1 13\s+60\.00\s+3\.00", text);
            Assert.Contains("170.00", text);
        }

        [Fact]
        public void TimeClockDetailPrintsEachShiftAndTheEmployeesTotalHours()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 5);
            var eve = Employee(pm, "h2eve");
            // The shifts are 8:00–12:30 (4.5 h) and 13:00–17:15 (4.25 h), which total 8.75 h.
            foreach (var h in new[] { new[] { 8, 12.5 }, new[] { 13, 17.25 } })
            {
                var tc = pm.CreateEntity<TimeClock>();
                pm.GenerateId(tc, TimeClockDataRow.IdEntityColumn);
                tc.CompanyCode = StoreFixture.CompanyCode; tc.LocationId = "H2TC"; tc.EmployeeId = eve.EmployeeId;
                tc.CheckIn = day.AddHours(h[0]); tc.CheckOut = day.AddHours(h[1]);
                tc.AddToManager();
            }
            Save(pm);
            // RunReport takes no location; the rows are written for H2TC, and the current location
            // is set to the same value.
            cCompany.LocationId = "H2TC";
            Settings.PrintingSettings.Default.AutoPrintTimeClockReport = true;

            var rows = cTimeClockReport.RunReport(new cDateRange(day, day));
            // One row per shift.
            Assert.Equal(2, rows.Count);
            string text = Printed(Printer, () => xrTimeClockLetter.PrintReport(rows, "Time Clock Report", day, day, true));

            Assert.Contains("h2eve", text);
            // The \b after 4.5 stops a match inside a longer number such as 4.55.
            Assert.Matches(@"12:30:00\s+4\.5\b", text);
            Assert.Matches(@"17:15:00\s+4\.25\b", text);
            Assert.Matches(@"Total Hours:\s+8\.75\b", text);
        }

        [Fact]
        public void ItemSalesByEmployeeShowsEachSalespersonsItemSales()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 10, 10, 0, 0);
            var fay = Employee(pm, "h2fay");
            var saw = Item(pm, "H2-SAW", "Hand saw", 92019, null);
            Sale(pm, "H2IE", 1, day, fay, 0, (saw, 2, 44m));
            Save(pm);

            var rows = cEmployeeItemSales.RunReport(new cDateRange(day.Date, day.Date)).ToList();
            Assert.Single(rows);
            var shown = Answer(() => xItemSalesByEmployee.ShowForm(rows), PivotPrint);

            Assert.Contains("h2fay", shown.Single());
            Assert.Contains("44", shown.Single());
        }

        [Fact]
        public void AveragePerTransactionShowsEachReceiptLine()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 11, 10, 0, 0);
            var vise = Item(pm, "H2-VISE", "Bench vise", 92019, null);
            // The receipt has no salesperson, and it still has to show.
            Sale(pm, "H2AP", 1, day, null, 0, (vise, 1, 61m));
            Save(pm);

            var rows = cAvgPerTransReport.RunReport(new cDateRange(day.Date, day.Date)); // handed on as the report list does: a lazy sequence
            Assert.Single(rows);
            var shown = Answer(() => xAvgPerTrans.ShowForm(rows), PivotPrint);

            Assert.Contains("61", shown.Single());
        }

        // Two sold for 80 that cost 30 each: the margin of 20 is a quarter of the price.
        [Fact]
        public void AveragePerTransactionMarginPercentIsTheMarginOverThePrice()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 12, 10, 0, 0);
            // Sale returns the receipt; the cost is set on its first line before the save.
            var sale = Sale(pm, "H2AP", 2, day, null, 0, (Item(pm, "H2-CLAMP", "Bar clamp", 92019, null), 2, 80m));
            sale.ReceiptDetails.First().Cost = 30m;
            Save(pm);

            var row = cAvgPerTransReport.RunReport(new cDateRange(day.Date, day.Date)).Single();
            // 80 − 2 × 30 = 20, and 20 / 80 = 0.25, a ratio rather than a value multiplied by 100.
            Assert.Equal((20m, 0.25m), (row.Margin, row.MarginPerc));
        }
    }
}
