/*
 * Tests the register's Manage Layaways screen against rows inserted straight into the central
 * database with plain SQL. SalesJob.Store prepares the register for a store code and returns its
 * manager, whose connection string is used for the inserts. Form1.localPersMgr is swapped for the
 * fixture's local manager while the form runs. SalesJob.Answer drives the sales screen and handles
 * each named form as it opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SqlServer.Client;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class LayawayTests : System.IDisposable
    {
        private readonly StoreFixture store;
        public LayawayTests(StoreFixture store) { this.store = store; }
        /// <summary>
        /// xUnit disposes the test class after each test, so SalesJob.Restore runs even when a test
        /// fails.
        /// </summary>
        public void Dispose() { SalesJob.Restore(); }

        static void Insert(string connection, string sql, params object[] values)
        {
            using (var con = new SqlConnection(connection))
            {
                con.Open();
                var cmd = new SqlCommand(sql, con);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.Add(new SqlParameter("@p" + i, values[i]));
                cmd.ExecuteNonQuery();
            }
        }

        // Options -> Manage Layaways copies this store's contracts, items and payments from the central
        // database into the register's and lists them with what is paid (voided tenders left out) and owed.
        [Fact]
        public void ManageLayawaysListsTheStoresContractsWithTheirPaymentsAndBalance()
        {
            var pm = SalesJob.Store(store, "H6LA");
            string central = pm.GetConnectionString();
            Guid sofa = Guid.NewGuid(), other = Guid.NewGuid();
            const string contract = "INSERT INTO LayawayContract (Guid, CompanyCode, Location_Id, SequenceNumber, Notes, TotalToBeCollected, Completed, PaidOff) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, 0, 0)";
            // Two contracts are inserted, one at H6LA and one at another store, and only the first
            // may be listed. The sofa's payment row holds 50 in cash and a voided 30 check, so
            // paid is 50 and the balance is 200 - 50 = 150.
            Insert(central, contract, sofa, StoreFixture.CompanyCode, "H6LA", 7001L, "H6 sofa", 200m);
            Insert(central, contract, other, StoreFixture.CompanyCode, "H6ELSEWHERE", 7002L, "H6 other store", 90m);
            Insert(central, "INSERT INTO LayawayPayment (Guid, LayawayContract_Guid, PaymentDate, PaymentTypes) VALUES (@p0, @p1, @p2, @p3)",
                Guid.NewGuid(), sofa, DateTime.Today, "[{\"TenderTypeName\":\"Cash\",\"Amount\":50.0},{\"TenderTypeName\":\"Check\",\"Amount\":30.0,\"Voided\":true}]");
            Insert(central, "INSERT INTO LayawayInventory (Guid, LayawayContract_Guid, ItemNum, Sku, Price) VALUES (@p0, @p1, @p2, @p3, @p4)",
                Guid.NewGuid(), sofa, 1L, "H6SOFA", 200m);

            var contracts = new List<string>();
            var detail = new List<string>();
            // The local manager is swapped for the fixture's and put back in finally.
            var local = Form1.localPersMgr;
            Form1.localPersMgr = store.Local();
            try
            {
                using (var form = new Form1())
                    SalesJob.Answer(() =>
                    {
                        var screen = SalesJob.SalesScreen(form);
                        screen.tileOptions_ItemClick(screen, null);
                    },
                    ("xSalesOptions", f => { ((TileItem)SalesJob.Get(f, "tileManageLayaways")).PerformItemClick(); f.Close(); }),
                    ("LayawayShell", f =>
                    {
                        var manage = SalesJob.All(f).OfType<Layaway.ucManageLayaways>().Single();
                        var lists = SalesJob.All(manage).OfType<ListBox>().ToList();
                        // The contract list fills after the shell opens, so messages are pumped
                        // every 20 ms for up to 30 seconds until it has items.
                        for (var until = DateTime.Now.AddSeconds(30); lists[0].Items.Count == 0 && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                            Application.DoEvents();
                        // Only lines containing "H6 " are kept, so contracts from other tests in
                        // the shared database do not count; Single below then proves the other
                        // store's contract was left out.
                        contracts.AddRange(lists[0].Items.Cast<object>().Select(x => x.ToString()).Where(x => x.Contains("H6 ")));
                        // Selecting the sofa contract fills the second list with its items and
                        // payments.
                        lists[0].SelectedIndex = lists[0].Items.Cast<object>().ToList().FindIndex(x => x.ToString().Contains("H6 sofa"));
                        detail.AddRange(lists[1].Items.Cast<object>().Select(x => x.ToString()));
                        SalesJob.Press("Close")(f);
                    }));
            }
            finally { Form1.localPersMgr = local; }

            var line = Assert.Single(contracts);
            Assert.Matches(@"#7001  H6 sofa  total \D*200\.00  paid \D*50\.00  balance \D*150\.00  Balance remaining", line);
            Assert.Contains(detail, d => d.StartsWith("Item H6SOFA"));
            Assert.Contains(detail, d => d.StartsWith("Payment") && d.Contains("50.00"));
        }
    }
}
