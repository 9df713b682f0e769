using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class CardProcessorTests
    {
        private readonly StoreFixture store;
        public CardProcessorTests(StoreFixture store) { this.store = store; }

        const string Host = "http://127.0.0.1:18170/";

        // The processors' web services (stubs/CardProcessor) on a port of these tests' own, and on the other prefixes given.
        static IDisposable Processors(params string[] more)
        {
            // Stopped first, so the host always starts again with exactly this prefix list; the
            // returned Restore runs Stop on dispose.
            CardProcessor.HttpHost.Stop();
            CardProcessor.HttpHost.Start(new[] { Host }.Concat(more).ToArray());
            return new TenderTests.Restore(CardProcessor.HttpHost.Stop);
        }

        // An Authorize.net sale of a keyed card is approved for its amount, a malformed card number is declined,
        // and the approved charge can be voided once.
        [Fact]
        public void AuthorizeNetApprovesASaleDeclinesABadCardAndVoidsTheCharge()
        {
            var eps = EpsSettings.Default;
            string url = eps.AuthNet_Url, login = eps.x_login, key = eps.x_tran_key;
            eps.AuthNet_Url = Host + "authnet/transact.dll"; eps.x_login = "H7LOGIN"; eps.x_tran_key = "H7KEY";
            var pm = store.Central();
            using (Processors())
            using (TenderTests.Eps("Authorize.net"))
            try
            {
                Action<Form> key_in(string pan) => f => { UiSteps.Type(f, "mCardNumTB", pan); UiSteps.Type(f, "mExpDateTB", "1230"); UiSteps.Click(f, "mAcceptButton"); };
                cCardResponse sale = null, bad = null;
                UiSteps.Run(() => sale = new cCardTransaction().RunSale(42.50m, "Receipt", 5), key_in("4111111111111111"));
                // 4111111111111112 differs from the approved number only in its Luhn check digit,
                // so it is not a valid card number.
                UiSteps.Run(() => bad = new cCardTransaction().RunSale(9m, "Receipt", 6), key_in("4111111111111112"));
                // Code and Amount come back as strings; the amount is parsed so that it compares
                // as a decimal.
                Assert.Equal(("Approved", "1", 42.50m), (sale.CmdStatus, sale.Code, decimal.Parse(sale.Amount)));
                Assert.EndsWith("1111", sale.CardNum);
                Assert.Equal("Declined", bad.CmdStatus);

                // The charge is only built in memory from the sale's TransId and amount. The first
                // void of it is approved; a second void of the same transaction must not be.
                var charge = pm.CreateEntity<ReceiptCharge>();
                charge.TransNum = sale.TransId; charge.Amount = 42.50m;
                Assert.Equal("Approved", new cCardTransaction().RunVoid(charge, 42.50m, "Receipt").CmdStatus);
                Assert.NotEqual("Approved", new cCardTransaction().RunVoid(charge, 42.50m, "Receipt").CmdStatus);
            }
            finally { eps.AuthNet_Url = url; eps.x_login = login; eps.x_tran_key = key; }
        }

        // With Mercury TranSentry a 64-bit register sends the sale to Mercury's web service over HTTPS (the certificate of
        // tools/https-cert.sh): a keyed card is approved for its amount, a malformed card number is declined.
        [Fact]
        public void MercuryWebServiceApprovesAKeyedSaleAndDeclinesABadCard()
        {
            var ms = MercurySettings.Default;
            string merchant = ms.MerchantId, server = ms.ServerPri;
            ms.MerchantId = "H6MERCURY"; ms.ServerPri = "127.0.0.1:18186";
            using (Processors("https://127.0.0.1:18186/"))
            using (TenderTests.Eps("Mercury TranSentry"))
            try
            {
                // One step per form the sale opens, in order: accept the first prompt, switch to
                // manual entry, key the card and expiry, then close the form left open.
                Action<Form>[] keyed(string pan) => new Action<Form>[] { f => UiSteps.Click(f, "mAcceptButton"), f => UiSteps.Click(f, "buttonManual"),
                    f => { UiSteps.Type(f, "mCardNumTB", pan); UiSteps.Type(f, "mExpDateTB", "1230"); UiSteps.Click(f, "mAcceptButton"); }, f => f.Close() };
                cCardResponse sale = null, bad = null;
                UiSteps.Run(() => sale = new cCardTransaction().RunSale(27.40m, "Receipt", 9), keyed("4111111111111111"));
                UiSteps.Run(() => bad = new cCardTransaction().RunSale(8m, "Receipt", 10), keyed("4111111111111112"));
                Assert.Equal(("Approved", "1", 27.40m), (sale.CmdStatus, sale.Code, decimal.Parse(sale.Amount)));
                // ReasonText carries the processor's reason for the decline of the bad number.
                Assert.Equal(("Declined", "INVALID ACCOUNT"), (bad.CmdStatus, bad.ReasonText));
            }
            finally { ms.MerchantId = merchant; ms.ServerPri = server; }
        }

        // End of Day -> Review Sales -> Void on today's receipt: each card charge is voided at the processor under its own
        // reference and amount and is saved voided, the customer gets the store credit back, and a case of a pack item puts
        // its units back on the single item. When a later tender's void is declined, the receipt is not voided, and the card
        // charge the processor already voided is saved as voided.
        [Fact]
        public void VoidingAReceiptVoidsEachChargeAtTheProcessorAndSavesWhatWasVoided()
        {
            var eps = EpsSettings.Default; var ms = MercurySettings.Default;
            var ts = TerminalSettings.Default; var dbg = DebugSettings.Default; var company = CompanySettings.Default;
            // All seven values changed below are kept in one tuple and restored together in
            // finally, followed by ms.Save(). DebugMercuryXmlLog makes Mercury requests appear in
            // the daily XML log read further down. InvGroupId is set to the fixture store's group,
            // which is the group the quantity rows below are made in.
            var was = (eps.SettlementCutOff, ms.MerchantId, ms.ServerPri, ts.QtyUpdateStoredProc, dbg.DebugMercuryXmlLog, company.InvGroupId, Form1.HasInternectConnection);
            eps.SettlementCutOff = DateTime.Today; // settled at midnight: today's charges are not batched yet
            (ms.MerchantId, ms.ServerPri) = ("H1MERCURY", "127.0.0.1:18186");
            (ts.QtyUpdateStoredProc, dbg.DebugMercuryXmlLog, company.InvGroupId, Form1.HasInternectConnection) = (true, true, store.Store.InvGroupId, true);
            // pm is null here. Each part below assigns it before calling any helper, and the local
            // functions read it when they are called. Receipt numbers count up from num: the
            // declined receipt gets 4501 and the paid one 4502.
            PersistenceManager pm = null;
            long num = 4500;
            ReceiptHeader Receipt(decimal total, Customer customer)
            {
                var h = pm.CreateEntity<ReceiptHeader>();
                pm.GenerateId(h, ReceiptHeaderDataRow.IdEntityColumn);
                h.CompanyCode = StoreFixture.CompanyCode; h.LocationId = "FX1"; h.ReceiptNum = ++num; h.ReceiptNumFull = "FX1-" + num;
                h.ReceiptType = ReceiptType.SALE; h.ReceiptDateTime = DateTime.Now; h.SubTotal = h.Total = total; h.Tax = 0m; h.CustomerCode = customer?.CustomerCode;
                h.AddToManager();
                return h;
            }
            ReceiptTender Tender(ReceiptHeader h, string type, decimal amount)
            {
                var t = ReceiptTender.Create(pm, StoreFixture.CompanyCode, "FX1", h.ReceiptNum, DateTime.Now, null);
                t.TenderType = type; t.Amount = amount;
                return t;
            }
            // Turns an approved processor result into an unsaved charge row. The RefNo goes where
            // the charge keeps its transaction number, and the void requests later send that
            // number back as RefNo.
            ReceiptCharge Charge(ReceiptTender t, CardProcessor.Result sale)
            {
                Assert.True(sale.Approved);
                var c = ReceiptCharge.Create(pm, CardProcessor.Host.Mask(sale.Account), sale.AuthCode, sale.RefNo, t.Id, StoreFixture.CompanyCode, sale.CardType, "FX1");
                c.Amount = sale.Authorized; c.AcqRefData = c.ProcessData = ""; c.Voided = false;
                return c;
            }
            // Reads the row back from the database through TenderTests; Single also asserts there
            // is exactly one row.
            T Saved<T>(EntityColumn key, object value) where T : Entity => new TenderTests(store).Saved<T>(key, value).Single();
            Action<Form> manual = f => UiSteps.Click(f, "buttonManual");
            Action<Form> card(string pan) => f => { UiSteps.Type(f, "mCardNumTB", pan); UiSteps.Type(f, "mExpDateTB", "1230"); UiSteps.Click(f, "mAcceptButton"); };
            // Two steps: press Void on the sales review, then type a reason and confirm.
            Action<Form>[] confirm = { f => UiSteps.Click(f, "mVoidButton"), f => { UiSteps.Type(f, null, "customer changed their mind"); UiSteps.Click(f, "Confirm"); } };
            using (Processors("https://127.0.0.1:18186/"))
            try
            {
                bool voided = true;
                using (TenderTests.DataCap())
                {
                    eps.GiftCard_Online = true; eps.GiftCard_Processor = "DataCap";
                    pm = store.Central(); Form1.mPersMgr = pm; Form1.IsCurrentlyLoggedIn = false;
                    // A 30.00 receipt: 20.00 on a credit card and 10.00 from a gift card that was
                    // loaded with 25.00, which leaves 15.00 on the card.
                    var declined = Receipt(30m, null);
                    var charge = Charge(Tender(declined, "Credit Card", 20m), CardProcessor.Host.Run("H7MERCH", "Sale", "4111111111111111", 20m));
                    Assert.True(CardProcessor.Host.Run("H7GIFT", "GiftIssue", "7000444455556666", 25m).Approved);
                    var sale = CardProcessor.Host.Run("H7GIFT", "GiftSale", "7000444455556666", 10m);
                    var gift = ReceiptGiftCard.Create(pm, null, Tender(declined, "Gift Card", 10m).Id, "XXXXXXXXXXXX6666", sale.AuthCode, "", sale.RefNo, 10m, 15m);
                    Assert.True(pm.SaveChanges().Ok);
                    Assert.True(CardProcessor.Host.Run("H7GIFT", "GiftDeactivate", "7000444455556666", 0).Approved); // the gift card was closed since
                    // The card charge's void is approved and the deactivated gift card's void is
                    // declined, so VoidReceipt returns false. The texts of the forms seen become
                    // the assertion message.
                    var seen = UiSteps.Run(() => voided = cReceipt.VoidReceipt(declined), confirm);
                    Assert.False(voided, string.Join(Environment.NewLine, seen));
                    Assert.Equal(ReceiptType.SALE, Saved<ReceiptHeader>(ReceiptHeaderDataRow.IdEntityColumn, declined.Id).ReceiptType);
                    // Voided is a nullable bool: true on the card charge the processor voided,
                    // false on the gift card.
                    Assert.Equal(new bool?[] { true, false }, new[] { Saved<ReceiptCharge>(ReceiptChargeDataRow.IdEntityColumn, charge.Id).Voided, Saved<ReceiptGiftCard>(ReceiptGiftCardDataRow.IdEntityColumn, gift.Id).Voided });
                }

                using (TenderTests.Eps("Mercury TranSentry"))
                {
                    // In this part gift cards also go to Mercury. pm is a fresh central manager,
                    // and Form1.mPersMgr uses it too.
                    eps.GiftCard_Online = true; eps.GiftCard_Processor = "Mercury TranSentry";
                    pm = store.Central(); Form1.mPersMgr = pm;
                    var customer = pm.CreateEntity<Customer>();
                    pm.GenerateId(customer, CustomerDataRow.CustomerCodeEntityColumn);
                    // The customer starts with no store credit, so the 15.00 store-credit tender
                    // must come back as exactly 15.
                    customer.CompanyCode = StoreFixture.CompanyCode; customer.LastName = "H1Void"; customer.StoreCredit = 0m;
                    customer.AddToManager();
                    Inventory Item(string sku)
                    {
                        var i = pm.CreateEntity<Inventory>();
                        pm.GenerateId(i, InventoryDataRow.ItemNumEntityColumn);
                        i.CompanyCode = StoreFixture.CompanyCode; i.Sku = sku; i.Inactive = false;
                        i.AddToManager();
                        return i;
                    }
                    var single = Item("H1-WATER");
                    var pack = Item("H1-WATER-6");
                    Assert.True(pm.SaveChanges().Ok);
                    // The pack is linked after the save, using the ItemNum that single holds by
                    // then; one pack counts as 6 singles. Stock on hand: 40 singles and 3 packs.
                    pack.IsUOMSubItem = true; pack.UOMParentItemNum = single.ItemNum; pack.UOMQtyMultiplyer = 6;
                    var singleQty = InvStoreQuantity.Create(pm, "FX1", store.Store.InvGroupId, single.ItemNum, 40, StoreFixture.CompanyCode, 0, 0);
                    var packQty = InvStoreQuantity.Create(pm, "FX1", store.Store.InvGroupId, pack.ItemNum, 3, StoreFixture.CompanyCode, 0, 0);
                    var paid = Receipt(45m, customer);
                    var line = pm.CreateEntity<ReceiptDetail>();
                    pm.GenerateId(line, ReceiptDetailDataRow.IdEntityColumn);
                    line.CompanyCode = StoreFixture.CompanyCode; line.LocationId = "FX1"; line.ReceiptNum = paid.ReceiptNum; line.ItemNum = pack.ItemNum;
                    // Two packs at 22.50 make the 45.00 line. The void should add 2 × 6 = 12
                    // singles, taking 40 to 52, and leave the pack count at 3.
                    line.Quantity = 2; line.Price = line.PriceAdj = 22.5m; line.ExtPrice = line.ExtPriceAdj = 45m;
                    line.AddToManager();
                    // The 45.00 is paid with one 30.00 credit tender that carries two charges,
                    // 18.00 and 12.00, plus 15.00 in store credit.
                    var credit = Tender(paid, "Credit Card", 30m);
                    var first = Charge(credit, CardProcessor.Host.Run("H1MERCURY", "Sale", "4111111111111111", 18m));
                    var second = Charge(credit, CardProcessor.Host.Run("H1MERCURY", "Sale", "4111111111111111", 12m));
                    Tender(paid, "Store Credit", 15m);
                    Assert.True(pm.SaveChanges().Ok);
                    string log = Path.Combine(cFolder.DataFolder, "MercuryXml", "Mercury_" + DateTime.Today.ToString("yyyyMMdd") + ".xml");
                    // The length of today's log before the void, so that only what the void
                    // appends is read afterwards; a missing file counts as 0.
                    long logged = File.Exists(log) ? new FileInfo(log).Length : 0;

                    // After the two confirm steps, each of the two card charges gets manual entry,
                    // the card and a close, once per charge.
                    var seen = UiSteps.Run(() => voided = cReceipt.VoidReceipt(paid), confirm[0], confirm[1],
                        manual, card("4111111111111111"), f => f.Close(), manual, card("4111111111111111"), f => f.Close());
                    Assert.True(voided, string.Join(Environment.NewLine, seen));
                    string text; using (var r = new StreamReader(log)) { r.BaseStream.Seek(logged, SeekOrigin.Begin); text = r.ReadToEnd(); }
                    // Splits the appended text at comment markers and keeps the blocks that start
                    // with Request. It parses the XML after the first '<', then takes RefNo and
                    // Purchase from each VoidSale. The invariant culture reads the amount with a
                    // dot, whatever the machine's locale.
                    var voids = text.Split(new[] { "<!-- " }, StringSplitOptions.RemoveEmptyEntries).Where(b => b.StartsWith("Request"))
                        .Select(b => System.Xml.Linq.XElement.Parse(b.Substring(b.IndexOf('<')))).Where(x => (string)x.Descendants("TranCode").Single() == "VoidSale")
                        .Select(x => ((string)x.Descendants("RefNo").Single(), decimal.Parse((string)x.Descendants("Purchase").Single(), System.Globalization.CultureInfo.InvariantCulture)));
                    // Each charge is voided under its own transaction number and amount: first
                    // 18.00, then 12.00, in that order.
                    Assert.Equal(new[] { (first.TransNum, 18m), (second.TransNum, 12m) }, voids);
                    Assert.Equal(new bool?[] { true, true }, new[] { Saved<ReceiptCharge>(ReceiptChargeDataRow.IdEntityColumn, first.Id).Voided, Saved<ReceiptCharge>(ReceiptChargeDataRow.IdEntityColumn, second.Id).Voided });
                    // Store credit goes from 0 back to 15.
                    Assert.Equal(15m, Saved<Customer>(CustomerDataRow.CustomerCodeEntityColumn, customer.CustomerCode).StoreCredit);
                    Assert.Equal(new long?[] { 52, 3 }, new[] { Saved<InvStoreQuantity>(InvStoreQuantityDataRow.IdEntityColumn, singleQty.Id).LocationOHQty, Saved<InvStoreQuantity>(InvStoreQuantityDataRow.IdEntityColumn, packQty.Id).LocationOHQty });
                    Assert.Equal(ReceiptType.VOID, Saved<ReceiptHeader>(ReceiptHeaderDataRow.IdEntityColumn, paid.Id).ReceiptType);
                }
            }
            finally
            {
                (eps.SettlementCutOff, ms.MerchantId, ms.ServerPri, ts.QtyUpdateStoredProc, dbg.DebugMercuryXmlLog, company.InvGroupId, Form1.HasInternectConnection) = was;
                ms.Save();
            }
        }

        // The card slip printed for a card tender shows the store, the masked card, the amount and the approval code.
        [Fact]
        public void TheCardSlipPrintsTheCardAmountAndApproval()
        {
            // The sale and the tender come from TenderTests; the group's address is set so it can
            // be found in the slip text.
            var h = TenderTests.Sale(store, 63.20m);
            h.InvGroup.Address1 = "H7 Harbor Road 4";
            var tender = new cTempReceiptTenderItem(TenderTests.Tender(Form1.mPersMgr, 0, "Credit Card"), 63.20m)
                { CardType = "VISA", CardLast4 = "4242", AuthCode = "H7A123", RefNum = "900017" };
            string printer = PrintingSettings.Default.ReceiptPrinterName;
            PrintingSettings.Default.ReceiptPrinterName = "H7 Receipt";
            // The printer name sends the slip to a spool folder of its own. The file count before
            // and after shows exactly one printout, and the newest file by write time is read.
            string dir = Path.Combine(DevExpress.XtraPrinting.PrinterSpool.Folder, "H7 Receipt");
            int before = Directory.Exists(dir) ? Directory.GetFiles(dir).Length : 0;
            try { SalesForms.xrEpsSlip.PrintSlip(h, tender); }
            finally { PrintingSettings.Default.ReceiptPrinterName = printer; }
            Assert.Equal(before + 1, Directory.GetFiles(dir).Length);
            string text = File.ReadAllText(Directory.GetFiles(dir).OrderBy(f => File.GetLastWriteTime(f)).Last());
            // The card is masked as twelve X's plus the last four digits: XXXXXXXXXXXX4242 for
            // CardLast4 4242.
            foreach (var s in new[] { "H7 Harbor Road 4", "XXXXXXXXXXXX4242", "63.20", "H7A123", "VISA" }) Assert.Contains(s, text);
        }

        // The processor setup exports its settings to a text file and imports them back from it.
        [Fact]
        public void ProcessorSetupImportsTheSettingsItExported()
        {
            var eps = EpsSettings.Default; var dc = DataCapSettings.Default;
            string login = eps.x_login, proc = eps.processor, merchant = dc.MerchantId;
            eps.x_login = "H7EXPORTED"; eps.processor = "DataCap"; dc.MerchantId = "H7MERCHANT";
            try
            {
                string file = null;
                UiSteps.Run(() => EpsClasses.xEPSSetup.ShowForm(),
                    f =>
                    {
                        UiSteps.Click(f, "mExportButton");
                        // The export is the newest EpsSettings_*.txt in the log folder. The three
                        // settings are then changed, so only the import can bring the exported
                        // values back.
                        file = new DirectoryInfo(cDebug.LogFolder).GetFiles("EpsSettings_*.txt").OrderBy(x => x.LastWriteTime).Last().FullName;
                        eps.x_login = "H7CHANGED"; eps.processor = "None"; dc.MerchantId = "";
                        UiSteps.Click(f, "mImportButton");
                    },
                    f => { UiSteps.All<ComboBox>(f).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file; f.AcceptButton.PerformClick(); });
                Assert.Equal(("H7EXPORTED", "DataCap", "H7MERCHANT"), (eps.x_login, eps.processor, dc.MerchantId));
            }
            finally { eps.x_login = login; eps.processor = proc; dc.MerchantId = merchant; eps.Save(); dc.Save(); }
        }

        // DataCap chosen for loyalty cards and saved in the processor setup: opened again, the setup shows
        // the loyalty settings, and saving it again keeps them.
        [Fact]
        public void TheProcessorSetupShowsTheSavedDataCapLoyaltySettingsAndASecondSaveKeepsThem()
        {
            var eps = EpsSettings.Default; var dc = DataCapSettings.Default;
            string processor = eps.LoyaltyCard_Processor, merchant = dc.Loyalty_MerchantId; bool online = eps.LoyaltyCard_Online;
            try
            {
                string shown = null;
                // First run: turn loyalty cards online, pick DataCap, enter the merchant id and
                // save.
                UiSteps.Run(() => xEPSSetup.ShowForm(), f =>
                {
                    ((DevExpress.XtraEditors.CheckEdit)UiSteps.Find(f, "mUseLCOnline_CE")).Checked = true;
                    ((DevExpress.XtraEditors.ComboBoxEdit)UiSteps.Find(f, "mLCProcessorCB")).SelectedItem = "DataCap";
                    UiSteps.Type(f, "textDCLoyMerchantId", "H1-LOYALTY");
                    UiSteps.Click(f, "mSaveButton");
                });
                // The second run only reads what the form shows and saves again without a change;
                // both the shown id and the saved settings must still hold H1-LOYALTY.
                UiSteps.Run(() => xEPSSetup.ShowForm(), f => { shown = UiSteps.Find(f, "textDCLoyMerchantId").Text; UiSteps.Click(f, "mSaveButton"); });
                Assert.Equal(("H1-LOYALTY", "DataCap", "H1-LOYALTY"), (shown, eps.LoyaltyCard_Processor, dc.Loyalty_MerchantId));
            }
            finally { eps.LoyaltyCard_Processor = processor; eps.LoyaltyCard_Online = online; dc.Loyalty_MerchantId = merchant; eps.Save(); dc.Save(); }
        }

        // A register set up for the first time: DataCap chosen in the processor setup and saved once, a
        // Credit Card tender goes to the DataCap reader and host and is approved.
        [Fact]
        public void AfterTheFirstSetupSaveWithDataCapACardTenderGoesToTheProcessor()
        {
            try
            {
                using (TenderTests.DataCap())
                {
                    // A fresh register with no processor and online use off, so the single save in
                    // the setup is what turns DataCap on.
                    EpsSettings.Default.processor = "None"; EpsSettings.Default.useOnline = false;
                    UiSteps.Run(() => xEPSSetup.ShowForm(), f =>
                    {
                        ((DevExpress.XtraEditors.ComboBoxEdit)UiSteps.Find(f, "mProcessorCB")).SelectedItem = "DataCap";
                        UiSteps.Click(f, "mSaveButton");
                    });
                    var h = TenderTests.Sale(store, 16.40m);
                    // Steps in the order the forms come: the Credit Card tile, accept, the card,
                    // accept, then buttonAccept on the last form.
                    TenderTests.Pay(h, f => UiSteps.Tile(f, "Credit Card"), f => UiSteps.Click(f, "mAcceptButton"), UiSteps.Card("4111111111111111"), UiSteps.Accept, f => UiSteps.Click(f, "buttonAccept"));
                    // Exactly one tender, with the card's last digits, the full 16.40 and a
                    // non-empty authorisation code.
                    var t = Assert.Single(h.TenderList);
                    Assert.EndsWith("1111", t.CardNum);
                    Assert.Equal(16.40m, t.Amount);
                    Assert.False(string.IsNullOrEmpty(t.AuthCode));
                }
            }
            finally { EpsSettings.Default.Save(); DataCapSettings.Default.Save(); }
        }

        // Choosing the eConduit processor and saving pairs the terminal by its serial number; the paired
        // terminal then runs a sale, and the sale's charge is refunded. A terminal that is not paired cannot.
        [Fact]
        public void PairingTheEConduitTerminalLetsItRunASale()
        {
            var ec = EpsClasses.EConduit.EConduitSettings.Default;
            string url = ec.ApiUrlBase, serial = ec.SerialNumber, id = ec.TerminalId, apiKey = ec.ApiKey, pw = ec.ApiPassword;
            // TerminalId starts as an unpaired id, so the first checkStatus is false until the
            // setup pairs the terminal.
            ec.ApiUrlBase = Host + "econduit/services/api.asmx/"; ec.TerminalId = "H7-UNPAIRED"; ec.ApiKey = "x"; ec.ApiPassword = "x";
            var pm = store.Central();
            Form1.mPersMgr = pm;
            cCompany.aCurrentCompany = pm.CreateEntity<CompanyInfo>();
            cCompany.aCurrentCompany.CompanyName = "H7 Outfitters";
            cCompany.currentInvGroup = pm.CreateEntity<InvGroup>();
            cCompany.currentInvGroup.Address1 = "12 H7 Mill St"; cCompany.currentInvGroup.City = "Easton"; cCompany.currentInvGroup.State = "PA"; cCompany.currentInvGroup.Zip = "18042"; cCompany.currentInvGroup.Phone = "555 0107";
            var eps = TenderTests.Eps("EConduit"); // the setup's Save writes the settings: they are put back and written again after
            using (Processors())
            try
            {
                Assert.False(new EpsClasses.EConduit.cEConduit().checkStatus());
                UiSteps.Run(() => EpsClasses.xEPSSetup.ShowForm(),
                    f =>
                    {
                        var cb = (DevExpress.XtraEditors.ComboBoxEdit)UiSteps.Find(f, "mProcessorCB");
                        cb.SelectedItem = "EConduit";
                        UiSteps.Type(f, "txtSerialNumber", "H7-SN-0042");
                        UiSteps.Click(f, "mSaveButton");
                    });
                Assert.StartsWith("T", ec.TerminalId);
                Assert.True(new EpsClasses.EConduit.cEConduit().checkStatus());
                cCardResponse sale = null;
                UiSteps.Run(() => sale = new cCardTransaction().RunSale(15.75m, "Receipt", 8), f => UiSteps.Click(f, "buttonAccept"));
                Assert.Equal(("1", 15.75m), (sale.Code, decimal.Parse(sale.Amount)));
                // The refund points back to the sale through its RefNum, set as the charge's
                // TransNum.
                var charge = pm.CreateEntity<ReceiptCharge>(); charge.TransNum = sale.RefNum;
                var back = new cCardTransaction().RunReturn(15.75m, new IdeaBlade.Persistence.EntityList<ReceiptCharge> { charge }, "Receipt", 8);
                Assert.Equal(("1", 15.75m), (back.Code, decimal.Parse(back.Amount)));
            }
            finally { eps.Dispose(); ec.ApiUrlBase = url; ec.SerialNumber = serial; ec.TerminalId = id; ec.ApiKey = apiKey; ec.ApiPassword = pw; ec.Save(); EpsSettings.Default.Save(); }
        }

        // The customer signs on the pad and presses Ok: the signature is kept as a JPEG in signature rows.
        [Fact]
        public void TheSignaturePadCapturesTheCustomersSignature()
        {
            Form1.mPersMgr = store.Central();
            string terms2 = cEpsSettings.sigPrompt_Terms2;
            cEpsSettings.sigPrompt_Terms2 = "";
            try
            {
                IdeaBlade.Persistence.EntityList<EpsSignature> rows = null;
                UiSteps.Run(() => rows = Prompts.xTopazSignature.ShowForm(Form1.mPersMgr), f =>
                {
                    var pad = UiSteps.First<Topaz.SigPlusNET>(f);
                    // Calls the pad's protected mouse handlers through reflection and scales 240 ×
                    // 64 pad points to control pixels. On a 480 × 128 control, pad point (30, 47)
                    // becomes (60, 94), and the pad maps that back to (30, 47). With sizes that do
                    // not divide evenly, integer division can shift a point by one.
                    void Pen(string what, int x, int y) => typeof(Control).GetMethod("OnMouse" + what, BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(pad, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x * pad.Width / 240, y * pad.Height / 64, 0) });
                    Pen("Down", 30, 47); Pen("Up", 30, 47);                         // Ok on the terms screen
                    Pen("Down", 20, 30); Pen("Move", 90, 36); Pen("Move", 160, 26); Pen("Up", 160, 26); // the signature
                    Pen("Down", 205, 12); Pen("Up", 205, 12);                       // Ok on the signing screen
                });
                Assert.NotEmpty(rows);
                // The signature can span several rows. Joined in PageId order they make one
                // string: the 7-character *TOPAZ* marker, then the Base64 image.
                string data = string.Concat(rows.OrderBy(r => r.PageId).Select(r => r.SignatureData));
                Assert.StartsWith("*TOPAZ*", data);
                using (var img = (System.Drawing.Bitmap)cEpsSignature.Base64ToImage(data.Substring(7)))
                {
                    // The scan covers all 400 × 100 pixels, with index i at (i % 400, i / 400). It
                    // passes once any pixel is darker than half brightness, which shows a stroke
                    // was drawn.
                    Assert.Equal(400, img.Width);
                    Assert.Contains(Enumerable.Range(0, 400 * 100), i => img.GetPixel(i % 400, i / 400).GetBrightness() < 0.5);
                }
            }
            finally { cEpsSettings.sigPrompt_Terms2 = terms2; }
        }

        // Mercury (TranSentry): a request that timed out waiting for the server leaves the card invoice counter where
        // it was, so the next sale does not reuse the last approved number; a gift card's issue and balance check
        // each take the next gift number and leave the card counter alone.
        [Fact]
        public void MercuryTimeoutsAndGiftRequestsLeaveTheCardInvoiceCounterAlone()
        {
            var ms = MercurySettings.Default;
            var was = (ms.MerchantId, ms.ServerPri, ms.Gift_MerchantId, ms.Gift_ServerPri, ms.InvoiceNumber, ms.Gift_InvoiceNumber);
            (ms.MerchantId, ms.ServerPri, ms.Gift_MerchantId, ms.Gift_ServerPri, ms.InvoiceNumber, ms.Gift_InvoiceNumber) = ("H2MERCURY", "127.0.0.1", "H2GIFT", "127.0.0.1", 1006, 501);
            try
            {
                // A Mercury error whose text is a server timeout; the card invoice counter must
                // stay at its starting 1006.
                cMercuryPayment.ProcessTimeOut(new MercuryShield.Response { CmdStatus = "Error", TextResponse = "Timeout waiting for server response" });
                Assert.Equal(1006L, ms.InvoiceNumber);
                // Gift requests read the swiped account from a prompt: type it and press Process.
                Action<Form> swipe = f => { UiSteps.Type(f, "Account", "6050110020002"); UiSteps.Click(f, "Process"); };
                UiSteps.Run(() => cMercuryPayment.ProcessGiftIssue(20m), swipe);
                UiSteps.Run(() => Assert.Equal("20", cMercuryPayment.ProcessGiftBalance().Balance), swipe);
                // The issue and the balance check each took one gift number, 501 to 503, while the
                // card counter stayed at 1006.
                Assert.Equal((1006L, 503L), (ms.InvoiceNumber, ms.Gift_InvoiceNumber));
            }
            finally { (ms.MerchantId, ms.ServerPri, ms.Gift_MerchantId, ms.Gift_ServerPri, ms.InvoiceNumber, ms.Gift_InvoiceNumber) = was; ms.Save(); }
        }
    }
}
