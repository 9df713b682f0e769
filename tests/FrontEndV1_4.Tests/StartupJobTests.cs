/*
 * Exercises Form1's start-up paths against the shared store fixture. These cover connecting the
 * central and local persistence managers, mounting the local database, and switching between the
 * two on ping results. They also cover login with a forced password change, draining queued
 * quantity updates, sending saves through the SQL queue, and applying the validation's bootstrap
 * entity set. Tests set Form1's static fields and settings directly, build a Form1, and invoke its
 * private members through Call, Field and Any from AsyncCopyTests. Pump is asserted on conditions
 * reached by later work. Several tests keep the statics they change and restore them in finally
 * blocks.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.AsyncCopyTests;

namespace FrontEndV1_4.Tests
{
    // Form1's start-up, login and connection jobs, behind the licence check (see StoreFixture).
    [Collection("store")]
    public class StartupJobTests
    {
        private readonly StoreFixture store;
        public StartupJobTests(StoreFixture store) { this.store = store; }

        [Fact]
        public void TheCentralManagersConnectOnlyWhenTheServerIsReachable()
        {
            // Kept so that the finally block can restore the flag the test flips.
            bool online = Form1.HasInternectConnection;
            try
            {
                using (var form = new Form1())
                {
                    // While HasInternectConnection is false, InitializePersistanceManager must
                    // leave the central manager unconnected.
                    Form1.HasInternectConnection = false;
                    Call(form, "InitializePersistanceManager");
                    Assert.False(Form1.mPersMgr.IsConnected);
                    Form1.HasInternectConnection = true;
                    Call(form, "InitializePersistanceManager");
                    Assert.True(Form1.mPersMgr.IsConnected && Form1.remotePersMgr.IsConnected);
                    // A DataSourceOnly query proves the manager reaches the database itself: it
                    // must find the fixture's manager employee.
                    Assert.Contains(Form1.mPersMgr.GetEntities<Employee>(QueryStrategy.DataSourceOnly), e => e.UserName == store.Manager.UserName);
                    // The central path must not connect the local manager.
                    Assert.False(Form1.localPersMgr.IsConnected);
                }
            }
            finally { Form1.HasInternectConnection = online; }
        }

        // At start the local database is found by its file (LocalDBPath) and mounted when it answers with
        // its company row, and the tables only it keeps (layaways, vouchers) are made again when missing.
        [Fact]
        public void TheLocalDatabaseIsMountedAndItsOwnTablesAreMade()
        {
            var local = store.Local();
            // The local database has to answer with a company row to be mounted, so one is added
            // when it has none.
            if (local.GetEntities<CompanyInfo>(QueryStrategy.DataSourceOnly).Count == 0)
            {
                var company = local.CreateEntity<CompanyInfo>();
                company.CompanyCode = StoreFixture.CompanyCode;
                company.AddToManager();
                Assert.True(local.SaveChanges().Ok);
            }
            SqlLocalDbService.RunScript_Local("DROP TABLE IF EXISTS LayawayTender");
            // The fill flag and the mounted flag are restored in the finally block.
            bool filled = Settings.CompanySettings.Default.isDoneWithLocalDBFill, mounted = Form1.IsLocalDbMounted;
            Settings.CompanySettings.Default.isDoneWithLocalDBFill = true;
            Settings.TerminalSettings.Default.UseLocalDB = true;
            try
            {
                using (var form = new Form1())
                {
                    // Starts from an unmounted state with a fresh, unconnected local manager, so
                    // the mount has to come from the calls that follow.
                    Form1.IsLocalDbMounted = false;
                    Form1.localPersMgr = new PersistenceManager(false, "Local", PersistenceServiceOption.Local);
                    // The order matters: the file is found first, then connected, then the managed
                    // tables are checked.
                    Assert.True((bool)Call(form, "CheckLocalDBExists"));
                    form.TryConnectToLocalDB(5);
                    Call(form, "CheckManagedTables");
                    Assert.True(Form1.IsLocalDbMounted && Form1.UseLocalDB);
                }
                // LayawayTender is in the list, the table dropped above.
                foreach (var table in new[] { "LayawayDownpaymentCalculation", "LayawaySettings", "LayawayContract", "LayawayPayment", "LayawayInventory",
                    "LayawayTender", "VoucherType", "VoucherDoc", "VoucherState", "VoucherAudit", "CustomerVoucherProvider" })
                    Assert.True(SqlLocalDbService.CheckIfTableExists(table), table);
            }
            finally
            {
                Settings.CompanySettings.Default.isDoneWithLocalDBFill = filled;
                Form1.IsLocalDbMounted = mounted;
                Form1.UseLocalDB = false;
            }
        }

        // The register answers a lost ping by leaving the central database for the filled local one,
        // and a good ping brings it back, with the saves kept locally meanwhile.
        [Fact]
        public void ALostConnectionSwitchesToTheLocalDatabaseAndAGoodPingBringsTheCentreBack()
        {
            // All three values are restored in the finally block.
            bool online = Form1.HasInternectConnection, filled = Settings.CompanySettings.Default.isDoneWithLocalDBFill, mounted = Form1.IsLocalDbMounted;
            Form1.HasInternectConnection = true;
            Form1.IsLocalDbMounted = true;
            Form1.IsCurrentlyLoggedIn = false;
            Settings.CompanySettings.Default.isDoneWithLocalDBFill = true;
            Settings.TerminalSettings.Default.UseLocalDB = true;
            try
            {
                using (var form = new Form1())
                {
                    // The managers are set inside the using block, after Form1's constructor has
                    // run, and the ping handler moves mPersMgr between them.
                    Form1.mPersMgr = store.Central();
                    Form1.remotePersMgr = Form1.mPersMgr;
                    Form1.localPersMgr = store.Local();
                    // The three arguments are the result, the error and the cancelled flag; a true
                    // result is a ping that answered.
                    Call(form, "BgPing_RunWorkerCompleted", form, new RunWorkerCompletedEventArgs(true, null, false));
                    Assert.True(Settings.TerminalSettings.Default.Connected);

                    // A false result must disconnect the central manager, clear Connected, and
                    // point cPersMgr at the local manager.
                    Call(form, "BgPing_RunWorkerCompleted", form, new RunWorkerCompletedEventArgs(false, null, false));
                    Assert.False(Form1.mPersMgr.IsConnected);
                    Assert.False(Settings.TerminalSettings.Default.Connected);
                    Assert.True(Form1.UseLocalDB);
                    Assert.Same(Form1.localPersMgr, cPersMgr.mPersMgr);
                    // The comment is saved through cPersMgr while it points at the local manager,
                    // and the query below shows the central database does not have it.
                    var comment = DocComment.Create_So(Form1.mPersMgr, StoreFixture.CompanyCode, 941078, 5, DateTime.Now);
                    comment.CommentLong = "H4 kept while offline";
                    cPersMgr.SaveChanges_base(new Entity[] { comment });
                    var q = new RdbQuery(typeof(DocComment));
                    q.AddClause(DocCommentDataRow.SoHeaderIdEntityColumn, EntityQueryOp.EQ, 941078L);
                    Assert.Empty(store.Central().GetEntities<DocComment>(q, QueryStrategy.DataSourceOnly));

                    // After a good ping, Pump waits until the comment kept offline reaches the
                    // central database and isRestoreRunning has gone false, so the copy is
                    // finished before the form is disposed.
                    Call(form, "BgPing_RunWorkerCompleted", form, new RunWorkerCompletedEventArgs(true, null, false));
                    Assert.True(Form1.mPersMgr.IsConnected);
                    Assert.True(Settings.TerminalSettings.Default.Connected);
                    Assert.Same(Form1.mPersMgr, cPersMgr.mPersMgr);
                    Assert.True(Pump(() => store.Central().GetEntities<DocComment>(q, QueryStrategy.DataSourceOnly).Count == 1 && !(bool)Field(form, "isRestoreRunning")));
                }
            }
            finally
            {
                Form1.HasInternectConnection = online;
                Form1.IsLocalDbMounted = mounted;
                Form1.UseLocalDB = false;
                Settings.CompanySettings.Default.isDoneWithLocalDBFill = filled;
            }
        }

        [Fact]
        public void AnEmployeeWhoMustChangeTheirPasswordSetsANewOneAtLogin()
        {
            var pm = store.Central();
            var hire = pm.CreateEntity<Employee>();
            pm.GenerateId(hire, EmployeeDataRow.EmployeeIdEntityColumn);
            hire.CompanyCode = StoreFixture.CompanyCode;
            hire.UserName = "H3-newhire";
            hire.Password = cEmployee.EncryptPassword("first day");
            hire.MustChangePassword = true;
            hire.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            Form1.remotePersMgr = Form1.mPersMgr;
            Settings.CompanySettings.Default.InvGroupId = store.Store.InvGroupId; // the sales screen lists the fixture store's staff
            // A WinForms timer ticks on the UI thread, so it also fires inside the modal loops
            // that buttonLogin_Click opens. Each tick fills both boxes of a change-password prompt
            // with the same text and presses Continue. It closes any other modal form.
            var answer = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
                {
                    var prompt = open as EmpForms.xChangePasswordPrompt;
                    if (prompt == null) { if (open.Modal) open.Close(); continue; }
                    foreach (var box in new[] { "textPassword1", "textPassword2" })
                        ((TextEdit)typeof(EmpForms.xChangePasswordPrompt).GetField(box, Any).GetValue(prompt)).Text = "H3 own secret";
                    typeof(EmpForms.xChangePasswordPrompt).GetMethod("buttonContinue_Click", Any).Invoke(prompt, new object[] { prompt, EventArgs.Empty });
                }
            };
            using (var form = new Form1())
            {
                ((TextEdit)Field(form, "textUsername")).Text = "H3-newhire";
                ((TextEdit)Field(form, "textPassword")).Text = "first day";
                // The timer only runs around the login click.
                answer.Start();
                Call(form, "buttonLogin_Click", form, EventArgs.Empty);
                answer.Stop();
                Assert.True(Form1.IsCurrentlyLoggedIn);
                // The logout is requested through startLogout and carried out by a hand-raised
                // main tick.
                Form1.startLogout = true;
                Call(form, "timerMain_Tick", form, EventArgs.Empty);
            }
            // The lookup by the new password finds the same employee, and its MustChangePassword
            // flag has been cleared.
            var changed = cEmployee.getUser_Single(store.Central(), "H3-newhire", cEmployee.EncryptPassword("H3 own secret"), StoreFixture.CompanyCode.ToString());
            Assert.Equal(hire.EmployeeId, changed.EmployeeId);
            Assert.False(changed.MustChangePassword);
        }

        // Quantity changes kept in the register's file are sent to the central stock when the timer
        // finds the data server connected.
        [Fact]
        public void QueuedQuantityChangesAreSentToTheCentralStock()
        {
            // One update of +3 is written to the register's file.
            cQtyUpdate.WriteQtyUpdateToFile(new RealTimeQtyUpdate { ItemNum = 931501, InvGroupId = 931, LocationId = "H3", ValueChange = 3, Source = "H3" });
            using (var form = new Form1())
            {
                Form1.mPersMgr = store.Central();
                // The form's private queue is filled from the file, so the tick sends exactly what
                // was written there.
                typeof(Form1).GetField("qtyUpdates", Any).SetValue(form, cQtyUpdate.ReadQtyUpdateFromFile());
                Call(form, "timerUpdateQtys_Tick", form, EventArgs.Empty);
                // The queue must be empty once the update is sent.
                Assert.Empty((System.Collections.IList)Field(form, "qtyUpdates"));
            }
            var q = new RdbQuery(typeof(InvStoreQuantity));
            q.AddClause(InvStoreQuantityDataRow.ItemNumEntityColumn, EntityQueryOp.EQ, 931501L);
            // The asserted 3 is the ValueChange alone.
            Assert.Equal(3, Convert.ToInt32(store.Central().GetEntity<InvStoreQuantity>(q, QueryStrategy.DataSourceOnly).LocationOHQty));
        }
        // With SQL entity updates on, a save sends a modified purchase-order line as a change statement
        // through the SQL queue (not the manager's save), which writes it centrally once it is running.
        [Fact]
        public void ASaveSendsModifiedLinesThroughTheSqlQueue()
        {
            var pm = store.Central();
            var line = pm.CreateEntity<PODetail>();
            pm.GenerateId(line, PODetailDataRow.IdEntityColumn);
            line.LocationId = "H3";
            line.Quantity = 2;
            line.AddToManager();
            // The line is stored centrally with quantity 2 before the change.
            Assert.True(pm.SaveChanges().Ok);
            var byId = new RdbQuery(typeof(PODetail));
            byId.AddClause(PODetailDataRow.IdEntityColumn, EntityQueryOp.EQ, line.Id);

            bool was = Settings.TestSettings.Default.SqlEntityUpdate;
            Settings.TestSettings.Default.SqlEntityUpdate = true;
            try
            {
                Form1.mPersMgr = store.Central();
                Form1.IsCurrentlyLoggedIn = false;
                // The quantity is changed to 5 only in the manager's cache.
                Form1.mPersMgr.GetEntity<PODetail>(byId, QueryStrategy.DataSourceOnly).Quantity = 5;
                // The queue is paused before the save so the statement is held back.
                Common.cSqlQueue.PauseQueue();
                cPersMgr.SaveChanges_base(true);
                // The central row still reads 2, so the manager's own save did not write the
                // change.
                Assert.Equal(2L, store.Central().GetEntity<PODetail>(byId, QueryStrategy.DataSourceOnly).Quantity);
                Common.cSqlQueue.UnpauseQueue();
                // Once the queue runs, Pump waits until the central row reads 5.
                Assert.True(Pump(() => store.Central().GetEntity<PODetail>(byId, QueryStrategy.DataSourceOnly).Quantity == 5));
            }
            finally { Settings.TestSettings.Default.SqlEntityUpdate = was; }
        }

        /// <summary>
        /// Creates an entity in the given manager, lets the caller fill it, and adds it to that
        /// manager; saving is left to the caller.
        /// </summary>
        static T Boot<T>(PersistenceManager boot, Action<T> set) where T : Entity
        {
            var e = boot.CreateEntity<T>();
            set(e);
            e.AddToManager();
            return e;
        }

        // The validation's bootstrap set (company, address, store, workstation, rights, tenders, schema
        // upgrades) is brought into the central database at start: a missing address, store or right
        // is added, a differing company, store, workstation or tender is updated, and the upgrade scripts
        // run when the database is behind. A workstation that the centre doesn't know is added; the
        // register's own workstation is the one confirmed, though the set holds another one first. A view
        // made before and flagged for altering alone is altered in the local database.
        [Theory]
        [InlineData("H3-WKST", true)]
        [InlineData("H3-WKST2", false)]
        public void AtStartTheBootstrapSetUpgradesTheSchemaAndConfirmsTheCentralRecords(string wkstId, bool known)
        {
            var pm = store.Central();
            var company = cCompanyInfo.getCurrent(pm).FirstOrDefault();
            if (company == null)
            {
                company = pm.CreateEntity<CompanyInfo>();
                company.CompanyCode = StoreFixture.CompanyCode;
                company.AddToManager();
            }
            var wkst = Boot<CompanyLocation>(known ? pm : new PersistenceManager(false), w => { w.LocationId = wkstId; w.CompanyCode = StoreFixture.CompanyCode; w.Phone = "old"; });
            if (known)
            {
                // The tender, tender type and store are seeded with "H3 old" values that differ
                // from the set, so the start-up has to update them.
                Boot<Tenders>(pm, t => { t.Id = 931801; t.Tender = "H3 old"; });
                Boot<TenderType>(pm, t => { t.Id = 93; t.TenderType = "H3 old"; t.CompanyCode = StoreFixture.CompanyCode; });
                var stored = cInvGroup.getSingle(pm, 931); // the centre's store differs from the set's
                if (stored.IsNullEntity) stored = Boot<InvGroup>(pm, g => { g.InvGroupId = 931; g.CompanyCode = StoreFixture.CompanyCode; });
                stored.DisplayName = "H3 old";
                Assert.True(pm.SaveChanges().Ok);
            }

            var boot = new PersistenceManager(false);
            Boot<CompanyInfo>(boot, c => { c.ItemArray = company.ItemArray; c.AllowMultiVendor = company.AllowMultiVendor != true; });
            // Address 931601 is referenced by the store at the next line.
            Boot<Addresses>(boot, a => { a.AddressId = 931601; a.CompanyCode = StoreFixture.CompanyCode; a.Address1 = "H3 1 Main St"; a.Address2 = ""; });
            Boot<InvGroup>(boot, g => { g.InvGroupId = 931; g.AddressId = 931601; g.CompanyCode = StoreFixture.CompanyCode; g.DisplayName = "H3 Store"; });
            Boot<CompanyLocation>(boot, w => { w.LocationId = "H4-OTHER"; w.CompanyCode = StoreFixture.CompanyCode; w.Phone = "555-0400"; }); // another workstation, first
            Boot<CompanyLocation>(boot, w => { w.ItemArray = wkst.ItemArray; w.InvGroupId = 931; w.Phone = "555-0931"; });
            Boot<SecurityRights>(boot, r => { r.RightsId = 931701; r.Name = "H3 - Open The Safe"; });
            Boot<Tenders>(boot, t => { t.Id = 931801; t.Tender = "H3 Coupon"; });
            Boot<Tenders>(boot, t => { t.Id = 931802; t.Tender = "H3 New Tender"; });
            Boot<TenderType>(boot, t => { t.Id = 93; t.TenderType = "H3 Voucher"; });
            Boot<DB_Upgrade>(boot, u => { u.Id = 931901; u.UpgradeScript = "CREATE TABLE IF NOT EXISTS H3Upgraded (Id INT)"; });
            // Every added entity is marked unchanged before the set is written into the stream.
            foreach (Entity e in boot.GetEntities(System.Data.DataRowState.Added)) e.AcceptChanges();
            var blob = new System.IO.MemoryStream();
            boot.SaveEntitySet(blob, true);

            var cs = Settings.CompanySettings.Default;
            var app = Settings.AppSettings.Default;
            // Every value kept here is put back in the finally block.
            string storeNum = cs.CurrentStoreNum, location = cCompany.LocationId;
            long req = app.reqDBVersion;
            long group = cs.InvGroupId;
            bool lan = cs.isLAN, remote = IdeaBlade.Util.IdeaBladeConfig.Instance.Remoting.RemotePersistenceEnabled, useLocal = Settings.TerminalSettings.Default.UseLocalDB;
            Settings.TerminalSettings.Default.UseLocalDB = false; // the central database answers, not a local one another test left in use
            var was = Tuple.Create(cCompany.aCurrentCompany, cCompany.currentInvGroup, cCompany.currentWkst);
            // The register's own workstation is named by CurrentStoreNum, which is why it is
            // confirmed even though H4-OTHER comes first in the set.
            cs.CurrentStoreNum = wkstId;
            // The required version is set one above the current one, so the database counts as
            // behind and the upgrade scripts run.
            app.reqDBVersion = app.currDBVersion + 1;
            cCompany.LocationId = null;
            try
            {
                using (var form = new Form1())
                {
                    Form1.mPersMgr = store.Central();
                    typeof(Form1).GetField("aMemArray", Any).SetValue(form, blob.ToArray());
                    // ConnectToDataServer must return true and set HasInternectConnection.
                    Assert.True((bool)Call(form, "ConnectToDataServer"));
                    Assert.True(Form1.HasInternectConnection);
                    Call(form, "ValidateDataServerInfo");
                    // The view exists locally with N = 1, and among the four flags only the local
                    // alter flag is set. RunViewScripts must therefore alter it to N = 2 and clear
                    // that flag.
                    SqlLocalDbService.RunScript_Local("CREATE OR REPLACE VIEW H3View AS SELECT 1 AS N");
                    cStoredProc.runRemote_set("H3View", false); cStoredProc.runRemoteAlter_set("H3View", false);
                    cStoredProc.runLocal_set("H3View", false); cStoredProc.runLocalAlter_set("H3View", true);
                    Call(form, "RunViewScripts", "CREATE VIEW H3View AS SELECT 1 AS N", "CREATE OR REPLACE VIEW H3View AS SELECT 2 AS N", "H3View");
                    Assert.Equal(2L, Convert.ToInt64(SqlLocalDbService.RunQuery_Local("SELECT N FROM H3View")[0][0]));
                    Assert.False(cStoredProc.runLocalAlter_get("H3View"));
                }
                // Only the known workstation is checked to become the current location.
                if (known) Assert.Equal(wkstId, cCompany.LocationId);
            }
            finally
            {
                cs.CurrentStoreNum = storeNum; cs.isLAN = lan; app.reqDBVersion = req; cs.InvGroupId = group; Settings.TerminalSettings.Default.UseLocalDB = useLocal;
                IdeaBlade.Util.IdeaBladeConfig.Instance.Remoting.RemotePersistenceEnabled = remote;
                cCompany.LocationId = location;
                cCompany.aCurrentCompany = was.Item1; cCompany.currentInvGroup = was.Item2; cCompany.currentWkst = was.Item3;
            }
            // A fresh central manager reads what the start-up wrote.
            var check = store.Central();
            Assert.Equal("Exists", check.InvokeServerMethod(DB_Upgrade.CheckViewExists, "H3Upgraded"));
            Assert.Equal(company.AllowMultiVendor != true, cCompanyInfo.getCurrent(check).Single().AllowMultiVendor);
            Assert.Equal("H3 Store", cInvGroup.getSingle(check, 931).DisplayName);
            // The confirmed workstation must carry the set's phone, and its AddressId must resolve
            // to the set's address.
            var confirmed = cCompanyAddress.getSingle(check, wkstId);
            Assert.Equal("555-0931", confirmed.Phone);
            var address = new RdbQuery(typeof(Addresses));
            address.AddClause(AddressesDataRow.AddressIdEntityColumn, EntityQueryOp.EQ, confirmed.AddressId);
            Assert.Equal("H3 1 Main St", check.GetEntity<Addresses>(address, QueryStrategy.DataSourceOnly).Address1);
            Assert.Contains(check.GetEntities<SecurityRights>(QueryStrategy.DataSourceOnly), r => r.Name == "H3 - Open The Safe");
            Assert.Contains(check.GetEntities<Tenders>(QueryStrategy.DataSourceOnly), t => t.Tender == "H3 Coupon");
            Assert.Contains(check.GetEntities<Tenders>(QueryStrategy.DataSourceOnly), t => t.Tender == "H3 New Tender");
            // The set's tender type has no company code, unlike the row seeded in the known case.
            Assert.Contains(cTenderType.getDefault(check, QueryStrategy.DataSourceOnly), t => t.TenderType == "H3 Voucher");
        }
    }
}
