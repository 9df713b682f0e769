/*
 * Checks what the receipt, order, invoice, service and card-slip reports print, by reading the
 * text files that land in one spool folder per printer name. Each test builds its records through
 * a fixture manager and saves them, then points Form1.mPersMgr and cCompany.LocationId at them. It
 * swaps the printer and layout settings for its run and restores them in a finally block, so later
 * tests see the old values. Printed wraps one print call and returns the single new job's text.
 * The service test also runs a local SMTP server and reads the mailed message back from disk, and
 * the last test reads a receipt model's address fields without printing.
 */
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
        private SOHeader DrillOrder(string soNum)
        {
            // One manager creates and saves all three rows, and is then handed to Form1.mPersMgr
            // so the print code reads the same data.
            var pm = store.Central();
            var h = pm.CreateEntity<SOHeader>();
            // The Id is generated before the detail and payment are built, because they copy h.Id
            // into SOId. Without it they would point at an unset key.
            pm.GenerateId(h, SOHeaderDataRow.IdEntityColumn);
            h.CompanyCode = StoreFixture.CompanyCode; h.LocationId = "FX1"; h.StoreName = "Main Street"; h.SoNumFull = soNum;
            // Total 50.00 + 3.50 = 53.50; minus the 20.00 deposit this leaves the 33.50 balance
            // the tests look for.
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

        /// <summary>
        /// Counts the jobs already in the printer's folder, runs the print, and demands exactly one
        /// more file. It returns the text of the last file in name order, which assumes newer job
        /// names sort after older ones.
        /// </summary>
        private static string Printed(string printer, Action print)
        {
            string dir = Path.Combine(PrinterSpool.Folder, printer);
            // A printer that hasn't printed yet may have no folder; that counts as zero jobs.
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
            var h = DrillOrder("H9-SO-" + layout);
            var printing = Settings.PrintingSettings.Default;
            // Printing settings are a shared default object, so the old values are kept here and
            // put back in the finally block even if the print throws.
            string wasLayout = printing.SalesOrderLayout, wasPrinter = printing.SalesOrderPrinter;
            printing.SalesOrderLayout = layout; printing.SalesOrderPrinter = "H9 Orders";
            string text;
            try { text = Printed("H9 Orders", () => new cSOPrint().Print(Form1.mPersMgr, h)); }
            finally { printing.SalesOrderLayout = wasLayout; printing.SalesOrderPrinter = wasPrinter; }

            Assert.Contains("H9-SO-" + layout, text);
            Assert.Contains("H9 Cordless drill", text);
            // Without RegexOptions.Singleline the .* stays on one line, so the SKU, quantity 2 and
            // price 25.00 must share a line.
            Assert.Matches(@"H9-DRILL.*\b2\s+25\.00", text);
            // Currency amounts are formatted with the running culture's "C" format, so the
            // expected text follows the test machine's culture, the same way the report does.
            Assert.Contains(53.5m.ToString("C"), text);
            Assert.Contains(20m.ToString("C"), text);
            Assert.Contains(33.5m.ToString("C"), text);
        }

        [Fact]
        public void SalesOrderInvoicePrintsItsLinesAndAmountDue()
        {
            var h = DrillOrder("H9-INV-1");
            var printing = Settings.PrintingSettings.Default;
            string wasPrinter = printing.SalesOrderPrinter;
            printing.SalesOrderPrinter = "H9 Orders";
            string text;
            try { text = Printed("H9 Orders", () => xrSoInvoiceLetter.PrintReport(Form1.mPersMgr, new cSOHeaderInfo(Form1.mPersMgr, h), cSODetail.getList(h), true)); }
            finally { printing.SalesOrderPrinter = wasPrinter; }

            Assert.Contains("Invoice Num: H9-INV-1", text);
            // The invoice prints SKU, description, quantity and unit price in that order,
            // separated only by whitespace.
            Assert.Matches(@"H9-DRILL\s+H9 Cordless drill\s+2\s+25\.00", text);
            Assert.Contains(53.5m.ToString("C"), text);
            Assert.Contains(33.5m.ToString("C"), text);
        }

        [Fact]
        public void SalesOrderInvoicePrintsTheSerialNumbersOfItsLine()
        {
            var h = DrillOrder("H9-INV-SN");
            // Single fails if the order has anything but its one drill line, so the serial numbers
            // below are sure to hang off that line.
            var line = cSODetail.getList(h).Cast<SODetail>().Single();
            foreach (var sn in new[] { "H9SN-101", "H9SN-102" })
            {
                var s = Form1.mPersMgr.CreateEntity<InvSN>();
                Form1.mPersMgr.GenerateId(s, InvSNDataRow.InvSNIdEntityColumn);
                s.CompanyCode = StoreFixture.CompanyCode; s.SODetailId = line.Id; s.Sn = sn;
                s.AddToManager();
            }
            // The serials are saved through Form1.mPersMgr, the manager DrillOrder left there, so
            // the invoice sees them.
            Assert.True(Form1.mPersMgr.SaveChanges().Ok);
            var printing = Settings.PrintingSettings.Default;
            string wasPrinter = printing.SalesOrderPrinter;
            printing.SalesOrderPrinter = "H9 Orders";
            string text;
            try { text = Printed("H9 Orders", () => xrSoInvoiceLetter.PrintReport(Form1.mPersMgr, new cSOHeaderInfo(Form1.mPersMgr, h), cSODetail.getList(h), true)); }
            finally { printing.SalesOrderPrinter = wasPrinter; }

            Assert.Contains("H9SN-101", text);
            Assert.Contains("H9SN-102", text);
        }
    
        // A sale of three hammers (3 x 9.50) with 2.28 tax, paid in cash.
        private ReceiptHeader HammerSale(long num)
        {
            var pm = store.Central();
            var h = pm.CreateEntity<ReceiptHeader>();
            pm.GenerateId(h, ReceiptHeaderDataRow.IdEntityColumn);
            h.CompanyCode = StoreFixture.CompanyCode; h.LocationId = "FX1"; h.ReceiptNum = num; h.ReceiptNumFull = "FX1-" + num;
            h.ReceiptType = ReceiptType.SALE; h.StoreName = "Main Street"; h.ReceiptDateTime = DateTime.Now;
            // 3 x 9.50 = 28.50 subtotal; plus 2.28 tax gives 30.78, which the cash tender pays in
            // full.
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
            // Each layout case gets its own receipt number, so the two runs don't save a second
            // receipt under the same number.
            var h = HammerSale(layout == "40col" ? 9401 : 9402);
            var printing = Settings.PrintingSettings.Default;
            string wasLayout = printing.ReceiptLayout, wasPrinter = printing.ReceiptPrinterName;
            printing.ReceiptLayout = layout; printing.ReceiptPrinterName = "H9 Receipts";
            string text;
            try { text = Printed("H9 Receipts", () => cReceipt.PrintReceipt(h, true)); }
            finally { printing.ReceiptLayout = wasLayout; printing.ReceiptPrinterName = wasPrinter; }

            Assert.Contains("Reprint", text);
            Assert.Contains("H9 Claw hammer", text);
            // On one line: quantity 3, unit price 9.50, extended 28.50.
            Assert.Matches(@"\b3\b.*9\.50.*28\.50", text);
            Assert.Contains("30.78", text);
            // A cash-only sale has no card charge, so no approval text may appear.
            Assert.DoesNotContain("Approval", text);
        }

        // End of Day -> Review Sales -> Reprint: the receipt asked for and printed is marked reprinted.
        [Fact]
        public void AReceiptReprintedFromReviewSalesIsMarkedReprinted()
        {
            var h = HammerSale(9406);
            // The receipt is tied to the current inventory group and saved through Form1.mPersMgr,
            // the manager HammerSale left there, before Review Sales loads.
            h.InvGroupId = cCompany.currentInvGroupId;
            Assert.True(Form1.mPersMgr.SaveChanges().Ok);
            var printing = Settings.PrintingSettings.Default;
            string wasPrinter = printing.ReceiptPrinterName;
            printing.ReceiptPrinterName = "H9 Receipts";
            string text;
            try
            {
                // The script presses Reprint on the xReviewSales window and closes it. It answers
                // Yes to the Print Receipt? prompt, and Printed demands that exactly one job
                // results.
                text = Printed("H9 Receipts", () => SalesJob.Answer(() => SalesForms.xReviewSales.ShowForm(),
                    ("xReviewSales", f => { SalesJob.Press("Reprint")(f); f.Close(); }), ("Print Receipt?", SalesJob.Yes)));
            }
            finally { printing.ReceiptPrinterName = wasPrinter; }
            Assert.Contains("*****Reprinted*****", text);
            Assert.Contains("H9 Claw hammer", text);
        }

        [Theory]
        [InlineData("40col")]
        [InlineData("Letter")]
        public void GiftReceiptListsTheItemsAndQuantitiesWithoutPrices(string layout)
        {
            var h = HammerSale(layout == "40col" ? 9403 : 9404);
            var printing = Settings.PrintingSettings.Default;
            string wasLayout = printing.ReceiptLayout, wasPrinter = printing.ReceiptPrinterName;
            printing.ReceiptLayout = layout; printing.ReceiptPrinterName = "H9 Receipts";
            string text;
            var details = new EntityList<ReceiptDetail>();
            // The gift receipt takes its lines as a separate list; here that list holds every line
            // of the sale.
            details.ReplaceRange(h.ReceiptDetails);
            try { text = Printed("H9 Receipts", () => cReceipt.PrintGift(h, details)); }
            finally { printing.ReceiptLayout = wasLayout; printing.ReceiptPrinterName = wasPrinter; }

            Assert.Contains("Gift Receipt", text);
            Assert.Contains(h.ReceiptNumFull, text);
            Assert.Matches(@"H9 Claw hammer\s+3\b", text);
            // Neither the 9.50 unit price nor the 30.78 total may show, only descriptions and
            // quantities.
            Assert.DoesNotContain("9.50", text);
            Assert.DoesNotContain("30.78", text);
        }
    
        // A sale to a customer paid by card, saved as the register saves it: the database gives the receipt the
        // customer's name, store and workstation, and the card charge its tender's amount (which a void sends);
        // the printed receipt names the customer.
        [Fact]
        public void ASaleToACustomerPaidByCardTakesTheNamesAndAmountTheDatabaseSets()
        {
            var pm = store.Central();
            var c = pm.CreateEntity<Customer>();
            pm.GenerateId(c, CustomerDataRow.CustomerCodeEntityColumn);
            c.CompanyCode = StoreFixture.CompanyCode; c.FirstName = "Ann"; c.LastName = "H3Lovell";
            c.AddToManager();
            // The header and detail come from the model's Create factories for receipt 9405. The
            // tender and charge are built by hand and linked through TenderID.
            var h = ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "FX1", 9405, ReceiptType.SALE, store.Cashier.EmployeeId);
            h.CustomerCode = c.CustomerCode; h.SubTotal = 28.5m; h.Tax = 2.28m; h.Total = 30.78m; h.ReceiptDiscAmt = 0m; h.TotalRecQty = 3;
            var d = ReceiptDetail.Create(pm, StoreFixture.CompanyCode, store.Store.InvGroupId, "FX1", 9405);
            d.Description = "H3 Claw hammer"; d.Quantity = 3; d.OrigPrice = d.Price = 9.5m; d.ExtPrice = 28.5m;
            var t = pm.CreateEntity<ReceiptTender>();
            pm.GenerateId(t, ReceiptTenderDataRow.IdEntityColumn);
            t.CompanyCode = StoreFixture.CompanyCode; t.LocationId = "FX1"; t.ReceiptNum = 9405; t.TenderType = "Credit Card"; t.Amount = 30.78m; t.DateTime = DateTime.Now;
            t.AddToManager();
            var charge = ReceiptCharge.Create(pm, StoreFixture.CompanyCode, "FX1");
            charge.TenderID = t.Id; charge.MaskedCardNumber = "XXXXXXXXXXXX1111"; charge.ApprovalCode = "H3OK";
            // The test assigns none of the name, workstation, cashier or charge amount fields
            // checked below; they are read as they stand after this save.
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = pm;
            cCompany.LocationId = "FX1";

            Assert.Equal("FX1-9405", h.ReceiptNumFull);
            // The customer name reads last name, comma, first name: "H3Lovell, Ann".
            Assert.Equal("H3Lovell, Ann", h.CustomerName);
            Assert.Equal(("Main Street", "1", "fx-cashier"), (h.StoreName, h.WkstName, h.CashierUserName));
            // The charge amount equals the 30.78 tender, and CardLast4 holds the last four digits
            // of the masked number XXXXXXXXXXXX1111.
            Assert.Equal((30.78m, "1111"), (charge.Amount, charge.CardLast4));
            var printing = Settings.PrintingSettings.Default;
            string wasLayout = printing.ReceiptLayout, wasPrinter = printing.ReceiptPrinterName;
            printing.ReceiptLayout = "40col"; printing.ReceiptPrinterName = "H3 Receipts";
            string text;
            try { text = Printed("H3 Receipts", () => cReceipt.PrintReceipt(h, true)); }
            finally { printing.ReceiptLayout = wasLayout; printing.ReceiptPrinterName = wasPrinter; }
            Assert.Contains("Customer: H3Lovell, Ann", text);
        }

        // A bike taken in for service on 3/14/2026 by the cashier: brake pads (2 x 10.00, 20% off 12.50) and a tune-up (1 h at 40.00), 4.80 tax, 25.00 paid: 39.80 due.
        private ServiceHeader BikeService(string num)
        {
            var pm = store.Central();
            var c = pm.CreateEntity<Customer>();
            pm.GenerateId(c, CustomerDataRow.CustomerCodeEntityColumn);
            c.CompanyCode = StoreFixture.CompanyCode; c.FirstName = "Hana"; c.LastName = "H9Rider"; c.Email = "h9rider@example.com"; c.Phone = "555-0199";
            c.AddToManager();
            var o = pm.CreateEntity<ServiceObject>();
            pm.GenerateId(o, ServiceObjectDataRow.IdEntityColumn);
            o.CompanyCode = StoreFixture.CompanyCode; o.CustomerCode = c.CustomerCode; o.ItemDescriptor1 = "H9 Trek bike";
            o.AddToManager();
            // The header is made by ServiceHeader.Create for workstation number 9 in the fixture's
            // store group; its Id is what the intake and lines below point at.
            var h = ServiceHeader.Create(pm, StoreFixture.CompanyCode, store.Store.InvGroupId, "FX1", 9);
            h.ServiceNum_Wkst = num; h.CustomerCode = c.CustomerCode; h.ServiceObjectId = o.Id;
            // Parts 20.00 + labour 40.00 = 60.00 subtotal; plus 4.80 tax gives 64.80; minus the
            // 25.00 cash tender leaves 39.80 due.
            h.SubTotalActual = 60m; h.TaxActual = 4.8m; h.TotalActual = 64.8m;
            h.StartDate = new DateTime(2026, 3, 14); h.EmployeeId = store.Cashier.EmployeeId;
            var pads = SalesJob.Item(pm, "H9-PADS", 12.5m);
            var intake = pm.CreateEntity<ServiceIntake>();
            pm.GenerateId(intake, ServiceIntakeDataRow.IdEntityColumn);
            intake.ServiceHeaderId = h.Id;
            intake.AddToManager();
            // Header, intake, customer, service object and item are saved first. The detail, work
            // and tender that refer to them follow in a second save.
            Assert.True(pm.SaveChanges().Ok);
            var d = pm.CreateEntity<ServiceDetail>();
            pm.GenerateId(d, ServiceDetailDataRow.IdEntityColumn);
            d.CompanyCode = StoreFixture.CompanyCode; d.ServiceHeaderId = h.Id; d.ServiceIntakeId = intake.Id;
            d.Description = "H9 Brake pads"; d.Quantity = 2; d.Price = 10m; d.ExtPrice = 20m;
            // 20% off the 12.50 original price gives 10.00, and 2 x 10.00 makes the 20.00 extended
            // price.
            d.ItemNum = pads.ItemNum; d.DiscPerc = 20m; d.PriceOriginal = 12.5m;
            d.AddToManager();
            var w = pm.CreateEntity<ServiceWork>();
            pm.GenerateId(w, ServiceWorkDataRow.IdEntityColumn);
            w.CompanyCode = StoreFixture.CompanyCode; w.ServiceHeaderId = h.Id; w.ServiceIntakeId = intake.Id;
            w.Description = "H9 Tune-up"; w.HoursActual = 1m; w.PriceActual = 40m; w.ExtPrice = 40m;
            w.AddToManager();
            var t = pm.CreateEntity<ServiceTender>();
            pm.GenerateId(t, ServiceTenderDataRow.IdEntityColumn);
            t.CompanyCode = StoreFixture.CompanyCode; t.ServiceHeaderId = h.Id; t.TenderType = "Cash"; t.Amount = 25m;
            t.AddToManager();
            var saved = pm.SaveChanges();
            // The save exception's message, if any, becomes the assertion message so a failed save
            // shows why.
            Assert.True(saved.Ok, saved.Exception?.Message);
            Form1.mPersMgr = pm;
            return h;
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ServiceIntakeTicketIsPrintedAndMailedToTheCustomerWithTheItemPartsLabourAndBalance(bool letter)
        {
            var h = BikeService(letter ? "H9-SVC-L" : "H9-SVC-40");
            var printing = Settings.PrintingSettings.Default;
            var mail = Settings.EmailSettings.Default;
            // The printer and mail settings are shared defaults, so all four old values are
            // captured here and restored in the finally block.
            string wasPrinter = printing.ServiceOrderPrinter, host = mail.SmtpHost, from = mail.SmtpEmailAddress; int port = mail.SmtpPort;
            printing.ServiceOrderPrinter = "H9 Service";
            mail.SmtpHost = "127.0.0.1"; mail.SmtpPort = 18329; mail.SmtpEmailAddress = "h9store@example.com";
            // A unique temp folder per run, so the message read back can only be this test's.
            string folder = Path.Combine(Path.GetTempPath(), "h9-mail-" + Guid.NewGuid().ToString("N"));
            var texts = new System.Collections.Generic.List<string>();
            try
            {
                // The local server listens on the same port the settings now name. It is disposed
                // before the folder is read.
                using (new Smtp.SmtpServer(18329, folder))
                {
                    // The letter form is both spooled to the printer and mailed. The 40col form is
                    // only mailed, so that case checks one text and the letter case checks two.
                    if (letter) texts.Add(Printed("H9 Service", () => FrontEnd.Reports.xrServiceIntakeLetter.Print(h, true, true)));
                    else FrontEnd.Reports.xrServiceIntake40col.Print(h, false, true);
                }
                // Single demands exactly one mailed message.
                string eml = File.ReadAllText(Directory.GetFiles(folder).Single());
                Assert.Contains("X-Envelope-To: h9rider@example.com", eml);
                // Headers end at the first blank line (CRLF CRLF); everything after it is the
                // body.
                string body = eml.Substring(eml.IndexOf("\r\n\r\n") + 4);
                // A base64 body is joined across its line breaks and decoded as UTF-8 before the
                // HTML entities are undone.
                if (eml.Contains("Content-Transfer-Encoding: base64")) body = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\r\n", "")));
                texts.Add(System.Net.WebUtility.HtmlDecode(body));
            }
            finally { printing.ServiceOrderPrinter = wasPrinter; mail.SmtpHost = host; mail.SmtpPort = port; mail.SmtpEmailAddress = from; }

            // Every collected text, printed and mailed alike, must carry the same order number,
            // customer, item, lines, totals, phone, date and cashier.
            foreach (var text in texts)
            {
                Assert.Contains(h.ServiceNum_Wkst, text);
                Assert.Contains("H9Rider", text);
                Assert.Contains("H9 Trek bike", text);
                Assert.Contains("H9 Brake pads", text);
                Assert.Contains("H9 Tune-up", text);
                Assert.Contains("64.80", text);
                Assert.Contains("39.80", text);
                Assert.Contains("555-0199", text);
                // The date is compared in the running culture's short format, as the report prints
                // it.
                Assert.Contains(new DateTime(2026, 3, 14).ToShortDateString(), text);
                Assert.Contains("fx-cashier", text);
                Assert.Contains("20% Disc   12.50 Orig Price", text);
            }
            if (letter)
            {
                // Letter layout only: quantity 2 (with or without decimals), SKU, description,
                // 10.00 unit and 20.00 extended price.
                Assert.Matches(@"\b2(\.0+)?\s+H9-PADS\s+H9 Brake pads\s+10\.00\s+20\.00", texts[0]);
                Assert.Matches(@"1\.00\s+H9 Tune-up\s+40\.00\s+40\.00", texts[0]);
                // A subtotal of 0.00 would mean the totals weren't filled in from the saved
                // amounts.
                Assert.DoesNotMatch(@"SubTotal\s+0\.00", texts[0]);
            }
        }
    
        [Fact]
        public void CardSlipPrintsAMerchantAndACustomerCopyWithTheStoreAndTheProcessorsText()
        {
            Form1.mPersMgr = store.Central();
            var printing = Settings.PrintingSettings.Default;
            string wasPrinter = printing.ReceiptPrinterName;
            printing.ReceiptPrinterName = "H9 Slips";
            string dir = Path.Combine(PrinterSpool.Folder, "H9 Slips");
            // Jobs already in the folder are counted so only this test's new files are read.
            int before = Directory.Exists(dir) ? Directory.GetFiles(dir).Length : 0;
            try { Reports.xrEmvPrintData.PrintReceipt("VISA ****1111  H9 APPROVED  AMOUNT 42.10", store.Store); }
            finally { printing.ReceiptPrinterName = wasPrinter; }

            // New jobs are those after the first before names in sorted order, assuming later jobs
            // sort last.
            var jobs = Directory.GetFiles(dir).OrderBy(f => f).Skip(before).Select(File.ReadAllText).ToList();
            // One print call yields two jobs: the merchant copy first, then the customer copy.
            Assert.Equal(2, jobs.Count);
            Assert.Contains("Merchant Copy", jobs[0]);
            Assert.Contains("Customer Copy", jobs[1]);
            // Both copies carry the store name and the processor's text unchanged, including its
            // double spaces.
            Assert.All(jobs, j => { Assert.Contains("Main Street", j); Assert.Contains("H9 APPROVED  AMOUNT 42.10", j); });
        }

        // An AR charge receipt for a sales order is headed with the store's address, not the customer's.
        [Fact]
        public void ASalesOrdersARChargeReceiptShowsTheStoresAddress()
        {
            var pm = store.Central();
            // Each address gets a generated key and the same state and zip, so only street and
            // city tell shop and home apart.
            Addresses Address(string street, string city)
            {
                var a = pm.CreateEntity<Addresses>();
                pm.GenerateId(a, AddressesDataRow.AddressIdEntityColumn);
                (a.Address1, a.City, a.State, a.Zip) = (street, city, "PA", "18042");
                a.AddToManager();
                return a;
            }
            var shop = Address("12 Mill St", "Easton");
            var group = pm.CreateEntity<InvGroup>();
            pm.GenerateId(group, InvGroupDataRow.InvGroupIdEntityColumn);
            (group.Address1, group.AddressId) = ("12 Mill St", shop.AddressId);
            group.AddToManager();
            // The workstation links the sales order's location H2AR to the group whose address is
            // the shop's.
            var wkst = pm.CreateEntity<CompanyLocation>();
            (wkst.LocationId, wkst.InvGroupId, wkst.Phone) = ("H2AR", group.InvGroupId, "555 0102");
            wkst.AddToManager();
            var buyer = pm.CreateEntity<Customer>();
            pm.GenerateId(buyer, CustomerDataRow.CustomerCodeEntityColumn);
            (buyer.CompanyCode, buyer.LastName, buyer.Address1, buyer.AddressId) = (StoreFixture.CompanyCode, "Buyer", "1 Home St", Address("1 Home St", "Bath").AddressId);
            buyer.AddToManager();
            // The order is created for the group and location H2AR and carries the buyer's own
            // street in CustomerAddress1.
            var so = SOHeader.Create(pm, StoreFixture.CompanyCode, null, group.InvGroupId, "H2AR");
            (so.CustomerCode, so.CustomerAddress1) = (buyer.CustomerCode, "1 Home St");
            Assert.True(pm.SaveChanges().Ok);

            var receipt = new cReceiptARCharge(so);
            // The store's address wins over the buyer's, and city, state and zip are joined as
            // "Easton, PA 18042", not Bath.
            Assert.Equal(("12 Mill St", "Easton, PA 18042"), (receipt.Address1, receipt.CityStateZip));
        }
    }
}
