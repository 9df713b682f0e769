using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class GiftLoyaltyTests
    {
        private readonly StoreFixture store;
        public GiftLoyaltyTests(StoreFixture store) { this.store = store; }

        static Action<Form> Amount(string amount) => f => { UiSteps.Type(f, "mAmountTB", amount); UiSteps.Click(f, "mAcceptButton"); };
        static void Ok(Form f) { f.DialogResult = DialogResult.OK; f.Close(); }

        // A gift card is sold (activated) on the sale and reloaded, each as a line of the sale for its amount;
        // the balance enquiry then shows what the card holds.
        [Fact]
        public void AGiftCardIsSoldReloadedAndShowsItsBalance()
        {
            using (TenderTests.DataCap())
            {
                EpsSettings.Default.GiftCard_Processor = "DataCap";
                var h = TenderTests.Sale(store, 0m);
                const string card = "6000200030004000";
                var seen = UiSteps.Run(() => { h.ShowGiftCardSalePrompt(); h.ShowGiftCardSalePrompt(); h.ShowGiftCardSalePrompt(); },
                    f => UiSteps.Click(f, "mActivateCardButton"), Amount("25.00"), UiSteps.Card(card),
                    f => UiSteps.Click(f, "mAddValueButton"), Amount("10.00"), UiSteps.Card(card),
                    f => UiSteps.Click(f, "mBalanceButton"), Amount("0"), UiSteps.Card(card), Ok);
                Assert.Equal(new[] { (cCompanyConstants.GcActivateString, 25m), (cCompanyConstants.GcAddValue, 10m) }, h.DetailList.Select(d => (d.Barcode, d.Price)));
                Assert.All(h.DetailList, d => Assert.EndsWith("4000", d.Description));
                Assert.Contains(seen, s => s.Contains("Current Card Balance:") && s.Contains("35.00"));
            }
        }

        // A gift card sold on a sale is saved as an activation line with the card's charge, and a gift card
        // tender with its own charge, each with the balance the processor left on the card.
        [Fact]
        public void AGiftCardSoldAndTenderedIsSavedWithItsCharges()
        {
            using (TenderTests.DataCap())
            {
                EpsSettings.Default.GiftCard_Processor = "DataCap"; EpsSettings.Default.GiftCard_Online = true;
                var h = TenderTests.Sale(store, 20m);
                const string card = "6000200030005000";
                UiSteps.Run(() => h.ShowGiftCardSalePrompt(), f => UiSteps.Click(f, "mActivateCardButton"), Amount("20.00"), UiSteps.Card(card));
                TenderTests.Pay(h, f => UiSteps.Tile(f, "Gift Card"), f => { UiSteps.Type(f, "textAmount", "15.00"); UiSteps.Click(f, "buttonAccept"); },
                    UiSteps.Card(card), UiSteps.Accept, f => UiSteps.Tile(f, "Cash"), UiSteps.Accept, f => UiSteps.Click(f, "buttonAccept"));
                Assert.True(cPersMgr.SaveChanges_base(h.GenerateReceipt()).Ok);

                var charges = store.Central().GetEntities<Model.ReceiptGiftCard>(IdeaBlade.Persistence.QueryStrategy.DataSourceOnly).Where(g => g.MaskedCardNum.EndsWith("5000")).ToList();
                var line = Assert.Single(h.DetailList).ReceiptDetail;
                Assert.True(line.IsGCActivation);
                Assert.Equal((20m, 20m), charges.Where(g => g.ReceiptDetailId == line.Id).Select(g => (g.AuthAmount.Value, g.Balance.Value)).Single());
                Assert.Equal((15m, 5m), charges.Where(g => g.ReceiptTenderId != null).Select(g => (g.AuthAmount.Value, g.Balance.Value)).Single());
            }
        }

        // Loyalty points are issued to a card, added and subtracted (at most 5 at a time), and the balance follows.
        [Fact]
        public void LoyaltyPointsAreIssuedAddedAndSubtracted()
        {
            var d = DataCapSettings.Default; var eps = EpsSettings.Default;
            string m = d.Loyalty_MerchantId, s1 = d.Loyalty_Server1, proc = eps.LoyaltyCard_Processor;
            d.Loyalty_MerchantId = "H7LOYAL"; d.Loyalty_Server1 = "127.0.0.1"; eps.LoyaltyCard_Processor = "DataCap";
            cDataCap.Initialize();
            const string card = "8800112233";
            try
            {
                var seen = UiSteps.Run(() => LoyaltyForms.xLoyaltyDc.ShowForm(),
                    f => UiSteps.Click(f, "buttonIssue"), Amount("20"), UiSteps.Card(card), Ok,
                    f => UiSteps.Click(f, "buttonAdd"), Amount("15"), UiSteps.Card(card), Ok,
                    f => UiSteps.Click(f, "buttonSubtract"), Amount("6"),
                    f => UiSteps.Click(f, "buttonSubtract"), Amount("5"), UiSteps.Card(card), Ok,
                    f => UiSteps.Click(f, "buttonBalanceCheck"), UiSteps.Card(card), Ok,
                    f => UiSteps.Click(f, "buttonClose"));
                var balances = seen.Where(s => s.Contains("CmdStatus: Approved")).Select(s => s.Substring(s.IndexOf("Balance: ") + 9).Trim()).ToList();
                Assert.Equal(new[] { "20.00", "35.00", "30.00", "30.00" }, balances);
            }
            finally { d.Loyalty_MerchantId = m; d.Loyalty_Server1 = s1; eps.LoyaltyCard_Processor = proc; cDataCap.Initialize(); }
        }

        // The amount pad writes its amount with a decimal point: on a register whose culture writes a decimal comma,
        // a keyed 12.50 and a prefilled 27.40 are read as such, not as 1250 and 2740.
        [Fact]
        public void TheAmountPadReadsKeyedAndPrefilledAmountsUnderACommaCulture()
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                cGiftCardGetAmount keyed = null, prefilled = null;
                UiSteps.Run(() => keyed = ZalvatiaClasses.xAmountsWindow.ShowForm2(50m), f => { foreach (char k in "1250") UiSteps.Click(f, "m" + k + "Button"); UiSteps.Click(f, "mAcceptButton"); });
                UiSteps.Run(() => prefilled = ZalvatiaClasses.xAmountsWindow.ShowForm2(27.40m, true), f => UiSteps.Click(f, "mAcceptButton"));
                Assert.Equal((true, 12.50m), (keyed.Proceed, keyed.Amount));
                Assert.Equal((true, 27.40m), (prefilled.Proceed, prefilled.Amount));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
        }

        // EPS Setup saved once with DataCap for credit, gift and loyalty and the loyalty server: the loyalty card is
        // served at once, not only after a second save (each request names its servers).
        [Fact]
        public void LoyaltyIsServedRightAfterTheFirstEpsSetupSave()
        {
            var d = DataCapSettings.Default; var eps = EpsSettings.Default;
            string m = d.MerchantId, s1 = d.Server1, gm = d.PrePaid_MerchantId, gs = d.PrePaid_Server1, lm = d.Loyalty_MerchantId, ls = d.Loyalty_Server1, proc = eps.LoyaltyCard_Processor;
            d.Loyalty_Server1 = "";
            cDataCap.Initialize(); // the register started before the loyalty server was set up
            const string card = "8800665544";
            using (TenderTests.Eps("DataCap"))
            try
            {
                UiSteps.Run(() => xEPSSetup.ShowForm(), f =>
                {
                    foreach (var cb in new[] { "mProcessorCB", "mGCProcessorCB", "mLCProcessorCB" }) ((DevExpress.XtraEditors.ComboBoxEdit)UiSteps.Find(f, cb)).SelectedItem = "DataCap";
                    UiSteps.Type(f, "textDataCapMerchantId", "H6MERCH"); UiSteps.Type(f, "textDataCapServer1", "127.0.0.1");
                    UiSteps.Type(f, "textDataCapMerchantId_PrePaid", "H6GIFT"); UiSteps.Type(f, "textDataCapServer1_PrePaid", "127.0.0.1");
                    UiSteps.Type(f, "textDCLoyMerchantId", "H6LOYAL"); UiSteps.Type(f, "textDCLoyServer1", "127.0.0.1");
                    UiSteps.Click(f, "mSaveButton");
                });
                var seen = UiSteps.Run(() => LoyaltyForms.xLoyaltyDc.ShowForm(),
                    f => UiSteps.Click(f, "buttonIssue"), Amount("12"), UiSteps.Card(card), Ok,
                    f => UiSteps.Click(f, "buttonBalanceCheck"), UiSteps.Card(card), Ok,
                    f => UiSteps.Click(f, "buttonClose"));
                Assert.Equal(2, seen.Count(s => s.Contains("CmdStatus: Approved") && s.Contains("Balance: 12.00")));
            }
            finally
            {
                d.MerchantId = m; d.Server1 = s1; d.PrePaid_MerchantId = gm; d.PrePaid_Server1 = gs; d.Loyalty_MerchantId = lm; d.Loyalty_Server1 = ls;
                eps.LoyaltyCard_Processor = proc; d.Save(); eps.Save(); cDataCap.Initialize();
            }
        }
    }
}
