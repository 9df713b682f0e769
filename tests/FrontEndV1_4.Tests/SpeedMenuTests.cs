/*
 * Runs two sales-screen scenarios against the shared store fixture: a speed menu of pages and
 * buttons seeded for the current workstation, and a screen-type customer display fed by barcode
 * entries. Each test seeds entities through the manager from SalesJob.Store and saves them. It
 * then builds Form1 and reaches private members by reflection through SalesJob helpers.
 * SalesJob.Answer runs an action together with pairs of a form name and a handler for that form.
 * Static state each test changes is put back in finally blocks, and Dispose calls SalesJob.Restore
 * after every test.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using FrontEndV1_4.SalesForms;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one at a time and hands them the same fixture, which
    /// matters here because the tests write statics such as cCompany.currentWkst.
    /// </summary>
    [Collection("store")]
    public class SpeedMenuTests : System.IDisposable
    {
        private readonly StoreFixture store;
        public SpeedMenuTests(StoreFixture store) { this.store = store; }
        /// <summary>
        /// xUnit makes a new instance per test and disposes it afterwards, so SalesJob.Restore runs
        /// once after each test.
        /// </summary>
        public void Dispose() { SalesJob.Restore(); }

        // Options -> Switch to Speed Menu shows the workstation's speed menu beside the document, a tab a
        // page in order and a button an item; a button rings its item up on the sale.
        [Fact]
        public void TheSpeedMenuShowsTheWorkstationsPagesAndAButtonRingsItsItemUp()
        {
            var pm = SalesJob.Store(store, "H6SM");
            var coffee = SalesJob.Item(pm, "H6COFFEE", 2.5m);
            // Must equal the SpeedMenuId that Page writes on every page, or neither page belongs
            // to this workstation's menu.
            cCompany.currentWkst.SpeedMenuId = 6604;
            // Drinks has Sequence 2 and Food has Sequence 1, so the tabs must come out Food then
            // Drinks even though Drinks is created first.
            var drinks = Page(pm, "H6 Drinks", 2);
            var food = Page(pm, "H6 Food", 1);
            Assert.True(pm.SaveChanges().Ok);
            // Only the coffee item and its stock are created, because only the Coffee button is
            // clicked; the Tea and Bagel buttons refer to SKUs that have no item.
            InvStoreQuantity.Create(pm, "H6SM", cCompany.currentInvGroupId.Value, coffee.ItemNum, 10, StoreFixture.CompanyCode, 0, 0);
            // Tea is seeded before Coffee but carries Sequence 2, so the Drinks buttons must read
            // Coffee, Tea.
            foreach (var (page, caption, sku, seq) in new[] { (drinks, "Tea", "H6TEA", 2), (drinks, "Coffee", "H6COFFEE", 1), (food, "Bagel", "H6BAGEL", 1) })
            {
                var item = pm.CreateEntity<SpeedPageItem>();
                // Assigns the item's id column before the page id and other fields are set.
                pm.GenerateId(item, SpeedPageItemDataRow.IdEntityColumn);
                item.SpeedPageId = page.Id; item.Caption = caption; item.Sku = sku; item.Sequence = seq;
                item.AddToManager();
            }
            Assert.True(pm.SaveChanges().Ok);

            try
            {
                using (var form = new Form1())
                {
                    // Opens the options from the sales screen; when xSalesOptions appears, its
                    // tileSwitchLayout tile is clicked.
                    SalesJob.Answer(() =>
                    {
                        var screen = SalesJob.SalesScreen(form);
                        screen.tileOptions_ItemClick(screen, null);
                    },
                    ("xSalesOptions", f => ((TileItem)SalesJob.Get(f, "tileSwitchLayout")).PerformItemClick()));
                    // No message loop drives the main timer here, so its tick is raised by hand
                    // after the layout switch has been requested.
                    SalesJob.Call(form, "timerMain_Tick", form, EventArgs.Empty);

                    var speed = (xSpeedMenu)SalesJob.Get(SalesJob.Get(form, "tabSpeedMenu"), "mTabPage");
                    var tabs = SalesJob.All(speed).OfType<DevExpress.XtraTab.XtraTabControl>().Single();
                    Assert.Equal(new[] { "H6 Food", "H6 Drinks" }, tabs.TabPages.Cast<System.Windows.Forms.TabPage>().Select(t => t.Text));
                    // the pages lie beside the document and the screen's keys, none of which covers them
                    foreach (var name in new[] { "panelDetailGrid", "panelControl3", "panelHeader" })
                    {
                        // Each control's bounds are moved into the speed menu's coordinates by
                        // adding every parent's location up to the menu, since tabs.Bounds is
                        // compared directly. For example, a panel at (5,5) inside a parent at
                        // (100,0) gives (105,5).
                        var c = (System.Windows.Forms.Control)typeof(xSalesScreen).GetField(name, SalesJob.Any).GetValue(speed);
                        var r = c.Bounds;
                        for (var p = c.Parent; p != speed; p = p.Parent) r.Offset(p.Location);
                        Assert.False(r.IntersectsWith(tabs.Bounds), name);
                    }
                    Assert.True(speed.ClientRectangle.Contains(tabs.Bounds));
                    // Index 1 is the Drinks page, because Food sorts first.
                    var buttons = SalesJob.All(tabs.TabPages[1]).OfType<SimpleButton>().ToList();
                    Assert.Equal(new[] { "Coffee", "Tea" }, buttons.Select(b => b.Text));
                    // Form1 is not on screen here, so the click is raised directly
                    SalesJob.Answer(() => typeof(System.Windows.Forms.Control).GetMethod("OnClick", SalesJob.Any).Invoke(buttons[0], new object[] { EventArgs.Empty }));

                    // Assert.Single fails unless the click rang up exactly one line.
                    var line = Assert.Single(SalesJob.Doc(speed).DetailList);
                    Assert.Equal("H6COFFEE", line.Barcode);
                    // One coffee at 2.5 makes the whole total.
                    Assert.Equal(2.5m, SalesJob.Doc(speed).Total);
                }
            }
            finally { Form1.useSpeedMenu = false; }
        }

        // With a screen-type customer display, the sales screen opens it and shows each rung-up line
        // with its price, in its grid too, and the running total.
        [Fact]
        public void TheCustomerDisplayShowsTheSalesLinesAndTotal()
        {
            var pm = SalesJob.Store(store, "H6CD");
            var items = new[] { SalesJob.Item(pm, "H6JUICE", 3m), SalesJob.Item(pm, "H6MUFFIN", 2.25m), SalesJob.Item(pm, "H6BAGEL", 1.5m) };
            Assert.True(pm.SaveChanges().Ok);
            foreach (var item in items) InvStoreQuantity.Create(pm, "H6CD", cCompany.currentInvGroupId.Value, item.ItemNum, 10, StoreFixture.CompanyCode, 0, 0);
            Assert.True(pm.SaveChanges().Ok);

            // The original display type and screen id are kept so the finally block can restore
            // them.
            var printing = Settings.PrintingSettings.Default;
            string type = printing.PoleDisplayType, screenId = printing.PoleDisplayScreenId;
            printing.PoleDisplayType = cCompanyConstants.PoleDisplayType_Screen;
            printing.PoleDisplayScreenId = "1";
            try
            {
                using (var form = new Form1())
                    SalesJob.Answer(() =>
                    {
                        var screen = SalesJob.SalesScreen(form);
                        // The barcode box is a private field of xSalesScreen, read by reflection
                        // from the screen.
                        var barcode = (System.Windows.Forms.Control)typeof(xSalesScreen).GetField("textBarcode", SalesJob.Any).GetValue(screen);
                        foreach (var sku in new[] { "H6JUICE", "H6MUFFIN", "H6BAGEL" })
                        {
                            barcode.Text = sku;
                            // Each SKU is typed into the box and then followed by a
                            // carriage-return key press, the Enter that rings it up.
                            typeof(xSalesScreen).GetMethod("textBarcode_KeyPress", SalesJob.Any).Invoke(screen, new object[] { barcode, new System.Windows.Forms.KeyPressEventArgs('\r') });
                        }
                    });

                // The display form is static, so it can still be read after Form1 is disposed; it
                // is closed in the finally block.
                var display = cPoleDisplayScreen.aForm;
                Assert.True(display.Visible);
                // Each line is shown as its text and ExtPrice in "0.00" form, so 3 becomes "3.00".
                Assert.Equal(new[] { "H6JUICE 3.00", "H6MUFFIN 2.25", "H6BAGEL 1.50" }, display.lineData.Select(l => l.TextToDisplay + " " + l.ExtPrice.ToString("0.00")));
                Assert.Equal(3, ((DevExpress.XtraGrid.Views.Grid.GridView)SalesJob.Get(display, "gridView1")).RowCount);
                // Contains rather than Equal, so the total box may hold other text around the
                // amount.
                Assert.Contains("6.75", ((System.Windows.Forms.Control)SalesJob.Get(display, "textTotal")).Text);
            }
            finally
            {
                // The display is closed before its settings are put back.
                cPoleDisplayScreen.CloseForm();
                printing.PoleDisplayType = type;
                printing.PoleDisplayScreenId = screenId;
            }
        }

        static SpeedPage Page(IdeaBlade.Persistence.PersistenceManager pm, string caption, int sequence)
        {
            var page = pm.CreateEntity<SpeedPage>();
            pm.GenerateId(page, SpeedPageDataRow.IdEntityColumn);
            page.CompanyCode = StoreFixture.CompanyCode;
            page.SpeedMenuId = 6604;
            page.Caption = caption;
            page.Sequence = sequence;
            page.AddToManager();
            return page;
        }
    }
}
