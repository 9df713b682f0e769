/*
 * Tests for stock, item lookup, transfer numbering, customer filtering and the inventory list
 * screens, run against a store database that StoreFixture sets up. Most tests build their rows
 * through a manager from store.Central() and save them. They then point the static Form1.mPersMgr
 * at a manager from store.Central() before calling the static helper classes or opening forms,
 * because those read that static. Form tests answer dialogs through Dialogs.Answer and reach
 * private fields and handlers by name through Dialogs.Field and Dialogs.Call. Several tests keep
 * the old values of the settings or statics they change and put them back in a finally block.
 */
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using System;
using System.Linq;
using System.Windows.Forms;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    /// <summary>
    /// xUnit runs the tests in one collection one at a time. These tests need that because they all
    /// write static state such as Form1.mPersMgr, cCompany.currentWkst and application settings.
    /// </summary>
    [Collection("store")]
    public class InventoryTests : StoreStateTest
    {
        private readonly StoreFixture store;
        public InventoryTests(StoreFixture store) { this.store = store; }

        /// <summary>
        /// Builds an active item of the fixture's company with a generated ItemNum and registers it
        /// with pm; the caller must still call SaveChanges.
        /// </summary>
        private static Inventory NewItem(PersistenceManager pm, string sku)
        {
            var item = pm.CreateEntity<Inventory>();
            pm.GenerateId(item, InventoryDataRow.ItemNumEntityColumn);
            item.CompanyCode = StoreFixture.CompanyCode;
            item.Sku = sku;
            item.Inactive = false;
            item.AddToManager();
            return item;
        }

        [Fact]
        public void ASaleTakesItsQuantityOffThatStoresOnHandOnTheServer()
        {
            var pm = store.Central();
            var item = NewItem(pm, "QTY-1");
            Assert.True(pm.SaveChanges().Ok);
            // Two stores, inventory groups 7 and 8, each start with 10 on hand. The sale of 3 at
            // group 7 is passed as -3 and must leave 10 - 3 = 7 there and 10 at group 8.
            InvStoreQuantity.Create(pm, "W1", 7, item.ItemNum, 10, StoreFixture.CompanyCode, 0, 0);
            InvStoreQuantity.Create(pm, "W1", 8, item.ItemNum, 10, StoreFixture.CompanyCode, 0, 0);
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            cQtyUpdate.UpdateQty(item.ItemNum, 7, -3, "R 100", "Sale");

            // The checks read through another manager from store.Central(), not through the
            // entities created above.
            Form1.mPersMgr = store.Central();
            Assert.Equal(7L, cInvStoreQuantity.getActive(item.ItemNum, 7).LocationOHQty);
            Assert.Equal(10, cInvStoreQuantity.getOnHandQty(item.ItemNum, 8));
        }

        [Fact]
        public void OnHandAndReservedQuantitiesFollowTheirRules()
        {
            var pm = store.Central();
            // here is the current store's inventory group, or 0 when none is set; the null-count
            // rule below depends on whether a row belongs to this group.
            long here = cCompany.currentInvGroupId ?? 0;
            // The row starts at 10 on hand and the last argument, 2, is its opening reserved
            // quantity, which is why reserving 4 below gives 6.
            var qty = InvStoreQuantity.Create(pm, "W1", here, 1, 10, StoreFixture.CompanyCode, 0, 2);

            // Worked: 10 - 3 = 7, then 7 + 5 = 12; reserving 4 raises reserved from 2 to 6 and
            // lowers on hand from 12 to 8, and releasing 1 for the same order leaves 5 reserved.
            cInvStoreQuantity.Set_LocationOHQty_Sub(qty, 3);
            Assert.Equal(7L, qty.LocationOHQty);
            cInvStoreQuantity.Set_LocationOHQty_Add(qty, 5);
            Assert.Equal(12L, qty.LocationOHQty);
            cInvStoreQuantity.ReserveQty(qty, 4, "SO 1");
            Assert.Equal(6m, qty.RsvdQty);
            Assert.Equal(8L, qty.LocationOHQty); // reserved units leave the on-hand count
            cInvStoreQuantity.Set_RsvdQty_Sub(qty, 1, "SO 1", "Release");
            Assert.Equal(5m, qty.RsvdQty);

            // an unknown count becomes zero at this store and stays unknown at another
            cInvStoreQuantity.Set_LocationOHQty(qty, null);
            Assert.Equal(0L, qty.LocationOHQty);
            var other = InvStoreQuantity.Create(pm, "W9", here + 1, 1, 10, StoreFixture.CompanyCode, 0, 0);
            cInvStoreQuantity.Set_LocationOHQty(other, null);
            Assert.Null(other.LocationOHQty);
        }

        [Fact]
        public void TheSalesScreenFindsAnItemBySkuExtendedSkuOrExtraBarcode()
        {
            var pm = store.Central();
            // The item can be found three ways: by its Sku, by its ExtendedSku, and through a
            // Barcodes row that points at its ItemNum.
            var item = NewItem(pm, "SKU-77");
            item.ExtendedSku = "EXT-77";
            var bc = pm.CreateEntity<Barcodes>();
            pm.GenerateId(bc, BarcodesDataRow.IdEntityColumn);
            bc.CompanyCode = StoreFixture.CompanyCode;
            bc.Barcode = "0123456789012";
            bc.ItemNum = item.ItemNum;
            bc.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            // The padded " SKU-77 " must still find the item, so spaces around the code do not
            // matter; a code that matches nothing gives a value for which cInventory.isNullEntity
            // is true.
            foreach (var code in new[] { " SKU-77 ", "EXT-77", "0123456789012" })
                Assert.Equal(item.ItemNum, cBarcode.FindInventoryItem(code, QueryStrategy.Normal).ItemNum);
            Assert.True(cInventory.isNullEntity(cBarcode.FindInventoryItem("NO-SUCH", QueryStrategy.Normal)));
        }

        [Fact]
        public void ANewTransferTakesTheNextNumberOfItsStore()
        {
            // The number is the workstation's StoreNum followed by the next number: starting
            // number 500 gives "T9 501", with a single space despite the trailing space in "T9 ",
            // and once that header is saved the next call gives 502.
            Form1.mPersMgr = store.Central();
            var wkst = Form1.mPersMgr.CreateEntity<CompanyLocation>();
            wkst.StoreNum = "T9 ";
            cCompany.currentWkst = wkst;
            Settings.CompanySettings.Default.mStartingTransferNum = 500;

            var first = cTransferHeader.CreateNew();
            Assert.Equal("T9 501", first.TransferNum);
            Assert.True(Form1.mPersMgr.SaveChanges().Ok);
            Assert.Equal("T9 502", cTransferHeader.CreateNew().TransferNum);
        }

        [Fact]
        public void ATransferToAStoreTakesTheNumberAfterItsStoresHighestPast999()
        {
            Form1.mPersMgr = store.Central();
            var wkst = Form1.mPersMgr.CreateEntity<CompanyLocation>();
            wkst.StoreNum = "T6";
            cCompany.currentWkst = wkst;
            // With "T6 999" and "T6 1000" saved, 1001 is expected; as text, "T6 999" sorts above
            // "T6 1000", so the highest number has to be taken by numeric value.
            foreach (var num in new[] { "T6 999", "T6 1000" })
                TransferHeader.Create(Form1.mPersMgr, StoreFixture.CompanyCode).TransferNum = num;
            Assert.True(Form1.mPersMgr.SaveChanges().Ok);
            // CreateNew(7) runs as the fixture's cashier; the previous EmployeeId is kept and put
            // back in finally so later tests see it unchanged.
            var employee = cEmployee.EmployeeId;
            cEmployee.EmployeeId = store.Cashier.EmployeeId;
            try { Assert.Equal("T6 1001", cTransferHeader.CreateNew(7).TransferNum); }
            finally { cEmployee.EmployeeId = employee; }
        }

        [Fact]
        public void TheCustomerFilterListsOnlyMatchingCustomersOfTheCompanyInNameOrder()
        {
            var pm = store.Central();
            // Four customers: Zeller and its child Zamora in the fixture's company, a second
            // Zamora in company 2002, and Yount. Worked: "Z" gives Zamora, Zeller in name order,
            // without Yount or the other company's Zamora; contains "elle" gives Zeller; parents
            // only drops the child Zamora; adding a customer code check with Zeller's code then
            // leaves no rows.
            var zeller = NewCustomer(pm, "Zeller", StoreFixture.CompanyCode, null);
            NewCustomer(pm, "Zamora", StoreFixture.CompanyCode, zeller.CustomerCode);
            NewCustomer(pm, "Zamora", 2002, null);
            NewCustomer(pm, "Yount", StoreFixture.CompanyCode, null);
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            var filter = new CustForms.cCustBuildFilter { LastName = "Z", LastName_Check = true };
            Assert.Equal(new[] { "Zamora", "Zeller" }, Names(filter));
            filter.LastName_Type = InvForms.cInvBuildFilterTypes.typeContains;
            filter.LastName = "elle";
            Assert.Equal(new[] { "Zeller" }, Names(filter));
            filter.LastName_Type = InvForms.cInvBuildFilterTypes.typeStartsWith;
            filter.LastName = "Z";
            filter.showParentOnly = true;
            Assert.Equal(new[] { "Zeller" }, Names(filter));
            filter.CustomerCode = zeller.CustomerCode;
            filter.CustomerCode_Check = true;
            Assert.Empty(Names(filter));
        }

        /// <summary>
        /// Like NewItem: a customer with a generated CustomerCode and an optional parent customer
        /// code, registered with pm and left for the caller to save.
        /// </summary>
        private static Customer NewCustomer(PersistenceManager pm, string lastName, long company, long? parent)
        {
            var c = pm.CreateEntity<Customer>();
            pm.GenerateId(c, CustomerDataRow.CustomerCodeEntityColumn);
            c.CompanyCode = company;
            c.LastName = lastName;
            c.ParentCustCode = parent;
            c.AddToManager();
            return c;
        }

        // as the customer list loads a page
        private static string[] Names(CustForms.cCustBuildFilter filter)
        {
            // Reads page 0 of the paged query with DataSourceThenCache and keeps only the last
            // names for comparison.
            var page = cPersMgr.GetEntities<Customer>(cCustomer.BuildPagedQuery(filter, 0), QueryStrategy.DataSourceThenCache);
            return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(page, c => c.LastName));
        }
    
        // The inventory list counts its pages from 1: Next shows the second page, Jump to Page the page asked
        // for (the last, full: Next is off), and a filter set there shows its items from page 1.
        [Fact]
        public void TheInventoryListPagesFromOneAndAFilterStartsAtTheFirstPage()
        {
            var pm = store.Central();
            // Six items start with H3PG-A, so a page size of 2 gives exactly three full pages;
            // H3PF-1 and H3PG-B1 fall outside that filter, and B1 matches only the later "H3PG"
            // and "H3PG-B" filters.
            foreach (var sku in new[] { "H3PF-1", "H3PG-A1", "H3PG-A2", "H3PG-A3", "H3PG-A4", "H3PG-A5", "H3PG-A6", "H3PG-B1" }) NewItem(pm, sku);
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = store.Central();
            int size = Settings.InvSettings.Default.InvPageSize;
            // The page size is a saved setting; the old value is kept in size and restored in
            // finally.
            Settings.InvSettings.Default.InvPageSize = 2;
            var answered = new System.Collections.Generic.HashSet<Form>();
            // Each visible dialog is handled once, tracked in answered. The jump prompt is set to
            // page 3 and accepted, and the filter form gets a new SKU and applies it. Any other
            // form is dropped from the set so it can be looked at again, and the handler returns
            // false in every case.
            var timer = Dialogs.Answer(f =>
            {
                if (!f.Visible || !answered.Add(f)) return false;
                if (f is Prompts.xJumpToPage) { Dialogs.Field<DevExpress.XtraEditors.SpinEdit>(f, "spinPage").EditValue = 3; f.DialogResult = DialogResult.OK; }
                else if (f is InvForms.xInvBuildFilter)
                {
                    Dialogs.Field<Control>(f, "textSku").Text = "H3PG-B";
                    Dialogs.Call(f, "buttonUseFilter_Click", null, EventArgs.Empty);
                }
                else answered.Remove(f);
                return false;
            });
            try
            {
                using (var list = new InvForms.xInvSelectList(true))
                {
                    var filter = Dialogs.Field<InvForms.cInvBuildFilter>(list, "invFilter");
                    // The list's own filter is set before Show, so the first load selects only the
                    // six H3PG-A items.
                    filter.Sku = "H3PG-A"; filter.Sku_Type = InvForms.cInvBuildFilterTypes.typeStartsWith; filter.Sku_Check = true;
                    // Shown joins the page label and the SKUs of the loaded page, for example
                    // "Page: 2 H3PG-A3,H3PG-A4".
                    string Shown() => Dialogs.Field<Control>(list, "lblInvCount").Text + " " + string.Join(",",
                        Dialogs.Field<EntityList<Inventory>>(Dialogs.Field<object>(list, "mInvList"), "mInventory").Select(i => i.Sku));
                    list.Show();
                    Assert.Equal("Page: 1 H3PG-A1,H3PG-A2", Shown());
                    Dialogs.Call(list, "tileNextPage_ItemClick", null, null);
                    Assert.Equal("Page: 2 H3PG-A3,H3PG-A4", Shown());
                    Dialogs.Call(list, "tileJumpToPage_ItemClick", null, null);
                    Assert.Equal("Page: 3 H3PG-A5,H3PG-A6", Shown());
                    Assert.False(Dialogs.Field<DevExpress.XtraEditors.TileItem>(list, "tileNextPage").Enabled);
                    // the grid's filter row: the text typed, then Enter
                    var uc = Dialogs.Field<object>(list, "mInvList");
                    var gv = Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(uc, "mInventoryGV");
                    var sku = Dialogs.Field<DevExpress.XtraGrid.Columns.GridColumn>(uc, "colSku");
                    // Focus goes to the SKU cell of the grid's auto filter row, and an editor is
                    // opened there so the typed text reaches the filter.
                    gv.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle; gv.FocusedColumn = sku;
                    var gc = gv.GridControl; gc.Focus(); gc.BeginEdit(true); gc.EditingControl.Text = "H3PG";
                    var enter = Message.Create(gc.EditingControl.Handle, 0x100, (IntPtr)(int)Keys.Enter, IntPtr.Zero); // WM_KEYDOWN, as the message loop hands it over
                    // PreProcessMessage returns true when the editor handles the key. The Enter
                    // applies "H3PG" and sends the list back to page 1, with Prev off and Next on
                    // because more pages follow.
                    Assert.True(gc.EditingControl.PreProcessMessage(ref enter));
                    Assert.Equal("Page: 1 H3PG-A1,H3PG-A2", Shown());
                    Assert.False(Dialogs.Field<DevExpress.XtraEditors.TileItem>(list, "tilePrevPage").Enabled);
                    Assert.True(Dialogs.Field<DevExpress.XtraEditors.TileItem>(list, "tileNextPage").Enabled);
                    Dialogs.Call(list, "tileNextPage_ItemClick", null, null);
                    Assert.Equal("Page: 2 H3PG-A3,H3PG-A4", Shown());
                    // Change Filter opens the filter form, whose answer sets "H3PG-B"; its one
                    // match shows on page 1.
                    Dialogs.Call(list, "tileChangeFilter_ItemClick", null, null);
                    Assert.Equal("Page: 1 H3PG-B1", Shown());
                }
            }
            finally { timer.Stop(); Settings.InvSettings.Default.InvPageSize = size; }
        }

        // Physical inventory: scanned and manually counted items take their counts as on hand when
        // the counts are submitted; items not counted keep theirs.
        [Fact]
        public void SubmittedPhysicalCountsReplaceTheOnHandOfTheCountedItems()
        {
            var pm = store.Central();
            // A store of its own, with three items at 5, 3 and 7 on hand, keeps these counts apart
            // from other tests' rows.
            var g = TransferTests.NewStore(pm, "H8 Counting");
            Assert.True(pm.SaveChanges().Ok);
            var a = TransferTests.NewItem(pm, "H8-PI-A", (g, 5));
            var b = TransferTests.NewItem(pm, "H8-PI-B", (g, 3));
            var c = TransferTests.NewItem(pm, "H8-PI-C", (g, 7));
            Form1.mPersMgr = store.Central();
            // The register is pointed at this store's inventory group, so the count form works on
            // this store.
            Settings.CompanySettings.Default.InvGroupId = g.InvGroupId;

            // Both connection flags are forced on, and the old values are put back in finally; the
            // handler answers every message box with Yes.
            bool online = Form1.HasInternectConnection, connected = Settings.TerminalSettings.Default.Connected;
            Form1.HasInternectConnection = Settings.TerminalSettings.Default.Connected = true;
            var timer = Dialogs.Answer(f => { if (!Dialogs.IsMessageBox(f)) return false; f.DialogResult = DialogResult.Yes; return true; });
            try
            {
                using (var form = new InvForms.xInvTakePI())
                {
                    form.Show();
                    var list = Dialogs.Field<System.Collections.Generic.List<InvForms.cPIModel>>(form, "mInventory");
                    // The list fills after Show, so messages are pumped for up to 100 × 50 ms,
                    // about five seconds, until three items appear.
                    for (int i = 0; i < 100 && list.Count < 3; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    Assert.Equal(new[] { "H8-PI-A", "H8-PI-B", "H8-PI-C" }, list.Select(x => x.ItemNumber).OrderBy(x => x));
                    // A is searched twice on the first tab and B once on the manual tab, and only
                    // B ends up in mCountManual. Worked: on submit, A goes from 5 to 2, B from 3
                    // to 1, and the uncounted C keeps 7.
                    foreach (var sku in new[] { "H8-PI-A", "H8-PI-A", "H8-PI-B" })
                    {
                        if (sku == "H8-PI-B")
                            Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(form, "tabMain").SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(form, "tabManual");
                        Dialogs.Field<Control>(form, "textSearch").Text = sku;
                        Dialogs.Call(form, "buttonSearch_Click", null, EventArgs.Empty);
                    }
                    Assert.Equal(new[] { "H8-PI-B" }, Dialogs.Field<System.Collections.Generic.List<InvForms.cPIModel>>(form, "mCountManual").Select(x => x.ItemNumber));
                    Dialogs.Call(form, "buttonSubmitCounts_Click", null, EventArgs.Empty);
                }
            }
            finally { timer.Stop(); Form1.HasInternectConnection = online; Settings.TerminalSettings.Default.Connected = connected; }
            // The result is read after the form is gone, through a manager from store.Central(),
            // for this store's group only and keyed by ItemNum.
            var check = store.Central().GetEntities<InvStoreQuantity>(QueryStrategy.Normal).Where(q => q.InvGroupId == g.InvGroupId).ToDictionary(q => q.ItemNum, q => q.LocationOHQty);
            Assert.Equal(2L, check[a.ItemNum]);
            Assert.Equal(1L, check[b.ItemNum]);
            Assert.Equal(7L, check[c.ItemNum]);
        }

        // The inventory list loads the items its filter selects with this store's on hand; from the
        // list, company quantities show (and print) the other stores' stock and the notes show.
        [Fact]
        public void TheInventoryListShowsTheFilteredItemsWithTheirStockAndNotes()
        {
            var pm = store.Central();
            // Three stores: here with 4 of the lamp, there with 6, and shortStore at -2. The list
            // rows may show only here's count, and the company quantity slip only there's.
            var here = TransferTests.NewStore(pm, "H8 List Here");
            var there = TransferTests.NewStore(pm, "H8 List There");
            var shortStore = TransferTests.NewStore(pm, "H8 List Short");
            Assert.True(pm.SaveChanges().Ok);
            var lamp = TransferTests.NewItem(pm, "H8-IL-1", (here, 4), (there, 6), (shortStore, -2));
            lamp.NotesInternal = "fragile glass";
            // ImageUrl holds a JSON array of images, and the hover check below expects the first
            // entry's imagePublicUrl.
            lamp.ImageUrl = "[{\"s3ImageKey\":\"h8/lamp.jpg\",\"imagePublicUrl\":\"http://127.0.0.1/h8/lamp.jpg\"}]";
            TransferTests.NewItem(pm, "H8-IL-2", (here, 1));
            // H8-XX-9 is outside the H8-IL filter and must not load.
            TransferTests.NewItem(pm, "H8-XX-9", (here, 8));
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = store.Central();
            Settings.CompanySettings.Default.InvGroupId = here.InvGroupId;
            string printer = Settings.PrintingSettings.Default.ReceiptPrinterName;
            bool standard = Settings.TerminalSettings.Default.standardSale;
            // Printing goes to a printer named H8 Slips, so the output lands in a folder of that
            // name under PrinterSpool.Folder; the old printer and sale settings are restored in
            // finally.
            Settings.PrintingSettings.Default.ReceiptPrinterName = "H8 Slips";
            Settings.TerminalSettings.Default.standardSale = true;
            string notes = null;
            // The store quantity form is printed and closed; the notes prompt has its text kept in
            // notes and is closed; the handler returns false in both cases.
            var timer = Dialogs.Answer(f =>
            {
                if (f is InvForms.xStoreQtys) { Dialogs.Call(f, "btnPrint_Click", null, EventArgs.Empty); f.Close(); }
                if (f is InvForms.xInvNotesInternalPrompt) { notes = Dialogs.Field<Control>(f, "memoNotesInternal").Text; f.Close(); }
                return false;
            });
            try
            {
                var filter = new InvForms.cInvBuildFilter { Sku = "H8-IL", Sku_Type = InvForms.cInvBuildFilterTypes.typeStartsWith, Sku_Check = true };
                // The grid control is hosted on a plain form and shown before LoadData(0) loads
                // page 0.
                using (var host = new Form())
                {
                    var list = new InvForms.xInvSelectListGridUC(true, filter, Form1.mPersMgr);
                    host.Controls.Add(list);
                    host.Show();
                    list.LoadData(0);
                    var rows = Dialogs.Field<EntityList<Inventory>>(list, "mInventory").OrderBy(i => i.Sku).ToList();
                    Assert.Equal(new[] { "H8-IL-1", "H8-IL-2" }, rows.Select(i => i.Sku));
                    // Worked: H8-IL-1 shows 4 and H8-IL-2 shows 1, this store's counts, not the 6
                    // held at the other store.
                    Assert.Equal(new decimal?[] { 4, 1 }, rows.Select(i => i.LocationOHQty));
                    list.CompanyQty();
                    list.ShowNotesInternal();
                    var grid = Dialogs.Field<DataGridView>(list, "mInventoryGC");
                    // The SKU column is found as the grid column whose Tag is the control's colSku
                    // field.
                    var sku = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == Dialogs.Field<object>(list, "colSku"));
                    // the pointer over an item's sku shows the item's first image, and no image over one without
                    var panel = Dialogs.Field<Panel>(list, "toolTipPanel");
                    foreach (var pointed in new[] { "H8-IL-1", "H8-IL-2" })
                    {
                        var cell = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[sku.Index]).Single(c => (c.Value as string) == pointed);
                        var box = grid.GetCellDisplayRectangle(cell.ColumnIndex, cell.RowIndex, false);
                        // A hover two pixels inside each SKU cell goes to the tooltip handler. The
                        // tooltip text must be the SKU, and the image panel shows only for the
                        // item that has an image.
                        var hover = new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs(grid, new System.Drawing.Point(box.X + 2, box.Y + 2));
                        Dialogs.Call(list, "toolTipController1_GetActiveObjectInfo", null, hover);
                        Assert.Equal(pointed, hover.Info.Text);
                        Assert.Equal(pointed == "H8-IL-1", panel.Visible);
                        if (pointed == "H8-IL-1") Assert.Equal("http://127.0.0.1/h8/lamp.jpg", Dialogs.Field<System.ComponentModel.BindingList<Model.S3.S3Image>>(list, "_s3Images").First().imagePublicUrl);
                    }
                }
            }
            finally
            {
                timer.Stop();
                Settings.PrintingSettings.Default.ReceiptPrinterName = printer;
                Settings.TerminalSettings.Default.standardSale = standard;
            }
            Assert.Equal("fragile glass", notes);
            // The last file by name in the spool folder is taken as the slip. It must list the
            // other store with its 6 units and leave out both this store and the store at -2.
            string dir = System.IO.Path.Combine(DevExpress.XtraPrinting.PrinterSpool.Folder, "H8 Slips");
            string slip = System.IO.File.ReadAllText(System.IO.Directory.GetFiles(dir).OrderBy(x => x).Last());
            Assert.Contains("H8-IL-1", slip);
            Assert.Matches(@"H8 List There\s+6\b", slip);
            Assert.DoesNotContain("H8 List Here", slip);
            Assert.DoesNotContain("H8 List Short", slip);
        }
}
}
