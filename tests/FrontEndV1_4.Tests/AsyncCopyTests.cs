/*
 * Checks the background copy of central rows into the local database by reaching Form1's private
 * instance members by name through reflection. Batch appends insert-or-update statements built
 * from Barcodes entities to the form's pending list, calls the form's batch step, and waits in
 * Pump until the static Form1.localPersMgr raises GetEntitiesCompleted. The first two tests check
 * a single batch, including its failure path. The last runs one timer tick of the form's own
 * start-up path against both databases. Each test sets the static manager it needs before the form
 * works.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FrontEndV1_4.Common;
using FrontEndV1_4.Common.ModelInfo;
using FrontEndV1_4.Services;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    // The background copy of central tables into the local database (Form1.AsyncCopy.*, Form1.ConnectionAndKeys, Form1_logic).
    [Collection("store")]
    public class AsyncCopyTests
    {
        private readonly StoreFixture store;
        public AsyncCopyTests(StoreFixture store) { this.store = store; }

        internal const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        internal static object Field(Form1 f, string name) { return typeof(Form1).GetField(name, Any).GetValue(f); }
        internal static object Call(Form1 f, string name, params object[] args) { return typeof(Form1).GetMethod(name, Any).Invoke(f, args); }
        /// <summary>
        /// Checks done, then calls DoEvents so this thread's pending window messages are handled,
        /// then sleeps 20 ms, until done holds or time runs out; the 30-second default is roughly
        /// 1500 rounds. The result comes from one last call to done, so a condition met right at
        /// the deadline still counts.
        /// </summary>
        internal static bool Pump(Func<bool> done, int seconds = 30)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
            return done();
        }

        static Barcodes Barcode(PersistenceManager pm, long id, string code, DateTime? modified = null)
        {
            var b = pm.CreateEntity<Barcodes>();
            b.Id = id;
            b.Barcode = code;
            b.CompanyCode = StoreFixture.CompanyCode;
            b.ModifyDate = modified;
            b.AddToManager();
            return b;
        }

        static string LocalBarcode(long id)
        {
            // Reads the local database directly; SingleOrDefault gives null when the Id has no
            // row, and the tests use that null to show a row is absent.
            return SqlLocalDbService.RunQuery_Local("SELECT Barcode FROM Barcodes WHERE Id = " + id).Select(r => (string)r[0]).SingleOrDefault();
        }

        // One batch of Form1.AsyncCopy.AutoActionAudit-CompanyInfo's pattern (async_Barcodes_update) on the local manager; its answer row.
        object[] Batch(Form1 form, params Barcodes[] rows)
        {
            var info = (cTableInfo)Field(form, "_tableInfo_Barcodes");
            ((List<string>)Field(form, "async_Barcodes_sqlList")).AddRange(rows.Select(b => cSqlBuilder.ConvertEntity_InsertUpdate(b, info, eSqlBuilderType.allColumns)));
            object[] answer = null;
            // Keeps either the error, wrapped in an array, or the values of the first answered
            // row; either one makes answer non-null, which ends the Pump below.
            EventHandler<GetEntitiesCompletedEventArgs> done = (s, e) => answer = e.Error != null ? new object[] { e.Error } : e.Entities.Cast<System.Data.DataRow>().First().ItemArray;
            // The handler is attached before the call so the completion is always observed. It is
            // removed afterwards because localPersMgr is static, and a leftover handler would keep
            // firing in later batches.
            Form1.localPersMgr.GetEntitiesCompleted += done;
            Call(form, "async_Barcodes_update");
            Assert.True(Pump(() => answer != null));
            Form1.localPersMgr.GetEntitiesCompleted -= done;
            return answer;
        }

        [Fact]
        public void AnAsyncBatchInsertsAndUpdatesRowsAndAnswersItsTwoCounts()
        {
            var pm = store.Central();
            using (var form = new Form1())
            {
                Form1.localPersMgr = store.Local();
                Assert.Equal(new[] { 2, 0 }, Batch(form, Barcode(pm, 931001, "H3-1"), Barcode(pm, 931002, "H3-2")).Select(Convert.ToInt32));
                // 931003 is new and 931002 already exists locally, so the answer is {1, 1}: one
                // insert, one update. The replacement 931002 entity is made in a second central
                // manager, apart from the one pm already holds under that Id.
                Assert.Equal(new[] { 1, 1 }, Batch(form, Barcode(pm, 931003, "H3-3"), Barcode(store.Central(), 931002, "H3-2b")).Select(Convert.ToInt32));
            }
            Assert.Equal(new[] { "H3-1", "H3-2b", "H3-3" }, new long[] { 931001, 931002, 931003 }.Select(LocalBarcode));
        }

        [Fact]
        public void AnAsyncBatchWithAFailingStatementAnswersErrorAndLeavesNoRow()
        {
            var pm = store.Central();
            using (var form = new Form1())
            {
                Form1.localPersMgr = store.Local();
                // The 300-character barcode is the statement meant to fail; the failure comes back
                // as an answer row whose first value is a fixed text, not through e.Error.
                var answer = Batch(form, Barcode(pm, 931011, "H3-11"), Barcode(pm, 931012, new string('9', 300)));
                Assert.Equal("ERROR HAPPENED", answer[0]);
            }
            // The statement for 931011 was valid, yet no row of the failed batch is kept.
            Assert.Null(LocalBarcode(931011));
        }

        // A set's timer starts its tables in turn; Barcodes takes from the centre only the rows changed
        // after the newest local one, inserting new rows and updating known ones.
        [Fact]
        public void TheAsyncCopyBringsTheCentralChangesOfATableIntoTheLocalOne()
        {
            var local = store.Local();
            // The local 931021 is dated one day back. The central 931023 is dated two days back,
            // so it is older than the newest local row and must not arrive; 931021 and 931022 are
            // saved here with no date.
            Barcode(local, 931021, "H3-21 old", DateTime.Now.AddDays(-1));
            Assert.True(local.SaveChanges().Ok);
            var central = store.Central();
            Barcode(central, 931021, "H3-21 new");
            Barcode(central, 931022, "H3-22");
            Barcode(central, 931023, "H3-23 too old", DateTime.Now.AddDays(-2));
            Assert.True(central.SaveChanges().Ok);

            bool online = Form1.HasInternectConnection;
            Form1.HasInternectConnection = true;
            Form1.IsLocalDbMounted = true;
            try
            {
                using (var form = new Form1())
                {
                    // Builds and connects the local manager the copy writes through. The timers
                    // are started and stopped at once, so the single manual tick below is the only
                    // run.
                    Call(form, "InitializePersistanceManager");
                    Form1.localPersMgr.Connect();
                    Call(form, "StartAsyncTimers");
                    foreach (var t in (System.Windows.Forms.Timer[])Call(form, "AsyncTimers")) t.Stop();
                    Call(form, "asyncTimer02_Tick", form, EventArgs.Empty);
                    Assert.True(Pump(() => (bool)Field(form, "async_notRunning"), 60));
                }
            }
            finally { Form1.HasInternectConnection = online; }
            Assert.Equal("H3-21 new", LocalBarcode(931021));
            Assert.Equal("H3-22", LocalBarcode(931022));
            Assert.Null(LocalBarcode(931023));
        }
    }
}
