using System;
using System.IO;
using System.Linq;
using DevExpress.XtraPrinting;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Reports;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class ReceiptPrintTests
    {
        private readonly StoreFixture store;
        public ReceiptPrintTests(StoreFixture store) { this.store = store; }

        // A sales order of two drills (2 x 25.00) with 3.50 tax and a 20.00 cash deposit: 33.50 due.
        private SOHeader H9Order(string soNum)
        {
            var pm = store.Central();
            var h = pm.CreateEntity<SOHeader>();
            pm.GenerateId(h, SOHeaderDataRow.IdEntityColumn);
            h.CompanyCode = StoreFixture.CompanyCode; h.LocationId = "FX1"; h.StoreName = "Main Street"; h.SoNumFull = soNum;
            h.OrderDate = DateTime.Today; h.SubTotal = h.SubTotalAdj = 50m; h.Tax = 3.5m; h.Total = 53.5m; h.TotalDeposits = 20m;
            h.AddToManager();
            var d = pm.CreateEntity<SODetail>();
            pm.GenerateId(d, SODetailDataRow.IdEntityColumn);
            d.CompanyCode = StoreFixture.CompanyCode; d.SOId = h.Id; d.Sku = "H9-DRILL"; d.Description = "H9 Cordless drill";
            d.Quantity = 2; d.Price = 25m; d.ExtPrice = 50m;
            d.AddToManager();
            var p = pm.CreateEntity<SOPayment>();
            pm.GenerateId(p, SOPaymentDataRow.IdEntityColumn);
            p.CompanyCode = StoreFixture.CompanyCode; p.SOId = h.Id; p.TenderType = "Cash"; p.Amount = 20m; p.PaymentDate = DateTime.Today;
            p.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = pm;
            cCompany.LocationId = "FX1";
            return h;
        }

        private static string H9Printed(string printer, Action print)
        {
            string dir = Path.Combine(PrinterSpool.Folder, printer);
            int before = Directory.Exists(dir) ? Directory.GetFiles(dir).Length : 0;
            print();
            Assert.Equal(before + 1, Directory.GetFiles(dir).Length);
            return File.ReadAllText(Directory.GetFiles(dir).OrderBy(f => f).Last());
        }

        [Theory]
        [InlineData("40col")]
        [InlineData("Letter")]
        public void SalesOrderReceiptPrintsItsLinesDepositAndBalanceToTheSalesOrderPrinter(string layout)
        {
            var h = H9Order("H9-SO-" + layout);
            var printing = Settings.PrintingSettings.Default;
            string wasLayout = printing.SalesOrderLayout, wasPrinter = printing.SalesOrderPrinter;
            printing.SalesOrderLayout = layout; printing.SalesOrderPrinter = "H9 Orders";
            string text;
            try { text = H9Printed("H9 Orders", () => new cSOPrint().Print(Form1.mPersMgr, h)); }
            finally { printing.SalesOrderLayout = wasLayout; printing.SalesOrderPrinter = wasPrinter; }

            Assert.Contains("H9-SO-" + layout, text);
            Assert.Contains("H9 Cordless drill", text);
            Assert.Matches(@"H9-DRILL.*\b2\s+25\.00", text);
            Assert.Contains(53.5m.ToString("C"), text);
            Assert.Contains(20m.ToString("C"), text);
            Assert.Contains(33.5m.ToString("C"), text);
        }

        [Fact]
        public void SalesOrderInvoicePrintsItsLinesAndAmountDue()
        {
            var h = H9Order("H9-INV-1");
            var printing = Settings.PrintingSettings.Default;
            string wasPrinter = printing.SalesOrderPrinter;
            printing.SalesOrderPrinter = "H9 Orders";
            string text;
            try { text = H9Printed("H9 Orders", () => xrSoInvoiceLetter.PrintReport(Form1.mPersMgr, new cSOHeaderInfo(Form1.mPersMgr, h), cSODetail.getList(h), true)); }
            finally { printing.SalesOrderPrinter = wasPrinter; }

            Assert.Contains("Invoice Num: H9-INV-1", text);
            Assert.Matches(@"H9-DRILL\s+H9 Cordless drill\s+2\s+25\.00", text);
            Assert.Contains(53.5m.ToString("C"), text);
            Assert.Contains(33.5m.ToString("C"), text);
        }
    
        // A sale of three hammers (3 x 9.50) with 2.28 tax, paid in cash.
        private ReceiptHeader H9Sale(long num)
        {
            var pm = store.Central();
            var h = pm.CreateEntity<ReceiptHeader>();
            pm.GenerateId(h, ReceiptHeaderDataRow.IdEntityColumn);
            h.CompanyCode = StoreFixture.CompanyCode; h.LocationId = "FX1"; h.ReceiptNum = num; h.ReceiptNumFull = "FX1-" + num;
            h.ReceiptType = 0; h.StoreName = "Main Street"; h.ReceiptDateTime = DateTime.Now;
            h.SubTotal = h.SubTotalAdj = 28.5m; h.Tax = 2.28m; h.Total = 30.78m; h.ReceiptDiscAmt = 0m;
            h.AddToManager();
            var d = pm.CreateEntity<ReceiptDetail>();
            pm.GenerateId(d, ReceiptDetailDataRow.IdEntityColumn);
            d.CompanyCode = StoreFixture.CompanyCode; d.LocationId = "FX1"; d.ReceiptNum = num; d.Barcode = "H9-HAMMER";
            d.Description = "H9 Claw hammer"; d.Quantity = 3; d.Price = d.PriceAdj = 9.5m; d.ExtPrice = d.ExtPriceAdj = 28.5m;
            d.AddToManager();
            var t = pm.CreateEntity<ReceiptTender>();
            pm.GenerateId(t, ReceiptTenderDataRow.IdEntityColumn);
            t.CompanyCode = StoreFixture.CompanyCode; t.LocationId = "FX1"; t.ReceiptNum = num; t.TenderType = "Cash"; t.Amount = 30.78m;
            t.DateTime = DateTime.Now;
            t.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = pm;
            cCompany.LocationId = "FX1";
            return h;
        }

        [Theory]
        [InlineData("40col")]
        [InlineData("Letter")]
        public void SalesReceiptReprintIsMarkedReprintedWithItsLinesAndTotal(string layout)
        {
            var h = H9Sale(layout == "40col" ? 9401 : 9402);
            var printing = Settings.PrintingSettings.Default;
            string wasLayout = printing.ReceiptLayout, wasPrinter = printing.ReceiptPrinterName;
            printing.ReceiptLayout = layout; printing.ReceiptPrinterName = "H9 Receipts";
            string text;
            try { text = H9Printed("H9 Receipts", () => cReceipt.PrintReceipt(h, true)); }
            finally { printing.ReceiptLayout = wasLayout; printing.ReceiptPrinterName = wasPrinter; }

            Assert.Contains("Reprint", text);
            Assert.Contains("H9 Claw hammer", text);
            Assert.Matches(@"\b3\b.*9\.50.*28\.50", text);
            Assert.Contains("30.78", text);
            Assert.DoesNotContain("Approval", text);
        }

        [Theory]
        [InlineData("40col")]
        [InlineData("Letter")]
        public void GiftReceiptListsTheItemsAndQuantitiesWithoutPrices(string layout)
        {
            var h = H9Sale(layout == "40col" ? 9403 : 9404);
            var printing = Settings.PrintingSettings.Default;
            string wasLayout = printing.ReceiptLayout, wasPrinter = printing.ReceiptPrinterName;
            printing.ReceiptLayout = layout; printing.ReceiptPrinterName = "H9 Receipts";
            string text;
            var details = new EntityList<ReceiptDetail>();
            details.ReplaceRange(h.ReceiptDetails);
            try { text = H9Printed("H9 Receipts", () => cReceipt.PrintGift(h, details)); }
            finally { printing.ReceiptLayout = wasLayout; printing.ReceiptPrinterName = wasPrinter; }

            Assert.Contains("Gift Receipt", text);
            Assert.Contains(h.ReceiptNumFull, text);
            Assert.Matches(@"H9 Claw hammer\s+3\b", text);
            Assert.DoesNotContain("9.50", text);
            Assert.DoesNotContain("30.78", text);
        }
    }
}
