/*
 * Drives the sales screen the way a cashier would, through its private fields and handlers found
 * by reflection, against a store and workstation made for these tests. The constructor points the
 * static company, terminal and employee state at that store and signs in a new sysadmin clerk;
 * Dispose puts every value back and closes the windows. Item and Clerk save data through the
 * fixture, and Open builds the screen in a shown window. Scan, Edit and Call act on the screen,
 * while Answering answers the modal boxes an action opens. Tests then check the receipt's lines,
 * totals and saved rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.SalesForms;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    // Ring-up jobs on the sales screen as Form1 shows it (its tab page, loaded), at a store of their own.
    [Collection("store")]
    public class SalesScreenTests : IDisposable
    {
        /// <summary>
        /// Shared xUnit collection fixture; each Central() call is used as the persistence manager
        /// for creating and reading entities.
        /// </summary>
        private readonly StoreFixture store;
        /// <summary>
        /// Static, so the store and workstation are created by the first test instance only and
        /// reused by every later test in the run, even though xUnit builds a new instance per test.
        /// </summary>
        private static InvGroup screenStore;
        private static CompanyLocation screenWkst;
        /// <summary>
        /// Only valid once the constructor has set screenStore; every helper that reads it runs
        /// after that point.
        /// </summary>
        private static long Group => screenStore.InvGroupId;
        /// <summary>
        /// Field initializers run before the constructor body, so these capture the global values
        /// from before this test switched them, and Dispose restores them.
        /// </summary>
        private readonly InvGroup storeWas = cCompany.currentInvGroup;
        private readonly CompanyLocation wkstWas = cCompany.currentWkst;
        private readonly long groupWas = Settings.CompanySettings.Default.InvGroupId;
        private readonly string locationWas = cCompany.LocationId;
        private readonly bool belowWas = Settings.TerminalSettings.Default.AllowSellBelowOnHand;
        private readonly bool sellBelowWas = Settings.TerminalSettings.Default.SellBelowOnHand;
        /// <summary>
        /// Host windows opened by Open, kept so Dispose can close them and the screens inside.
        /// </summary>
        private readonly List<Form> tabs = new List<Form>();

        public SalesScreenTests(StoreFixture store)
        {
            this.store = store;
            // Set on every test, not only the first, so the screen code uses the fixture's central
            // manager each time.
            Form1.mPersMgr = store.Central();
            // First instance only: saves the store, then a workstation tied to it, each with its
            // own SaveChanges so the store row exists before the workstation refers to its id.
            if (screenStore == null)
            {
                var pm = store.Central();
                screenStore = pm.CreateEntity<InvGroup>();
                screenStore.InvGroupId = 9505; // a number of its own, above the ids other tests set or generate
                screenStore.CompanyCode = StoreFixture.CompanyCode;
                screenStore.DisplayName = "H5 Store";
                screenStore.AddToManager();
                Assert.True(pm.SaveChanges().Ok);
                screenWkst = pm.CreateEntity<CompanyLocation>();
                screenWkst.LocationId = "H5STORE";
                screenWkst.InvGroupId = Group;
                screenWkst.AddToManager();
                Assert.True(pm.SaveChanges().Ok);
            }
            // Switches the current store, workstation and location to the tests' own, so receipt
            // numbers, on-hand counts and coupons are looked up there.
            cCompany.currentInvGroup = screenStore;
            cCompany.currentWkst = screenWkst;
            Settings.CompanySettings.Default.InvGroupId = Group;
            cCompany.LocationId = "H5STORE";
            // Both switches off, so quantities are capped at on-hand;
            // AQuantityIsCappedAtTheStoresOnHand turns SellBelowOnHand on partway through.
            Settings.TerminalSettings.Default.AllowSellBelowOnHand = false;
            Settings.TerminalSettings.Default.SellBelowOnHand = false;
            // Clerk creates a new Employee row each time it is called, so every test signs in as a
            // fresh "h5admin" sysadmin assigned to the store.
            SignIn(Clerk("h5admin", true));
        }

        // What the login does for the employee.
        private static void SignIn(Employee e)
        {
            // Both user fields are set before cRole.getCurrent is called.
            cEmployee.currentUser = e;
            cEmployee.EmployeeId = e.EmployeeId;
            cRole.getCurrent();
        }

        public void Dispose()
        {
            // Puts back the values captured by the field initializers and clears the sign-in and
            // discount limit that tests change, so the next test starts from the same state.
            Settings.CompanySettings.Default.InvGroupId = groupWas;
            cCompany.currentInvGroup = storeWas;
            cCompany.currentWkst = wkstWas;
            cCompany.LocationId = locationWas;
            Settings.TerminalSettings.Default.AllowSellBelowOnHand = belowWas;
            Settings.TerminalSettings.Default.SellBelowOnHand = sellBelowWas;
            cEmployee.currentUser = null;
            cEmployee.EmployeeId = null;
            cEmployee.secRights = null;
            cEmployee.MaxDiscPerc = 0;
            Form1.checkCashDrawer = false;
            // Disposing each host form also disposes the tab control and the screen it contains.
            foreach (var f in tabs) f.Dispose();
        }

        // An active employee assigned to the tests' store.
        private Employee Clerk(string name, bool sysadmin, string password = null)
        {
            var pm = store.Central();
            var e = pm.CreateEntity<Employee>();
            pm.GenerateId(e, EmployeeDataRow.EmployeeIdEntityColumn);
            e.CompanyCode = StoreFixture.CompanyCode;
            e.UserName = name;
            e.Inactive = false;
            e.IsSysadmin = sysadmin;
            e.IsClockedIn = true;
            // Stored encrypted, so an override dialog must match a typed password through the same
            // encryption.
            e.Password = cEmployee.EncryptPassword(password);
            e.AddToManager();
            var a = pm.CreateEntity<EmployeeAssignStore>();
            pm.GenerateId(a, EmployeeAssignStoreDataRow.IdEntityColumn);
            a.EmployeeId = e.EmployeeId;
            a.InvGroupId = Group;
            a.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            return e;
        }

        // An item on sale at the tests' store with its on-hand count there.
        private Inventory Item(string sku, decimal price, decimal onHand, Action<Inventory> more = null)
        {
            var pm = store.Central();
            var item = pm.CreateEntity<Inventory>();
            pm.GenerateId(item, InventoryDataRow.ItemNumEntityColumn);
            item.CompanyCode = StoreFixture.CompanyCode;
            item.Sku = sku;
            item.Description = sku + " item";
            item.Price = price;
            item.Inactive = false;
            item.AllowSales = true;
            more?.Invoke(item);
            item.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            InvStoreQuantity.Create(pm, "H5STORE", Group, item.ItemNum, onHand, StoreFixture.CompanyCode, 0, 0);
            Assert.True(pm.SaveChanges().Ok);
            return item;
        }

        // The screen Form1.ShowSalesScreen puts up: a new xSalesScreenTab, loaded, in a window.
        private xSalesScreen Open()
        {
            var tab = new xSalesScreenTab();
            var host = new Form { Width = 1400, Height = 900 };
            var tc = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
            tc.TabPages.Add(tab);
            host.Controls.Add(tc);
            host.Show();
            tabs.Add(host);
            tab.LoadData();
            return (xSalesScreen)Field(tab, "mTabPage");
        }

        /// <summary>
        /// Finds public or private instance fields declared on the object's runtime type. An
        /// unknown name makes GetField return null, so GetValue then throws NullReferenceException.
        /// </summary>
        internal static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Read afresh on each call rather than kept, so a test sees whatever header the field
        /// holds after an action.
        /// </summary>
        internal static cTempHeader Doc(xSalesScreen s) { return (cTempHeader)Field(s, "docHeader"); }

        /// <summary>
        /// Same as Invoke but drops the return value; used for event handlers and void methods.
        /// </summary>
        internal static void Call(object o, string name, params object[] args) { Invoke(o, name, args); }

        /// <summary>
        /// Parses the displayed total with the current culture, so the check covers what the clerk
        /// sees rather than the header's own Total.
        /// </summary>
        private static decimal Total(xSalesScreen s) { return decimal.Parse(((TextEdit)Field(s, "textTotal")).Text); }

        private static GridView Grid(xSalesScreen s) { return (GridView)Field(s, "mDocDetailGV"); }

        // Types a value into a line's cell, as the grid does: focus, validate, change, store.
        private static void Edit(xSalesScreen s, int row, string column, object value)
        {
            var gv = Grid(s);
            var col = (GridColumn)Field(s, column);
            gv.FocusedRowHandle = row;
            gv.FocusedColumn = col;
            Assert.True((bool)Invoke(gv, "BeginEdit", row, col), column + " is not editable");
            Invoke(gv, "EditCell", row, col, value);
        }

        /// <summary>
        /// Matches on name and parameter count only, taking the first hit, so overloads with the
        /// same count are not told apart by argument types. Enumerable.First throws
        /// InvalidOperationException when nothing matches.
        /// </summary>
        internal static object Invoke(object o, string name, params object[] args)
        {
            var m = o.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length);
            // Reflection wraps thrown exceptions in TargetInvocationException; the inner one is
            // rethrown with its original stack, so an assertion failing inside a handler reports
            // as itself.
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException ex) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); return null; }
        }

        // Clicks the button of a box (or screen) that shows this text.
        internal static void Press(Control root, string text)
        {
            var b = All(root).OfType<Button>().FirstOrDefault(x => x.Text == text);
            Assert.True(b != null, "no button " + text + " on " + root.Text);
            b.PerformClick();
        }

        /// <summary>
        /// Depth-first, each control before its own children, so nested panels and group boxes are
        /// searched too.
        /// </summary>
        internal static IEnumerable<Control> All(Control c) { return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x))); }

        /// <summary>
        /// Sets a control's Text directly; any TextChanged handling runs, but no key events are
        /// sent.
        /// </summary>
        internal static void Type(object form, string field, string text) { ((Control)Field(form, field)).Text = text; }

        // Types into the barcode box and presses Enter.
        private static void Scan(xSalesScreen s, string barcode)
        {
            ((TextEdit)Field(s, "textBarcode")).Text = barcode;
            // Calls the key-press handler with '\r' rather than sending a real keystroke, so the
            // barcode is processed as if Enter had been pressed.
            Call(s, "textBarcode_KeyPress", s, new KeyPressEventArgs('\r'));
        }

        // Runs a job while answering the modal boxes it shows, in order: a DialogResult closes the
        // box with it, an Action<Form> works the box first. A box nobody expected is cancelled and reported.
        internal static List<string> Answering(Action job, params object[] answers)
        {
            var seen = new List<string>();
            // Boxes already answered, so a box that is still closing is not picked again on the
            // next tick.
            var done = new HashSet<Form>();
            int next = 0;
            Exception failed = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                // Among the modal, visible, unanswered forms, the last one in OpenForms is taken,
                // which is the newest when one box opens another.
                var box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !done.Contains(f));
                if (box == null) return;
                done.Add(box);
                seen.Add(box.GetType().Name + ": " + box.Text);
                // A box beyond the given answers gets Cancel, and it still counts in seen, which
                // makes the final assertion fail and list every box.
                object a = next < answers.Length ? answers[next++] : DialogResult.Cancel;
                // worked from the box's own message loop, so that a box it opens in turn is answered too;
                // a failing step closes its box and fails the test after the job instead of leaving it open
                if (a is Action<Form> act) box.BeginInvoke((Action)(() =>
                {
                    try { act(box); }
                    catch (Exception ex) { failed = failed ?? ex; if (!box.IsDisposed) box.DialogResult = DialogResult.Cancel; }
                }));
                else box.DialogResult = (DialogResult)a;
            };
            timer.Start();
            // The timer is stopped and disposed even when the job throws, so it cannot answer
            // boxes of a later test.
            try { job(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
            // Both counts must match: every answer was used and no extra box appeared.
            Assert.True(next == answers.Length && seen.Count == answers.Length, "boxes shown: " + string.Join(" | ", seen));
            return seen;
        }

        // A new receipt takes the store's next number and the signed-in clerk; a scanned barcode
        // rings up the item at its price, an unknown one says so and adds nothing.
        [Fact]
        public void AScannedBarcodeRingsUpTheItemOnANewReceipt()
        {
            var item = Item("H5SCAN", 12.50m, 5);
            var screen = Open();
            var doc = Doc(screen);
            // The number the store's query reports after the screen opens equals the new receipt's
            // number.
            Assert.Equal(cReceiptHeader.GetNextReceiptNum_PassThruQuery("H5STORE"), doc.DocNum);
            // 0 is the new-sale type; the return test expects 1.
            Assert.Equal(0L, doc.DocType);
            Assert.Equal(cEmployee.EmployeeId, doc.Staff_PrimaryId);

            // One scan adds one line of quantity 1 at the item's 12.50, so the total is 12.50.
            Scan(screen, "H5SCAN");
            var line = Assert.Single(doc.DetailList);
            Assert.Equal(item.ItemNum, line.ItemNum);
            Assert.Equal(12.50m, line.Price);
            Assert.Equal(1m, line.Quantity);
            Assert.Equal(12.50m, Total(screen));

            // The unknown barcode shows exactly one box, closed with OK, and the single line
            // stays.
            Answering(() => Scan(screen, "H5NOSUCH"), DialogResult.OK);
            Assert.Single(doc.DetailList);
        }
        // An item number typed into the grid's new-item row (shown below the lines) is rung up, and the
        // new-item row stays focused and empty for the next; editing that line's quantity afterwards
        // changes the line and adds no other.
        [Fact]
        public void AnItemTypedIntoTheGridsNewRowIsRungUp()
        {
            Item("H5GRID", 4m, 10);
            var screen = Open();
            var gv = Grid(screen);
            var col = (GridColumn)Field(screen, "colBarcode");
            // The new-item row's handle is focused and EditCell is called without BeginEdit, the
            // way typing into that row is handled.
            gv.FocusedRowHandle = GridControl.NewItemRowHandle;
            gv.FocusedColumn = col;
            Invoke(gv, "EditCell", GridControl.NewItemRowHandle, col, "H5GRID");
            var line = Assert.Single(Doc(screen).DetailList);
            Assert.Equal("H5GRID", line.Sku);
            // RowCount 2 is the one line plus the new-item row; focus has returned to that row and
            // its barcode cell is empty again.
            Assert.Equal((2, GridControl.NewItemRowHandle, null), (gv.GridControl.RowCount, gv.FocusedRowHandle, gv.GetRowCellValue(GridControl.NewItemRowHandle, col)));

            Edit(screen, 0, "colQuantity", 3m);
            Assert.Equal(3m, Assert.Single(Doc(screen).DetailList).Quantity);
            Assert.Equal(12m, Total(screen));
        }

        // A quantity is capped at what the store has on hand, or at 100000 where the register may
        // sell below on hand; a negative one on a sale becomes positive.
        [Fact]
        public void AQuantityIsCappedAtTheStoresOnHand()
        {
            // On hand is 5, so 8 is cut to 5 and -3 becomes 3, which is within the cap.
            Item("H5QTY", 2m, 5);
            var screen = Open();
            Scan(screen, "H5QTY");
            Edit(screen, 0, "colQuantity", 8m);
            Assert.Equal(5m, Doc(screen).DetailList[0].Quantity);
            Edit(screen, 0, "colQuantity", -3m);
            Assert.Equal(3m, Doc(screen).DetailList[0].Quantity);

            // Only SellBelowOnHand is turned on (AllowSellBelowOnHand stays false), and 250000 is
            // then cut to 100000 instead of the on-hand 5.
            Settings.TerminalSettings.Default.SellBelowOnHand = true;
            Edit(screen, 0, "colQuantity", 250000m);
            Assert.Equal(100000m, Doc(screen).DetailList[0].Quantity);
        }

        // A price typed over a line, or a line discount, stays between the item's minimum price and
        // the clerk's largest discount, never above the original price; a returned line keeps its price.
        [Fact]
        public void APriceOverrideOrLineDiscountStaysWithinTheClerksLimits()
        {
            // With price 100, MinPrice 80 and a 10% clerk limit, the floor is the higher of 80 and
            // 100 × 0.9 = 90. So both 85 and 70 become 90, and 120 drops back to the original 100.
            Item("H5PRICE", 100m, 5, i => i.MinPrice = 80m);
            var screen = Open();
            Scan(screen, "H5PRICE");
            cEmployee.MaxDiscPerc = 10;
            Edit(screen, 0, "colPrice", 85m);
            Assert.Equal(90m, Doc(screen).DetailList[0].Price);
            Edit(screen, 0, "colPrice", 70m);
            Assert.Equal(90m, Doc(screen).DetailList[0].Price);
            Edit(screen, 0, "colPrice", 120m);
            Assert.Equal(100m, Doc(screen).DetailList[0].Price);
            // A 5% line discount off the original 100 gives 95, and the displayed total follows.
            Edit(screen, 0, "colDiscPerc", 5m);
            Assert.Equal(95m, Doc(screen).DetailList[0].Price);
            Assert.Equal(95m, Total(screen));

            // At a 50% limit the clerk's floor is 50, so the item's MinPrice is the higher bound:
            // 40% off would be 60, and the price is raised to 80.
            cEmployee.MaxDiscPerc = 50;
            Edit(screen, 0, "colDiscPerc", 40m);
            Assert.Equal(80m, Doc(screen).DetailList[0].Price);

            // Giving the line an original receipt detail id treats it as a returned line;
            // BeginEdit on its price must then refuse.
            Doc(screen).DetailList[0].OrigRecDetId = 1;
            Assert.False((bool)Invoke(Grid(screen), "BeginEdit", 0, (GridColumn)Field(screen, "colPrice")));
        }

        // Remove Item takes the focused line off the receipt and the total.
        [Fact]
        public void RemoveItemTakesTheFocusedLineOff()
        {
            Item("H5REM1", 3m, 5);
            Item("H5REM2", 7m, 5);
            var screen = Open();
            Scan(screen, "H5REM1");
            Scan(screen, "H5REM2");
            // Handle 0 is the first scanned line, H5REM1, so only H5REM2 at 7 should remain.
            Grid(screen).FocusedRowHandle = 0;
            screen.tileItemRemove_ItemClick(screen, new TileItemEventArgs());
            Assert.Equal("H5REM2", Assert.Single(Doc(screen).DetailList).Sku);
            Assert.Equal(7m, Total(screen));
        }

        // A sale on hold is saved as a held receipt and the screen starts anew; Recall brings it back
        // with its lines, and cancelling it then marks the saved receipt cancelled.
        [Fact]
        public void AHeldSaleIsRecalledAndCancelledAsAReceipt()
        {
            Item("H5HOLD", 6m, 5);
            var screen = Open();
            Scan(screen, "H5HOLD");
            long num = Doc(screen).DocNum;
            // Recall with lines on the screen holds the sale without showing a box, since the
            // click runs outside Answering, and the screen starts empty.
            screen.tileRecallSale_ItemClick(screen, new TileItemEventArgs());
            Assert.Empty(Doc(screen).DetailList);
            var held = cReceiptHeader.getHeld().Single(x => x.ReceiptNum == num);

            // With an empty screen the same tile opens the held list; the step focuses the held
            // receipt's row in the list and presses Recall.
            Answering(() => screen.tileRecallSale_ItemClick(screen, new TileItemEventArgs()), (Action<Form>)(f =>
            {
                var list = (EntityList<ReceiptHeader>)Field(f, "mReceiptHeader");
                ((GridView)Field(f, "mReceiptHeaderGV")).FocusedRowHandle = list.IndexOf(list.First(x => x.Id == held.Id));
                Call(f, "buttonRecall_Click", f, EventArgs.Empty);
            }));
            var line = Assert.Single(Doc(screen).DetailList);
            Assert.Equal("H5HOLD", line.Sku);
            // The recalled sale keeps the number it was held under.
            Assert.Equal(num, Doc(screen).DocNum);

            // Cancelling the recalled sale asks for confirmation once, answered Yes.
            Answering(() => screen.tileCancelReceipt_ItemClick(screen, new TileItemEventArgs()), DialogResult.Yes);
            Assert.Empty(Doc(screen).DetailList);
            // The held list is then read through the manager assigned here, and the receipt's type
            // is read by primary key through another Central() manager.
            Form1.mPersMgr = store.Central();
            Assert.DoesNotContain(cReceiptHeader.getHeld(), x => x.Id == held.Id);
            Assert.Equal(ReceiptType.CancelSale, store.Central().GetEntity<ReceiptHeader>(new PrimaryKey(typeof(ReceiptHeader), held.Id)).ReceiptType);
        }

        // A held sale recalled and paid in cash is saved as a sale with its tender, and each of its items leaves stock.
        [Fact]
        public void AHeldSaleRecalledAndPaidIsSavedAsASale()
        {
            var items = new[] { Item("H5RCA", 4m, 5), Item("H5RCB", 6m, 5) };
            var screen = Open();
            Scan(screen, "H5RCA");
            Scan(screen, "H5RCB");
            long num = Doc(screen).DocNum;
            screen.tileRecallSale_ItemClick(screen, new TileItemEventArgs());
            // The first box is the held list; the step recalls the receipt by number and location.
            Answering(() => screen.tileRecallSale_ItemClick(screen, new TileItemEventArgs()), (Action<Form>)(f =>
            {
                var list = (EntityList<ReceiptHeader>)Field(f, "mReceiptHeader");
                ((GridView)Field(f, "mReceiptHeaderGV")).FocusedRowHandle = list.IndexOf(list.First(x => x.ReceiptNum == num && x.LocationId == "H5STORE"));
                Call(f, "buttonRecall_Click", f, EventArgs.Empty);
            }));
            // Three boxes in turn: the tender box paid with Cash and accepted, a second accepted
            // through UiSteps.Accept, and a third answered No.
            Answering(() => screen.tileTenders_ItemClick(screen, new TileItemEventArgs()),
                (Action<Form>)(f => { UiSteps.Tile(f, "Cash"); UiSteps.Click(f, "buttonAccept"); }), (Action<Form>)UiSteps.Accept, DialogResult.No);

            var pm = store.Central();
            var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ReceiptHeader));
            q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, "H5STORE");
            q.AddClause(ReceiptHeader.ReceiptNumEntityColumn, EntityQueryOp.EQ, num);
            var saved = pm.GetEntity<ReceiptHeader>(q);
            Assert.Equal(ReceiptType.SALE, saved.ReceiptType);
            // Cash covers the full 4 + 6 = 10.
            Assert.Equal(10m, cReceiptTender.getList(saved).Single(t => t.TenderType == "Cash").Amount);
            // Each item started with 5 on hand, so one sold leaves 4.
            Assert.All(items, i => Assert.Equal(4, pm.GetEntities<InvStoreQuantity>(QueryStrategy.Normal).Single(x => x.ItemNum == i.ItemNum).LocationOHQty));
        }

        // Cancel on a new sale drops its lines and keeps its number.
        [Fact]
        public void CancelReceiptDropsANewSalesLines()
        {
            Item("H5CANCEL", 6m, 5);
            var screen = Open();
            Scan(screen, "H5CANCEL");
            long num = Doc(screen).DocNum;
            // Called outside Answering, so a new sale with lines is cancelled without any box.
            screen.tileCancelReceipt_ItemClick(screen, new TileItemEventArgs());
            Assert.Empty(Doc(screen).DetailList);
            Assert.Equal(num, Doc(screen).DocNum);
            Assert.Equal(0m, Total(screen));
        }
        // A receipt marked defective, demo or lost sale is completed with a reason instead of
        // tenders and saved with that receipt type and no customer.
        [Theory]
        [InlineData("MarkDefectiveReceipt", ReceiptType.DEFECTIVE, "Defective")]
        [InlineData("MarkDemoReceipt", ReceiptType.DEMO, "Demo")]
        [InlineData("MarkLostSale", ReceiptType.LOSTSALE, "Lost Sale")]
        public void AMarkedReceiptIsCompletedWithAReasonInsteadOfTenders(string mark, long receiptType, string label)
        {
            // Receipt printing and the email fallback are turned off for the test and restored in
            // finally, whatever the outcome.
            var print = Settings.PrintingSettings.Default;
            bool autoWas = print.ReceiptAutoPrint, emailWas = print.EmailWithoutCustEmail;
            print.ReceiptAutoPrint = false;
            print.EmailWithoutCustEmail = false;
            try
            {
                // The numeric receipt type in the SKU gives each row of the theory an item of its
                // own.
                Item("H5" + receiptType, 9m, 5);
                var screen = Open();
                Scan(screen, "H5" + receiptType);
                long num = Doc(screen).DocNum;
                // The mark method is called by name and confirmed with Yes; the label then names
                // the kind of receipt.
                Answering(() => Call(screen, mark), DialogResult.Yes);
                Assert.Equal(receiptType, Doc(screen).DocType);
                Assert.Equal(label, ((Control)Field(screen, "labelReturn")).Text);

                // In place of tenders a reason box appears: the reason is typed and confirmed, and
                // the box that follows is answered No.
                Answering(() => screen.tileTenders_ItemClick(screen, new TileItemEventArgs()),
                    (Action<Form>)(f => { Type(f, "textReason", "water damage"); Press(f, "Confirm"); }), DialogResult.No);
                Assert.Empty(Doc(screen).DetailList);
                var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ReceiptHeader));
                q.AddClause(ReceiptHeader.LocationIdEntityColumn, EntityQueryOp.EQ, "H5STORE");
                q.AddClause(ReceiptHeader.ReceiptNumEntityColumn, EntityQueryOp.EQ, num);
                var saved = store.Central().GetEntity<ReceiptHeader>(q);
                Assert.Equal(receiptType, saved.ReceiptType);
                Assert.Equal("water damage", saved.VoidReason);
                Assert.Null(saved.CustomerCode);
            }
            finally { print.ReceiptAutoPrint = autoWas; print.EmailWithoutCustEmail = emailWas; }
        }

        // Mark Return turns the sale into a return: non-returnable items go, the others are taken
        // back at a negative quantity with their default return type.
        [Fact]
        public void ASimpleReturnTakesBackTheReturnableItemsOnly()
        {
            // A returnable item with a default return type and a non-returnable one, so the return
            // keeps exactly one line.
            Item("H5RET", 8m, 5, i => i.DefaultReturnType = "Resell");
            Item("H5NORET", 3m, 5, i => i.NonReturnable = true);
            var screen = Open();
            Scan(screen, "H5RET");
            Scan(screen, "H5NORET");
            // Marking the return shows two boxes, answered Yes then OK.
            Answering(() => Call(screen, "MarkReturn"), DialogResult.Yes, DialogResult.OK);
            var line = Assert.Single(Doc(screen).DetailList);
            Assert.Equal("H5RET", line.Sku);
            // The line is taken back at -1 × 8, so the return total is -8.
            Assert.Equal(-1m, line.Quantity);
            Assert.Equal("Resell", line.ReturnType);
            Assert.Equal(1L, Doc(screen).DocType);
            Assert.Equal(-8m, Total(screen));
        }

        // A receipt discount within the clerk's limit applies to every line; above it, a manager's
        // user name and password, or card, must override it, and a cancelled override changes nothing.
        [Fact]
        public void AGlobalDiscountAboveTheClerksLimitNeedsAManager()
        {
            Item("H5GDISC", 100m, 5);
            // The manager is saved with password "boss" before the non-sysadmin clerk signs in, so
            // the override box can find it.
            Clerk("h5manager", true, "boss");
            SignIn(Clerk("h5clerk", false));
            var screen = Open();
            Scan(screen, "H5GDISC");
            cEmployee.MaxDiscPerc = 10;
            // Types 25% into the receipt-discount box and presses Enter; 25% is above the clerk's
            // 10% limit, so an override box opens.
            Action discount = () => { Type(screen, "textGlobalDisc", "25"); Call(screen, "textGlobalDisc_KeyPress", screen, new KeyPressEventArgs('\r')); };

            // Cancelling the override leaves the price at 100.
            Answering(discount, DialogResult.Cancel);
            Assert.Equal(100m, Doc(screen).DetailList[0].Price);

            Answering(discount, (Action<Form>)(f =>
            {
                Type(f, "mUsername_TE", "h5manager");
                Type(f, "mPassword_TE", "boss");
                Type(f, "memoReason", "loyal customer");
                Call(f, "mOverrideButton_Click", f, EventArgs.Empty);
            }));
            // A manager's name and password with a reason let the 25% through: 100 becomes 75.
            Assert.Equal(75m, Doc(screen).DetailList[0].Price);
            Assert.Equal(75m, Total(screen));

            // 5% is within the limit, so no box opens; the result 95 is 5% off the original 100,
            // not off 75.
            Type(screen, "textGlobalDisc", "5");
            Call(screen, "textGlobalDisc_KeyPress", screen, new KeyPressEventArgs('\r'));
            Assert.Equal(95m, Doc(screen).DetailList[0].Price);

            // A third sysadmin whose card data is saved through its own manager, for the
            // card-swipe path of the override box.
            var boss = Clerk("h5swiper", true);
            boss.ScanCardData = "%H5SWIPE";
            Assert.True(boss.PersistenceManager.SaveChanges().Ok);
            Answering(() => { Type(screen, "textGlobalDisc", "20"); Call(screen, "textGlobalDisc_KeyPress", screen, new KeyPressEventArgs('\r')); }, (Action<Form>)(f =>
            {
                // The card data typed into the user-name box followed by Enter stands in for a
                // swipe; no password is typed, and 20% off 100 gives 80.
                Type(f, "mUsername_TE", "%H5SWIPE");
                Call(f, "mUsername_TE_KeyPress", f, new KeyPressEventArgs('\r'));
                Type(f, "memoReason", "damaged box");
                Call(f, "mOverrideButton_Click", f, EventArgs.Empty);
            }));
            Assert.Equal(80m, Doc(screen).DetailList[0].Price);
        }

        // A customer number typed into the customer box attaches the customer, whose standing
        // discount then applies to items rung up; Remove Customer (F4) takes the customer off.
        [Fact]
        public void ACustomerIsAttachedByNumberAndRemovedWithF4()
        {
            Item("H5CITEM", 20m, 5);
            var pm = store.Central();
            var cust = pm.CreateEntity<Customer>();
            pm.GenerateId(cust, CustomerDataRow.CustomerCodeEntityColumn);
            cust.CompanyCode = StoreFixture.CompanyCode;
            cust.CustomerId = "H5CUST";
            cust.FirstName = "Hana";
            cust.LastName = "Five";
            // A standing 10% customer discount, so an item at 20 rings up at 18 once the customer
            // is attached.
            cust.IsGlobalDisc = true;
            cust.GlobalDiscPerc = 10;
            cust.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            var screen = Open();
            Type(screen, "textCustomer", "H5CUST");
            Call(screen, "textCustomer_KeyPress", screen, new KeyPressEventArgs('\r'));
            Assert.Equal(cust.CustomerCode, Doc(screen).CustomerCode);
            // With a customer attached, the F4 tile changes from listing customers to removing the
            // one attached.
            Assert.Equal("Remove Customer (F4)", ((TileItem)Field(screen, "tileCustomerList")).Text);
            Scan(screen, "H5CITEM");
            Assert.Equal(18m, Doc(screen).DetailList[0].Price);

            // The same tile now removes the customer, and its text goes back.
            screen.tileCustomerList_ItemClick(screen, new TileItemEventArgs());
            Assert.Null(Doc(screen).Customer);
            Assert.Equal("Customer List (F4)", ((TileItem)Field(screen, "tileCustomerList")).Text);
        }

        // Set Price Level reprices the lines at the chosen level; an item without that level keeps its price.
        [Fact]
        public void APriceLevelRepricesTheLines()
        {
            // Only the first item has a level-2 price, so the reprice gives 8 and 6, and the
            // header's Total becomes 14.
            Item("H5LEVEL", 10m, 5, i => i.PriceLevel2 = 8m);
            Item("H5NOLEVEL", 6m, 5);
            var screen = Open();
            Scan(screen, "H5LEVEL");
            Scan(screen, "H5NOLEVEL");
            // The price-level box is answered by its level-2 button.
            Answering(() => Call(screen, "SetPriceLevel"), (Action<Form>)(f => Call(f, "buttonPriceLevel2_Click", f, EventArgs.Empty)));
            Assert.Equal(2L, Doc(screen).PriceLevel);
            Assert.Equal(new[] { 8m, 6m }, Doc(screen).DetailList.Select(x => x.Price));
            Assert.Equal(14m, Doc(screen).Total);
        }

        // A flash item asks for its description and price when rung up, and is sold at them.
        [Fact]
        public void AFlashItemIsSoldAtThePriceEnteredForIt()
        {
            // Price and on-hand are both zero; the sale price comes from the box alone.
            Item("H5FLASH", 0m, 0, i => i.IsFlashItem = true);
            var screen = Open();
            // The flash-item box takes a description and price, and Continue rings up the line at
            // 14.25.
            Answering(() => Scan(screen, "H5FLASH"), (Action<Form>)(f =>
            {
                Type(f, "mDescription_TE", "Garden gnome");
                Type(f, "mPrice_SE", "14.25");
                Call(f, "mContinueButton_Click", f, EventArgs.Empty);
            }));
            var line = Assert.Single(Doc(screen).DetailList);
            Assert.Equal("Garden gnome", line.Description);
            Assert.Equal(14.25m, line.Price);
            Assert.Equal(14.25m, Total(screen));
        }
        /// <summary>
        /// Moves a form's BindingSource to the first row the predicate accepts, for pickers whose
        /// grids are bound through a BindingSource rather than an entity list.
        /// </summary>
        private static void Focus(object form, string bindingSource, Func<object, bool> row)
        {
            var bs = (BindingSource)Field(form, bindingSource);
            bs.Position = bs.List.Cast<object>().ToList().FindIndex(x => row(x));
        }

        // An item sold in units of measure asks which one; the line is the unit picked, at its price.
        [Fact]
        public void AUomItemIsSoldInTheUnitPicked()
        {
            // The base unit prompts for a unit of measure; the case is tied to it as its child
            // with multiplier 10 and price 20.
            var each = Item("H5UOM", 2m, 50, i => { i.UseUOMPrompt = true; i.UOMQtyMultiplyer = 1; });
            Item("H5UOMCASE", 20m, 5, i => { i.StyleParentItemNum = each.ItemNum; i.UOMQtyMultiplyer = 10; });
            var screen = Open();
            // In the unit picker the case row is focused and selected, so the line is the case at
            // its own price.
            Answering(() => Scan(screen, "H5UOM"), (Action<Form>)(f =>
            {
                var list = (EntityList<Inventory>)Field(f, "mInventory");
                ((GridView)Field(f, "mInventoryGV")).FocusedRowHandle = list.IndexOf(list.First(x => x.Sku == "H5UOMCASE"));
                Call(f, "buttonSelect_Click", f, EventArgs.Empty);
            }));
            var line = Assert.Single(Doc(screen).DetailList);
            Assert.Equal("H5UOMCASE", line.Sku);
            Assert.Equal(20m, line.Price);
        }

        // A style's main item opens its size matrix; each size given a quantity becomes a line.
        [Fact]
        public void AStyleItemRingsUpTheSizesPickedFromItsMatrix()
        {
            // The main item has none on hand; its two sizes have 5 each and different prices.
            var main = Item("H5STYLE", 30m, 0, i => i.IsStyleMainItem = true);
            Item("H5STYLE-M", 30m, 5, i => i.StyleParentItemNum = main.ItemNum);
            Item("H5STYLE-L", 32m, 5, i => i.StyleParentItemNum = main.ItemNum);
            var screen = Open();
            Answering(() => Scan(screen, "H5STYLE"), (Action<Form>)(f =>
            {
                // Add is pressed twice on M and once on L, so the matrix gives M quantity 2 and L
                // quantity 1.
                Focus(f, "mInventoryBS", x => ((Inventory)x).Sku == "H5STYLE-M");
                Call(f, "mAddButton_Click", f, EventArgs.Empty);
                Call(f, "mAddButton_Click", f, EventArgs.Empty);
                Focus(f, "mInventoryBS", x => ((Inventory)x).Sku == "H5STYLE-L");
                Call(f, "mAddButton_Click", f, EventArgs.Empty);
                Call(f, "mSelectButton_Click", f, EventArgs.Empty);
            }));
            // Sorted by SKU so the check does not depend on line order: L comes before M.
            var lines = Doc(screen).DetailList.OrderBy(x => x.Sku).ToList();
            Assert.Equal(new[] { "H5STYLE-L", "H5STYLE-M" }, lines.Select(x => x.Sku));
            Assert.Equal(new[] { 1m, 2m }, lines.Select(x => x.Quantity));
            // 2 × 30 + 1 × 32 = 92.
            Assert.Equal(92m, Total(screen));
        }

        // An item sold by serial number is rung up only with one of the store's unsold serials picked.
        [Fact]
        public void ASerializedItemCarriesTheSerialNumberPicked()
        {
            // EnforceSN makes the scan open the serial picker; the serials below hang off the
            // item's store quantity row.
            var item = Item("H5SERIAL", 500m, 2, i => i.EnforceSN = true);
            var pm = store.Central();
            var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(InvStoreQuantity));
            q.AddClause(InvStoreQuantity.ItemNumEntityColumn, EntityQueryOp.EQ, item.ItemNum);
            var storeQty = pm.GetEntity<InvStoreQuantity>(q);
            foreach (var sn in new[] { "H5SN-1", "H5SN-2", "H5SN-0" })
            {
                var e = pm.CreateEntity<InvSN>();
                pm.GenerateId(e, InvSNDataRow.InvSNIdEntityColumn);
                e.CompanyCode = StoreFixture.CompanyCode;
                e.ItemNum = item.ItemNum;
                e.InvStoreQtyId = storeQty.Id;
                e.Sn = sn;
                // H5SN-0 is saved as sold, so the picker's list must leave it out.
                e.IsSold = sn == "H5SN-0";
                e.AddToManager();
            }
            Assert.True(pm.SaveChanges().Ok);

            var screen = Open();
            Answering(() => Scan(screen, "H5SERIAL"), (Action<Form>)(f =>
            {
                // Checks the picker's full list, then picks H5SN-2 by double click and accepts.
                Assert.DoesNotContain(((EntityList<InvSN>)Field(f, "mInvSNfull")).Cast<InvSN>(), x => x.Sn == "H5SN-0");
                Focus(f, "mInvSNfullBS", x => ((InvSN)x).Sn == "H5SN-2");
                Call(f, "gridView3_DoubleClick", f, EventArgs.Empty);
                Call(f, "mAcceptButton_Click", f, EventArgs.Empty);
            }));
            var line = Assert.Single(Doc(screen).DetailList);
            Assert.Equal("H5SN-2", Assert.Single(line.SnList).Sn);

            // A second scan whose picker is cancelled adds no line.
            Answering(() => Scan(screen, "H5SERIAL"), (Action<Form>)(f => Call(f, "mCancelButton_Click", f, EventArgs.Empty)));
            Assert.Single(Doc(screen).DetailList);
        }

        // A package is rung up with the first item of each of its groups; clicking its barcode opens
        // its contents, where another item of a group can be chosen.
        [Fact]
        public void APackagesContentsCanBeChangedFromItsLine()
        {
            // A package with one group, "Shirt", offering two choices; ringing it up fills the
            // group with the first choice, A.
            var pack = Item("H5PACK", 40m, 5, i => i.IsPackage = true);
            var a = Item("H5PACK-A", 25m, 5);
            var b = Item("H5PACK-B", 25m, 5);
            var pm = store.Central();
            var group = pm.CreateEntity<PackagesGroup>();
            pm.GenerateId(group, PackagesGroupDataRow.IdEntityColumn);
            group.CompanyCode = StoreFixture.CompanyCode;
            group.GroupName = "Shirt";
            group.ItemNum = pack.ItemNum;
            group.AddToManager();
            foreach (var choice in new[] { a, b })
            {
                var pi = pm.CreateEntity<PackagesItem>();
                pm.GenerateId(pi, PackagesItemDataRow.IdEntityColumn);
                pi.PackagesGroupId = group.Id;
                pi.ItemNum = choice.ItemNum;
                pi.AddToManager();
            }
            Assert.True(pm.SaveChanges().Ok);

            var screen = Open();
            Scan(screen, "H5PACK");
            var line = Assert.Single(Doc(screen).DetailList);
            var content = Assert.Single(line.PackItems);
            Assert.Equal("Shirt", content.GroupName);
            Assert.Equal(a.ItemNum, content.ItemNum);

            var gv = Grid(screen);
            var click = new DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, (GridColumn)Field(screen, "colBarcode"), "H5PACK");
            // Two nested boxes: clicking the group row in the contents box opens the item choice
            // box, which the second step answers while the first step waits. Close runs only after
            // the choice is made.
            Answering(() => Call(screen, "mDocDetailGV_RowCellClick", gv, click),
                (Action<Form>)(f =>
                {
                    Call(f, "mDocPackItemGV_RowCellClick", Field(f, "mDocPackItemGV"), new DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), 0, null, null));
                    Call(f, "buttonClose_Click", f, EventArgs.Empty);
                }),
                (Action<Form>)(f =>
                {
                    // Focuses B in the group's choices and double-clicks it, replacing A in the
                    // package contents.
                    var items = (EntityList<PackagesItem>)content.PackagesItems;
                    ((GridView)Field(f, "mPackItemGV")).FocusedRowHandle = items.IndexOf(items.First(x => x.ItemNum == b.ItemNum));
                    Call(f, "mPackItemGV_DoubleClick", f, EventArgs.Empty);
                }));
            Assert.Equal(b.ItemNum, content.ItemNum);
            Assert.Equal("H5PACK-B", content.currentItem.ItemNumber);
        }
        // Item Notes (F10) writes a note on the focused line; Options > Receipt Notes writes the receipt's notes.
        [Fact]
        public void ItemAndReceiptNotesAreWrittenOnTheLineAndTheReceipt()
        {
            Item("H5NOTE1", 1m, 5);
            Item("H5NOTE2", 1m, 5);
            var screen = Open();
            Scan(screen, "H5NOTE1");
            Scan(screen, "H5NOTE2");
            // Handle 1 is the second line, so only H5NOTE2 gets the note.
            Grid(screen).FocusedRowHandle = 1;
            Answering(() => screen.ItemNotes(), (Action<Form>)(f => { Type(f, "textNotes", "gift wrap"); Press(f, "Save"); }));
            Assert.Equal(new[] { null, "gift wrap" }, Doc(screen).DetailList.Select(x => x.Notes));

            // Options opens a box whose Receipt Notes tile opens a nested notes box; the first
            // note box feeds Notes1 and notesLong feeds NotesLong.
            Answering(() => screen.tileOptions_ItemClick(screen, new TileItemEventArgs()),
                (Action<Form>)(f => Call(f, "tileDocNotes_ItemClick", f, new TileItemEventArgs())),
                (Action<Form>)(f =>
                {
                    ((TextBox[])Field(f, "notes"))[0].Text = "deliver Friday";
                    Type(f, "notesLong", "side door");
                    Press(f, "Save");
                }));
            Assert.Equal("deliver Friday", Doc(screen).Notes1);
            Assert.Equal("side door", Doc(screen).NotesLong);

            // Options closed with the window's close box run nothing, not the choice made before.
            Answering(() => screen.tileOptions_ItemClick(screen, new TileItemEventArgs()), (Action<Form>)(f => f.Close()));
        }

        // Add Salesperson (F12) puts another clocked-in clerk of the store on the receipt beside
        // the one selling, and shows the employee column.
        [Fact]
        public void ASalespersonIsAddedToTheReceiptsStaff()
        {
            // The helper is clocked in and assigned to the store by Clerk, which is what lets the
            // dialog list them.
            var helper = Clerk("h5helper", false);
            var screen = Open();
            // The helper's row is double-clicked to move them to the receipt, then OK confirms.
            Answering(() => screen.AddSalesPerson(), (Action<Form>)(f =>
            {
                var list = (EntityList<Employee>)Field(f, "employeeList");
                var gv = (GridView)Field(f, "mAvailableEmployeesGV");
                gv.FocusedRowHandle = list.IndexOf(list.First(x => x.EmployeeId == helper.EmployeeId));
                Call(f, "mAvailableEmployeesGV_DoubleClick", gv, EventArgs.Empty);
                Call(f, "btnOK_Click", f, EventArgs.Empty);
            }));
            // The signed-in clerk stays first and the helper follows.
            Assert.Equal(new[] { cEmployee.EmployeeId, helper.EmployeeId }, Doc(screen).StaffList.Select(x => x.EmployeeId));
            Assert.True(((GridColumn)Field(screen, "colEmployee")).Visible);
        }
        // Create Return (F2) finds a recent receipt of the store; Quick Return takes back all of it
        // still returnable, as negative lines tied to the original receipt and its lines.
        [Fact]
        public void AReturnWithReceiptTakesBackTheOriginalLines()
        {
            var item = Item("H5RWR", 15m, 5);
            var pm = store.Central();
            // A sale two days old at the tests' store with one line, quantity 3 and ReturnQty 2.
            var sale = ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "H5STORE", 9001, ReceiptType.SALE, cEmployee.EmployeeId);
            sale.ReceiptDateTime = DateTime.Now.AddDays(-2);
            sale.InvGroupId = Group;
            var sold = ReceiptDetail.Create(pm, StoreFixture.CompanyCode, Group, "H5STORE", 9001);
            sold.ItemNum = item.ItemNum;
            sold.Barcode = "H5RWR";
            sold.Price = 15m;
            sold.Quantity = 3;
            sold.ReturnQty = 2;
            Assert.True(pm.SaveChanges().Ok);

            var screen = Open();
            // The receipt list box runs Quick Return on that receipt, then one more box is
            // answered Yes.
            Answering(() => screen.tileCreateReturn_ItemClick(screen, new TileItemEventArgs()),
                (Action<Form>)(f =>
                {
                    var list = (EntityList<ReceiptHeader>)Field(f, "mReceiptHeader");
                    ((GridView)Field(f, "mReceiptHeaderGV")).FocusedRowHandle = list.IndexOf(list.First(x => x.Id == sale.Id));
                    Call(f, "buttonQuickReturn_Click", f, EventArgs.Empty);
                }), DialogResult.Yes);
            var doc = Doc(screen);
            var line = Assert.Single(doc.DetailList);
            // The return line comes out at -2 at the original 15, tied to the sold line and the
            // sale, so the total is -30.
            Assert.Equal(-2m, line.Quantity);
            Assert.Equal(15m, line.Price);
            Assert.Equal(sold.Id, line.OrigRecDetId);
            Assert.Equal(sale.Id, doc.OrigRecId);
            Assert.Equal(ReceiptType.RETURN, doc.DocType);
            Assert.Equal(-30m, Total(screen));
        }
        // Coupon (F7) lists the store's coupons; one asking for a validation code applies only with
        // the right code, and a whole-receipt coupon takes its percent off the receipt; an item coupon
        // applied more than once discounts each item at most once.
        [Fact]
        public void ACouponWithItsValidationCodeTakesItsPercentOffTheReceipt()
        {
            Item("H5COUP", 50m, 5);
            var pm = store.Central();
            var coupon = pm.CreateEntity<SaleCouponHeader>();
            pm.GenerateId(coupon, SaleCouponHeaderDataRow.IdEntityColumn);
            coupon.CompanyCode = StoreFixture.CompanyCode;
            coupon.IsEnabled = true;
            coupon.IsAutoApply = false;
            // A whole-receipt coupon valid every day and needing validation code H5CODE.
            coupon.IsWholeReceipt = true;
            coupon.Amount = 10;
            coupon.MinAmt = 0;
            coupon.UseValidation = true;
            coupon.ValidationCode = "H5CODE";
            coupon.AllowPrice = true;
            coupon.AllowSunday = coupon.AllowMonday = coupon.AllowTuesday = coupon.AllowWednesday = true;
            coupon.AllowThursday = coupon.AllowFriday = coupon.AllowSaturday = true;
            coupon.AddToManager();
            var where = pm.CreateEntity<SaleCouponStore>();
            pm.GenerateId(where, SaleCouponStoreDataRow.IdEntityColumn);
            where.CouponId = coupon.Id;
            where.InvGroupId = Group;
            where.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            var screen = Open();
            Scan(screen, "H5COUP");
            // Builds an action that opens the coupon list, selects this coupon and types the given
            // code into the validation box that follows.
            Func<string, Action> apply = code => () => Answering(() => screen.tileCoupon_ItemClick(screen, new TileItemEventArgs()),
                (Action<Form>)(f =>
                {
                    var list = (EntityList<SaleCouponHeader>)Field(f, "mSaleCoupon");
                    ((GridView)Field(f, "gridView1")).FocusedRowHandle = list.IndexOf(list.First(x => x.Id == coupon.Id));
                    Call(f, "mSelectButton_Click", f, EventArgs.Empty);
                }),
                (Action<Form>)(f => { Type(f, "mValidationCode_TE", code); Call(f, "mContinueButton_Click", f, EventArgs.Empty); }));

            // A wrong code leaves the receipt without the coupon and the total at 50.
            apply("WRONG")();
            Assert.Null(Doc(screen).SaleCouponId);
            Assert.Equal(50m, Total(screen));

            // With the right code the coupon is attached, and 50 less 10 percent is 45.
            apply("H5CODE")();
            Assert.Equal(coupon.Id, Doc(screen).SaleCouponId);
            Assert.Equal(45m, Total(screen));

            // An item coupon of 5.00 off after two, applied up to twice, takes it off the third of three items
            // only: the second round finds just the two items left, which make its minimum and no more. So
            // does a promotion applied by itself.
            Func<string, bool, SaleCouponHeader> itemCoupon = (sku, auto) =>
            {
                Item(sku, 10m, 5);
                var c = pm.CreateEntity<SaleCouponHeader>();
                pm.GenerateId(c, SaleCouponHeaderDataRow.IdEntityColumn);
                (c.CompanyCode, c.IsEnabled, c.IsAutoApply, c.IsWholeReceipt, c.AlwaysValid) = (StoreFixture.CompanyCode, true, auto, false, true);
                (c.Amount, c.IsPerc, c.MinQty, c.MaxApplyCount, c.AllowPrice) = (5, false, 2, 2, true);
                (c.StartDate, c.EndDate) = (DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
                c.AllowSunday = c.AllowMonday = c.AllowTuesday = c.AllowWednesday = true;
                c.AllowThursday = c.AllowFriday = c.AllowSaturday = true;
                c.AddToManager();
                var at = pm.CreateEntity<SaleCouponStore>();
                pm.GenerateId(at, SaleCouponStoreDataRow.IdEntityColumn);
                (at.CouponId, at.InvGroupId) = (c.Id, Group);
                at.AddToManager();
                var filter = pm.CreateEntity<SaleCouponFilter>();
                pm.GenerateId(filter, SaleCouponFilterDataRow.IdEntityColumn);
                (filter.CouponId, filter.FilterField, filter.FilterDescription, filter.Inactive) = (c.Id, cSaleCouponFilter.field_ItemNumber, sku, false);
                filter.AddToManager();
                Assert.True(pm.SaveChanges().Ok);
                typeof(cSaleCouponHeader).GetField("couponIdList", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null); // as a register started after the coupon was made
                return c;
            };
            // Applied by hand from the coupon list to three items at 10: 30 less one 5.00 discount
            // gives 25.
            var third = itemCoupon("H5COUP3", false);
            var items = Open();
            for (int i = 0; i < 3; i++) Scan(items, "H5COUP3");
            Answering(() => items.tileCoupon_ItemClick(items, new TileItemEventArgs()), (Action<Form>)(f =>
            {
                var list = (EntityList<SaleCouponHeader>)Field(f, "mSaleCoupon");
                ((GridView)Field(f, "gridView1")).FocusedRowHandle = list.IndexOf(list.First(x => x.Id == third.Id));
                Call(f, "mSelectButton_Click", f, EventArgs.Empty);
            }));
            // The quantities still sum to 3 even if the coupon splits the lines.
            Assert.Equal(3m, Doc(items).DetailList.Sum(d => d.Quantity));
            Assert.Equal(25m, Total(items));

            // The same coupon set to apply itself takes effect while scanning, with no box shown.
            itemCoupon("H5PROMO3", true);
            var promo = Open();
            for (int i = 0; i < 3; i++) Scan(promo, "H5PROMO3");
            Assert.Equal(3m, Doc(promo).DetailList.Sum(d => d.Quantity));
            Assert.Equal(25m, Total(promo));
        }
        // Item List (F3) searches the inventory; each item given a quantity there is rung up.
        [Fact]
        public void ItemsPickedFromTheItemListAreRungUp()
        {
            Item("H5LOOK-1", 4m, 5);
            Item("H5LOOK-2", 6m, 5);
            // The item list version is chosen by this setting; the test turns on the newer list
            // and restores the setting in finally.
            bool v2Was = Settings.TestSettings.Default.InventoryListV2;
            Settings.TestSettings.Default.InventoryListV2 = true;
            try
            {
                var screen = Open();
                Answering(() => screen.tileItemList_ItemClick(screen, new TileItemEventArgs()), (Action<Form>)(f =>
                {
                    // Searching "H5LOOK" finds both items, and only the one given a quantity, 3 ×
                    // 6 = 18, is rung up.
                    Type(f, "textSearch", "H5LOOK");
                    Press(f, "Search");
                    var rows = (BindingList<InvForms.xInvSearch.Row>)Field(f, "rows");
                    Assert.Equal(2, rows.Count);
                    rows.First(x => x.Sku == "H5LOOK-2").Qty = 3;
                    Press(f, "Select");
                }));
                var line = Assert.Single(Doc(screen).DetailList);
                Assert.Equal("H5LOOK-2", line.Sku);
                Assert.Equal(3m, line.Quantity);
                Assert.Equal(18m, Total(screen));
            }
            finally { Settings.TestSettings.Default.InventoryListV2 = v2Was; }
        }
        // The first version of the item list: a filter narrows it to the item, Add gives it a quantity.
        [Fact]
        public void AnItemFilteredAndAddedInTheFirstItemListIsRungUp()
        {
            Item("H5LIST-1", 4m, 5);
            Item("H5LIST-2", 6m, 5);
            bool v2Was = Settings.TestSettings.Default.InventoryListV2;
            // The older list is chosen here, and the setting is restored in finally.
            Settings.TestSettings.Default.InventoryListV2 = false;
            try
            {
                var screen = Open();
                // Two nested boxes: Change Filter in the item list opens the filter box, which
                // sets an exact SKU filter and applies it before the list continues.
                Answering(() => screen.tileItemList_ItemClick(screen, new TileItemEventArgs()),
                    (Action<Form>)(f =>
                    {
                        Call(f, "tileChangeFilter_ItemClick", f, new TileItemEventArgs());
                        var list = Field(f, "mInvList");
                        var items = (EntityList<Inventory>)Field(list, "mInventory");
                        Assert.Equal("H5LIST-2", Assert.Single(items).Sku);
                        // Add pressed twice gives quantity 2 at 6, so the total is 12.
                        Call(f, "tileAdd_ItemClick", f, new TileItemEventArgs());
                        Call(f, "tileAdd_ItemClick", f, new TileItemEventArgs());
                        Call(f, "tileSelect_ItemClick", f, new TileItemEventArgs());
                    }),
                    (Action<Form>)(f =>
                    {
                        Type(f, "textSku", "H5LIST-2");
                        ((CheckEdit)Field(f, "checkSku")).Checked = true;
                        ((ComboBoxEdit)Field(f, "comboSku")).EditValue = "Exact";
                        Call(f, "buttonUseFilter_Click", f, EventArgs.Empty);
                    }));
                var line = Assert.Single(Doc(screen).DetailList);
                Assert.Equal("H5LIST-2", line.Sku);
                Assert.Equal(2m, line.Quantity);
                Assert.Equal(12m, Total(screen));
            }
            finally { Settings.TestSettings.Default.InventoryListV2 = v2Was; }
        }
        // A coupon's sale or combo quantity marked on part of a line, with no line of its own to take it, is
        // split off that line: the line keeps the rest, the new line the marks and the discount.
        [Fact]
        public void ACouponsMarkedQuantityIsSplitOffItsLine()
        {
            Item("H3SPLIT-A", 10m, 5);
            Item("H3SPLIT-B", 20m, 5);
            // The coupon entity is only created and passed to the split; it is not added or saved.
            var coupon = store.Central().CreateEntity<SaleCouponHeader>();
            var screen = Open();
            Scan(screen, "H3SPLIT-A");
            Scan(screen, "H3SPLIT-B");
            var doc = Doc(screen);
            (doc.DetailList[0].Quantity, doc.DetailList[0].QtySaleMarked) = (3m, 1m);
            (doc.DetailList[1].Quantity, doc.DetailList[1].QtyComboMarked, doc.DetailList[1].DiscCombo) = (2m, 1m, 4m);
            Call(screen, "SaleCouponSplitLineItems", coupon);
            // The originals keep 2 and 1, unmarked, and new lines for A and B, each quantity 1,
            // carry the marks at the end of the list.
            Assert.Equal(new[] { ("H3SPLIT-A", 2m, 0m, 0m), ("H3SPLIT-B", 1m, 0m, 0m), ("H3SPLIT-A", 1m, 1m, 0m), ("H3SPLIT-B", 1m, 0m, 1m) },
                doc.DetailList.Select(d => (d.Sku, d.Quantity, d.QtySaleMarked, d.QtyComboMarked)));
            // The combo discount moves with the split-off B line at index 3.
            Assert.Equal(4m, doc.DetailList[3].DiscCombo);
        }
    }
}
