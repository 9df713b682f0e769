/*
 * Checks the data model against the database schema and its id and numbering rules. The first test
 * reads the schema script embedded in the application, finds every concrete entity type with a
 * primary key that is not a view, and saves and refetches one row of each, collecting every
 * failure instead of stopping at the first. The second makes new security groups take ids from the
 * server's counter, and the third asks for the next receipt number first from the server and then
 * from a manager whose database cannot answer. The tests change static application state (the
 * global manager, terminal settings, current location, store and user) and put it back in finally
 * blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using SqlServer.Client;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class ModelTests
    {
        private readonly StoreFixture store;
        public ModelTests(StoreFixture store) { this.store = store; }

        /// <summary>
        /// Gives a value of the column's type; n keeps key and unique values apart between columns
        /// and types. A numeric column with n = 3 gets 900003 converted to its type.
        /// </summary>
        static object Sample(Type t, int n)
        {
            if (t == typeof(string)) return "M" + n;
            if (t == typeof(bool)) return false;
            if (t == typeof(DateTime)) return new DateTime(2026, 1, 1);
            if (t == typeof(Guid)) return Guid.NewGuid();
            if (t == typeof(byte[])) return new byte[] { 1 };
            return Convert.ChangeType(900000 + n, t);
        }

        // The schema script makes a table for every entity type of the Model (the views aside), on
        // which a row with its required columns is saved and then found by its key.
        [Fact]
        public void EveryEntityTypeIsSavedAndFetchedOnTheSchema()
        {
            string script;
            using (var s = typeof(Form1).Assembly.GetManifestResourceStream("WindowsApplication2.Resources.StoreMasterPOS.sql"))
                script = new StreamReader(s).ReadToEnd();
            // The view names come from the script's CREATE OR REPLACE VIEW statements, so their
            // entity types are left out of the save test.
            var views = new HashSet<string>(Regex.Matches(script, "CREATE OR REPLACE VIEW `(\\w+)`").Cast<Match>().Select(m => m.Groups[1].Value));
            // CreateEntity is generic, so it is fetched once here and closed over each entity type
            // by reflection.
            var create = typeof(PersistenceManager).GetMethod("CreateEntity");
            // Only concrete, non-view entity types with at least one primary-key column are tried,
            // since the fetch below needs a key.
            var types = typeof(Form1).Assembly.GetTypes().Where(t => typeof(Entity).IsAssignableFrom(t) && !t.IsAbstract && !views.Contains(t.Name)
                && EntityColumn.GetEntityColumns(t).Any(c => c.IsPrimaryKey)).ToList();
            // More than 100 types proves that the assembly scan found the model at all, rather
            // than passing on an empty list.
            Assert.True(types.Count > 100);
            var failed = new List<string>();
            int n = 0;
            foreach (var type in types)
            {
                try
                {
                    var pm = store.Central();
                    var e = (Entity)create.MakeGenericMethod(type).Invoke(pm, null);
                    // Identity columns get ids from the manager, while key and non-nullable
                    // columns get sample values; nullable columns stay empty.
                    foreach (var c in EntityColumn.GetEntityColumns(type))
                        if (c.IsAutoIdentity) pm.GenerateId(e, c);
                        else if (c.IsPrimaryKey || !c.IsNullable) e[c.ColumnName] = Sample(c.DataType, ++n);
                    e.AddToManager();
                    var saved = pm.SaveChanges();
                    // A failed save is recorded with its message and the fetch is skipped.
                    if (!saved.Ok) { failed.Add(type.Name + ": " + saved.Exception.Message); continue; }
                    var key = EntityColumn.GetEntityColumns(type).Where(c => c.IsPrimaryKey).Select(c => e[c.ColumnName]).ToArray();
                    // DataSourceOnly sends the lookup to the database, so the row must really have
                    // been stored; a null entity means it was not found by its key.
                    if (store.Central().GetEntity(new PrimaryKey(type, key), QueryStrategy.DataSourceOnly).IsNullEntity) failed.Add(type.Name + ": not fetched");
                }
                catch (Exception ex) { failed.Add(type.Name + ": " + (ex.InnerException ?? ex).Message); }
            }
            // Every failing type is listed in the assertion message, one per line.
            Assert.True(failed.Count == 0, string.Join("\n", failed));
        }

        // Fixing the temporary ids of new rows (before a save) takes each id from procNextIdGet: two
        // new security groups get increasing ids and the table's counter stands past the last one.
        [Fact]
        public void NewRowsTakeIncreasingIdsFromProcNextIdGet()
        {
            var ts = Settings.TerminalSettings.Default;
            bool connected = ts.Connected, ping = ts.PingLastResultGood;
            // Both flags are forced on for the test, so the id fixing below runs as if the
            // terminal were online; the old values return in the finally block.
            ts.Connected = ts.PingLastResultGood = true;
            try
            {
                Form1.mPersMgr = store.Central();
                var ids = new List<long>();
                for (int i = 0; i < 2; i++)
                {
                    var role = cRole.CreateNew();
                    role.Name = "H1 ids " + i;
                    // A new role starts with a negative temporary id, which must not reach the
                    // database.
                    Assert.True(role.Id < 0);
                    // FixTempIds replaces the temporary id with a positive one before the save.
                    cSave.FixTempIds();
                    Assert.True(role.Id > 0);
                    Assert.True(cPersMgr.SaveChanges_base(new EntityList<Entity> { role }, true).Ok);
                    ids.Add(role.Id);
                }
                Assert.True(ids[1] > ids[0]);
                using (var con = new SqlConnection(Form1.mPersMgr.GetConnectionString()))
                {
                    con.Open();
                    var cmd = new SqlCommand("SELECT NextId FROM NextId WHERE TableName = @t", con);
                    cmd.Parameters.AddWithValue("@t", "Role");
                    // The counter for Role stands one past the last id given: with ids 57 and 58
                    // it would hold 59.
                    Assert.Equal(ids[1] + 1, Convert.ToInt64(cmd.ExecuteScalar()));
                }
            }
            finally { ts.Connected = connected; ts.PingLastResultGood = ping; }
        }

        // The sales document asks the server method for the store's next receipt number: one past the
        // store's last receipt, whatever other stores and companies have reached; the register's own
        // receipts give it when the server fails.
        [Fact]
        public void TheNextReceiptNumberIsCountedAtItsOwnStore()
        {
            var pm = store.Central();
            // Location H1RCP holds sale 17 and return 16, so its next number is 18; receipt 60 at
            // another location and 70 under another company must not raise it.
            ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "H1RCP", 17, ReceiptType.SALE, 1);
            ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "H1RCP", 16, ReceiptType.RETURN, 1);
            ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "H1ELSE", 60, ReceiptType.SALE, 1);
            ReceiptHeader.Create(pm, 2002, "H1RCP", 70, ReceiptType.SALE, 1);
            Assert.True(pm.SaveChanges().Ok);

            var ts = Settings.TerminalSettings.Default;
            bool connected = ts.Connected, online = Form1.HasInternectConnection;
            ts.Connected = true;
            Form1.mPersMgr = store.Central();
            Form1.HasInternectConnection = true;
            cCompany.LocationId = "H1RCP";
            cCompany.currentInvGroup = store.Store;
            cEmployee.currentUser = store.Cashier;
            // The private static flag is reset by reflection so GenerateReceiptNum takes its
            // first-receipt path in this test.
            typeof(cTempHeader).GetField("firstReceipt", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
            try
            {
                Assert.Equal(18, cTempHeader.GenerateReceiptNum().DocNum);

                // A server that cannot count them answers with its error: the number is then one past the
                // store's last receipt the register holds.
                IdeaBlade.Util.IdeaBladeConfig.Instance.RdbKeys.Add(new IdeaBlade.Util.IdeaBladeConfig.XmlRdbKey { Name = "H1NODB", Connection = "Data Source=127.0.0.1;Initial Catalog=master;User ID=root;Password=" });
                Form1.mPersMgr = new PersistenceManager(true, "H1NODB");
                // Receipt 30 is only created in this manager's cache, not saved, and the expected
                // number is 30 + 1 = 31.
                ReceiptHeader.Create(Form1.mPersMgr, StoreFixture.CompanyCode, "H1RCP", 30, ReceiptType.SALE, 1);
                typeof(cTempHeader).GetField("firstReceipt", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
                Assert.Equal(31, cTempHeader.GenerateReceiptNum().DocNum);
            }
            finally { Form1.mPersMgr = store.Central(); ts.Connected = connected; Form1.HasInternectConnection = online; cCompany.LocationId = null; cCompany.currentInvGroup = null; cEmployee.currentUser = null; }
        }
    }
}
