/*
 * Tests the sales reports by saving sales with ReportJob's helpers, running each report's runner
 * and printing the result to the test printer folder. The printed text is then matched with
 * regular expressions. Each test uses its own location codes, department numbers and SKUs, so rows
 * saved by other tests in the shared store fall outside its filters. The class derives from
 * ReportStoreTest, so the layout, location and printer settings a test changes are restored after
 * it. Amount patterns allow one optional non-space character, such as a currency sign, before a
 * figure.
 */
using System;
using System.Linq;
using FrontEndV1_4.Filters;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Reports;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.ReportJob;

namespace FrontEndV1_4.Tests
{
    // The sales tiles of the report list: each runner on sales the test saves, then the report it prints.
    [Collection("store")]
    public class SalesReportTests : ReportStoreTest
    {
        /// <summary>
        /// The fixture goes to ReportStoreTest, which sets the shared manager, group and printers
        /// before each test.
        /// </summary>
        public SalesReportTests(StoreFixture store) : base(store) { }

        /// <summary>
        /// The claw hammer sells 2 units for 30, then 1 unit for 15, so it prints 3 units and
        /// 45.00. The rake prints 1 and 12.50, and 45 + 12.5 gives the 57.50 total.
        /// </summary>
        [Fact]
        public void SalesByItemPrintsEachItemsUnitsAndSalesUnderItsDepartment()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 1, 10, 0, 0);
            var hammer = Item(pm, "H2-HAM", "Claw hammer", 92011, null);
            var rake = Item(pm, "H2-RAKE", "Leaf rake", 92012, null);
            Sale(pm, "H2SI", 1, day, null, 0, (hammer, 2, 30m), (rake, 1, 12.5m));
            Sale(pm, "H2SI", 2, day.AddHours(3), null, 0, (hammer, 1, 15m));
            Save(pm);

            // Both departments are listed in DepartmentCodes, and the range covers only the sales'
            // single day.
            var filter = new cTopSellersFilter { isContinue = true, dateStart = day.Date, dateEnd = day.Date, DepartmentCodes = { 92011, 92012 } };
            var result = cSalesByItem.RunReportAsync(store.Central(), filter);
            Assert.Equal(2, result.reportData.Count);
            // Printed returns only the spool files this print call adds to the test printer's
            // folder.
            string text = Printed(Printer, () => xrSalesByItem.PrintReport(result.reportData, filter));

            Assert.Matches(@"H2-HAM\s+Claw hammer\s+3\s+\S?45\.00", text);
            Assert.Matches(@"H2-RAKE\s+Leaf rake\s+1\s+\S?12\.50", text);
            Assert.Contains("Dept 92012", text);
            Assert.Contains("57.50", text);
        }

        /// <summary>
        /// Department 92027 sells 2 saws for 40 and 5 files for 15. Its total line must read 7
        /// units and 55.00 in both the standard and letter layouts.
        /// </summary>
        [Fact]
        public void SalesByItemDepartmentTotalPrintsTheDepartmentsUnits()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 7, 10, 0, 0);
            var saw = Item(pm, "H2-SAW", "Hand saw", 92027, null);
            var file = Item(pm, "H2-FILE", "Flat file", 92027, null);
            Sale(pm, "H2DQ", 1, day, null, 0, (saw, 2, 40m), (file, 5, 15m));
            Save(pm);

            var filter = new cTopSellersFilter { isContinue = true, dateStart = day.Date, dateEnd = day.Date, DepartmentCodes = { 92027 } };
            var result = cSalesByItem.RunReportAsync(store.Central(), filter);
            string text = Printed(Printer, () => xrSalesByItem.PrintReport(result.reportData, filter));
            string letter = Printed(Printer, () => xrSalesByItemLetter.PrintReport(result.reportData, filter));

            Assert.Matches(@"Department Total\s+7\s+\S?55\.00", text);
            Assert.Matches(@"Department Total\s+7\s+\S?55\.00", letter);

            // the same report from a date range, and from the sale lines themselves
            string byRange = Printed(Printer, () => xrSalesByItemLetter.PrintReport(result.reportData, new cDateRange(day.Date, day.Date)));
            // After the department total, the pattern expects 55.00 again, separated by whitespace
            // or dashes.
            Assert.Matches(@"H2-SAW\s+Hand saw[\s\S]*Department Total\s+7\s+\S?55\.00[\s-]+\S?55\.00", byRange);
            // Lines from cReceiptDetail.getList may print quantities with decimals, so the pattern
            // accepts 5 or 5.00 and 7 or 7.00.
            string byLine = Printed(Printer, () => xrSalesByItemLetter.PrintReport(cReceiptDetail.getList(day.Date, day.Date.AddDays(1), 92027), filter));
            Assert.Matches(@"H2-FILE\s+Flat file\s+5(\.0+)?\s+\S?15\.00[\s\S]*Department Total\s+7(\.0+)?\s+\S?55\.00[\s-]+\S?55\.00", byLine);
        }

        /// <summary>
        /// Department 92013 sells 300, 120 and 25, so with two items shown the mower and trimmer
        /// print and the gloves drop out. Their combined 420.00 appears twice.
        /// </summary>
        [Fact]
        public void TopSellersPrintsOnlyTheBestSellingItems()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 2, 10, 0, 0);
            var a = Item(pm, "H2-TOPA", "Mower", 92013, null);
            var b = Item(pm, "H2-TOPB", "Trimmer", 92013, null);
            var c = Item(pm, "H2-TOPC", "Gloves", 92013, null);
            Sale(pm, "H2TS", 1, day, null, 0, (a, 1, 300m), (b, 2, 120m), (c, 5, 25m));
            var d = Item(pm, "H2-TOPD", "Hedge shears", 92028, null);
            var e = Item(pm, "H2-TOPE", "Chainsaw", 92028, null);
            Sale(pm, "H2TS", 2, day, null, 0, (d, 1, 40m), (e, 1, 250m));
            Save(pm);
            // ReportLayout is set to Letter for this test; ReportStoreTest's Dispose restores it.
            Settings.PrintingSettings.Default.ReportLayout = "Letter";

            var filter = new cTopSellersFilter { isContinue = true, dateStart = day.Date, dateEnd = day.Date, DepartmentCodes = { 92013 }, UseTopSellers = true, TopItemsToShow = 2 };
            var result = cSalesByItem.RunReportAsync(store.Central(), filter);
            string text = Printed(Printer, () => xrSalesByItemLetter.PrintReport(result.reportData, filter));

            Assert.Contains("H2-TOPA", text);
            Assert.Contains("H2-TOPB", text);
            Assert.DoesNotContain("H2-TOPC", text);
            Assert.Contains("Trimmer", text);
            Assert.Matches(@"420\.00[\s-]+\S?420\.00", text);

            // the best seller comes first, whatever its item number
            var ranked = new cTopSellersFilter { isContinue = true, dateStart = day.Date, dateEnd = day.Date, DepartmentCodes = { 92028 }, UseTopSellers = true, TopItemsToShow = 2 };
            string byRank = Printed(Printer, () => xrSalesByItemLetter.PrintReport(cSalesByItem.RunReportAsync(store.Central(), ranked).reportData, ranked));
            Assert.Matches(@"H2-TOPE[\s\S]*H2-TOPD", byRank);
            Assert.Matches(@"H2-TOPE[\s\S]*H2-TOPD", Printed(Printer, () => xrSalesByItem.PrintReport(cSalesByItem.RunReportAsync(store.Central(), ranked).reportData, ranked)));
        }

        /// <summary>
        /// Only receipts at H2ET count. ann's two sales make 20 + 30 = 50 and bob's one makes 40,
        /// giving 90.00, while bob's 900 sale at H2EX must not appear.
        /// </summary>
        [Fact]
        public void EmployeeTopSalesTotalsEachSalespersonsReceiptsAtThisRegister()
        {
            var pm = store.Central();
            var ann = Employee(pm, "h2ann"); var bob = Employee(pm, "h2bob");
            var item = Item(pm, "H2-ETS", "Widget", 92014, null);
            Sale(pm, "H2ET", 1, DateTime.Now, ann, 0, (item, 1, 20m));
            Sale(pm, "H2ET", 2, DateTime.Now, ann, 0, (item, 1, 30m));
            Sale(pm, "H2ET", 3, DateTime.Now, bob, 0, (item, 2, 40m));
            Sale(pm, "H2EX", 3, DateTime.Now, bob, 0, (item, 9, 900m));
            Save(pm);
            cCompany.LocationId = "H2ET";

            cEmpTopSalesResult result = null;
            // The runner is run through Answer, so any filter dialog it opens is continued; the
            // result is captured from the lambda.
            Answer(() => result = cEmpTopSales.RunReport(store.Central()));
            string text = Printed(Printer, () => xrEmpTopSales.PrintReport(result));

            Assert.Matches(@"h2ann.*50\.00", text);
            Assert.Matches(@"h2bob.*40\.00", text);
            Assert.Contains("90.00", text);
            Assert.DoesNotContain("900", text);
        }

        /// <summary>
        /// Two paint units for 50 and three brushes for 12 give 5 units and 62.00 for category
        /// 92031, whose code the row holds as a string.
        /// </summary>
        [Fact]
        public void SalesByCategoryTotalsTheChosenCategoriesSales()
        {
            var pm = store.Central();
            var catg = pm.CreateEntity<Categories>();
            catg.CategoryCode = 92031; catg.CategoryName = "H2 Paint"; catg.CompanyCode = StoreFixture.CompanyCode;
            catg.AddToManager();
            var paint = Item(pm, "H2-PAINT", "Wall paint", 92015, "92031");
            paint.CategoryName = "H2 Paint";
            var brush = Item(pm, "H2-BRUSH", "Brush", 92015, "92031");
            brush.CategoryName = "H2 Paint";
            Sale(pm, "H2SC", 1, DateTime.Now, null, 0, (paint, 2, 50m), (brush, 3, 12m));
            Save(pm);

            cSalesByCatgResult result = null;
            Answer(() => result = cSalesByCatg.RunReport(store.Central()));
            var row = result.reportData.Single(r => r.CategoryCode == "92031");
            Assert.Equal(5m, row.Quantity);
            string text = Printed(Printer, () => xrSalesByCatg.PrintReport(result));

            Assert.Matches(@"H2 Paint.*\b5\b.*62\.00", text);
        }

        /// <summary>
        /// The 9:15 receipt's two lines (8 and 12) and the 9:45 receipt's line (10) fall in the 9
        /// AM hour as 3 units and 30.00, which is 10.00 a unit. The 14:00 sale gives 1 unit and
        /// 5.00, so the totals are 4 units and 35.00. One row per hour gives 24 rows.
        /// </summary>
        [Fact]
        public void HourlyUnitsSoldPutsEachReceiptsLinesAndSalesInItsHour()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 6);
            var item = Item(pm, "H2-HR", "Bolt", 92016, null);
            Sale(pm, "H2HU", 1, day.AddHours(9.25), null, 0, (item, 1, 8m), (item, 1, 12m));
            Sale(pm, "H2HU", 2, day.AddHours(9.75), null, 0, (item, 1, 10m));
            Sale(pm, "H2HU", 3, day.AddHours(14), null, 0, (item, 1, 5m));
            Save(pm);

            var range = new cDateRange(day, day);
            var rows = cHourlyUnitsSoldReport.RunReport(range).ToList();
            Assert.Equal(24, rows.Count);
            string text = Printed(Printer, () => xrHourlyUnitsSold.PrintReport(rows, range));

            Assert.Matches(@"\b3\.00\s+30\.00", text);
            Assert.Matches(@"\b1\.00\s+5\.00", text);
            Assert.Matches(@"Total\s+4\.00\s+35\.00", text);
            Assert.Matches(@"9AM\s+1\s+3\.00\s+30\.00\s+3\.00\s+10\.00", text); // the day's average units and price a unit
        }

        /// <summary>
        /// March 8 has one sale of 11, and March 9 has sales of 22 and 33, giving 2 receipts and
        /// 55.00. The total line is 3 receipts and 66.00.
        /// </summary>
        [Fact]
        public void DailySalesShowsOneLineOfTotalsForEachDay()
        {
            var pm = store.Central();
            var day = new DateTime(2011, 3, 8, 12, 0, 0);
            var item = Item(pm, "H2-DS", "Nail", 92017, null);
            Sale(pm, "H2DS", 1, day, null, 0, (item, 1, 11m));
            Sale(pm, "H2DS", 2, day.AddDays(1), null, 0, (item, 1, 22m));
            Sale(pm, "H2DS", 3, day.AddDays(1), null, 0, (item, 1, 33m));
            Save(pm);
            // The location is set to H2DS, where these sales were saved, before RunDailySales
            // runs; ReportStoreTest restores it afterwards.
            cCompany.LocationId = "H2DS";

            var range = new cDateRange(day.Date, day.Date.AddDays(1));
            var days = new cXoutZout().RunDailySales(range);
            // The report is rendered in memory with CreateDocument rather than printed, and its
            // text is read directly.
            var report = new XtraXReport();
            report.SetDataSourceAndBindings(days, "Daily Sales Report", range.StartDate, range.EndDate);
            report.CreateDocument();
            string text = report.PrintingSystem.Text;

            Assert.Matches(@"03/08/2011\s+1\s+11\.00", text);
            Assert.Matches(@"03/09/2011\s+2\s+55\.00", text);
            Assert.Matches(@"Total\s+3\s+66\.00", text);
        }
    }
}
