/*
 * Each test seeds inventory rows into the central store of the shared fixture and saves them. It
 * then runs the report's query and renders or prints the result, checking the captured text.
 * Report queries run inside Answer, or while a Dialogs.Answer timer is running, so the dialogs
 * they open get answered; Answer also returns the texts that were shown. SKUs carry an H2 prefix
 * and per-test tags, so rows from other tests in the shared store can be filtered out. The helpers
 * only add rows to the manager, and each test calls Save itself.
 */
using System;
using System.Linq;
using FrontEndV1_4.Reports;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.ReportJob;

namespace FrontEndV1_4.Tests
{
    // The inventory tiles of the report list: the stock count sheet and the serial number reports.
    [Collection("store")]
    public class InventoryReportTests : ReportStoreTest
    {
        public InventoryReportTests(StoreFixture store) : base(store) { }

        /// <summary>
        /// Stocks the item at location H2IV with onHand as the system count and the bin as
        /// ItemLoc1; the row is added through InvStoreQuantity.Create and is not saved here.
        /// </summary>
        private static InvStoreQuantity Stock(IdeaBlade.Persistence.PersistenceManager pm, Inventory item, string bin, long onHand)
        {
            var q = InvStoreQuantity.Create(pm, "H2IV", Group, item.ItemNum, onHand, StoreFixture.CompanyCode, 0, 0);
            q.ItemLoc1 = bin;
            return q;
        }

        /// <summary>
        /// Adds the department only when no row with that code exists yet, since both theory runs
        /// and several tests ask for the same codes.
        /// </summary>
        private static void Department(IdeaBlade.Persistence.PersistenceManager pm, long code, string name)
        {
            var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(Departments));
            q.AddClause(Departments.DepartmentCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, code);
            if (pm.GetEntities<Departments>(q).Count > 0) return;
            var d = pm.CreateEntity<Departments>();
            d.DepartmentCode = code; d.DepartmentName = name; d.CompanyCode = StoreFixture.CompanyCode;
            d.AddToManager();
        }

        [Theory]
        [InlineData("40 Column")]
        [InlineData("Letter")]
        public void StockCountSheetListsThisStoresActiveItemsWithTheirBinAndSystemCount(string layout)
        {
            var pm = store.Central();
            // The first character, "4" or "L", keeps the SKUs of the two layouts apart in the
            // shared store.
            string tag = layout.Substring(0, 1);
            Department(pm, 92021, "H2 Tools");
            Stock(pm, Item(pm, "H2-STK1" + tag, "Pipe wrench", 92021, null), "A1", 7);
            Stock(pm, Item(pm, "H2-STK2" + tag, "Pliers", 92021, null), "B2", 3);
            var gone = Item(pm, "H2-STK3" + tag, "Old stock", 92021, null);
            // This item is inactive but has 9 on hand, so the sheet must leave it out even though
            // it has a quantity.
            gone.Inactive = true;
            Stock(pm, gone, "C3", 9);
            Save(pm);

            System.Collections.Generic.IEnumerable<InvStoreQuantity> rows = null;
            Answer(() => rows = cInvStockReport.RunReport().ToList());
            // Of the three tagged items, only the two active ones are expected.
            Assert.Equal(2, rows.Count(r => r.Inventory.Sku.EndsWith(tag) && r.Inventory.Sku.StartsWith("H2-STK")));
            DevExpress.XtraReports.UI.XtraReport report;
            if (layout == "40 Column") { var r = new xrStockCount2(); r.SetupDataBindings(rows); report = r; }
            else { var r = new xrStockCount(); r.SetupDataBindings(rows); report = r; }
            string text = Answer(() => report.ShowPreviewDialog()).Single();

            Assert.Matches(@"H2-STK1" + tag + @"\s+Pipe wrench", text);
            // Bin A1 must be followed, later in the text, by the system count 7 as a whole word.
            Assert.Matches(@"A1[\s\S]*?\b7\b", text);
            Assert.Contains("Pliers", text);
            Assert.DoesNotContain("Old stock", text);
            Assert.True(text.IndexOf("H2-STK1" + tag) < text.IndexOf("H2-STK2" + tag));
        }

        // Two bins checked with nothing typed: the sheet lists only the items with neither bin set.
        [Fact]
        public void StockCountSheetWithTwoEmptyBinsListsOnlyItemsWithNeither()
        {
            var pm = store.Central();
            Stock(pm, Item(pm, "H2-BIN-N", "No bins", 92021, null), null, 4);
            Stock(pm, Item(pm, "H2-BIN-1", "First bin", 92021, null), "D4", 2);
            Save(pm);

            // Dialogs.Answer returns a timer that answers xStockCountFilter: it checks the first
            // two bin boxes with nothing typed and clicks Continue. For any other form it returns
            // false. The timer is stopped in finally so it cannot answer dialogs after this query.
            var timer = Dialogs.Answer(f =>
            {
                if (!(f is Filters.xStockCountFilter)) return false;
                var bins = Dialogs.Field<DevExpress.XtraEditors.CheckEdit[]>(f, "checkLoc");
                bins[0].Checked = bins[1].Checked = true;
                All(f).OfType<System.Windows.Forms.Button>().Single(b => b.Text == "Continue").PerformClick();
                return true;
            });
            System.Collections.Generic.List<InvStoreQuantity> rows;
            try { rows = cInvStockReport.RunReport().ToList(); }
            finally { timer.Stop(); }
            // H2-BIN-1 has D4 in its first bin and drops out. H2-BIN-N, with a null bin, is the
            // only H2-BIN item listed.
            Assert.Equal(new[] { "H2-BIN-N" }, rows.Select(r => r.Inventory.Sku).Where(s => s.StartsWith("H2-BIN")));
        }

        [Fact]
        public void AvailableSerialNumbersPrintsThisStoresUnsoldSerialsByItem()
        {
            var pm = store.Central();
            Department(pm, 92022, "H2 Phones");
            var phone = Item(pm, "H2-PHONE", "Flip phone", 92022, null);
            // Two serials are unsold and one is sold, so only A1 and A2 should print.
            foreach (var (sn, sold) in new[] { ("H2SN-A1", false), ("H2SN-A2", false), ("H2SN-A3", true) })
            {
                var s = pm.CreateEntity<InvSN>();
                pm.GenerateId(s, InvSNDataRow.InvSNIdEntityColumn);
                s.CompanyCode = StoreFixture.CompanyCode; s.InvGroupId = Group; s.ItemNum = phone.ItemNum; s.Sn = sn; s.IsSold = sold;
                s.AddToManager();
            }
            Save(pm);

            System.Collections.Generic.List<InvSN> rows = null;
            Answer(() => rows = cAvailableInvSNReport.RunReport().ToList());
            var report = new XtraInvSnReport();
            report.SetupDataSources(rows);
            // Printed captures what the report sends to the report printer named in
            // PrintingSettings.
            string text = Printed(Printer, () => report.Print(Settings.PrintingSettings.Default.mReportPrinterName));

            Assert.Matches(@"H2-PHONE\s+Flip phone", text);
            Assert.Contains("H2SN-A1", text);
            Assert.Contains("H2SN-A2", text);
            Assert.DoesNotContain("H2SN-A3", text);
        }

        [Fact]
        public void SerialNumberSearchShowsTheSerialsItemAndTheReceiptThatSoldIt()
        {
            var pm = store.Central();
            var radio = Item(pm, "H2-RADIO", "Pocket radio", 92022, null);
            var sale = Sale(pm, "H2SN", 77, DateTime.Now, null, 0, (radio, 1, 25m));
            Save(pm);
            var s = pm.CreateEntity<InvSN>();
            pm.GenerateId(s, InvSNDataRow.InvSNIdEntityColumn);
            s.CompanyCode = StoreFixture.CompanyCode; s.InvGroupId = Group; s.ItemNum = radio.ItemNum; s.Sn = "H2SN-RADIO-9";
            // Marks the serial as sold on the first line of receipt 77, which the search follows
            // back to the receipt.
            s.Description = "Pocket radio"; s.IsSold = true; s.DateSold = DateTime.Today; s.ReceiptDetailId = sale.ReceiptDetails.First().Id;
            s.AddToManager();
            Save(pm);

            var company = cCompany.aCurrentCompany;
            // The static current company is swapped for a blank CompanyInfo during the search and
            // restored in finally.
            cCompany.aCurrentCompany = pm.CreateEntity<CompanyInfo>();
            System.Collections.Generic.List<string> shown;
            // RunReport must return null; the result appears in a shown text that Answer captures,
            // and exactly one is expected.
            try { shown = Answer(() => Assert.Null(cInvSnSearch.RunReport("H2SN-RADIO-9"))); }
            finally { cCompany.aCurrentCompany = company; }

            Assert.Contains("H2-RADIO", shown.Single());
            Assert.Contains("H2SN-RADIO-9", shown.Single());
            // H2SN-77 is the location and receipt number of the sale that sold the serial.
            Assert.Contains("H2SN-77", shown.Single());
        }
    }
}
