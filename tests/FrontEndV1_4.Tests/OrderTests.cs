/*
 * Drives the point-of-sale front end's sales-order, estimate, deposit and transfer flows end to
 * end from xUnit tests. A static helper builds a store's rows through a persistence manager and
 * points the application's static company, employee and Form1 state at them. It records the
 * earlier values once, so each test's Dispose can put them back. Tests then open a screen or form
 * and run a job under Answer, which polls open modal boxes on a timer and hands each to a scripted
 * answer. Results are read back through a fresh central manager or from the spooled print. Store
 * must run before any screen is shown, since the screens work from the state it sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.SalesForms;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    // Test-side helpers: a signed-in store, the sales screen as Form1 shows it, and
    // answers to the modal boxes a job opens.
    static class SalesJob
    {
        /// <summary>
        /// Binding flags wide enough for reflection to reach private, public, instance and static
        /// members. Get, Call and Doc rely on them to drive form internals directly.
        /// </summary>
        public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Looks the field up on the runtime type. A private field declared only on a base class is
        /// not found this way, and a name that is not found makes GetValue throw.
        /// </summary>
        public static object Get(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        /// <summary>
        /// The method is found by name alone, so a name with overloads makes GetMethod throw
        /// AmbiguousMatchException. Arguments are passed in declared order.
        /// </summary>
        public static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }

        /// <summary>
        /// Closure that puts back the state captured before the first Store call since the last
        /// Restore. Null means nothing has been captured yet.
        /// </summary>
        static Action restore;

        // Puts back the settings and signed-in state that Store changed (each test class's Dispose).
        public static void Restore() { restore?.Invoke(); restore = null; }

        // The store, workstation, company and a signed-in sysadmin, saved and made current.
        public static PersistenceManager Store(StoreFixture store, string locationId)
        {
            // A manager on the fixture's central database. Every row below goes through it, and
            // later asserts read back through a fresh one.
            var pm = store.Central();
            // The inventory group is saved on its own first. Its DepositMinPerc of 10 is the
            // minimum deposit the first test meets: 10 % of a 40.00 sale is the 4.00 typed there.
            var group = pm.CreateEntity<InvGroup>();
            pm.GenerateId(group, InvGroupDataRow.InvGroupIdEntityColumn);
            group.CompanyCode = StoreFixture.CompanyCode;
            group.DepositMinPerc = 10;
            group.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            // The workstation is keyed by the location id passed in, which also serves as its
            // store number. It takes the saved group's id.
            var wkst = pm.CreateEntity<CompanyLocation>();
            wkst.LocationId = locationId;
            wkst.InvGroupId = group.InvGroupId;
            wkst.StoreNum = locationId;
            wkst.AddToManager();
            // A sysadmin named after the lower-cased location id, so each test's user differs as
            // long as location ids do.
            var user = pm.CreateEntity<Employee>();
            pm.GenerateId(user, EmployeeDataRow.EmployeeIdEntityColumn);
            user.CompanyCode = StoreFixture.CompanyCode;
            user.UserName = locationId.ToLower();
            user.IsSysadmin = true;
            user.AddToManager();
            // A Cash tender type is added only when none exists yet. Tests sharing the fixture's
            // database therefore add it at most once, and the tender forms can find Cash by name.
            if (!pm.GetEntities<TenderType>(new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(TenderType))).Any(t => t.TenderType == "Cash"))
            {
                var cash = pm.CreateEntity<TenderType>();
                pm.GenerateId(cash, TenderTypeDataRow.IdEntityColumn);
                cash.TenderType = "Cash";
                cash.AddToManager();
            }
            // The save covers the workstation, the user and any new Cash row. On failure the
            // assert carries the exception message.
            var saved = pm.SaveChanges();
            Assert.True(saved.Ok, saved.Exception?.Message);

            // Capturing only when nothing is held means a second Store call before Restore keeps
            // the values from before the first call, not those the first call set.
            if (restore == null)
            {
                // Every static Store overwrites below is copied here, so the closure restores each
                // one.
                long groupId = Settings.CompanySettings.Default.InvGroupId;
                var (loc, grp, wk, co, emp, id) = (cCompany.LocationId, cCompany.currentInvGroup, cCompany.currentWkst, cCompany.aCurrentCompany, cEmployee.currentUser, cEmployee.EmployeeId);
                var (m, r, net, inn) = (Form1.mPersMgr, Form1.remotePersMgr, Form1.HasInternectConnection, Form1.IsCurrentlyLoggedIn);
                restore = () =>
                {
                    Settings.CompanySettings.Default.InvGroupId = groupId;
                    (cCompany.LocationId, cCompany.currentInvGroup, cCompany.currentWkst, cCompany.aCurrentCompany) = (loc, grp, wk, co);
                    (cEmployee.currentUser, cEmployee.EmployeeId) = (emp, id);
                    (Form1.mPersMgr, Form1.remotePersMgr, Form1.HasInternectConnection, Form1.IsCurrentlyLoggedIn) = (m, r, net, inn);
                };
            }
            // Both the local and the remote manager point at the same central manager, so reads
            // and saves from either side meet the rows just saved.
            Form1.mPersMgr = pm;
            Form1.remotePersMgr = pm;
            Form1.HasInternectConnection = true;
            Form1.IsCurrentlyLoggedIn = false; // the central database answers, not a local copy another test left
            // The settings group id is set as well as the in-memory current group, so code reading
            // either one sees this store.
            Settings.CompanySettings.Default.InvGroupId = group.InvGroupId;
            cCompany.LocationId = locationId;
            cCompany.currentInvGroup = group;
            cCompany.currentWkst = wkst;
            // A company record is created but never added to the manager. It serves only as the
            // current company in memory, with a pipe-separated list of service statuses.
            cCompany.aCurrentCompany = pm.CreateEntity<CompanyInfo>();
            cCompany.aCurrentCompany.CompanyCode = StoreFixture.CompanyCode;
            cCompany.aCurrentCompany.ServiceStatuses = "Waiting|In Repair|Done";
            cEmployee.currentUser = user;
            cEmployee.EmployeeId = user.EmployeeId;
            return pm;
        }

        /// <summary>
        /// An active item whose description equals its SKU. It is added to the manager but not
        /// saved, so callers save it themselves.
        /// </summary>
        public static Inventory Item(PersistenceManager pm, string sku, decimal price)
        {
            var item = pm.CreateEntity<Inventory>();
            pm.GenerateId(item, InventoryDataRow.ItemNumEntityColumn);
            item.CompanyCode = StoreFixture.CompanyCode;
            item.Sku = sku;
            item.Description = sku;
            item.Price = price;
            item.Inactive = false;
            item.AddToManager();
            return item;
        }

        // Form1's sales screen (shown as Form1 shows it) and the document on it.
        public static xSalesScreen SalesScreen(Form1 form)
        {
            // Both flags are set before ShowSalesScreen on every call, so each test opens the
            // screen under the same settings.
            Form1.useSpeedMenu = false;
            Form1.checkCashDrawer = false;
            form.ShowSalesScreen();
            // The screen is reached in two private hops: Form1's tabSalesScreen field, then that
            // object's mTabPage field.
            return (xSalesScreen)Get(Get(form, "tabSalesScreen"), "mTabPage");
        }

        // The newest print spooled to the printer.
        public static string Printed(string printer)
        {
            // The spool folder comes from the PrinterSpoolFolder app setting, with one subfolder
            // per printer. The newest file by last write time is read. An empty folder makes Last
            // throw.
            var dir = new System.IO.DirectoryInfo(System.IO.Path.Combine(System.Configuration.ConfigurationManager.AppSettings["PrinterSpoolFolder"], printer));
            return System.IO.File.ReadAllText(dir.GetFiles().OrderBy(f => f.LastWriteTimeUtc).Last().FullName);
        }

        /// <summary>
        /// Uses typeof(xSalesScreen) rather than GetType, so the private docHeader field is still
        /// found when the screen's runtime type is a subclass.
        /// </summary>
        public static cTempHeader Doc(xSalesScreen screen) { return (cTempHeader)typeof(xSalesScreen).GetField("docHeader", Any).GetValue(screen); }

        // Runs the job; each modal box it opens goes to the first unused answer whose key is in the
        // box's type name, title or message. A box with no answer is cancelled and fails the test.
        public static void Answer(Action job, params (string key, Action<Form> act)[] answers)
        {
            // Boxes already seen. A box that stays open across several ticks is handled only once.
            var done = new HashSet<Form>();
            // One flag per answer. Each answer is spent once, so two answers with the same key, as
            // in the shipping-address test, take two successive boxes in order.
            var used = new bool[answers.Length];
            var unexpected = new List<string>();
            // A Windows Forms timer ticks on the UI thread and keeps ticking while a modal box
            // runs its own message loop. That is how a box opened inside job gets answered before
            // job returns.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // A snapshot of the open forms. Answering can open or close forms, which would
                // change the collection while it is being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal || !f.Visible || done.Contains(f)) continue;
                    done.Add(f);
                    // The key is matched against all three parts. For example, an xCashAmtPrompt
                    // box matches by its type name, while a confirmation box matches a phrase from
                    // its message.
                    string text = f.GetType().Name + " " + f.Text + " " + Message(f);
                    // The lowest unused index whose key occurs in the text, or -1. With two "New
                    // Shipping Address" answers, the first box takes index 0 and the next takes
                    // index 1.
                    int i = Enumerable.Range(0, answers.Length).Where(n => !used[n] && text.Contains(answers[n].key)).DefaultIfEmpty(-1).First();
                    // An unmatched box is cancelled, so the job can go on instead of waiting on
                    // it. Its text is kept for the assert after the job.
                    if (i < 0) { unexpected.Add(text); f.DialogResult = DialogResult.Cancel; continue; }
                    // Marked used before the posted answer runs, so a box seen on a later tick
                    // cannot claim the same answer.
                    used[i] = true;
                    // run outside the tick: Mono does not tick a busy timer, and the answer may open another box
                    f.BeginInvoke((Action)(() =>
                    {
                        // An answer that throws, such as Press finding no button with that
                        // caption, cancels its box and records the message.
                        try { answers[i].act(f); }
                        catch (Exception ex) { unexpected.Add(text + ": " + ex.Message); f.DialogResult = DialogResult.Cancel; }
                    }));
                }
            };
            // The timer is stopped and disposed even when the job throws, so no later tick acts on
            // another test's forms.
            timer.Start();
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            // First, every box that opened must have had an answer that ran cleanly.
            Assert.Empty(unexpected);
            // Then every answer must have been used. An expected box that never opened fails here.
            Assert.All(used, Assert.True);
        }

        /// <summary>
        /// Uses a msgbox_text field on the box's own type when there is one. Otherwise the type
        /// name is used, so a plain form still gets matched by its type.
        /// </summary>
        static string Message(Form f)
        {
            var field = f.GetType().GetField("msgbox_text", Any);
            return field == null ? f.GetType().Name : (string)field.GetValue(f);
        }

        /// <summary>
        /// Setting DialogResult on a modal box closes it with that result.
        /// </summary>
        public static Action<Form> Yes = f => f.DialogResult = DialogResult.Yes;

        /// <summary>
        /// Clicks the first button found depth-first whose text equals the caption exactly. If
        /// there is none, First throws and Answer records it.
        /// </summary>
        public static Action<Form> Press(string caption)
        {
            return f => Buttons(f).First(b => b.Text == caption).PerformClick();
        }

        /// <summary>
        /// Fills the first TextBox in depth-first order, then presses the button. This suits
        /// prompts that have a single text box.
        /// </summary>
        public static Action<Form> Type(string text, string caption)
        {
            return f => { All(f).OfType<TextBox>().First().Text = text; Press(caption)(f); };
        }

        /// <summary>
        /// Walks the control tree depth-first, yielding each parent before its children.
        /// </summary>
        public static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }
        static IEnumerable<Button> Buttons(Form f) { return All(f).OfType<Button>(); }
    }

    /// <summary>
    /// xUnit does not run tests of the same collection in parallel. That matters here because Store
    /// and the tests change static application state.
    /// </summary>
    [Collection("store")]
    public class OrderTests : IDisposable
    {
        private readonly StoreFixture store;
        public OrderTests(StoreFixture store) { this.store = store; }
        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so state is
        /// restored after every test.
        /// </summary>
        public void Dispose() { SalesJob.Restore(); }

        // A sale turned into a sales order (Shift+F2) keeps its ship-to choice, takes a deposit of the
        // store's minimum, is filled from stock and saved with its payment.
        [Fact]
        public void ASaleConvertedToASalesOrderIsSavedWithItsDepositShipToAndStockFill()
        {
            var pm = SalesJob.Store(store, "H6SO");
            var item = SalesJob.Item(pm, "H6SOITEM", 40m);
            var home = pm.CreateEntity<Addresses>();
            pm.GenerateId(home, AddressesDataRow.AddressIdEntityColumn);
            home.Address1 = "1 Home St";
            home.AddToManager();
            var dock = pm.CreateEntity<Addresses>();
            pm.GenerateId(dock, AddressesDataRow.AddressIdEntityColumn);
            dock.Address1 = "9 Dock Rd";
            dock.AddToManager();
            var buyer = pm.CreateEntity<Customer>();
            pm.GenerateId(buyer, CustomerDataRow.CustomerCodeEntityColumn);
            buyer.CompanyCode = StoreFixture.CompanyCode;
            buyer.CustomerId = "H6BUYER";
            buyer.LastName = "Buyer";
            buyer.AddressId = home.AddressId;
            buyer.AddToManager();
            var shipTo = pm.CreateEntity<CustomerAddress>();
            pm.GenerateId(shipTo, CustomerAddressDataRow.IdEntityColumn);
            shipTo.Companycode = StoreFixture.CompanyCode;
            shipTo.CustomerCode = buyer.CustomerCode;
            shipTo.AddressId = dock.AddressId;
            shipTo.Nickname = "Dock";
            shipTo.AddToManager();
            // Five on hand at this store for the item, so the order can be filled from stock.
            InvStoreQuantity.Create(pm, "H6SO", cCompany.currentInvGroupId.Value, item.ItemNum, 5, StoreFixture.CompanyCode, 0, 0);
            Assert.True(pm.SaveChanges().Ok);
            // Plain ids are copied out, so the asserts after the form closes don't depend on this
            // manager's entities.
            long buyerCode = buyer.CustomerCode, dockId = dock.AddressId, itemNum = item.ItemNum;

            // The sales-order printer is switched to a name of this test's own, so Printed reads
            // this order's print. The finally block puts the old printer back.
            string printer = Settings.PrintingSettings.Default.SalesOrderPrinter;
            Settings.PrintingSettings.Default.SalesOrderPrinter = "H6SOPRN";
            try
            {
            using (var form = new Form1())
                SalesJob.Answer(() =>
                {
                    var screen = SalesJob.SalesScreen(form);
                    // Adds one of the item by its SKU, giving a 40.00 sale.
                    SalesJob.Doc(screen).AddDetail("H6SOITEM", QueryStrategy.Normal, 1, false);
                    // With these flags set, showing the screen again turns the open sale into a
                    // sales order. The assert checks the resulting document type.
                    Form1.markSalesOrder = true;
                    Form1.markSalesOrderPrompt = false;
                    form.ShowSalesScreen();
                    Assert.Equal(101L, SalesJob.Doc(screen).DocType);

                    // The customer-info form is driven directly. The typed customer id is entered
                    // with an Enter keypress, then the Dock ship-to address is chosen and
                    // ship-to-customer is checked.
                    var custInfo = (Form)SalesJob.Get(screen, "soCustInfo");
                    var name = (Control)SalesJob.Get(custInfo, "textCustName");
                    name.Text = "H6BUYER";
                    SalesJob.Call(custInfo, "textCustName_KeyPress", name, new KeyPressEventArgs('\r'));
                    ((DevExpress.XtraEditors.LookUpEdit)SalesJob.Get(custInfo, "lookupShipping")).EditValue = "Dock";
                    ((DevExpress.XtraEditors.CheckEdit)SalesJob.Get(custInfo, "mShipToCustomer_CE")).Checked = true;
                    // Opening tenders starts the chain of boxes answered below. The tender form
                    // takes Cash and saves, the cash prompt gets 4.00, the save is confirmed, and
                    // the fill prompt chooses stock.
                    screen.tileTenders_ItemClick(screen, null);
                },
                ("xTenderForm", tenders => { SalesJob.Call(tenders, "PerformTenderClick", "Cash"); SalesJob.Press("Save")(tenders); }),
                ("xCashAmtPrompt", SalesJob.Type("4.00", "OK")),           // the deposit: the store's 10 % minimum
                ("save this Sales Order", SalesJob.Yes),
                ("xSoFillPrompt", SalesJob.Press("From Stock")));
            }
            finally { Settings.PrintingSettings.Default.SalesOrderPrinter = printer; }

            // A fresh central manager, so the asserts read what was saved rather than anything
            // cached.
            var check = store.Central();
            var so = check.GetEntities<SOHeader>(new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(SOHeader))).Single(h => h.CustomerCode == buyerCode);
            Assert.Equal(dockId, so.ShipToAddressId);
            Assert.True(so.ShipToCustomer);
            Assert.True(so.RequestFill);
            // The total is 40.00 from one line at 40.00, and the deposits sum to 4.00.
            Assert.Equal(40m, so.Total);
            Assert.Equal(4m, cSOPayment.getList(so).Sum(p => p.Amount));
            Assert.Equal(itemNum, Assert.Single(cSODetail.getList(so)).ItemNum);
            string print = SalesJob.Printed("H6SOPRN");
            Assert.Contains("40.00", print);
            Assert.Contains("4.00", print);
            Assert.Contains("SO Num: H6SO-" + so.SONum, print);
            // The printed line holds SKU, description, quantity and price separated by whitespace.
            Assert.Matches(@"H6SOITEM\s+H6SOITEM\s+1\s+40\.00", print);
            // \S? allows one optional non-space character, such as a currency sign, before the
            // amount. The due is 40.00 - 4.00 = 36.00.
            Assert.Matches(@"Sub Total:\s+\S?40\.00", print);
            Assert.Matches(@"Total Payments:\s+\S?4\.00", print);
            Assert.Matches(@"Total Due:\s+\S?36\.00", print);
            Assert.Contains("Fill from stock", print);
        }

        // A deposit refunded on a sales or service order (the deposit voided, its refund a negative payment)
        // leaves the printed order's payments at nothing and its whole total due.
        [Fact]
        public void ARefundedDepositLeavesTheOrdersWholeTotalDue()
        {
            // Built only in memory and never saved. cSOHeaderInfo works out its totals from the
            // entities here.
            var pm = store.Central();
            var so = SOHeader.Create(pm, StoreFixture.CompanyCode, null, null, "H5SO");
            so.Total = 19.75m;
            // A 5.00 cash payment, then its -5.00 refund. The deposits net to 0, so the whole
            // 19.75 is due.
            SOPayment.Create(pm, 5m, StoreFixture.CompanyCode, "H5SO", so.Id, null, "Cash", 1);
            SOPayment.Create(pm, -5m, StoreFixture.CompanyCode, "H5SO", so.Id, null, "Cash", 0);
            var info = new cSOHeaderInfo(pm, so);
            // Expected values use ToString("C"), so the test holds under whatever culture it runs
            // in.
            Assert.Equal((0m.ToString("C"), 19.75m.ToString("C")), (info.TotalDeposits, info.TotalDue));

            var service = ServiceHeader.Create(pm, StoreFixture.CompanyCode, cCompany.currentInvGroupId, "H5SO", 51);
            service.TotalActual = 19.75m;
            // For the service order, the 5.00 tender is voided and a -5.00 refund stands beside
            // it. The expected figures are the same as for the sales order.
            ServiceTender.Create(pm, 5m, StoreFixture.CompanyCode, cEmployee.EmployeeId, "H5SO", service.Id, null, "Cash", System.DateTime.Now).IsVoided = true;
            ServiceTender.Create(pm, -5m, StoreFixture.CompanyCode, cEmployee.EmployeeId, "H5SO", service.Id, null, "Cash", System.DateTime.Now);
            info = new cSOHeaderInfo(service);
            Assert.Equal((0m.ToString("C"), 19.75m.ToString("C")), (info.TotalDeposits, info.TotalDue));
        }

        // A saved sales order at the signed-in store: one line at the price and a cash deposit; the
        // store takes no minimum deposit, and sales orders and cash refunds are on.
        static SOHeader SavedOrder(PersistenceManager pm, Inventory item, decimal price, decimal deposit)
        {
            // The current group's minimum deposit is set to 0, so any deposit amount is accepted.
            // The current company gets sales orders and cash returns switched on.
            cCompany.currentInvGroup.DepositMinPerc = 0;
            cCompany.aCurrentCompany.EnableSalesOrders = cCompany.aCurrentCompany.AllowCashReturn = true;
            var buyer = pm.CreateEntity<Customer>();
            pm.GenerateId(buyer, CustomerDataRow.CustomerCodeEntityColumn);
            buyer.CompanyCode = StoreFixture.CompanyCode;
            buyer.AddToManager();
            var so = SOHeader.Create(pm, StoreFixture.CompanyCode, cEmployee.EmployeeId, cCompany.currentInvGroupId, cCompany.LocationId);
            (so.SONum, so.CustomerCode, so.OrderComplete, so.SubTotal, so.Tax, so.Total) = (1, buyer.CustomerCode, false, price, 0m, price);
            var line = SODetail.Create(pm, StoreFixture.CompanyCode, item.ItemNum, 1);
            (line.SOId, line.Price, line.OrigPrice, line.ExtPrice) = (so.Id, price, price, price);
            // The deposit is saved as a cash payment at the current location.
            SOPayment.Create(pm, deposit, StoreFixture.CompanyCode, cCompany.LocationId, so.Id, null, "Cash", 0);
            Assert.True(pm.SaveChanges().Ok);
            return so;
        }

        // A deposit refunded after a recall (Remove, Cash, Save) is saved voided beside its refund: View
        // Deposits and the Recall Sale list count 20.00 of 97.50 paid once the order is saved and nothing
        // after the refund, and a second refund is refused.
        [Fact]
        public void ADepositRefundedAfterARecallIsSavedVoidedAndNotRefundedTwice()
        {
            var pm = SalesJob.Store(store, "H27RF");
            var so = SavedOrder(pm, SalesJob.Item(pm, "H27RFITEM", 97.50m), 97.50m, 20m);
            var views = new List<string>();
            // Records the deposit view's one ListBox, with items joined by " / ", then closes it.
            // Each recall adds one entry.
            Action<Form> view = f => { views.Add(string.Join(" / ", SalesJob.All(f).OfType<ListBox>().Single().Items.Cast<object>())); f.Close(); };
            var grid = new List<(object, object)>();
            // Reads TotalDeposits and TotalDue from the recall grid's focused row before pressing
            // Edit. There is one entry per recall.
            Action<Form> edit = f => { var gv = (DevExpress.XtraGrid.Views.Grid.GridView)SalesJob.Get(f, "mSoHeaderGV"); grid.Add((gv.GetRowCellValue(gv.FocusedRowHandle, "TotalDeposits"), gv.GetRowCellValue(gv.FocusedRowHandle, "TotalDue"))); SalesJob.Press("Edit")(f); };
            using (var form = new Form1())
            {
                var screen = SalesJob.SalesScreen(form);
                // Each round recalls order 1, opens View Deposits, then opens tenders. The boxes
                // for each step are answered in order.
                Action recall = () => { screen.RecallSale(1); SalesJob.Call(screen, "tileViewDeposits_ItemClick", screen, null); screen.tileTenders_ItemClick(screen, null); };
                // First round: saves without changes, so the order is saved once as it stands.
                SalesJob.Answer(recall, ("xRecallSale", edit), ("xSODepositView", view), ("xTenderForm", SalesJob.Press("Save")),
                    ("save this Sales Order", SalesJob.Yes), ("xSoFillPrompt", SalesJob.Press("From Stock")), ("So Receipt", f => f.Close()));
                // Second round: removes the deposit and refunds it in cash, then saves.
                SalesJob.Answer(recall, ("xRecallSale", edit), ("xSODepositView", view),
                    ("xTenderForm", f => { SalesJob.Press("Remove")(f); SalesJob.Press("Save")(f); }), ("xDepositRefund", SalesJob.Press("Cash")),
                    ("save this Sales Order", SalesJob.Yes), ("xSoFillPrompt", SalesJob.Press("From Stock")), ("So Receipt", f => f.Close()));
                // Read straight from the database, highest amount first. The voided 20.00 comes
                // before the -20.00 refund.
                var saved = cSOPayment.getList(so, QueryStrategy.DataSourceOnly).OrderByDescending(p => p.Amount).Select(p => (p.Amount, p.IsVoided));
                Assert.Equal(new[] { ((decimal?)20m, (bool?)true), (-20m, false) }, saved);
                // Third round: removing the deposit again brings up the already-returned message,
                // and the tender form is cancelled.
                SalesJob.Answer(recall, ("xRecallSale", edit), ("xSODepositView", view),
                    ("xTenderForm", f => { SalesJob.Press("Remove")(f); SalesJob.Press("Cancel")(f); }), ("already been returned", f => f.Close()));
            }
            // The first round's row is skipped. After the first save, 97.50 - 20.00 = 77.50 is
            // due; after the refund, nothing counts as paid and the whole 97.50 is due.
            Assert.Equal(new (object, object)[] { (20m, 77.50m), (0m, 97.50m) }, grid.Skip(1));
            // views[1] and views[2] come from the second and third rounds, matching the grid
            // entries kept above.
            Assert.Contains("Total deposits: " + 20m.ToString("C") + "   Due: " + 77.50m.ToString("C"), views[1]);
            Assert.Contains("(voided)", views[2]);
            Assert.Contains("Total deposits: " + 0m.ToString("C") + "   Due: " + 97.50m.ToString("C"), views[2]);
        }

        // A sales order filled by a transfer from another store (Accept) is not marked to be filled from stock;
        // the transfer leaves the chosen store for this one.
        [Fact]
        public void ASalesOrderFilledByTransferIsNotMarkedFillFromStock()
        {
            var pm = SalesJob.Store(store, "H27TO");
            // A second store, saved before the item refers to it.
            var depot = TransferTests.NewStore(pm, "H27 Depot");
            Assert.True(pm.SaveChanges().Ok);
            // The item is built with 0 for this store and 5 for the depot, and ordered at 30.00
            // with a 10.00 deposit.
            var so = SavedOrder(pm, TransferTests.NewItem(pm, "H27TOITEM", (cCompany.currentInvGroup, 0), (depot, 5)), 30m, 10m);
            using (var form = new Form1())
            {
                var screen = SalesJob.SalesScreen(form);
                SalesJob.Answer(() => { screen.RecallSale(1); screen.tileTenders_ItemClick(screen, null); },
                    ("xRecallSale", SalesJob.Press("Edit")), ("xTenderForm", SalesJob.Press("Save")), ("save this Sales Order", SalesJob.Yes), ("xSoFillPrompt", SalesJob.Press("Transfer")),
                    ("xSO_TO", f => { ((DevExpress.XtraEditors.LookUpEdit)SalesJob.Get(f, "lookupInvGroup")).EditValue = depot.InvGroupId; SalesJob.Press("Accept")(f); }), ("So Receipt", f => f.Close()));
            }
            // NotEqual(true) passes for both false and null.
            Assert.NotEqual(true, store.Central().GetEntities<SOHeader>(QueryStrategy.DataSourceOnly).Single(h => h.Id == so.Id).RequestFill);
            var th = store.Central().GetEntities<TransferHeader>(QueryStrategy.DataSourceOnly).Single(t => t.SOId == so.Id);
            // The transfer runs from the depot, under its store name, to the current group.
            Assert.Equal(((long?)depot.InvGroupId, cCompany.currentInvGroupId, "H27 Depot"), (th.InvGroupIdSource, th.InvGroupIdDest, th.StoreNameSource));
        }

        // A new register at the settings' starting numbers opens its first sale as receipt 1 and its first sales
        // order as order 1; 0 is the number of held receipts and till adjustments.
        [Fact]
        public void ANewRegistersFirstReceiptAndSalesOrderAreNumberOne()
        {
            var ts = Settings.TerminalSettings.Default;
            long receipt = ts.StartingDocNumReceipt, order = ts.StartingDocNumSalesOrder;
            // Both starting numbers are reset to the defaults declared in the settings' property
            // metadata. The finally block restores the earlier values.
            ts.StartingDocNumReceipt = Convert.ToInt64(ts.Properties["StartingDocNumReceipt"].DefaultValue);
            ts.StartingDocNumSalesOrder = Convert.ToInt64(ts.Properties["StartingDocNumSalesOrder"].DefaultValue);
            try
            {
                // Only the static state is needed here; the manager is not used.
                SalesJob.Store(store, "H3NUM");
                using (var form = new Form1())
                {
                    var screen = SalesJob.SalesScreen(form);
                    Assert.Equal(1L, SalesJob.Doc(screen).DocNum);
                    Form1.markSalesOrder = true;
                    Form1.markSalesOrderPrompt = false;
                    // After the flags are set, the same screen's document becomes a sales order
                    // numbered 1.
                    form.ShowSalesScreen();
                    Assert.Equal((101L, 1L), (SalesJob.Doc(screen).DocType, SalesJob.Doc(screen).DocNum));
                }
            }
            finally { ts.StartingDocNumReceipt = receipt; ts.StartingDocNumSalesOrder = order; }
        }

        // An estimate made from the main menu is saved with its lines; opened again and converted to a
        // sales order, it comes up on the sales screen as that order with the same lines.
        [Fact]
        public void AnEstimateIsSavedAndConvertedToASalesOrderOnTheSalesScreen()
        {
            var pm = SalesJob.Store(store, "H6ES");
            var item = SalesJob.Item(pm, "H6ESTITEM", 12m);
            Assert.True(pm.SaveChanges().Ok);
            InvStoreQuantity.Create(pm, "H6ES", cCompany.currentInvGroupId.Value, item.ItemNum, 10, StoreFixture.CompanyCode, 0, 0);
            Assert.True(pm.SaveChanges().Ok);

            // A null estimate opens a new one. The estimate form is modal, so its work runs as an
            // answer.
            SalesJob.Answer(() => SalesForms.Estimates.xEstimateEdit.ShowForm(null),
                ("xEstimateEdit", f =>
                {
                    var edit = (SalesForms.Estimates.xEstimateEdit)f;
                    // Two of the 12.00 item, so the total is 2 × 12 = 24.
                    edit.AddDetail("H6ESTITEM", QueryStrategy.Normal, 2, true);
                    edit.UpdateTotals();
                    SalesJob.Call(edit, "tileSaveEstimate_ItemClick", edit, null);
                }));
            // Store made a new group for this test, so exactly one estimate belongs to it.
            var saved = store.Central().GetEntities<EstimateHeader>(new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(EstimateHeader))).Single(h => h.InvGroupId == cCompany.currentInvGroupId);
            Assert.Equal(24m, saved.Total);
            Assert.Equal(2, Assert.Single(saved.EstimateDetails).Quantity);

            using (var form = new Form1())
            {
                // Converting opens a box asking what to convert to, and Sales Order is pressed
                // there.
                SalesJob.Answer(() => SalesForms.Estimates.xEstimateEdit.ShowForm(saved),
                    ("xEstimateEdit", f => SalesJob.Call(f, "tileConvert_ItemClick", f, null)),
                    ("xEstimateConvertTo", SalesJob.Press("Sales Order")));
                Form1.useSpeedMenu = false;
                // Form1's main timer handler is called directly rather than waiting for it to
                // tick. The asserts below then find the converted order on the sales screen.
                SalesJob.Call(form, "timerMain_Tick", form, EventArgs.Empty);

                // The same two reflection hops as in SalesScreen, without showing the screen
                // again.
                var doc = SalesJob.Doc((xSalesScreen)SalesJob.Get(SalesJob.Get(form, "tabSalesScreen"), "mTabPage"));
                Assert.Equal(101L, doc.DocType);
                var line = Assert.Single(doc.DetailList);
                Assert.Equal("H6ESTITEM", line.Barcode);
                Assert.Equal(2m, line.Quantity);
                Assert.Equal(24m, doc.Total);
            }
        }

        // A line removed from a saved estimate, the estimate saved again, is gone when the estimate is read back.
        [Fact]
        public void ALineRemovedFromASavedEstimateStaysRemoved()
        {
            var pm = SalesJob.Store(store, "H2ES");
            var items = new[] { SalesJob.Item(pm, "H2ESTA", 5m), SalesJob.Item(pm, "H2ESTB", 7m) };
            Assert.True(pm.SaveChanges().Ok);
            foreach (var item in items)
                InvStoreQuantity.Create(pm, "H2ES", cCompany.currentInvGroupId.Value, item.ItemNum, 10, StoreFixture.CompanyCode, 0, 0);
            Assert.True(pm.SaveChanges().Ok);

            SalesJob.Answer(() => SalesForms.Estimates.xEstimateEdit.ShowForm(null),
                ("xEstimateEdit", f =>
                {
                    var edit = (SalesForms.Estimates.xEstimateEdit)f;
                    // Two lines, one of each item. Focusing row 0 later picks the first line
                    // added, H2ESTA.
                    edit.AddDetail("H2ESTA", QueryStrategy.Normal, 1, true);
                    edit.AddDetail("H2ESTB", QueryStrategy.Normal, 1, true);
                    SalesJob.Call(edit, "tileSaveEstimate_ItemClick", edit, null);
                }));
            // Read from this manager's cache without a database query.
            var estimate = pm.GetEntities<EstimateHeader>(QueryStrategy.CacheOnly).Single(h => h.InvGroupId == cCompany.currentInvGroupId);
            SalesJob.Answer(() => SalesForms.Estimates.xEstimateEdit.ShowForm(estimate),
                ("xEstimateEdit", f =>
                {
                    ((DevExpress.XtraGrid.Views.Grid.GridView)SalesJob.Get(f, "mDocDetailGV")).FocusedRowHandle = 0;
                    // Removes the focused line, then saves the estimate again.
                    SalesJob.Call(f, "tileItemRemove_ItemClick", f, null);
                    SalesJob.Call(f, "tileSaveEstimate_ItemClick", f, null);
                }));
            // Read from the database itself, so a line left only in memory would not count.
            var saved = store.Central().GetEntities<EstimateHeader>(QueryStrategy.DataSourceOnly).Single(h => h.Id == estimate.Id);
            Assert.Equal("H2ESTB", Assert.Single(saved.EstimateDetails).Barcode);
        }

        // Shipping addresses added on a sales order's customer info, the customer having two addresses of the
        // default name already, leave each of the customer's addresses a name of its own.
        [Fact]
        public void AddedShippingAddressesKeepNamesOfTheirOwn()
        {
            var pm = SalesJob.Store(store, "H2AD");
            var buyer = pm.CreateEntity<Customer>();
            pm.GenerateId(buyer, CustomerDataRow.CustomerCodeEntityColumn);
            (buyer.CompanyCode, buyer.CustomerId, buyer.LastName) = (StoreFixture.CompanyCode, "H2BUYER", "Buyer");
            buyer.AddToManager();
            // Two existing addresses share the same nickname. New addresses must still get names
            // of their own.
            for (int i = 0; i < 2; i++)
            {
                var old = pm.CreateEntity<CustomerAddress>();
                pm.GenerateId(old, CustomerAddressDataRow.IdEntityColumn);
                (old.Companycode, old.CustomerCode, old.Nickname) = (StoreFixture.CompanyCode, buyer.CustomerCode, "Shipping Address");
                old.AddToManager();
            }
            Assert.True(pm.SaveChanges().Ok);
            long buyerCode = buyer.CustomerCode;

            // Fills street and city on the new-address box and saves.
            Action<Form> add = f => { ((TextBox)SalesJob.Get(f, "textAddress1")).Text = "1 Main St"; ((TextBox)SalesJob.Get(f, "textCity")).Text = "Easton"; SalesJob.Press("Save")(f); };
            using (var form = new Form1())
                SalesJob.Answer(() =>
                {
                    var screen = SalesJob.SalesScreen(form);
                    Form1.markSalesOrder = true;
                    Form1.markSalesOrderPrompt = false;
                    form.ShowSalesScreen();
                    var custInfo = (Form)SalesJob.Get(screen, "soCustInfo");
                    var name = (Control)SalesJob.Get(custInfo, "textCustName");
                    name.Text = "H2BUYER";
                    SalesJob.Call(custInfo, "textCustName_KeyPress", name, new KeyPressEventArgs('\r'));
                    // Called twice, with each call answered by one new-address box.
                    SalesJob.Call(custInfo, "Z_Click", custInfo, EventArgs.Empty);
                    SalesJob.Call(custInfo, "Z_Click", custInfo, EventArgs.Empty);
                },
                ("New Shipping Address", add), ("New Shipping Address", add));
            var names = store.Central().GetEntities<CustomerAddress>(QueryStrategy.DataSourceOnly).Where(a => a.CustomerCode == buyerCode).Select(a => a.Nickname).ToList();
            // Two old addresses plus two new ones make four. Distinct names must equal the count.
            Assert.Equal(4, names.Count);
            Assert.Equal(names.Count, names.Distinct().Count());
        }

        // A cash deposit taken on a sales order is saved as the order's payment when the order is generated.
        [Fact]
        public void ADepositTakenOnASalesOrderIsSavedWithTheOrder()
        {
            SalesJob.Store(store, "H2SP");
            // Only the total is set, to 40.00, before a cash tender is added.
            var order = new cTempSOHeader { Total = 40m };
            // The cash prompt is answered with 4.00.
            SalesJob.Answer(() => order.AddTender(cTenderType.getCash()), ("xCashAmtPrompt", SalesJob.Type("4.00", "OK")));
            // The generated order holds exactly one payment, for 4.00.
            Assert.Equal(4m, Assert.Single(order.Generate_SalesOrder().SOPayments).Amount);
        }

        // An order whose ship-to and bill-to were chosen keeps them when it is recalled and its customer info opens.
        [Fact]
        public void AnOrdersChosenAddressesStayWhenItsCustomerInfoOpens()
        {
            var pm = SalesJob.Store(store, "H3CI");
            var home = pm.CreateEntity<Addresses>();
            pm.GenerateId(home, AddressesDataRow.AddressIdEntityColumn);
            home.AddToManager();
            var dock = pm.CreateEntity<Addresses>();
            pm.GenerateId(dock, AddressesDataRow.AddressIdEntityColumn);
            dock.AddToManager();
            var buyer = pm.CreateEntity<Customer>();
            pm.GenerateId(buyer, CustomerDataRow.CustomerCodeEntityColumn);
            (buyer.CompanyCode, buyer.CustomerId, buyer.AddressId) = (StoreFixture.CompanyCode, "H3BUYER", home.AddressId);
            buyer.AddToManager();
            var shipTo = pm.CreateEntity<CustomerAddress>();
            pm.GenerateId(shipTo, CustomerAddressDataRow.IdEntityColumn);
            (shipTo.Companycode, shipTo.CustomerCode, shipTo.AddressId, shipTo.Nickname) = (StoreFixture.CompanyCode, buyer.CustomerCode, dock.AddressId, "Dock");
            shipTo.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            var so = SOHeader.Create(pm, StoreFixture.CompanyCode, cEmployee.EmployeeId, cCompany.currentInvGroupId, cCompany.LocationId);
            (so.SONum, so.CustomerCode, so.ShipToAddressId, so.BillToAddressId) = (1, buyer.CustomerCode, dock.AddressId, dock.AddressId);
            Assert.True(pm.SaveChanges().Ok);

            var doc = new cTempHeader(so);
            // Opening and closing customer info must leave the document's chosen addresses as they
            // were.
            SalesJob.Answer(() => SalesForms.Sales_Order.xSoCustInfo.ShowForm(doc), ("Sales Order Customer Info", f => f.Close()));
            Assert.Equal(((long?)dock.AddressId, (long?)dock.AddressId), (doc.ShipToAddressId, doc.BillToAddressId));
        }

        // A store chosen to fill an order by transfer that keeps no stock record of the item, or no store
        // chosen at all, leaves nothing to transfer from it.
        [Fact]
        public void AStoreWithNoStockRecordOrNoStoreLeavesNothingToTransfer()
        {
            var pm = SalesJob.Store(store, "H3TO");
            var depot = TransferTests.NewStore(pm, "H3 Depot"); var kiosk = TransferTests.NewStore(pm, "H3 Kiosk");
            Assert.True(pm.SaveChanges().Ok);
            // The item is stocked only at the depot.
            var item = TransferTests.NewItem(pm, "H3TOITEM", (depot, 5));
            var so = SOHeader.Create(pm, StoreFixture.CompanyCode, null, cCompany.currentInvGroupId, "H3TO");
            var line = SODetail.Create(pm, StoreFixture.CompanyCode, item.ItemNum, 3);
            line.SOId = so.Id;
            Assert.True(pm.SaveChanges().Ok);

            SalesJob.Answer(() => xSO_TO.ShowForm(pm, new[] { line }), ("xSO_TO", f =>
            {
                var stores = (DevExpress.XtraEditors.LookUpEdit)SalesJob.Get(f, "lookupInvGroup");
                // Picking the depot, clearing the choice, then picking the kiosk ends on a store
                // with no stock record of the item. Accept must create no transfer for the order.
                stores.EditValue = depot.InvGroupId;
                stores.EditValue = null;
                stores.EditValue = kiosk.InvGroupId;
                SalesJob.Press("Accept")(f);
            }));
            Assert.DoesNotContain(store.Central().GetEntities<TransferHeader>(QueryStrategy.DataSourceOnly), t => t.SOId == so.Id);
        }

        // Of the whole-receipt coupons a sales order qualifies for, taken highest amount first, the highest stays on it.
        [Fact]
        public void TheHighestWholeReceiptCouponStaysOnTheSalesOrder()
        {
            var pm = SalesJob.Store(store, "H5SOCP");
            // A whole-receipt fixed-amount coupon, allowed every day, with no minimum and price
            // allowed. Only the amount differs between the two.
            Func<decimal, SaleCouponHeader> coupon = amount =>
            {
                var c = pm.CreateEntity<SaleCouponHeader>();
                pm.GenerateId(c, SaleCouponHeaderDataRow.IdEntityColumn);
                (c.IsEnabled, c.IsWholeReceipt, c.IsPerc, c.Amount, c.MinAmt, c.AllowPrice) = (true, true, false, amount, 0m, true);
                c.AllowSunday = c.AllowMonday = c.AllowTuesday = c.AllowWednesday = c.AllowThursday = c.AllowFriday = c.AllowSaturday = true;
                return c;
            };
            var high = coupon(20m);
            var low = coupon(5m);
            using (var order = new SalesForms.Sales_Order.ucSalesOrder(pm))
            {
                var doc = (cTempSOHeader)SalesJob.Get(order, "docHeader");
                // The coupon list is put in low-then-high order, so the result does not come from
                // list position. The detail list is emptied.
                typeof(SalesForms.Sales_Order.ucSalesOrder).GetField("mSaleCoupon", SalesJob.Any).SetValue(order, new EntityList<SaleCouponHeader> { low, high });
                typeof(SalesForms.Sales_Order.ucSalesOrder).GetField("mSODetail", SalesJob.Any).SetValue(order, new EntityList<SODetail>());
                foreach (string check in new[] { "CheckSaleCoupon", "CheckSaleCouponV2" })
                {
                    (doc.SubTotal, doc.Total, doc.ReceiptDiscAmt, doc.SaleCouponId) = (100m, 100m, null, null);
                    SalesJob.Call(order, check);
                    // Both methods must keep the 20.00 coupon and its 20.00 discount.
                    Assert.Equal((high.Id, (decimal?)20m), (doc.SaleCouponId, doc.ReceiptDiscAmt));
                }
            }
        }
    }
}
