/*
 * Pays test sales through the register's real tender window, then checks the tenders, customer
 * balances, card processor results and voucher states that result. UiSteps calls the window on the
 * test thread, while a WinForms timer ticking on the same message loop hands each new modal box to
 * the next scripted step in order. Sale sets up a sale by replacing the register's shared manager
 * and its current user, store and company. Pay runs the window and fails the test with the log of
 * boxes seen. Eps and DataCap change global processor settings and return a Restore that puts them
 * back when it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.SalesForms;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    // Answers the modal boxes a job opens, from the test side: a timer acts on each new top modal box in turn.
    internal static class UiSteps
    {
        /// <summary>
        /// Steps are used once each, in order, on whichever modal box is on top when their turn
        /// comes, so one box can take several steps in a row. The returned log lists each new box's
        /// title and labels, each box closed because the steps ran out or time expired, and each
        /// step that threw.
        /// </summary>
        public static List<string> Run(Action action, params Action<Form>[] steps)
        {
            var seen = new List<string>();
            // Forms already open before the job are ignored, so only boxes the job opens get
            // steps.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // pending is set when a step is queued and cleared when that step starts, so ticks
            // that fall in between queue nothing more.
            int next = 0; bool pending = false; Form last = null; DateTime start = DateTime.Now;
            var running = new HashSet<Form>(); // a box whose step is still at work waits until the step is done
            // A WinForms timer ticks on the UI thread, and the modal boxes keep that thread's
            // message loop pumping while action is blocked inside them.
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // The last visible modal form in OpenForms that was not there before the job is
                // taken as the top box.
                var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !before.Contains(f));
                if (top == null || pending || running.Contains(top)) return;
                // The 40 seconds are counted from the start of Run, not from the last step.
                if ((DateTime.Now - start).TotalSeconds > 40 || next >= steps.Length)
                {   // nothing more expected: close the box so the test fails instead of hanging
                    seen.Add("closed: " + top.Text); top.DialogResult = DialogResult.Cancel; top.Close(); return;
                }
                // A box is logged only when it differs from the box the previous step went to, so
                // several steps on one box log it once.
                if (top != last) seen.Add(top.Text + " | " + Texts(top));
                last = top; pending = true;
                var step = steps[next++];
                // The step is posted with BeginInvoke instead of running in the tick, so a step
                // that opens its own modal box does not block the timer handler. While that step
                // is busy, running keeps later ticks off its box, but they can still answer the
                // box it opened.
                top.BeginInvoke((Action)(() =>
                {
                    pending = false; running.Add(top);
                    // A step that throws is logged and still uses up its turn, so the next tick
                    // moves on to the following step.
                    try { step(top); } catch (Exception ex) { seen.Add("step failed: " + ex.Message); } finally { running.Remove(top); }
                }));
            };
            timer.Start();
            // The timer is stopped and disposed even when action throws.
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        // the labels a box shows (Mono's message box keeps its text in a field of its own)
        static string Texts(Control c) => c.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(c) as string
            ?? string.Join(" ", c.Controls.Cast<Control>().Select(x => x is Label || x is DevExpress.XtraEditors.LabelControl ? x.Text : Texts(x)).Where(t => t != ""));

        /// <summary>
        /// Searches depth first for a control whose Name matches, or a Button whose Text matches.
        /// Each child is checked before its own children, and the result is null when nothing
        /// matches.
        /// </summary>
        public static Control Find(Control root, string name) =>
            root.Controls.Cast<Control>().Select(c => c.Name == name || (c is Button && c.Text == name) ? c : Find(c, name)).FirstOrDefault(c => c != null);
        /// <summary>
        /// Throws when nothing matches or the match is not a Button. Inside a step, Run logs that
        /// failure.
        /// </summary>
        public static void Click(Form f, string name) => ((Button)Find(f, name)).PerformClick();
        /// <summary>
        /// A null name targets the first TextBox anywhere in the form, for boxes whose entry field
        /// has to be found by position.
        /// </summary>
        public static void Type(Form f, string name, string text) => (name == null ? First<TextBox>(f) : Find(f, name)).Text = text;
        /// <summary>
        /// Results come in depth-first order, with each parent before its children.
        /// </summary>
        public static IEnumerable<T> All<T>(Control root) where T : Control => root.Controls.Cast<Control>().SelectMany(c => c is T t ? new[] { t }.Concat(All<T>(c)) : All<T>(c));
        public static T First<T>(Control root) where T : Control => All<T>(root).FirstOrDefault();
        /// <summary>
        /// Throws when the form has no AcceptButton.
        /// </summary>
        public static void Accept(Form f) => f.AcceptButton.PerformClick();
        // the card reader of the Datacap stand-in: the card is keyed and OK pressed
        public static Action<Form> Card(string pan) => f => { Type(f, "Account", pan); Click(f, "OK"); };
        /// <summary>
        /// Reads xTenderForm's private tile group by reflection and clicks the tile whose text
        /// matches exactly. First throws when no tile has that text, and GetValue fails on any form
        /// that is not an xTenderForm.
        /// </summary>
        public static void Tile(Form f, string text) =>
            ((DevExpress.XtraEditors.TileGroup)typeof(xTenderForm).GetField("tileTenderGroup", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f))
                .Items.Cast<DevExpress.XtraEditors.TileItem>().First(t => t.Text == text).PerformItemClick();
    }

    [Collection("store")]
    public class TenderTests
    {
        private readonly StoreFixture store;
        public TenderTests(StoreFixture store) { this.store = store; }

        /// <summary>
        /// Returns the TenderType with this name, and creates and saves one only when none exists.
        /// The lookup uses the name alone, so an existing row is reused whatever its Id, and id
        /// matters only when a row is created.
        /// </summary>
        internal static TenderType Tender(PersistenceManager pm, long id, string name)
        {
            var q = new RdbQuery(typeof(TenderType));
            q.AddClause(TenderTypeDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, name);
            var t = pm.GetEntities<TenderType>(q).FirstOrDefault();
            if (t != null) return t;
            t = pm.CreateEntity<TenderType>();
            if (id > 100) t.Id = id; else pm.GenerateId(t, TenderTypeDataRow.IdEntityColumn); // default tenders take the next id, custom ones are above 100
            t.TenderType = name; t.CompanyCode = StoreFixture.CompanyCode; t.Accepted = true;
            t.AddToManager();
            // A failed save fails the test at once.
            Assert.True(pm.SaveChanges().Ok);
            return t;
        }

        // A sale for the amount, rung up by a signed-in clerk at a store, with the default tenders on file.
        internal static cTempHeader Sale(StoreFixture store, decimal total, Customer customer = null)
        {
            // Each sale gets a new central manager and installs it as the shared Form1.mPersMgr.
            // The Customer helper and the voucher tests then save through that same manager.
            var pm = store.Central();
            Form1.mPersMgr = pm;
            Form1.IsCurrentlyLoggedIn = false; // the central database answers, not a local copy another test left
            // The six default tenders are created on the first call and found by name on later
            // calls.
            foreach (var t in new[] { "Cash", "Check", "Credit Card", "Gift Card", "AR Charge", "Store Credit" })
                Tender(pm, 0, t);
            // The signed-in clerk, store and company are new blank entities that are never added
            // to the manager.
            cEmployee.currentUser = pm.CreateEntity<Employee>();
            cCompany.currentInvGroup = pm.CreateEntity<InvGroup>();
            cCompany.aCurrentCompany = pm.CreateEntity<CompanyInfo>();
            var h = new cTempHeader { Total = total, DocNum = 77 };
            // The customer is set both as the entity and as its code.
            if (customer != null) { h.Customer = customer; h.CustomerCode = customer.CustomerCode; }
            return h;
        }

        /// <summary>
        /// When ShowForm returns false, the test fails with the log of boxes as its message.
        /// Otherwise the log is returned for further checks.
        /// </summary>
        internal static List<string> Pay(cTempHeader h, params Action<Form>[] steps)
        {
            bool ok = false;
            var seen = UiSteps.Run(() => ok = xTenderForm.ShowForm(h), steps);
            Assert.True(ok, string.Join(Environment.NewLine, seen));
            return seen;
        }

        /// <summary>
        /// The gift card settings are captured as well because a test may change them inside the
        /// using block, and disposing restores all four values.
        /// </summary>
        internal static IDisposable Eps(string processor, bool online = true)
        {
            var s = EpsSettings.Default;
            string p = s.processor, g = s.GiftCard_Processor; bool on = s.useOnline, gOn = s.GiftCard_Online;
            s.processor = processor; s.useOnline = online;
            return new Restore(() => { s.processor = p; s.useOnline = on; s.GiftCard_Processor = g; s.GiftCard_Online = gOn; });
        }
        /// <summary>
        /// Runs the given action each time Dispose is called.
        /// </summary>
        internal class Restore : IDisposable { readonly Action a; public Restore(Action a) { this.a = a; } public void Dispose() => a(); }

        // The Datacap client pointed at the stand-in device and host, for credit and prepaid cards.
        internal static IDisposable DataCap()
        {
            // The settings are changed before cDataCap.Initialize runs. Restore puts the old
            // values back and disposes the Eps change first, then calls Initialize again, so the
            // client is set up with the old values.
            var d = DataCapSettings.Default;
            string m = d.MerchantId, s1 = d.Server1, dev = d.SecureDeviceId, pm = d.PrePaid_MerchantId, ps = d.PrePaid_Server1;
            d.MerchantId = "H7MERCH"; d.Server1 = "127.0.0.1"; d.SecureDeviceId = "MAGTEK_MSR";
            d.PrePaid_MerchantId = "H7GIFT"; d.PrePaid_Server1 = "127.0.0.1";
            cDataCap.Initialize();
            var eps = Eps("DataCap");
            return new Restore(() => { d.MerchantId = m; d.Server1 = s1; d.SecureDeviceId = dev; d.PrePaid_MerchantId = pm; d.PrePaid_Server1 = ps; eps.Dispose(); cDataCap.Initialize(); });
        }

        // Cash may overpay: 40.00 taken on a 25.00 sale leaves 15.00 change due, and the sale is paid.
        [Fact]
        public void CashOverpaysTheSaleAndLeavesChangeDue()
        {
            // Steps: the Cash tile, then 40.00 typed in the amount box's first text box and its
            // accept button, then buttonAccept on the tender window. The balance comes out
            // negative: 25.00 − 40.00 = −15.00.
            var h = Sale(store, 25m);
            Pay(h, f => UiSteps.Tile(f, "Cash"), f => { UiSteps.Type(f, null, "40.00"); UiSteps.Accept(f); }, f => UiSteps.Click(f, "buttonAccept"));
            var t = Assert.Single(h.TenderList);
            Assert.Equal("Cash", t.TenderType);
            Assert.Equal(40m, t.Amount);
            Assert.Equal(-15m, h.TotalDue);
        }

        // A check needs its number; the tender keeps it, and the amount pad's check form returns it.
        [Fact]
        public void ACheckTenderKeepsItsCheckNumber()
        {
            var h = Sale(store, 18.50m);
            // The third step closes a box without answering it, and the check number is typed into
            // the box that comes after it.
            Pay(h, f => UiSteps.Tile(f, "Check"), f => UiSteps.Click(f, "buttonAccept"), f => f.Close(),
                f => { UiSteps.Type(f, "textCheckNum", "4417"); UiSteps.Click(f, "buttonAccept"); }, f => UiSteps.Click(f, "buttonAccept"));
            var t = Assert.Single(h.TenderList);
            Assert.Equal(("Check", 18.50m, "4417"), (t.TenderType, t.Amount, t.CheckNumber));
            double amount = 0; string number = null;
            // ShowCheckForm is called directly, outside the tender window, and its out parameter
            // carries the typed number back.
            UiSteps.Run(() => amount = ZalvatiaClasses.xAmountsWindow.ShowCheckForm(18.50, false, out number),
                f => { UiSteps.Type(f, "mCheckNumberTE", "4418"); UiSteps.Click(f, "mAcceptButton"); });
            Assert.Equal((18.50, "4418"), (amount, number));
        }

        // A credit card tender is run on the Datacap reader and host: approved for the amount, with the card's last four digits.
        [Fact]
        public void ACreditCardTenderIsApprovedByTheProcessor()
        {
            using (DataCap())
            {
                var h = Sale(store, 31.25m);
                // Steps: pick the tile, accept the amount box, key the card into the reader form,
                // accept the box that follows, then accept the tender window.
                Pay(h, f => UiSteps.Tile(f, "Credit Card"), f => UiSteps.Click(f, "mAcceptButton"), UiSteps.Card("4111111111111111"), UiSteps.Accept, f => UiSteps.Click(f, "buttonAccept"));
                var t = Assert.Single(h.TenderList);
                Assert.Equal(31.25m, t.Amount);
                Assert.EndsWith("1111", t.CardNum);
                Assert.False(string.IsNullOrEmpty(t.AuthCode));
            }
        }

        // A gift card pays part of the sale from its balance; the processor keeps what is left on the card.
        [Fact]
        public void AGiftCardTenderDrawsOnTheCardsBalance()
        {
            using (DataCap())
            {
                // The gift settings are set after DataCap(), so its Restore puts their earlier
                // values back.
                EpsSettings.Default.GiftCard_Processor = "DataCap"; EpsSettings.Default.GiftCard_Online = true;
                // The card is first issued with 50.00 at the test host. Paying 30.00 of the 80.00
                // sale with it leaves 50.00 for cash and 50 − 30 = 20 on the card.
                Assert.True(CardProcessor.Host.Run("H7GIFT", "GiftIssue", "7000111122223333", 50m).Approved);
                var h = Sale(store, 80m);
                Pay(h, f => UiSteps.Tile(f, "Gift Card"), f => { UiSteps.Type(f, "textAmount", "30.00"); UiSteps.Click(f, "buttonAccept"); },
                    UiSteps.Card("7000111122223333"), UiSteps.Accept, f => UiSteps.Tile(f, "Cash"), UiSteps.Accept, f => UiSteps.Click(f, "buttonAccept"));
                // The tenders are compared in the order they were entered.
                Assert.Equal(new[] { ("Gift Card", 30m), ("Cash", 50m) }, h.TenderList.Select(t => (t.TenderType, t.Amount)));
                Assert.Equal(20m, CardProcessor.Host.GiftBalance("7000111122223333"));
            }
        }

        static Customer Customer(string name, decimal storeCredit, decimal arBalance, decimal arLimit)
        {
            // Saves through the shared Form1.mPersMgr, so it has to run after Sale has installed
            // that manager.
            var pm = Form1.mPersMgr;
            var c = pm.CreateEntity<Customer>();
            pm.GenerateId(c, CustomerDataRow.CustomerCodeEntityColumn);
            c.CompanyCode = StoreFixture.CompanyCode; c.LastName = name;
            c.StoreCredit = storeCredit; c.AllowOnAccount = true; c.onAccountBalance = arBalance; c.OnAccountLimit = arLimit;
            c.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            return c;
        }

        // Store credit pays at most the customer's credit and lowers it; an AR charge is capped by what the
        // account has left and raises its balance once, not again when the receipt is saved. Each change is saved with an audit row.
        [Fact]
        public void StoreCreditAndArChargeMoveTheCustomersBalances()
        {
            // Store credit of 30 on a 100 sale covers 30 and cash covers the other 70. The AR
            // customer owes 120 against a limit of 150, so the charge is capped at 150 − 120 = 30
            // and the balance ends at 150.
            var credit = Sale(store, 100m);
            var c = Customer("H7Credit", 30m, 0m, 0m);
            credit.Customer = c; credit.CustomerCode = c.CustomerCode;
            Pay(credit, f => UiSteps.Tile(f, "Store Credit"), f => UiSteps.Click(f, "buttonAccept"), f => UiSteps.Tile(f, "Cash"), UiSteps.Accept, f => UiSteps.Click(f, "buttonAccept"));
            var ar = Sale(store, 100m);
            var a = Customer("H7Account", 0m, 120m, 150m);
            ar.Customer = a; ar.CustomerCode = a.CustomerCode;
            Pay(ar, f => UiSteps.Tile(f, "AR Charge"), f => UiSteps.Click(f, "buttonAccept"), f => UiSteps.Tile(f, "Cash"), UiSteps.Accept, f => UiSteps.Click(f, "buttonAccept"));
            // Only the AR sale's receipt is saved, so the expected 150 rather than 180 shows the
            // charge was applied once.
            Assert.True(cPersMgr.SaveChanges_base(ar.GenerateReceipt()).Ok);

            Assert.Equal(new[] { ("Store Credit", 30m), ("Cash", 70m) }, credit.TenderList.Select(t => (t.TenderType, t.Amount)));
            Assert.Equal(new[] { ("AR Charge", 30m), ("Cash", 70m) }, ar.TenderList.Select(t => (t.TenderType, t.Amount)));
            // Values are read back through a new manager, so they come from the database rather
            // than from this test's entities.
            Assert.Equal(0m, Saved<Customer>(CustomerDataRow.CustomerCodeEntityColumn, c.CustomerCode).Single().StoreCredit);
            Assert.Equal(150m, Saved<Customer>(CustomerDataRow.CustomerCodeEntityColumn, a.CustomerCode).Single().OnAccountBalance);
            var audit = Saved<AccountAudit>(AccountAuditDataRow.CustomerCodeEntityColumn, a.CustomerCode).Single();
            // The audit row records old 120 plus change 30 to give new 150.
            Assert.Equal(("AR Charge", 30m, 150m, 120m), (audit.AccountType, audit.ValueChange.Value, audit.ValueNew.Value, audit.ValueOld.Value));
            Assert.Single(Saved<AccountAudit>(AccountAuditDataRow.CustomerCodeEntityColumn, c.CustomerCode));
        }

        /// <summary>
        /// Queries the central database on one column, through a new manager on each call.
        /// </summary>
        internal EntityList<T> Saved<T>(EntityColumn col, object value) where T : Entity
        {
            var q = new RdbQuery(typeof(T));
            q.AddClause(col, EntityQueryOp.EQ, value);
            return store.Central().GetEntities<T>(q);
        }

        // A custom tender is picked from the company's active custom tenders and asks for its amount.
        [Fact]
        public void ACustomTenderIsPickedFromTheCompanysList()
        {
            var h = Sale(store, 12m);
            // Id 171 places it among the custom tenders, which the Custom Tenders tile offers in a
            // ListBox of TenderType entities.
            Tender(Form1.mPersMgr, 171, "H7 House Account");
            Pay(h, f => UiSteps.Tile(f, "Custom Tenders"),
                f => { var l = UiSteps.First<ListBox>(f); l.SelectedItem = l.Items.Cast<TenderType>().First(x => x.TenderType == "H7 House Account"); UiSteps.Accept(f); },
                f => UiSteps.Click(f, "buttonAccept"), f => UiSteps.Click(f, "buttonAccept"));
            var t = Assert.Single(h.TenderList);
            Assert.Equal(("H7 House Account", 12m), (t.TenderType, t.Amount));
        }

        // With the register set to offline credit, the card is recorded with its type and amount, not sent anywhere.
        [Fact]
        public void OfflineCreditRecordsTheCardTypeAndAmount()
        {
            using (Eps("Offline Credit"))
            {
                // The previous record-type value is restored in finally, inside the Eps restore.
                bool rec = EpsSettings.Default.Credit_OfflineRecordType;
                EpsSettings.Default.Credit_OfflineRecordType = true;
                try
                {
                    var h = Sale(store, 44.10m);
                    // With record type on, the window asks for the card type, and clicking Visa
                    // stores "Visa" on the tender.
                    Pay(h, f => UiSteps.Tile(f, "Credit Card"), f => { UiSteps.Click(f, "buttonVisa"); UiSteps.Click(f, "buttonAccept"); }, f => UiSteps.Click(f, "buttonAccept"));
                    var t = Assert.Single(h.TenderList);
                    Assert.Equal(("Credit Card", 44.10m, "Visa"), (t.TenderType, t.Amount, t.CardType));
                }
                finally { EpsSettings.Default.Credit_OfflineRecordType = rec; }
            }
        }

        // Removing a card tender voids it at the processor (the card is refunded) and takes it off the sale;
        // a refund cancelled at the card reader leaves the tender on the sale and the tender window open.
        [Fact]
        public void RemovingACardTenderRefundsItAtTheProcessor()
        {
            using (DataCap())
            {
                var h = Sale(store, 20m);
                int keptAfterCancel = -1;
                // ShowForm's result is not checked because the window ends by being cancelled. The
                // first pass charges 15.00 to the card. Cancelling the window then starts a refund
                // that is cancelled at the reader, and the count is read while the window is still
                // open. The second pass removes the tender, which refunds the card, and the final
                // step cancels the now empty sale.
                var seen = UiSteps.Run(() => xTenderForm.ShowForm(h),
                    f => UiSteps.Tile(f, "Credit Card"), f => { UiSteps.Type(f, "mAmountTB", "15.00"); UiSteps.Click(f, "mAcceptButton"); }, UiSteps.Card("5454545454545454"), UiSteps.Accept,
                    f => UiSteps.Click(f, "buttonCancel"), f => UiSteps.Click(f, "mAcceptButton"), f => UiSteps.Click(f, "Cancel"), UiSteps.Accept, UiSteps.Accept,
                    f => keptAfterCancel = h.TenderList.Count,
                    f => UiSteps.Click(f, "buttonRemove"), f => UiSteps.Click(f, "mAcceptButton"), UiSteps.Card("5454545454545454"), UiSteps.Accept,
                    f => UiSteps.Click(f, "buttonCancel"));
                // The step that reads the count runs on whatever box is on top at its turn, so −1
                // means that step never ran.
                Assert.True(keptAfterCancel == 1 && seen.Any(s => s.Contains("You must cancel all tenders")), string.Join(Environment.NewLine, seen));
                Assert.Empty(h.TenderList);
                // The processor's boxes show the transaction kind and amount in their labels,
                // which Run logs.
                Assert.Contains(seen, s => s.Contains("Credit Sale 15.00"));
                Assert.Contains(seen, s => s.Contains("Credit Return 15.00"));
            }
        }

        // A voucher held by a customer pays toward the sale up to the amount due; on accept it is redeemed,
        // with an audit row for the value used.
        [Fact]
        public void AVoucherPaysTowardTheSaleAndIsRedeemedOnAccept()
        {
            var h = Sale(store, 40m);
            var pm = Form1.mPersMgr;
            var q = new RdbQuery(typeof(CompanyInfo));
            q.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, StoreFixture.CompanyCode);
            // Vouchers are switched on in the company's row, which is fetched or created and then
            // attached when new.
            var info = pm.GetEntities<CompanyInfo>(q).FirstOrDefault() ?? pm.CreateEntity<CompanyInfo>();
            if (info.RowState == System.Data.DataRowState.Detached) { info.CompanyCode = StoreFixture.CompanyCode; info.AddToManager(); }
            info.EnableVouchers = true;
            var holder = Customer("H7Voucher", 0m, 0m, 0m);
            Assert.True(pm.SaveChanges().Ok);
            Tender(pm, 0, "Voucher");
            foreach (var table in new[] { Model.Unmapped.Vouchers.VoucherState.CREATE_TABLE, Model.Unmapped.Vouchers.VoucherDoc.CREATE_TABLE, Model.Unmapped.Vouchers.VoucherAudit.CREATE_TABLE })
            { Services.SqlLocalDbService.RunScript_Local(table); try { Common.cSqlConnection.JustRunSQlRemote(table); } catch { } }
            var issued = new Model.Unmapped.Vouchers.VoucherState { Guid = Guid.NewGuid(), DisplayName = "H7 Issued" };
            Services.SqlLocalDbService.RunScript_Local(Model.Unmapped.Vouchers.VoucherState.BuildInsertStatement(issued));
            // The Redeemed state is added only when none exists yet, so repeated runs reuse a
            // single one.
            if (!Services.VoucherManagementService.GetVoucherStates().Any(x => x.DisplayName == "Redeemed"))
                Services.SqlLocalDbService.RunScript_Local(Model.Unmapped.Vouchers.VoucherState.BuildInsertStatement(new Model.Unmapped.Vouchers.VoucherState { Guid = Guid.NewGuid(), DisplayName = "Redeemed" }));
            // A voucher worth 15 on a 40 sale pays 15 and leaves 25 for cash.
            var voucher = new Model.Unmapped.Vouchers.VoucherDoc { CompanyCode = StoreFixture.CompanyCode, VoucherNumber = "H7V-0001", VoucherBarcode = "H7V0001", VoucherState_Guid = issued.Guid, CustomerCode = holder.CustomerCode, Value = 15m, ExpireDate = DateTime.Today.AddDays(30) };
            Services.VoucherManagementService.InsertVoucherDoc(voucher);

            // The voucher box searches by the typed number and its list's first row is selected.
            // The last step closes the box that follows accepting, whose text appears in the log.
            var seen = Pay(h, f => UiSteps.Tile(f, "Voucher"), f => { UiSteps.Type(f, null, "H7V-0001"); UiSteps.First<ListBox>(f).SelectedIndex = 0; UiSteps.Accept(f); },
                f => UiSteps.Tile(f, "Cash"), UiSteps.Accept, f => UiSteps.Click(f, "buttonAccept"), f => { f.DialogResult = DialogResult.OK; f.Close(); });
            Assert.Equal(new[] { ("Voucher", 15m), ("Cash", 25m) }, h.TenderList.Select(t => (t.TenderType, t.Amount)));
            Assert.Contains(seen, x => x.Contains("Voucher Redeemed!"));
            var redeemed = Services.VoucherManagementService.GetVoucherStates().First(x => x.DisplayName == "Redeemed").Guid;
            Assert.Equal(redeemed, Services.VoucherManagementService.GetAllVoucherDocs().Single(v => v.VoucherNumber == "H7V-0001").VoucherState_Guid);
            Assert.Equal(15m, Services.VoucherManagementService.GetAllVoucherAudits().Single(a => a.VoucherNumber == "H7V-0001").RedeemedValue);
        }

        // A voucher tendered and then removed pays nothing: the sale accepted with cash leaves the voucher unredeemed.
        [Fact]
        public void AVoucherRemovedBeforeAcceptIsNotRedeemed()
        {
            var h = Sale(store, 40m);
            var pm = Form1.mPersMgr;
            var q = new RdbQuery(typeof(CompanyInfo));
            q.AddClause(CompanyInfoDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, StoreFixture.CompanyCode);
            var info = pm.GetEntities<CompanyInfo>(q).FirstOrDefault() ?? pm.CreateEntity<CompanyInfo>();
            if (info.RowState == System.Data.DataRowState.Detached) { info.CompanyCode = StoreFixture.CompanyCode; info.AddToManager(); }
            info.EnableVouchers = true;
            // Uses the same setup as the previous test with its own names and voucher number, so
            // both tests can share the databases.
            var holder = Customer("H4Voucher", 0m, 0m, 0m);
            Assert.True(pm.SaveChanges().Ok);
            Tender(pm, 0, "Voucher");
            foreach (var table in new[] { Model.Unmapped.Vouchers.VoucherState.CREATE_TABLE, Model.Unmapped.Vouchers.VoucherDoc.CREATE_TABLE, Model.Unmapped.Vouchers.VoucherAudit.CREATE_TABLE })
            { Services.SqlLocalDbService.RunScript_Local(table); try { Common.cSqlConnection.JustRunSQlRemote(table); } catch { } }
            var issued = new Model.Unmapped.Vouchers.VoucherState { Guid = Guid.NewGuid(), DisplayName = "H4 Issued" };
            Services.SqlLocalDbService.RunScript_Local(Model.Unmapped.Vouchers.VoucherState.BuildInsertStatement(issued));
            if (!Services.VoucherManagementService.GetVoucherStates().Any(x => x.DisplayName == "Redeemed"))
                Services.SqlLocalDbService.RunScript_Local(Model.Unmapped.Vouchers.VoucherState.BuildInsertStatement(new Model.Unmapped.Vouchers.VoucherState { Guid = Guid.NewGuid(), DisplayName = "Redeemed" }));
            Services.VoucherManagementService.InsertVoucherDoc(new Model.Unmapped.Vouchers.VoucherDoc { CompanyCode = StoreFixture.CompanyCode, VoucherNumber = "H4V-0002", VoucherBarcode = "H4V0002", VoucherState_Guid = issued.Guid, CustomerCode = holder.CustomerCode, Value = 15m, ExpireDate = DateTime.Today.AddDays(30) });

            // buttonRemove is clicked on the tender window right after the voucher is added, so
            // cash then pays the whole 40.
            Pay(h, f => UiSteps.Tile(f, "Voucher"), f => { UiSteps.Type(f, null, "H4V-0002"); UiSteps.First<ListBox>(f).SelectedIndex = 0; UiSteps.Accept(f); },
                f => UiSteps.Click(f, "buttonRemove"), f => UiSteps.Tile(f, "Cash"), UiSteps.Accept, f => UiSteps.Click(f, "buttonAccept"));
            Assert.Equal(new[] { ("Cash", 40m) }, h.TenderList.Select(t => (t.TenderType, t.Amount)));
            // The voucher stays in the issued state it was inserted with, and it gets no audit
            // row.
            Assert.Equal(issued.Guid, Services.VoucherManagementService.GetAllVoucherDocs().Single(v => v.VoucherNumber == "H4V-0002").VoucherState_Guid);
            Assert.DoesNotContain(Services.VoucherManagementService.GetAllVoucherAudits(), a => a.VoucherNumber == "H4V-0002");
        }
    }
}
