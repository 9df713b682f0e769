/*
 * Tests database creation and offline saving against the shared fixture of the "store" collection.
 * Two tests check UiHelper.CreateDatabase through its bool result and CreateDatabaseError. The
 * third sets Form1's static state (HasInternectConnection, mPersMgr, localPersMgr) to offline and
 * saves through cPersMgr.SaveChanges_base. It then goes back online and replays the local copy
 * through Form1's RestoreLocalDataAndSave. That static state is shared by the whole process, so
 * the test puts the connection flag back in finally.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using FrontEndV1_4.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class DatabaseTests
    {
        private readonly StoreFixture store;
        public DatabaseTests(StoreFixture store) { this.store = store; }

        [Fact]
        public void CreateDatabaseBuildsTheStoreSchema()
        {
            // The fixture records the creation error, and passing it as the message shows the
            // failure text whenever it is not empty.
            Assert.True(StoreFixture.CreateError == "", StoreFixture.CreateError);
            var pm = store.Local();
            // A DataSourceOnly query has to reach the database, so an empty result shows that the
            // table exists and holds no rows.
            Assert.Empty(pm.GetEntities<WkstMothlyTotal>(QueryStrategy.DataSourceOnly));
        }

        [Fact]
        public void CreateDatabaseReportsAFailureInsteadOfThrowing()
        {
            // Connecting as root with an empty password is expected to fail here; the call must
            // return false and leave a non-empty CreateDatabaseError.
            Assert.False(UiHelper.CreateDatabase("root", "", "127.0.0.1", StoreFixture.CentralDb));
            Assert.NotEqual("", UiHelper.CreateDatabaseError);
        }

        // Saved while the data server is away, a change is kept (encrypted) in the local database's
        // LocalDataCopy; back online, the replay reads it back, saves it centrally and clears the copy.
        [Fact]
        public void AChangeSavedOfflineIsKeptLocallyAndReplayedToTheCentreWhenBackOnline()
        {
            bool online = Form1.HasInternectConnection;
            Form1.HasInternectConnection = false;
            Form1.mPersMgr = new PersistenceManager(false);
            Form1.localPersMgr = store.Local();
            // The comment is tied to SoHeaderId 931077, the same value the central query below
            // filters on.
            var comment = DocComment.Create_So(Form1.mPersMgr, StoreFixture.CompanyCode, 931077, 5, DateTime.Now);
            comment.CommentLong = "H3 call the customer back";
            // Counts the rows in LocalDataCopy; the first cell of the first row holds the COUNT(*)
            // result.
            Func<int> copies = () => Convert.ToInt32(SqlLocalDbService.RunQuery_Local("SELECT COUNT(*) FROM LocalDataCopy")[0][0]);
            Func<DocComment> central = () =>
            {
                var q = new RdbQuery(typeof(DocComment));
                q.AddClause(DocCommentDataRow.SoHeaderIdEntityColumn, EntityQueryOp.EQ, 931077L);
                return store.Central().GetEntities<DocComment>(q, QueryStrategy.DataSourceOnly).SingleOrDefault();
            };
            try
            {
                cPersMgr.SaveChanges_base(comment);
                // While offline, the save must leave at least one local copy and nothing in the
                // central database.
                Assert.True(copies() > 0);
                Assert.Null(central());

                Form1.mPersMgr = store.Central();
                Form1.HasInternectConnection = true;
                using (var form = new Form1())
                {
                    // RestoreLocalDataAndSave is not public, so it is invoked by reflection and
                    // its Task is kept so its completion can be watched.
                    var replay = (Task)AsyncCopyTests.Call(form, "RestoreLocalDataAndSave");
                    Assert.True(AsyncCopyTests.Pump(() => central() != null && copies() == 0));
                    // Only after the data has arrived centrally and the copy is cleared does the
                    // test go offline again; it then waits for the replay task to complete before
                    // the form is disposed.
                    Form1.HasInternectConnection = false;
                    Assert.True(AsyncCopyTests.Pump(() => replay.IsCompleted));
                }
                Assert.Equal("H3 call the customer back", central().CommentLong);
            }
            finally { Form1.HasInternectConnection = online; }
        }
    }
}
