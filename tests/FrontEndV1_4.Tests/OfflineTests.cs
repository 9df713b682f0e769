/*
 * Runs the register with the data server unreachable: a manager built with false stands for a
 * program that cannot reach the server, while the local manager holds what is kept. The tests
 * number a receipt from the local database, clock a shift in and out, sell the same receipt number
 * in two offline runs, and queue stock changes, then feed the main form's ping handler an online
 * result and wait until its restore has emptied the LocalDataCopy table. The Call, Field, Pump and
 * Any helpers come from AsyncCopyTests through the static using and reach the form's private
 * handlers and fields. Each test sets static flags on Form1, the settings and the current company
 * and employee, and restores most of them in finally blocks.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.EmpForms;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.SalesForms;
using FrontEndV1_4.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.AsyncCopyTests;

namespace FrontEndV1_4.Tests
{
    // The register while the data server does not answer: it works from the local database and
    // hands what it kept to the central one when the server answers again.
    [Collection("store")]
    public class OfflineTests
    {
        private readonly StoreFixture store;
        public OfflineTests(StoreFixture store) { this.store = store; }

        // Offline, the sales screen opens its receipt after the last one the local database holds.
        [Fact]
        public void OfflineTheSalesScreenNumbersItsReceiptAfterTheLocalDatabasesLast()
        {
            var local = store.Local();
            // Receipt 9410 saved in the local database at location OFF26 is the last one there, so
            // the screen should open 9411.
            ReceiptHeader.Create(local, StoreFixture.CompanyCode, "OFF26", 9410, 0, null);
            Assert.True(local.SaveChanges().Ok);
            string location = cCompany.LocationId;
            var group = cCompany.currentInvGroup;
            bool filled = Settings.CompanySettings.Default.isDoneWithLocalDBFill, mounted = Form1.IsLocalDbMounted;
            cCompany.LocationId = "OFF26";
            cCompany.currentInvGroup = store.Store;
            Form1.mPersMgr = new PersistenceManager(false);
            Form1.localPersMgr = local;
            // All three flags tell the application that the local database is in place, filled and
            // in use.
            Form1.IsLocalDbMounted = Form1.UseLocalDB = Settings.CompanySettings.Default.isDoneWithLocalDBFill = true;
            cEmployee.currentUser = Form1.mPersMgr.CreateEntity<Employee>(); // a sysadmin: the screen lists them at any store
            cEmployee.currentUser.EmployeeId = 942600;
            cEmployee.currentUser.IsSysadmin = true;
            cEmployee.EmployeeId = 942600;
            try
            {
                // The tab sits in a tab control inside a shown form, so its controls exist before
                // LoadData runs.
                using (var host = new Form())
                {
                    var tab = new xSalesScreenTab();
                    var tabs = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
                    tabs.TabPages.Add(tab);
                    host.Controls.Add(tabs);
                    host.Show();
                    tab.LoadData();
                    // The screen and its document are private to the tab, so the SalesScreenTests
                    // helpers reach them by reflection.
                    Assert.Equal(9411L, SalesScreenTests.Doc((xSalesScreen)SalesScreenTests.Field(tab, "mTabPage")).DocNum);
                }
            }
            finally
            {
                cCompany.LocationId = location;
                cCompany.currentInvGroup = group;
                Form1.IsLocalDbMounted = mounted;
                Form1.UseLocalDB = false;
                Settings.CompanySettings.Default.isDoneWithLocalDBFill = filled;
                cEmployee.currentUser = null;
                cEmployee.EmployeeId = null;
            }
        }

        // A shift clocked in and out while offline is kept twice in the local database; when the server
        // answers it reaches the centre once, closed.
        [Fact]
        public void AShiftClockedInAndOutOfflineReachesTheCentreOnceClosed()
        {
            bool online = Form1.HasInternectConnection, filled = Settings.CompanySettings.Default.isDoneWithLocalDBFill, mounted = Form1.IsLocalDbMounted;
            Form1.HasInternectConnection = Form1.IsLocalDbMounted = Settings.CompanySettings.Default.isDoneWithLocalDBFill = true;
            Form1.IsCurrentlyLoggedIn = false;
            Settings.TerminalSettings.Default.UseLocalDB = true;
            cCompany.currentWkst = store.Workstation;
            cEmployee.currentUser = store.Manager;
            cEmployee.EmployeeId = store.Manager.EmployeeId;
            // Started one second back so the clock-in just made compares as not earlier than it.
            DateTime started = DateTime.Now.AddSeconds(-1);
            try
            {
                using (var form = new Form1())
                {
                    Form1.mPersMgr = store.Central();
                    Form1.remotePersMgr = Form1.mPersMgr;
                    Form1.localPersMgr = store.Local();
                    cRole.getCurrent();
                    // An online result and then an offline one take the form offline; the
                    // assertion below checks that the manager is no longer connected.
                    Call(form, "BgPing_RunWorkerCompleted", form, new RunWorkerCompletedEventArgs(true, null, false));
                    Call(form, "BgPing_RunWorkerCompleted", form, new RunWorkerCompletedEventArgs(false, null, false));
                    Assert.False(Form1.mPersMgr.IsConnected);
                    using (var clock = new xTimeClock())
                    {
                        // The time clock's own load, clock-in and clock-out methods run in order;
                        // LoadData takes no arguments, the others are called as event handlers
                        // with the clock as sender.
                        foreach (var step in new[] { "LoadData", "xTimeClock_Load", "buttonClockIn_Click", "buttonClockOut_Click" })
                            typeof(xTimeClock).GetMethod(step, Any).Invoke(clock, step == "LoadData" ? new object[0] : new object[] { clock, EventArgs.Empty });
                    }
                    // A good ping again starts the restore of the kept copies to the centre.
                    Call(form, "BgPing_RunWorkerCompleted", form, new RunWorkerCompletedEventArgs(true, null, false));
                    // Pump waits until the restore has stopped running and no kept copy is left in
                    // LocalDataCopy.
                    Assert.True(Pump(() => !(bool)Field(form, "isRestoreRunning") && SqlLocalDbService.RunQuery_Local("SELECT Id FROM LocalDataCopy").Count == 0));
                }
                var q = new RdbQuery(typeof(TimeClock));
                q.AddClause(TimeClockDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, store.Manager.EmployeeId);
                q.AddClause(TimeClockDataRow.CheckInEntityColumn, EntityQueryOp.GE, started);
                // Both kept copies of the shift must end as one central row, and that row must
                // have a check-out time.
                Assert.NotNull(Assert.Single(store.Central().GetEntities<TimeClock>(q, QueryStrategy.DataSourceOnly)).CheckOut);
            }
            finally
            {
                Form1.HasInternectConnection = online;
                Form1.IsLocalDbMounted = mounted;
                Form1.UseLocalDB = false;
                Settings.CompanySettings.Default.isDoneWithLocalDBFill = filled;
                cCompany.currentWkst = null;
                cEmployee.currentUser = null;
                cEmployee.EmployeeId = null;
            }
        }

        // A receipt number sold twice offline across a restart (two kept copies, the cache emptied in
        // between and holding the second sale at reconnect) reaches the centre twice: the later receipt
        // under the next free number, each with its own line and tender; the receipt the sales screen
        // opened offline under that number is sold after the reconnect under the next one.
        [Fact]
        public void AReceiptNumberSoldTwiceOfflineAcrossARestartIsRenumberedOnReconnect()
        {
            bool online = Form1.HasInternectConnection, mounted = Form1.IsLocalDbMounted;
            var central = SalesJob.Store(store, "OFF31");
            // Five of an item priced 3 are stocked at the new location, for the sale made after
            // the reconnect.
            InvStoreQuantity.Create(central, "OFF31", cCompany.currentInvGroupId.Value, SalesJob.Item(central, "OFF31ITEM", 3m).ItemNum, 5, StoreFixture.CompanyCode, 0, 0);
            Assert.True(central.SaveChanges().Ok);
            Form1.HasInternectConnection = Form1.IsLocalDbMounted = Settings.TerminalSettings.Default.UseLocalDB = true;
            try
            {
                using (var form = new Form1())
                {
                    Form1.localPersMgr = store.Local();
                    foreach (var amount in new[] { 10m, 20m })
                    {
                        // Each pass starts from a fresh unconnected manager, so both runs create
                        // receipt 42 with no knowledge of each other.
                        Form1.mPersMgr = new PersistenceManager(false); // the program started again offline
                        var sale = new Entity[] { ReceiptHeader.Create(Form1.mPersMgr, StoreFixture.CompanyCode, "OFF31", 42, 0, null),
                            ReceiptDetail.Create(Form1.mPersMgr, StoreFixture.CompanyCode, store.Store.InvGroupId, "OFF31", 42),
                            ReceiptTender.Create(Form1.mPersMgr, StoreFixture.CompanyCode, "OFF31", 42, DateTime.Now, null) };
                        ((ReceiptDetail)sale[1]).ExtPrice = ((ReceiptTender)sale[2]).Amount = amount;
                        // Subtracting the amount moves each temporary id: an id x becomes x − 10
                        // in the first run and x − 20 in the second.
                        foreach (var e in sale) e["Id"] = (long)e["Id"] - (long)amount; // other temporary ids than the first run's
                        // Saved through the application's save path while offline, so the rows are
                        // kept for the later restore.
                        cPersMgr.SaveChanges_base(sale, true);
                    }
                    var screen = SalesJob.SalesScreen(form); // the second run's next receipt, 43
                    Form1.mPersMgr.Connect(); // the second run's sale stays in the cache, as the program keeps it
                    // An online ping starts the restore of both runs' copies to the central
                    // database.
                    Call(form, "BgPing_RunWorkerCompleted", form, new RunWorkerCompletedEventArgs(true, null, false));
                    Assert.True(Pump(() => !(bool)Field(form, "isRestoreRunning") && SqlLocalDbService.RunQuery_Local("SELECT Id FROM LocalDataCopy").Count == 0));
                    // Receipts 42 and 43 are taken after the restore, so the open sale has moved
                    // to 44.
                    Assert.Equal("44", ((Control)SalesJob.Get(screen, "textDocNum")).Text);
                    SalesJob.Doc(screen).AddDetail("OFF31ITEM", QueryStrategy.Normal, 1, false);
                    // The sale is tendered in cash and accepted; the remaining dialogs are
                    // answered in order, the last with No.
                    SalesScreenTests.Answering(() => screen.tileTenders_ItemClick(screen, new DevExpress.XtraEditors.TileItemEventArgs()),
                        (Action<Form>)(f => { UiSteps.Tile(f, "Cash"); UiSteps.Click(f, "buttonAccept"); }), (Action<Form>)UiSteps.Accept, DialogResult.No);
                }
                var pm = store.Central();
                // For one entity type, lists the location's receipt numbers in order, each
                // followed by the named column rounded to whole units, as "42:10".
                Func<Type, string, string> byNum = (t, col) => string.Join(" ", pm.GetEntities(new RdbQuery(t), QueryStrategy.DataSourceOnly).Cast<Entity>()
                    .Where(e => Equals(e["LocationId"], "OFF31")).OrderBy(e => e["ReceiptNum"]).Select(e => e["ReceiptNum"] + (col == null ? "" : ":" + Convert.ToDecimal(e[col]).ToString("0"))));
                // The first run keeps 42, the second run's receipt is renumbered to 43, and the
                // sale made after the reconnect is 44.
                Assert.Equal("42 43 44", byNum(typeof(ReceiptHeader), null));
                // Each receipt keeps its own line: 10 and 20 from the offline runs and 1 × 3 from
                // the sale after the reconnect.
                Assert.Equal("42:10 43:20 44:3", byNum(typeof(ReceiptDetail), "ExtPrice"));
                Assert.Equal("42:10 43:20 44:3", byNum(typeof(ReceiptTender), "Amount"));
            }
            finally
            {
                Form1.HasInternectConnection = online;
                Form1.IsLocalDbMounted = mounted;
                Form1.UseLocalDB = false;
                SalesJob.Restore();
            }
        }

        // Stock changes that can't be sent while offline wait in the queue file, and the timer sends
        // them all once the server answers.
        [Fact]
        public void StockChangesMadeOfflineAreSentByTheTimerWhenTheServerAnswers()
        {
            var pm = store.Central();
            // Items 942601 and 942602 start with 5 and 8 on hand in group 9426.
            InvStoreQuantity.Create(pm, "OFF26", 9426, 942601, 5, StoreFixture.CompanyCode, 0, 0);
            InvStoreQuantity.Create(pm, "OFF26", 9426, 942602, 8, StoreFixture.CompanyCode, 0, 0);
            Assert.True(pm.SaveChanges().Ok);
            using (var form = new Form1())
            {
                // With an unconnected manager the quantity changes cannot reach the server and are
                // queued.
                Form1.mPersMgr = new PersistenceManager(false);
                cQtyUpdate.UpdateQty(942601L, 9426L, -1, "Receipt: OFF26-1", cQtyUpdateSource.Receipt);
                cQtyUpdate.UpdateQty(942602L, 9426L, -2, "Receipt: OFF26-1", cQtyUpdateSource.Receipt);
                Form1.mPersMgr = store.Central();
                // Once the central manager is back, a single timer tick must send both queued
                // changes.
                Call(form, "timerUpdateQtys_Tick", form, EventArgs.Empty);
            }
            var q = new RdbQuery(typeof(InvStoreQuantity));
            q.AddClause(InvStoreQuantityDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, 9426L);
            q.AddOrderBy(InvStoreQuantityDataRow.ItemNumEntityColumn);
            // Ordered by item number, the stock now reads 5 − 1 = 4 and 8 − 2 = 6.
            Assert.Equal(new[] { 4, 6 }, store.Central().GetEntities<InvStoreQuantity>(q, QueryStrategy.DataSourceOnly).Select(x => Convert.ToInt32(x.LocationOHQty)));
        }
    }
}
