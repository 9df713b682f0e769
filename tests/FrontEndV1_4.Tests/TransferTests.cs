/*
 * Runs the store-transfer code end to end against the shared store fixture. Each test makes its
 * own stores and items through the fixture's central persistence manager, then drives the
 * transfer, sales-order, stock-request and defect-store code or forms, and checks the saved rows
 * and stock through a freshly connected manager. StoreStateTest captures the static program state
 * when each test instance is built and restores it on Dispose. Dialogs answers modal windows from
 * timers and reaches private handlers by reflection. PostQueue lets the ShipStation tests run the
 * button's posted continuations on the test thread while a local ShipStationHost records the
 * calls.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.InvForms.Transfer;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    // Answers the program's modal dialogs from the test side: each tick hands every open form to
    // act, which returns true once it has dealt with what it waited for.
    internal static class Dialogs
    {
        /// <summary>
        /// The WinForms timer ticks through the message loop, so it still fires while a modal
        /// dialog's own loop blocks the caller. Callers must still Stop it in a finally, because
        /// several act delegates always return false and rely on that stop.
        /// </summary>
        public static Timer Answer(Func<Form, bool> act)
        {
            var t = new Timer { Interval = 150 };
            // ToList takes a snapshot so that act can close a form without changing
            // Application.OpenForms during the loop.
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) if (act(f)) { t.Stop(); return; } };
            t.Start();
            return t;
        }
        public static object Call(object target, string method, params object[] args)
        {
            // Finds the method by name among public and non-public instance methods. A missing
            // name makes GetMethod return null and the call throw. An overloaded name throws
            // AmbiguousMatchException. An exception from the handler comes back wrapped in
            // TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }
        public static T Field<T>(object target, string name)
        {
            // Only non-public instance fields declared on the runtime type are found, so a private
            // field of a base class is not found and the call throws. The cast fails if the
            // field's value is not a T.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }
        /// <summary>
        /// Matches by type name, so any form whose class name contains the text counts, whatever
        /// its buttons.
        /// </summary>
        public static bool IsMessageBox(Form f) { return f.GetType().Name.Contains("MessageBox"); }
    }

    // Runs what the program posts back to the test's thread when the test drains the queue.
    internal sealed class PostQueue : System.Threading.SynchronizationContext
    {
        readonly System.Collections.Concurrent.ConcurrentQueue<Action> queue;
        public PostQueue(System.Collections.Concurrent.ConcurrentQueue<Action> queue) { this.queue = queue; }
        /// <summary>
        /// Only queues the callback; nothing runs until the test dequeues and invokes it on its own
        /// thread. Send is not overridden, so the base behaviour applies to it.
        /// </summary>
        public override void Post(System.Threading.SendOrPostCallback d, object state) { queue.Enqueue(() => d(state)); }
    }

    // The program state these tests change, put back after each test.
    public abstract class StoreStateTest : IDisposable
    {
        /// <summary>
        /// Field initializers run when xUnit builds the test instance, which it does once per test,
        /// so each test gets back the values from before it started.
        /// </summary>
        readonly long invGroup = Settings.CompanySettings.Default.InvGroupId;
        readonly string storeName = Settings.CompanySettings.Default.StoreName, location = cCompany.LocationId;
        readonly CompanyLocation wkst = cCompany.currentWkst;
        readonly InvGroup group = cCompany.currentInvGroup;
        readonly Employee user = cEmployee.currentUser;
        /// <summary>
        /// Kept because most tests point Form1.mPersMgr at a fixture manager, and OnHand swaps it
        /// briefly.
        /// </summary>
        readonly PersistenceManager manager = Form1.mPersMgr;
        public void Dispose()
        {
            Settings.CompanySettings.Default.InvGroupId = invGroup; Settings.CompanySettings.Default.StoreName = storeName;
            cCompany.LocationId = location; cCompany.currentWkst = wkst; cCompany.currentInvGroup = group;
            cEmployee.currentUser = user; Form1.mPersMgr = manager;
        }
    }

    /// <summary>
    /// Tests in one xUnit collection do not run in parallel with each other. These tests rely on
    /// that, because they all rewrite the same static settings and managers.
    /// </summary>
    [Collection("store")]
    public class TransferTests : StoreStateTest
    {
        private readonly StoreFixture store;
        public TransferTests(StoreFixture store) { this.store = store; }

        /// <summary>
        /// The store is only added to the manager, not saved, so callers must call SaveChanges
        /// before using it in another manager or a transfer.
        /// </summary>
        internal static InvGroup NewStore(PersistenceManager pm, string name, bool takesDefective = false)
        {
            var g = pm.CreateEntity<InvGroup>();
            pm.GenerateId(g, InvGroupDataRow.InvGroupIdEntityColumn);
            g.CompanyCode = StoreFixture.CompanyCode; g.DisplayName = name; g.Inactive = false;
            g.CanReceiveDefectiveTransfers = takesDefective;
            g.AddToManager();
            return g;
        }

        /// <summary>
        /// The item is saved before its quantity rows are created, and the rows are saved in a
        /// second call. Each (store, qty) pair makes one row with store number "H8". Passing no
        /// pairs leaves an item with no stock rows, as the stock-request test does.
        /// </summary>
        internal static Inventory NewItem(PersistenceManager pm, string sku, params (InvGroup store, long qty)[] stock)
        {
            var item = pm.CreateEntity<Inventory>();
            pm.GenerateId(item, InventoryDataRow.ItemNumEntityColumn);
            item.CompanyCode = StoreFixture.CompanyCode; item.Sku = sku; item.Description = sku + " desc";
            item.Inactive = false; item.AllowTransfer = true;
            item.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            foreach (var s in stock)
                InvStoreQuantity.Create(pm, "H8", s.store.InvGroupId, item.ItemNum, s.qty, StoreFixture.CompanyCode, 0, 0);
            Assert.True(pm.SaveChanges().Ok);
            return item;
        }

        /// <summary>
        /// Swaps in a new connected manager so the quantity is read from the store and not from
        /// entities already cached by the test's managers. The finally puts the caller's manager
        /// back even when the lookup throws. A null on-hand quantity reads as 0.
        /// </summary>
        private static long OnHand(Inventory item, InvGroup g)
        {
            var pm = Form1.mPersMgr;
            Form1.mPersMgr = new PersistenceManager(false); Form1.mPersMgr.Connect();
            try { return cInvStoreQuantity.getActive(item.ItemNum, g.InvGroupId).LocationOHQty ?? 0; }
            finally { Form1.mPersMgr = pm; }
        }

        // As the transfer screen starts an outgoing transfer from this store, scans an item and saves it.
        private cTransHeaderTemp SavedTransfer(InvGroup from, InvGroup to, Inventory item, decimal qty)
        {
            // The source store becomes the current inventory group, and a workstation with store
            // number "H8" is set, before the header is built, since the transfer code reads these
            // statics.
            Form1.mPersMgr = store.Central();
            Settings.CompanySettings.Default.InvGroupId = from.InvGroupId;
            cCompany.currentWkst = Form1.mPersMgr.CreateEntity<CompanyLocation>();
            cCompany.currentWkst.StoreNum = "H8";
            var t = new cTransHeaderTemp { InvGroupId_Source = from.InvGroupId, InvGroupId_Dest = to.InvGroupId };
            t.AddDetail(item.Sku, QueryStrategy.Normal, qty, false);
            // GenerateTransfer yields the entities to save together. The returned temp object is
            // what the tests then ship, receive or cancel.
            Assert.True(cPersMgr.SaveChanges_base(t.GenerateTransfer(), true).Ok);
            return t;
        }

        [Fact]
        public void AShippedTransferLeavesTheSourceAndArrivesAtTheDestinationOnReceipt()
        {
            var pm = store.Central();
            var a = NewStore(pm, "H8 North"); var b = NewStore(pm, "H8 South");
            Assert.True(pm.SaveChanges().Ok);
            var item = NewItem(pm, "H8-TR-1", (a, 10), (b, 2));
            // Turned off so that ShipTransfer and ReceiveTransfer run without opening the
            // scan-verify window that the verified-receipt test answers.
            Settings.TerminalSettings.Default.TransferVerifyQtyShip = false;

            // Worked numbers: the source has 10 and the destination 2. Shipping 4 takes the source
            // to 6 and leaves the destination at 2 until receipt, which brings it to 2 + 4 = 6.
            var t = SavedTransfer(a, b, item, 4);
            Assert.Equal(("H8 North", "H8 South", "Open"), (t.TransferHeader.StoreNameSource, t.TransferHeader.StoreNameDest, t.Status));
            Assert.True(t.ShipTransfer());
            // Saves the shipped header so the destination's query below can find it. Its result is
            // not asserted.
            cPersMgr.SaveChanges_base(new Entity[] { t.TransferHeader }, true);
            Assert.Equal(6, OnHand(item, a));
            Assert.Equal(2, OnHand(item, b));

            // Loads the header as the receiving store sees it, through its active list, and
            // matches on TransferNum equal to the sender's DocName.
            var header = cTransferHeader.getList_Active(b.InvGroupId).Single(h => h.TransferNum == t.DocName);
            // A new temp object is built from the loaded header, so receipt works from stored data
            // and not from the sender's object.
            var atDest = new cTransHeaderTemp(header);
            Assert.Equal(("H8 North", "H8 South", "Shipped"), (header.StoreNameSource, header.StoreNameDest, atDest.Status));
            Assert.True(atDest.ReceiveTransfer());
            Assert.True(cPersMgr.SaveChanges_base(new Entity[] { header }, true).Ok);
            Assert.Equal("Received", atDest.Status);
            Assert.Equal(6, OnHand(item, b));
            Assert.Equal(6, OnHand(item, a));
        }

        [Fact]
        public void CancellingAShippedTransferPutsItsStockBackAtTheSource()
        {
            var pm = store.Central();
            var a = NewStore(pm, "H8 East"); var b = NewStore(pm, "H8 West");
            Assert.True(pm.SaveChanges().Ok);
            var item = NewItem(pm, "H8-TR-2", (a, 5), (b, 0));
            Settings.TerminalSettings.Default.TransferVerifyQtyShip = false;

            // Worked numbers: the source goes 5 → 2 when 3 are shipped and back to 5 on cancel.
            // The destination stays 0 because nothing was received.
            var t = SavedTransfer(a, b, item, 3);
            Assert.True(t.ShipTransfer());
            Assert.Equal(2, OnHand(item, a));
            Assert.True(t.CancelTransfer());
            Assert.True(cPersMgr.SaveChanges_base(new Entity[] { t.TransferHeader }, true).Ok);
            Assert.Equal("Canceled", t.Status);
            Assert.Equal(5, OnHand(item, a));
            Assert.Equal(0, OnHand(item, b));
        }

        // A sales order filled by transfer: the transfer from the store picked carries the order's line with the quantity sent.
        [Fact]
        public void ASalesOrderFilledByTransferSavesItsLineWithTheQuantity()
        {
            var pm = store.Central();
            var here = NewStore(pm, "H3 Counter"); var there = NewStore(pm, "H3 Depot");
            Assert.True(pm.SaveChanges().Ok);
            var item = NewItem(pm, "H3-SOTO-1", (here, 0), (there, 5));
            // The order belongs to the store with no stock. The depot holds 5, and the line asks
            // for 3, all of which must come by transfer.
            var so = SOHeader.Create(pm, StoreFixture.CompanyCode, null, here.InvGroupId, "H3TO");
            so.SONum = 1;
            var line = SODetail.Create(pm, StoreFixture.CompanyCode, item.ItemNum, 3);
            line.SOId = so.Id;
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = pm;
            Settings.CompanySettings.Default.InvGroupId = here.InvGroupId;
            cCompany.currentWkst = pm.CreateEntity<CompanyLocation>();
            cCompany.currentWkst.StoreNum = "H3TO";
            // The employee id is saved and restored here because StoreStateTest does not put it
            // back.
            var employee = cEmployee.EmployeeId;
            cEmployee.EmployeeId = store.Cashier.EmployeeId;
            // Picks the depot as the source store in the dialog's lookup and presses accept by
            // calling its handler. Returning true stops the timer after that one answer.
            var timer = Dialogs.Answer(f =>
            {
                if (!(f is SalesForms.xSO_TO) || !f.Visible) return false;
                Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(f, "lookupInvGroup").EditValue = there.InvGroupId;
                Dialogs.Call(f, "mAcceptButton_Click", null, EventArgs.Empty);
                return true;
            });
            // ShowForm blocks in its modal loop until the timer's accept closes the dialog.
            try { SalesForms.xSO_TO.ShowForm(pm, new[] { line }); }
            finally { timer.Stop(); cEmployee.EmployeeId = employee; }

            var check = store.Central();
            var sent = check.GetEntities<TransferHeader>(QueryStrategy.Normal).Single(t => t.SOId == so.Id);
            var d = Assert.Single(check.GetEntities<TransferDetail>(QueryStrategy.Normal), x => x.TransferId == sent.TransferId);
            // Null item number or quantity become 0, so a missing value fails the comparison
            // instead of throwing.
            Assert.Equal((item.ItemNum, 3L), (d.ItemNum ?? 0, d.Quantity ?? 0));
        }

        // Receiving with scan verification takes in only what was scanned, and nothing when the verify
        // window is closed with its close box.
        [Fact]
        public void AVerifiedReceiptTakesInOnlyTheScannedCount()
        {
            var pm = store.Central();
            var a = NewStore(pm, "H8 Depot"); var b = NewStore(pm, "H8 Kiosk");
            Assert.True(pm.SaveChanges().Ok);
            // Worked numbers: the kiosk starts with 1 and 3 are shipped to it. A cancelled
            // verification leaves it at 1, and scanning 2 then accepting takes it to 1 + 2 = 3,
            // not 4.
            var item = NewItem(pm, "H8-TR-3", (a, 9), (b, 1));
            Settings.TerminalSettings.Default.TransferVerifyQtyShip = false;
            var t = SavedTransfer(a, b, item, 3);
            Assert.True(t.ShipTransfer());

            Settings.TerminalSettings.Default.TransferVerifyQtyShip = true;
            // Closing the verify window with its close box must make ReceiveTransfer return false
            // and change no stock.
            var closer = Dialogs.Answer(f => { if (!(f is xTransferVerifyQty)) return false; f.Close(); return true; });
            try { Assert.False(t.ReceiveTransfer()); }
            finally { closer.Stop(); }
            Assert.Equal(1, OnHand(item, b));
            int scans = 0;
            var timer = Dialogs.Answer(f =>
            {
                // Any message box raised while the scanned count is accepted is answered Yes.
                if (Dialogs.IsMessageBox(f)) { f.DialogResult = DialogResult.Yes; return true; }
                // The scans guard makes the scanning happen once, since this delegate never
                // returns true and the timer keeps ticking.
                if (!(f is xTransferVerifyQty) || scans > 0) return false;
                // The loop leaves scans at 2. That is both the number of scans sent and the value
                // that blocks a second pass.
                for (scans = 0; scans < 2; scans++)
                {
                    Dialogs.Field<Control>(f, "textBarcode").Text = "H8-TR-3";
                    Dialogs.Call(f, "buttonAddItem_Click", null, EventArgs.Empty);
                }
                // Accept is posted instead of called, so this tick ends first and the timer stays
                // free to answer the message box that accept opens.
                f.BeginInvoke((Action)(() => Dialogs.Call(f, "buttonAccept_Click", null, EventArgs.Empty)));
                return false;
            });
            try { Assert.True(t.ReceiveTransfer()); }
            finally { timer.Stop(); Settings.TerminalSettings.Default.TransferVerifyQtyShip = false; }
            Assert.Equal(3, OnHand(item, b));
        }

        // A stock request saves the items scanned into it; a cancelled request leaves the store's list.
        [Fact]
        public void AStockRequestSavesItsScannedItemsAndACancelledOneLeavesTheList()
        {
            var pm = store.Central();
            var item = NewItem(pm, "H8-RQ-1");
            Form1.mPersMgr = store.Central();
            Settings.CompanySettings.Default.StoreName = "H8 Requesting";
            // With no workstation set, the saved request takes LocationId as its workstation name,
            // as the WkstName assertion checks.
            cCompany.currentWkst = null;
            cCompany.LocationId = "H8R";

            var edit = new InvForms.RequestStock.xRequestStockEdit(null);
            edit.Show();
            var header = Dialogs.Field<RequestStockHeader>(edit, "mHeader");
            // Two scans of one sku and one unknown code. The saved request must hold two lines for
            // the item, so repeated scans add separate lines and an unknown code adds none.
            foreach (var code in new[] { "H8-RQ-1", "H8-RQ-1", "NO-SUCH" })
            {
                Dialogs.Field<Control>(edit, "textScan").Text = code;
                // A carriage-return key press stands for Enter, which is what makes the scan box
                // take the code.
                Dialogs.Call(edit, "textScan_KeyPress", null, new KeyPressEventArgs('\r'));
            }
            Dialogs.Call(edit, "buttonSave_Click", null, EventArgs.Empty);

            var check = store.Central();
            var saved = check.GetEntities<RequestStockHeader>(QueryStrategy.Normal).Where(h => h.StoreName == "H8 Requesting").ToList();
            Assert.Single(saved);
            Assert.Equal("H8R", saved[0].WkstName);
            var lines = cRequestStockDetail.getList(saved[0]);
            Assert.Equal(2, lines.Count);
            Assert.All(lines, d => Assert.Equal(item.ItemNum, d.ItemNum));

            Form1.mPersMgr = store.Central();
            // The request is reopened from a fresh manager, so the cancel works on the saved
            // header and not on the first form's copy.
            edit = new InvForms.RequestStock.xRequestStockEdit(Form1.mPersMgr.GetEntities<RequestStockHeader>(QueryStrategy.Normal).Single(h => h.Id == saved[0].Id));
            edit.Show();
            // The cancel asks for confirmation; the timer answers Yes once and stops.
            var timer = Dialogs.Answer(f => { if (!Dialogs.IsMessageBox(f)) return false; f.DialogResult = DialogResult.Yes; return true; });
            try { Dialogs.Call(edit, "buttonCancelRequest_Click", null, EventArgs.Empty); }
            finally { timer.Stop(); }
            // A fresh manager reads the header back, so the flag checked is the one saved by the
            // cancel.
            Assert.True(store.Central().GetEntities<RequestStockHeader>(QueryStrategy.Normal).Single(h => h.Id == saved[0].Id).IsCancelled);
        }
    
        // The defective-transfer store choice offers only the stores that take defective stock, by name.
        [Fact]
        public void TheDefectiveTransferOffersOnlyStoresThatTakeDefectiveStock()
        {
            var pm = store.Central();
            // Zed is created before Abe, so the expected alphabetical order shows that the list is
            // sorted by name and not by creation. The plain shop must not appear.
            var zed = NewStore(pm, "H8 Zed Returns", true);
            NewStore(pm, "H8 Abe Repairs", true);
            NewStore(pm, "H8 Plain Shop");
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = store.Central();
            // A separate manager is loaded with all stores before it is passed to the form, so the
            // new stores are in its cache.
            var cache = store.Central();
            cache.GetEntities<InvGroup>(QueryStrategy.Normal);

            string[] offered = null;
            var timer = Dialogs.Answer(f =>
            {
                if (!(f is xTransferDefectStoreSelect)) return false;
                // Only names starting with "H8" are kept, so stores that the fixture or other
                // tests created do not affect the comparison.
                offered = Dialogs.Field<EntityList<InvGroup>>(f, "mInvGroup").Select(g => g.DisplayName).Where(n => n.StartsWith("H8")).ToArray();
                Dialogs.Field<DevExpress.XtraEditors.BaseEdit>(f, "lookupStoreSelect").EditValue = zed.InvGroupId;
                Dialogs.Call(f, "mSelectButton_Click", null, EventArgs.Empty);
                return true;
            });
            long? chosen;
            // ShowForm returns the id chosen in the lookup once the select handler closes the
            // form.
            try { chosen = xTransferDefectStoreSelect.ShowForm(cache); }
            finally { timer.Stop(); }
            Assert.Equal(new[] { "H8 Abe Repairs", "H8 Zed Returns" }, offered);
            Assert.Equal(zed.InvGroupId, chosen);
        }

        // "Send to ShipStation" registers an outgoing transfer as an order shipped to the receiving
        // store (its name, address and the store lead as the ship-to name) under the company's key.
        [Fact]
        public void AnOutgoingTransferSentToShipStationIsRegisteredAsAnOrderToTheReceivingStore()
        {
            var pm = store.Central();
            var a = NewStore(pm, "H8 Ship From");
            var b = NewStore(pm, "H8 Ship To");
            // These are the receiving store's address fields that the order's ship-to is built
            // from. The test checks the city and first street line.
            b.Address1 = "9 Pier Rd"; b.Address2 = "Dock 2"; b.City = "Easton"; b.State = "PA"; b.Zip = "18042"; b.Country = "US"; b.Phone = "5550100";
            var lead = pm.CreateEntity<Employee>();
            pm.GenerateId(lead, EmployeeDataRow.EmployeeIdEntityColumn);
            lead.CompanyCode = StoreFixture.CompanyCode; lead.UserName = "h8-lead"; lead.FullName = "H8 Dock Lead";
            lead.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            // Assigning the lead to the receiving store is what makes the lead's full name the
            // expected ship-to name.
            var assign = pm.CreateEntity<EmployeeAssignStore>();
            pm.GenerateId(assign, EmployeeAssignStoreDataRow.IdEntityColumn);
            assign.CompanyCode = StoreFixture.CompanyCode; assign.EmployeeId = lead.EmployeeId; assign.InvGroupId = b.InvGroupId;
            assign.AddToManager();
            var company = pm.GetEntities<CompanyInfo>(QueryStrategy.Normal).Single(c => c.CompanyCode == StoreFixture.CompanyCode);
            // Company key and secret are cleared again and saved in the finally, so later tests
            // see no ShipStation credentials.
            company.ShipStationApiKey = "h8key"; company.ShipStationApiSecret = "h8secret";
            Assert.True(pm.SaveChanges().Ok);
            var item = NewItem(pm, "H8-SS-1", (a, 5), (b, 0));
            Settings.TerminalSettings.Default.TransferVerifyQtyShip = false;
            var t = SavedTransfer(a, b, item, 2);
            // A sysadmin current user is set for the form; Dispose restores the previous user.
            cEmployee.currentUser = Form1.mPersMgr.CreateEntity<Employee>();
            cEmployee.currentUser.IsSysadmin = true; cEmployee.currentUser.CompanyCode = StoreFixture.CompanyCode;
            // The online flags are saved before being forced on, and put back in the finally.
            bool online = Form1.HasInternectConnection, connected = Settings.TerminalSettings.Default.Connected;
            Form1.HasInternectConnection = Settings.TerminalSettings.Default.Connected = true;
            string url = Settings.ShipStationSettings.Default.BaseUrl;
            // The base URL and the local host below must use the same address, so the program's
            // calls reach the host.
            Settings.ShipStationSettings.Default.BaseUrl = "http://127.0.0.1:18288/";
            // Every message box is closed and the delegate always returns false, so the timer
            // keeps running for boxes that come after awaits.
            var timer = Dialogs.Answer(f => { if (Dialogs.IsMessageBox(f)) f.Close(); return false; });
            try
            {
                // the button's awaits come back to this thread through a queue the test drains
                var posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();
                System.Threading.SynchronizationContext.SetSynchronizationContext(new PostQueue(posted));
                using (var ship = new ShipStation.ShipStationHost("http://127.0.0.1:18288/"))
                using (var form = new xTransferEdit(t.TransferHeader, eTransType.Outgoing))
                {
                    form.Show();
                    Dialogs.Call(form, "buttonSendToShipment_Click", null, EventArgs.Empty);
                    // Polls up to 200 times, about 25 ms each plus the work done, until the host
                    // has recorded an order. Each pass runs the posted continuations and pumps
                    // window messages.
                    for (int i = 0; i < 200 && ship.Orders.Count == 0; i++)
                    {
                        while (posted.TryDequeue(out var work)) work();
                        Application.DoEvents(); System.Threading.Thread.Sleep(25);
                    }
                    // Single fails if the click sent no order or more than one.
                    var sent = ship.Orders.Single();
                    Assert.Equal("h8key", sent.Value.Key);
                    Assert.Equal(t.DocName, (string)sent.Value.Value["orderNumber"]);
                    Assert.Equal("H8 Dock Lead", (string)sent.Value.Value["shipTo"]["name"]);
                    Assert.Equal("Easton", (string)sent.Value.Value["shipTo"]["city"]);
                    Assert.Equal("9 Pier Rd", (string)sent.Value.Value["shipTo"]["street1"]);
                }
            }
            finally
            {
                timer.Stop();
                Settings.ShipStationSettings.Default.BaseUrl = url;
                Form1.HasInternectConnection = online; Settings.TerminalSettings.Default.Connected = connected;
                company.ShipStationApiKey = null; company.ShipStationApiSecret = null;
                // The context is cleared so later code on this thread does not post into a queue
                // nobody drains.
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
                pm.SaveChanges();
            }
        }

        // "Track Shipment" on a transfer ShipStation has shipped brings the carrier's tracking number and link into the transfer.
        [Fact]
        public void TrackShipmentBringsShipStationsTrackingNumberIntoTheTransfer()
        {
            var pm = store.Central();
            var a = NewStore(pm, "HD Track From"); var b = NewStore(pm, "HD Track To");
            var company = pm.GetEntities<CompanyInfo>(QueryStrategy.Normal).Single(c => c.CompanyCode == StoreFixture.CompanyCode);
            company.ShipStationApiKey = "hdkey"; company.ShipStationApiSecret = "hdsecret";
            Assert.True(pm.SaveChanges().Ok);
            var item = NewItem(pm, "HD-TRK-1", (a, 5), (b, 0));
            Settings.TerminalSettings.Default.TransferVerifyQtyShip = false;
            var t = SavedTransfer(a, b, item, 1);
            cEmployee.currentUser = Form1.mPersMgr.CreateEntity<Employee>();
            cEmployee.currentUser.IsSysadmin = true; cEmployee.currentUser.CompanyCode = StoreFixture.CompanyCode;
            bool online = Form1.HasInternectConnection, connected = Settings.TerminalSettings.Default.Connected;
            Form1.HasInternectConnection = Settings.TerminalSettings.Default.Connected = true;
            string url = Settings.ShipStationSettings.Default.BaseUrl;
            Settings.ShipStationSettings.Default.BaseUrl = "http://127.0.0.1:18191/";
            int boxes = 0; // the box that ends the click: its result, or why not
            var timer = Dialogs.Answer(f => { if (Dialogs.IsMessageBox(f)) { boxes++; f.Close(); } return false; });
            var posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();
            try
            {
                // The host starts before the order is created, because the order is sent to it
                // through the same base URL.
                using (var ship = new ShipStation.ShipStationHost("http://127.0.0.1:18191/"))
                {
                    var to = new BackOfficeV1_4.ShipStation.ShipStationAddressBody { name = "HD Lead", street1 = "1 Quay St", city = "Easton", state = "PA", postalCode = "18042", country = "US" };
                    var order = new BackOfficeV1_4.ShipStation.ShipStationOrderBody { orderNumber = t.DocName, orderDate = "2026-12-18 10:00:00", orderStatus = "awaiting_shipment", billTo = to, shipTo = to, amountPaid = "0", tagIds = new int[0] };
                    // Runs the send on a thread-pool thread and blocks for its result, so its
                    // awaits do not need this thread.
                    string id = System.Threading.Tasks.Task.Run(() => BackOfficeV1_4.ShipStation.cShipStation.SendOrderToShipStation("hdkey", "hdsecret", order)).Result;
                    // The host marks the order shipped by the carrier with this tracking number.
                    // The id the send returned is parsed as an int to find it.
                    ship.Ship(int.Parse(id), "USPS", "9400HD0001");
                    // Storing the ShipStation reference on the header is what turns the form's
                    // button into "Track Shipment", as the next assertion checks.
                    t.TransferHeader.ShipStationRefId = id;
                    Assert.True(cPersMgr.SaveChanges_base(new Entity[] { t.TransferHeader }, true).Ok);
                    using (var form = new xTransferEdit(t.TransferHeader, eTransType.Outgoing))
                    {
                        form.Show();
                        Assert.Equal("Track Shipment", Dialogs.Field<Control>(form, "buttonSendToShipment").Text);
                        // the button's awaits come back to this thread through a queue the test drains
                        System.Threading.SynchronizationContext.SetSynchronizationContext(new PostQueue(posted));
                        Dialogs.Call(form, "buttonSendToShipment_Click", null, EventArgs.Empty);
                        // Up to 400 passes; the loop ends when a message box appears, which marks
                        // the end of the click.
                        for (int i = 0; i < 400 && boxes == 0; i++)
                        {
                            while (posted.TryDequeue(out var work)) work();
                            Application.DoEvents(); System.Threading.Thread.Sleep(25);
                        }
                    }
                }
                // A fresh manager reads the header back, so the tracking number, link and shipped
                // flag are the ones the click saved. The expected link is built from the USPS
                // carrier and the tracking number.
                var saved = new PersistenceManager(false); saved.Connect();
                var header = saved.GetEntities<TransferHeader>(QueryStrategy.Normal).Single(h => h.TransferId == t.TransferHeader.TransferId);
                Assert.Equal(("9400HD0001", "https://tools.usps.com/go/TrackConfirmAction.action?tLabels=9400HD0001", true), (header.ShipStationTrackingNum, header.ShipStationUrl, header.IsShipped));
            }
            finally
            {
                timer.Stop();
                Settings.ShipStationSettings.Default.BaseUrl = url;
                Form1.HasInternectConnection = online; Settings.TerminalSettings.Default.Connected = connected;
                company.ShipStationApiKey = null; company.ShipStationApiSecret = null;
                System.Threading.SynchronizationContext.SetSynchronizationContext(null);
                pm.SaveChanges();
            }
        }
}
}
