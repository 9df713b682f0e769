/*
 * Drives the sales screen end to end for service orders against the shared store fixture. One test
 * takes a new order with two services, a customer's object, a status and a cash deposit. The other
 * recalls a stored open order, pays the balance and completes it. Each test seeds entities through
 * a persistence manager, points the service-order printer at a test name and restores it in a
 * finally block. It then scripts the screen through SalesJob.Answer, whose named handlers answer
 * each dialog the screen opens, and checks the results on a fresh central manager.
 */
using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    /// <summary>
    /// Tests in the "store" collection share one StoreFixture and xUnit runs them one after
    /// another, so the static state these tests set is not touched by another test at the same
    /// time.
    /// </summary>
    [Collection("store")]
    public class ServiceOrderTests : System.IDisposable
    {
        private readonly StoreFixture store;
        public ServiceOrderTests(StoreFixture store) { this.store = store; }
        /// <summary>
        /// xUnit builds one instance per test and disposes it afterwards, so SalesJob.Restore runs
        /// after every test in this class, including a failed one.
        /// </summary>
        public void Dispose() { SalesJob.Restore(); }

        // A service order (Shift+F3) gets its services from the list, the customer's object, a status
        // and a deposit, and is saved with its intake (which its lines carry) and printed with them
        // in both ticket layouts.
        [Fact]
        public void AServiceOrderIsSavedWithItsServicesObjectStatusAndDeposit()
        {
            // The manager returned here holds all the seed entities below, and a single
            // SaveChanges writes them together.
            var pm = SalesJob.Store(store, "H6SV");
            var owner = pm.CreateEntity<Customer>();
            // The id is generated before any field is set because the bike below copies
            // owner.CustomerCode, and the test later finds the order by that code.
            pm.GenerateId(owner, CustomerDataRow.CustomerCodeEntityColumn);
            owner.CompanyCode = StoreFixture.CompanyCode;
            owner.CustomerId = "H6OWNER";
            owner.LastName = "Owner";
            owner.AddToManager();
            var bike = pm.CreateEntity<ServiceObject>();
            pm.GenerateId(bike, ServiceObjectDataRow.IdEntityColumn);
            bike.CompanyCode = StoreFixture.CompanyCode;
            bike.CustomerCode = owner.CustomerCode;
            bike.ItemDescriptor1 = "H6 red bike";
            bike.AddToManager();
            // Each tuple is (service number, description, price estimate, hours). The order totals
            // are derived from these: tune-up 120 x 2 = 240, wheel true 75 x 1 = 75, so the total
            // is 315.
            foreach (var (num, what, price, hours) in new[] { ("H6TUNE", "H6 tune-up", 120m, 2), ("H6WHEEL", "H6 wheel true", 75m, 1) })
            {
                var service = pm.CreateEntity<ServiceItem>();
                pm.GenerateId(service, ServiceItemDataRow.IdEntityColumn);
                service.CompanyCode = StoreFixture.CompanyCode;
                service.ServiceNum = num;
                service.Description = what;
                service.PriceEstimate = price;
                service.TempHours = hours;
                service.AddToManager();
            }
            Assert.True(pm.SaveChanges().Ok);
            // The keys are copied out before the UI runs so the order can be matched later in a
            // separate manager that never saw these entities.
            long ownerCode = owner.CustomerCode, bikeId = bike.Id;

            var printing = Settings.PrintingSettings.Default;
            // The current printer and layout are kept so the finally block can put them back; the
            // order then prints to "H6SVPRN" in the Letter layout, where SalesJob.Printed can read
            // it.
            var (printer, layout) = (printing.ServiceOrderPrinter, printing.ServiceOrderLayout);
            (printing.ServiceOrderPrinter, printing.ServiceOrderLayout) = ("H6SVPRN", "Letter");
            try
            {
                using (var form = new Form1())
                    SalesJob.Answer(() =>
                    {
                        var screen = SalesJob.SalesScreen(form);
                        // The flag must be set before ShowSalesScreen so the screen opens a
                        // service-order document, which the DocType check confirms before any line
                        // is added.
                        Form1.markServiceOrder = true;
                        form.ShowSalesScreen();
                        Assert.Equal(102L, SalesJob.Doc(screen).DocType);
                        // The private click handlers are called by name with the screen as sender
                        // and null arguments; each opens the dialog answered by the matching
                        // handler below.
                        SalesJob.Call(screen, "tileServiceList_ItemClick", screen, null);
                        SalesJob.Call(screen, "tileFindServiceObject_ItemClick", screen, null);
                        ((DevExpress.XtraEditors.ComboBoxEdit)SalesJob.Get(screen, "comboStatus")).SelectedItem = "In Repair";
                        // Opening tenders leads to the tender form and then the cash prompt, whose
                        // handlers below pay the 50.00 deposit and save.
                        screen.tileTenders_ItemClick(screen, null);
                    },
                    ("xServiceItemListSimple", f =>
                    {
                        var list = SalesJob.All(f).OfType<CheckedListBox>().Single();
                        // Each service is found by its number rather than by position, so other
                        // items in the list do not shift the choice; a missing number gives index
                        // -1 and the call fails.
                        foreach (var num in new[] { "H6TUNE", "H6WHEEL" }) list.SetItemChecked(list.Items.Cast<ServiceItem>().ToList().FindIndex(i => i.ServiceNum == num), true);
                        SalesJob.Press("Add")(f);
                    }),
                    ("xServiceObjectSearch", f =>
                    {
                        var list = SalesJob.All(f).OfType<ListBox>().Single();
                        // The customer's object is picked by its description in the item text, not
                        // by its index.
                        list.SelectedIndex = list.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains("H6 red bike"));
                        SalesJob.Press("OK")(f);
                    }),
                    ("xTenderForm", tenders => { SalesJob.Call(tenders, "PerformTenderClick", "Cash"); SalesJob.Press("Save")(tenders); }),
                    ("xCashAmtPrompt", SalesJob.Type("50.00", "OK")));
                // This holds the Letter-layout ticket printed when the order was saved; the 40col
                // ticket is printed later and compared with the same checks.
                string letter = SalesJob.Printed("H6SVPRN");

                var check = store.Central();
                // Single fails if the save made no order, or more than one, for the new customer.
                var order = check.GetEntities<ServiceHeader>(new RdbQuery(typeof(ServiceHeader))).Single(h => h.CustomerCode == ownerCode);
                Assert.Equal(bikeId, order.ServiceObjectId);
                Assert.Equal("In Repair", order.Status);
                // The total is 240 + 75 = 315, from the hours times price of the two chosen
                // services.
                Assert.Equal(315m, order.TotalEstimate);
                // The workstation number is expected to be some prefix, a dash and the plain order
                // number.
                Assert.EndsWith("-" + order.ServiceNum, order.ServiceNum_Wkst);
                var intake = Assert.Single(order.ServiceIntakes);
                var works = check.GetEntities<ServiceWork>(new RdbQuery(typeof(ServiceWork))).Where(w => w.ServiceHeaderId == order.Id).ToList();
                // Lines are compared sorted and with ExtPrice printed with no decimals, so "H6
                // tune-up 240" is 2 hours x 120.
                Assert.Equal(new[] { "H6 tune-up 240", "H6 wheel true 75" }, works.Select(w => w.Description + " " + w.ExtPrice.Value.ToString("0")).OrderBy(x => x));
                // Every work line must point at the one intake saved with the order.
                Assert.All(works, w => Assert.Equal(intake.Id, w.ServiceIntakeId));
                // The tenders sum to the 50.00 typed at the cash prompt.
                Assert.Equal(50m, cServiceTender.getList(order).Sum(t => t.Amount));

                // Only the layout is switched; the printer stays "H6SVPRN", so the second print
                // can be read back the same way.
                printing.ServiceOrderLayout = "40col";
                cServiceOrder.PrintServiceOrder(order, false);
                foreach (var print in new[] { letter, SalesJob.Printed("H6SVPRN") })
                {
                    Assert.Contains("Owner", print);
                    Assert.Contains("Service Order Num: " + order.ServiceNum_Wkst, print);
                    // The alternation accepts both layouts: the extended price before the
                    // description, or the description, the unit price 120.00 and the extended
                    // 240.00.
                    Assert.Matches(@"240\.00\s+H6 tune-up|H6 tune-up\s+120\.00\s+240\.00", print);
                    Assert.Matches(@"75\.00\s+H6 wheel true|H6 wheel true\s+75\.00\s+75\.00", print);
                    Assert.Matches(@"Total Services\s+315\.00", print);
                    // The balance is 315.00 - 50.00 deposit = 265.00 due.
                    Assert.Matches(@"Total\s+315\.00\s+Total Payments\s+50\.00\s+Total Due\s+265\.00", print);
                }
            }
            finally { (printing.ServiceOrderPrinter, printing.ServiceOrderLayout) = (printer, layout); }
        }

        // Service Orders -> View lists the store's open service order with its lines; Edit recalls it on
        // the sales screen, the rest is paid and the order is closed as complete, still tax-inclusive.
        [Fact]
        public void TheOpenServiceOrderIsViewedRecalledPaidInFullAndCompleted()
        {
            var pm = SalesJob.Store(store, "H6SR");
            // The last argument becomes the order number that the recall grid later shows as "41".
            var order = ServiceHeader.Create(pm, StoreFixture.CompanyCode, cCompany.currentInvGroupId, "H6SR", 41);
            var owner = pm.CreateEntity<Customer>();
            pm.GenerateId(owner, CustomerDataRow.CustomerCodeEntityColumn);
            owner.CompanyCode = StoreFixture.CompanyCode; owner.CustomerId = "H6RIDER"; owner.LastName = "Rider";
            owner.AddToManager();
            order.CustomerCode = owner.CustomerCode;
            order.Status = "In Repair";
            order.IsTaxInclusive = true;
            // The stored totals are set by hand to match the two work lines below: 2 x 120 + 1 x
            // 75 = 315.
            order.SubTotalActual = order.TotalActual = order.TotalEstimate = 315m;
            order.TaxActual = 0m;
            foreach (var (what, hours, price) in new[] { ("H6 overhaul", 2, 120m), ("H6 brakes", 1, 75m) })
            {
                var w = ServiceWork.Create(pm, StoreFixture.CompanyCode);
                // ExtPrice is computed here as hours x price, because the recall shows these saved
                // values.
                w.ServiceHeaderId = order.Id; w.Description = what; w.HoursEstimate = hours; w.PriceEstimate = price; w.ExtPrice = hours * price;
            }
            // A 50.00 cash deposit is already on the order, so the balance taken at completion is
            // 265.00.
            ServiceTender.Create(pm, 50m, StoreFixture.CompanyCode, cEmployee.EmployeeId, "H6SR", order.Id, null, "Cash", System.DateTime.Now);
            Assert.True(pm.SaveChanges().Ok);

            var printing = Settings.PrintingSettings.Default;
            string printer = printing.ServiceOrderPrinter;
            // Only the printer is replaced here, so anything printed on completion goes to the
            // test printer name and not to the real one.
            printing.ServiceOrderPrinter = "H6SVPRN";
            try
            {
                using (var form = new Form1())
                    SalesJob.Answer(() =>
                    {
                        var screen = SalesJob.SalesScreen(form);
                        // The recall dialog opened here is answered by the "xRecallSale" handler,
                        // which checks the grid and presses Edit before this check runs.
                        screen.RecallSale(2);
                        // After Edit, the sales document carries the order's two work lines,
                        // compared sorted.
                        Assert.Equal(new[] { "H6 brakes", "H6 overhaul" }, SalesJob.Doc(screen).DetailList.Select(d => d.Description).OrderBy(x => x));
                        screen.tileTenders_ItemClick(screen, null);
                    },
                    ("xRecallSale", f =>
                    {
                        var list = (DevExpress.XtraGrid.Views.Grid.GridView)SalesJob.Get(f, "mServiceHeader_GV");
                        // Row 0 is the seeded order, so its number and its customer's last name
                        // head the grids.
                        Assert.Equal("41", list.GetRowCellDisplayText(0, "ServiceNum"));
                        Assert.StartsWith("Rider", list.GetRowCellDisplayText(0, "CustomerLast_FirstName"));
                        Assert.Equal(2, ((DevExpress.XtraGrid.Views.Grid.GridView)SalesJob.Get(f, "mServiceWork_GV")).RowCount);
                        SalesJob.Press("Edit")(f);
                    }),
                    ("xTenderForm", tenders => { SalesJob.Call(tenders, "PerformTenderClick", "Cash"); SalesJob.Press("Complete")(tenders); }),
                    ("xCashAmtPrompt", SalesJob.Type("265.00", "OK")),
                    ("close this Service Order", SalesJob.Yes));
            }
            finally { printing.ServiceOrderPrinter = printer; }

            // The order is read back by id through a fresh central manager, so the check sees what
            // was saved and not the edited in-memory copy.
            var done = store.Central().GetEntities<ServiceHeader>(new RdbQuery(typeof(ServiceHeader))).Single(h => h.Id == order.Id);
            Assert.True(done.IsComplete);
            Assert.True(done.IsTaxInclusive);
            // The 50.00 deposit plus the 265.00 paid at completion gives the 315.00 total.
            Assert.Equal(315m, cServiceTender.getList(done).Sum(t => t.Amount));
        }
    }
}
