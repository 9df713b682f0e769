/*
 * Exercises receiving stock without a purchase order and against one, through the real receiving
 * forms driven by reflection. Dock builds a store, workstation and vendor and signs a sysadmin in
 * at that workstation. Line adds PO lines, Scan enters a barcode and quantity, and OnHand reads
 * the saved store quantity through a new manager. Modal dialogs are handled by timers from
 * Dialogs.Answer, whose callbacks fill in style sizes, answer message boxes, drive the receive
 * form and collect print previews; every timer is stopped in a finally block. Assertions then
 * check on-hand quantities, costs, PO status and preview text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.PurchaseForms;
using FrontEndV1_4.PurchasingForms;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class ReceivingTests : StoreStateTest
    {
        private readonly StoreFixture store;
        public ReceivingTests(StoreFixture store) { this.store = store; }

        // A store with one workstation, a vendor, and a manager signed in at it.
        private static InvGroup Dock(PersistenceManager pm, string loc, string vendorCode)
        {
            // The store is saved first so its InvGroupId exists before the workstation refers to
            // it.
            var g = TransferTests.NewStore(pm, "H8 Dock " + loc);
            Assert.True(pm.SaveChanges().Ok);
            var w = pm.CreateEntity<CompanyLocation>();
            w.LocationId = loc; w.CompanyCode = StoreFixture.CompanyCode; w.InvGroupId = g.InvGroupId; w.StoreNum = loc;
            w.AddToManager();
            var v = pm.CreateEntity<Vendor>();
            pm.GenerateId(v, VendorDataRow.IdEntityColumn);
            v.CompanyCode = StoreFixture.CompanyCode; v.VendorCode = vendorCode; v.Company = "Acme " + vendorCode; v.Inactive = false;
            v.Address1 = "12 Quay St"; v.Phone = "555-0142";
            v.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            // The forms use a new connected manager rather than the one the setup saved with.
            Form1.mPersMgr = new PersistenceManager(false); Form1.mPersMgr.Connect();
            cCompany.LocationId = loc;
            Settings.CompanySettings.Default.InvGroupId = g.InvGroupId;
            // The signed-in user is a sysadmin entity created in that manager but never added to
            // it, so it exists only in memory.
            cEmployee.currentUser = Form1.mPersMgr.CreateEntity<Employee>();
            cEmployee.currentUser.IsSysadmin = true; cEmployee.currentUser.CompanyCode = StoreFixture.CompanyCode;
            return g;
        }

        private static long OnHand(Inventory item, InvGroup g)
        {
            var pm = new PersistenceManager(false); pm.Connect();
            // Reads the quantity fresh through its own manager. A null quantity counts as 0; no
            // matching row, or more than one, makes Single throw.
            return pm.GetEntities<InvStoreQuantity>(QueryStrategy.Normal).Single(q => q.ItemNum == item.ItemNum && q.InvGroupId == g.InvGroupId).LocationOHQty ?? 0;
        }

        private static void Scan(Form f, string code, decimal qty)
        {
            Dialogs.Field<Control>(f, "textBarcode").Text = code;
            Dialogs.Field<Control>(f, "textQuantity").Text = qty.ToString();
            // Fills the two text boxes and runs the Add handler as a click would; the quantity is
            // typed as text.
            Dialogs.Call(f, "buttonAddItem_Click", null, EventArgs.Empty);
        }

        // Style sizes are split as the pivot would be filled in; a preview is read and closed.
        private static Timer AnswerStyleAndPreviews(Dictionary<string, decimal> sizes, List<string> previews)
        {
            // The callback returns false for every window. A style window gets each size's
            // quantity from the dictionary, where a size missing from it throws
            // KeyNotFoundException, and then continues. A window whose only control is a multiline
            // text box is taken as a preview: its text is kept and the window closed. The caller
            // must stop the returned timer.
            return Dialogs.Answer(f =>
            {
                if (f is xReceiveStyleItem)
                {
                    foreach (var s in Dialogs.Field<List<cInvStyle>>(f, "mInvStyle")) s.Quantity = sizes[s.Size];
                    Dialogs.Call(f, "mContinueButton_Click", null, EventArgs.Empty);
                }
                else if (f.Controls.Count == 1 && f.Controls[0] is TextBox box && box.Multiline)
                {
                    previews.Add(box.Text);
                    f.Close();
                }
                return false;
            });
        }

        [Fact]
        public void ReceivingWithoutAPoAddsStockForPlainStyleAndCaseItemsAndPrintsThePickTicket()
        {
            var pm = store.Central();
            var g = Dock(pm, "H8RM", "H8V1");
            // The each item starts with 1 on hand at this store.
            var each = TransferTests.NewItem(pm, "H8-RM-1", (g, 1));
            each.Cost = 2.5m;
            var style = TransferTests.NewItem(pm, "H8-RM-S");
            style.IsStyleMainItem = true;
            var sizes = new[] { "M", "L" }.Select(s =>
            {
                var child = TransferTests.NewItem(pm, "H8-RM-S-" + s, (g, 0));
                child.StyleParentItemNum = style.ItemNum; child.Size = s;
                return child;
            }).ToList();
            var box12 = TransferTests.NewItem(pm, "H8-RM-C");
            // A case of this item adds 12 of the parent item per unit received.
            box12.IsUOMSubItem = true; box12.UOMParentItemNum = each.ItemNum; box12.UOMQtyMultiplyer = 12;
            Assert.True(pm.SaveChanges().Ok);

            // The form reads the workstation from this private static field, so it is set before
            // the form is constructed.
            typeof(xReceiveMisc).GetField("locationId", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, "H8RM");
            var form = new xReceiveMisc();
            form.Show();
            var previews = new List<string>();
            var timer = AnswerStyleAndPreviews(new Dictionary<string, decimal> { { "M", 2 }, { "L", 3 } }, previews);
            try
            {
                Dialogs.Field<DevExpress.XtraEditors.BaseEdit>(form, "lookupVendor").EditValue = "H8V1";
                Scan(form, "H8-RM-1", 3);
                Scan(form, "H8-RM-C", 2);
                // Scanning the style parent opens the size window, which the timer fills in as M 2
                // and L 3, five in all.
                Scan(form, "H8-RM-S", 5);
                Scan(form, "H8-RM-1", 1);
                Dialogs.Field<DevExpress.XtraEditors.CheckEdit>(form, "checkPickTicket").Checked = true;
                Dialogs.Field<DevExpress.XtraEditors.CheckEdit>(form, "checkPrintOnReceive").Checked = true;
                Dialogs.Call(form, "buttonAccept_Click", null, EventArgs.Empty);
            }
            finally { timer.Stop(); }

            // 1 on hand, plus 3 and 1 scanned, plus 2 cases x 12 = 29.
            Assert.Equal(1 + 3 + 1 + 24, OnHand(each, g));
            // Single shows both scans of H8-RM-1 end up in one receiving line.
            Assert.Equal(10m, store.Central().GetEntities<ReceivingDetail>(QueryStrategy.Normal).Single(d => d.ItemNum == each.ItemNum).ExtCost); // 3 + 1 scanned at 2.50
            Assert.Equal(2, OnHand(sizes[0], g));
            Assert.Equal(3, OnHand(sizes[1], g));
            Assert.Equal(2, previews.Count);
            // Two previews are expected: the pick ticket first, then a document that opens with
            // the vendor's block.
            string ticket = previews[0];
            Assert.Matches(@"Acme H8V1\s+H8 Dock H8RM\s+12 Quay St\s+555-0142\s", previews[1]);
            Assert.Contains("Receiving: 1", ticket);
            Assert.Matches(@"H8-RM-1 desc\s+4\b", ticket);
            Assert.Matches(@"H8-RM-C desc\s+2\b", ticket);
            Assert.Matches(@"H8-RM-S-L desc\s+L\s+3\b", ticket);
            // Four lines (the each item, the case, and sizes M and L) with 4 + 2 + 2 + 3 = 11
            // units.
            Assert.Matches(@"Total Line Count:\s+4\s+Total Quantity:\s+11\b", ticket);
        }
    
        private static PODetail Line(PersistenceManager pm, POHeader po, InvGroup g, Inventory item, long qty, decimal cost)
        {
            var d = pm.CreateEntity<PODetail>();
            pm.GenerateId(d, PODetailDataRow.IdEntityColumn);
            d.POId = po.Id; d.PONum = po.PONum; d.LocationId = po.LocationId; d.InvGroupId = g.InvGroupId; d.ItemNum = item.ItemNum;
            // QtyDue starts at the full quantity and nothing is fulfilled yet.
            d.Quantity = qty; d.QtyDue = qty; d.QtyFullfiled = 0; d.Cost = cost; d.printPickTicket = true; d.printLabel = false;
            d.AddToManager();
            return d;
        }

        // A PO of five received in part (two) keeps three due; opened again, Receive Due takes in those
        // three and no more.
        [Fact]
        public void APartReceivedPoKeepsTheRestDueForReceiveDue()
        {
            var pm = store.Central();
            var g = Dock(pm, "H3RP", "H3V1");
            var bolt = TransferTests.NewItem(pm, "H3-RP-1", (g, 0));
            var po = pm.CreateEntity<POHeader>();
            pm.GenerateId(po, POHeaderDataRow.IdEntityColumn);
            po.CompanyCode = StoreFixture.CompanyCode; po.LocationId = "H3RP"; po.PONum = 3; po.PoNumFull = "H3RP-3";
            po.VendorCode = "H3V1"; po.Status = "Open"; po.Inactive = false; po.OrderDateTime = DateTime.Now;
            po.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            Line(pm, po, g, bolt, 5, 2m);
            Assert.True(pm.SaveChanges().Ok);
            cCompany.currentInvGroup = null;

            var due = new List<decimal?>();
            // Two passes through the PO list: the first receives part of the line, the second
            // receives what remains.
            foreach (var partial in new[] { true, false })
            {
                // Each pass handles only the first visible receive window, because the timer can
                // fire again while it is open.
                bool opened = false;
                var timer = Dialogs.Answer(f =>
                {
                    // Any message box is answered Yes so receiving goes on.
                    if (Dialogs.IsMessageBox(f)) { f.DialogResult = DialogResult.Yes; return false; }
                    if (!(f is xReceiveEdit) || !f.Visible || opened) return false;
                    opened = true;
                    var line = Dialogs.Field<EntityList<PODetail>>(f, "mPoDetail").Single();
                    due.Add(line.QtyDue);
                    Dialogs.Field<DevExpress.XtraEditors.CheckEdit>(f, "checkPrintOnReceive").Checked = false;
                    if (partial) line.TempQty = 2; else Dialogs.Call(f, "buttonReceiveDue_Click", null, EventArgs.Empty);
                    // The button press is queued with BeginInvoke so it runs on the form's message
                    // loop after this callback returns.
                    f.BeginInvoke((Action)(() => Dialogs.Call(f, partial ? "buttonReceivePartial_Click" : "buttonReceiveClose_Click", null, EventArgs.Empty)));
                    return false;
                });
                var list = new xReceivePoList();
                list.LoadData();
                try { Dialogs.Call(list, "buttonReceive_Click", null, EventArgs.Empty); }
                finally { timer.Stop(); }
            }

            // The first pass sees 5 due and takes 2; the second sees 5 - 2 = 3 due.
            Assert.Equal(new decimal?[] { 5, 3 }, due);
            // 0 at start + 2 + 3 = 5, so Receive Due took in no more than the three due.
            Assert.Equal(5, OnHand(bolt, g));
        }

        [Fact]
        public void ReceivingAPoTakesInWhatIsDueClosesItAndPrintsTheReceivingDocument()
        {
            var pm = store.Central();
            var g = Dock(pm, "H8RP", "H8V2");
            var each = TransferTests.NewItem(pm, "H8-RP-1", (g, 1));
            var box6 = TransferTests.NewItem(pm, "H8-RP-C", (g, 0));
            box6.IsUOMSubItem = true; box6.UOMParentItemNum = each.ItemNum; box6.UOMQtyMultiplyer = 6;
            var style = TransferTests.NewItem(pm, "H8-RP-S", (g, 0));
            style.IsStyleMainItem = true;
            var sizes = new[] { "M", "L" }.Select(sz =>
            {
                var child = TransferTests.NewItem(pm, "H8-RP-S-" + sz, (g, 0));
                child.StyleParentItemNum = style.ItemNum; child.Size = sz;
                return child;
            }).ToList();
            var vend = pm.CreateEntity<InvVend>();
            pm.GenerateId(vend, InvVendDataRow.IdEntityColumn);
            // This vendor item number is what the receive form should show on the each item's PO
            // line.
            vend.CompanyCode = StoreFixture.CompanyCode; vend.ItemNum = each.ItemNum; vend.VendorCode = "H8V2"; vend.VendorItemNum = "V-100";
            vend.AddToManager();
            var po = pm.CreateEntity<POHeader>();
            pm.GenerateId(po, POHeaderDataRow.IdEntityColumn);
            po.CompanyCode = StoreFixture.CompanyCode; po.LocationId = "H8RP"; po.StationName = "H8RP"; po.PONum = 7; po.PoNumFull = "H8RP-7";
            po.VendorCode = "H8V2"; po.VendorName = "Acme H8V2"; po.Status = "Open"; po.Inactive = false; po.OrderDateTime = DateTime.Now;
            po.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            // Lines ordered: 5 of the each item at 2.00, 2 cases of six at 12.00, and 3 of the
            // style parent at 4.00, split M 1 and L 2.
            Line(pm, po, g, each, 5, 2m); Line(pm, po, g, box6, 2, 12m); Line(pm, po, g, style, 3, 4m);
            Assert.True(pm.SaveChanges().Ok);
            cCompany.currentInvGroup = null;

            var list = new xReceivePoList();
            list.LoadData();
            // Only this PO is listed for the workstation.
            Assert.Equal(new[] { "H8RP-7" }, Dialogs.Field<EntityList<POHeader>>(list, "mPoHeader").Select(h => h.PoNumFull));
            var previews = new List<string>();
            string vendorItem = null;
            var styles = AnswerStyleAndPreviews(new Dictionary<string, decimal> { { "M", 1 }, { "L", 2 } }, previews);
            var timer = Dialogs.Answer(f =>
            {
                if (Dialogs.IsMessageBox(f)) { f.DialogResult = DialogResult.Yes; return false; }
                // The editor is handled once; vendorItem being set marks it done.
                if (!(f is xReceiveEdit) || vendorItem != null) return false;
                vendorItem = Dialogs.Field<EntityList<PODetail>>(f, "mPoDetail").Single(d => d.ItemNum == each.ItemNum).VendorItemNum;
                Dialogs.Field<DevExpress.XtraEditors.CheckEdit>(f, "checkPickTicket").Checked = false;
                Dialogs.Field<DevExpress.XtraEditors.CheckEdit>(f, "checkPrintLabel").Checked = false;
                Dialogs.Field<DevExpress.XtraEditors.CheckEdit>(f, "checkPrintOnReceive").Checked = true;
                // Receive Due then Receive Close run queued on the form's message loop, after this
                // callback returns.
                f.BeginInvoke((Action)(() =>
                {
                    Dialogs.Call(f, "buttonReceiveDue_Click", null, EventArgs.Empty);
                    Dialogs.Call(f, "buttonReceiveClose_Click", null, EventArgs.Empty);
                }));
                return false;
            });
            try { Dialogs.Call(list, "buttonReceive_Click", null, EventArgs.Empty); }
            finally { timer.Stop(); styles.Stop(); }

            Assert.Equal("V-100", vendorItem);
            // 1 on hand + 5 each + 2 cases x 6 = 18.
            Assert.Equal(1 + 5 + 2 * 6, OnHand(each, g));
            Assert.Equal(1, OnHand(sizes[0], g));
            Assert.Equal(2, OnHand(sizes[1], g));
            var check = store.Central();
            // Receiving everything due and closing leaves the PO marked inactive.
            Assert.True(check.GetEntities<POHeader>(QueryStrategy.Normal).Single(h => h.Id == po.Id).Inactive);
            // The pick ticket and labels were unchecked, so the receiving document is the only
            // preview.
            string doc = Assert.Single(previews);
            Assert.Contains("Receiving Document", doc);
            Assert.Matches(@"Acme H8V2\s+H8 Dock H8RP\s+12 Quay St\s+555-0142\s", doc); // the vendor's block, printed before the save
            // The each line prints 5 ordered at 2.00 for 10.00, followed by its description.
            Assert.Matches(@"H8-RP-1\s+5\.0+\s+2\.0+\s+10\.0+\s+H8-RP-1 desc", doc);
            Assert.Matches(@"H8-RP-1\s+12\.0+\s+2\s+24\.0+\s", doc); // two cases of six at 12.00 a case
            // Size L of the style prints with its size and a quantity of 2.
            Assert.Matches(@"H8-RP-S-L\s+L\s+2\s", doc);
            Assert.Matches(@"\n\s+20\.0+ ", doc);
        }
}
}
