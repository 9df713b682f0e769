/*
 * Checks the printed output of the service-order reports, the service deposit grid and the
 * customer sales report. Each test writes its own rows to the central store with distinctive "H2"
 * names and numbers, saves them, then runs the report and captures its text. The Order helper
 * builds every service header the same way, with the actual total always 10 below the estimate.
 * The assertions match report lines by pattern, so each test reads its own numbers from the output
 * and not the fixture's other data.
 */
using System;
using System.Linq;
using FrontEndV1_4.Filters;
using FrontEndV1_4.Reports;
using FrontEndV1_4.ServiceOrder;
using Model;
using Xunit;
using static FrontEndV1_4.Tests.ReportJob;

namespace FrontEndV1_4.Tests
{
    // The service-order and customer tiles of the report list.
    [Collection("store")]
    public class ServiceReportTests : ReportStoreTest
    {
        /// <summary>
        /// The fixture is passed on to ReportStoreTest, which supplies the store, the printer and
        /// the helpers used below.
        /// </summary>
        public ServiceReportTests(StoreFixture store) : base(store) { }

        /// <summary>
        /// Every header gets location "H2SV" and an actual total 10 below the estimate; for example
        /// an estimate of 80 gives an actual of 70. A completed order should be given a completion
        /// date.
        /// </summary>
        private static ServiceHeader Order(IdeaBlade.Persistence.PersistenceManager pm, long num, string status, decimal estimate, bool complete = false, DateTime? done = null)
        {
            var h = pm.CreateEntity<ServiceHeader>();
            pm.GenerateId(h, ServiceHeaderDataRow.IdEntityColumn);
            h.CompanyCode = StoreFixture.CompanyCode; h.InvGroupId = Group; h.LocationId = "H2SV"; h.ServiceNum = num; h.ServiceNum_Wkst = "H2SV-" + num;
            h.Status = status; h.StartDate = new DateTime(2011, 4, 1); h.TotalEstimate = estimate; h.TotalActual = estimate - 10m;
            h.IsComplete = complete; h.IsVoided = false; h.CompleteDate = done; h.StoreName = "H2 Store"; h.EmployeeUserName = "h2tech";
            h.AddToManager();
            return h;
        }

        [Fact]
        public void ServiceOrderCurrentStatusPrintsTheOpenOrdersUnderTheirStatus()
        {
            var pm = store.Central();
            // Two open orders and one completed order share a status; the report should list only
            // the two open ones.
            Order(pm, 9301, "H2 Waiting parts", 100m);
            Order(pm, 9302, "H2 Waiting parts", 50m);
            Order(pm, 9303, "H2 Waiting parts", 70m, true, DateTime.Now);
            Save(pm);

            string text = Printed(Printer, () => xrServiceOrderCurrentStatus.PrintReport());

            // The status heading comes before both orders, and the footer counts 2 orders
            // totalling 100 + 50 = 150.
            Assert.Matches(@"H2 Waiting parts[\s\S]*9301[\s\S]*100\.00[\s\S]*9302[\s\S]*50\.00[\s\S]*Orders:\s+2\s+150\.00", text);
            Assert.DoesNotContain("9303", text);
        }

        [Fact]
        public void ServiceOrderCurrentStatusOfAStoreWithNoOpenOrdersCountsNone()
        {
            // The company's group is set to 9299, under which this test creates no orders, so the
            // report has nothing open to count.
            Settings.CompanySettings.Default.InvGroupId = 9299;

            string text = Printed(Printer, () => xrServiceOrderCurrentStatus.PrintReport());

            Assert.Matches(@"Open orders:\s+0\s+0\.00", text);
            // No orders line may show a count from 1 to 9 in this empty case.
            Assert.DoesNotMatch(@"Orders:\s+[1-9]", text);
        }

        [Fact]
        public void OpenServiceOrderSummaryCountsAndTotalsTheOpenOrdersOfEachStatus()
        {
            var pm = store.Central();
            Order(pm, 9311, "H2 On bench", 80m);
            Order(pm, 9312, "H2 On bench", 40m);
            // The completed order has a status of its own, so that status must not appear at all.
            Order(pm, 9313, "H2 Done", 60m, true, DateTime.Now);
            Save(pm);

            string text = Printed(Printer, () => xrOpenServiceOrderSummary.PrintReport());

            // Per status: a count of 2, estimates 80 + 40 = 120 and actuals 70 + 30 = 100.
            Assert.Matches(@"H2 On bench\s+2\s+120\.00\s+100\.00", text);
            Assert.DoesNotContain("H2 Done", text);
        }

        [Fact]
        public void ServiceOrderJobCostShowsEachCompletedOrdersPartsAndLaborMargins()
        {
            var pm = store.Central();
            // A completed order is needed because the job-cost report is expected to show
            // completed orders.
            var h = Order(pm, 9321, "H2 Closed", 0m, true, DateTime.Now);
            var d = pm.CreateEntity<ServiceDetail>();
            pm.GenerateId(d, ServiceDetailDataRow.IdEntityColumn);
            d.CompanyCode = StoreFixture.CompanyCode; d.ServiceHeaderId = h.Id; d.Barcode = "H2-PART"; d.Description = "Fan belt";
            // The part's cost is per unit, so the parts cost is 2 x 6 = 12 against an extended
            // price of 30.
            d.Quantity = 2; d.Cost = 6m; d.ExtPrice = 30m;
            d.AddToManager();
            var w = pm.CreateEntity<ServiceWork>();
            pm.GenerateId(w, ServiceWorkDataRow.IdEntityColumn);
            w.CompanyCode = StoreFixture.CompanyCode; w.ServiceHeaderId = h.Id; w.ServiceNum = "H2SV-9321"; w.Description = "Belt fitting";
            w.ExtPrice = 45m; w.LaborCostExt = 20m;
            w.AddToManager();
            Save(pm);

            // The job-cost form is opened and printed through its pivot; the one printed text is
            // checked. The total cost of 32 expected there is 12 parts + 20 labor.
            var shown = Answer(() => SalesForms.Service_Order.xServiceOrderJobCost.ShowForm(), PivotPrint);

            // parts cost 2 x 6 = 12, margin 18; labor cost 20, margin 25; the order's margin 43 on 75
            Assert.Matches(@"H2SV-9321\s+12\.0+\s+18\.0+\s+20\.0+\s+25\.0+\s+32\.0+\s+43\.0+\s+75\.0+", shown.Single());
        }

        [Fact]
        public void DepositsGridShowsTheServiceOrderDepositsTakenAtThisRegister()
        {
            var pm = store.Central();
            // The order is open with a 200 estimate, and its 75 cash deposit is stamped at this
            // moment so today's range covers it.
            var h = Order(pm, 9331, "H2 Deposit", 200m);
            var t = pm.CreateEntity<ServiceTender>();
            pm.GenerateId(t, ServiceTenderDataRow.IdEntityColumn);
            t.CompanyCode = StoreFixture.CompanyCode; t.LocationId = "H2SV"; t.ServiceHeaderId = h.Id; t.TenderType = "Cash"; t.Amount = 75m; t.TimeStamp = DateTime.Now;
            t.AddToManager();
            Save(pm);
            cCompany.LocationId = "H2SV";
            // The location and the register are both set to "H2SV", matching the tender's
            // location, so the grid counts the deposit as taken here.
            cCompany.currentWkst = Register("H2SV");

            // The range runs from midnight today to one millisecond before midnight tomorrow, so
            // the whole day is included.
            var shown = Answer(() => xServiceTenderSearch.ShowForm(DateTime.Today, DateTime.Today.AddDays(1).AddMilliseconds(-1)), Prints("mServiceTenderPivot"));

            Assert.Contains("H2SV-9331", shown.Single());
            // The amount may show as 75 or 75.00.
            Assert.Matches(@"\b75(\.00)?\b", shown.Single());
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CustomerSalesTotalEachCustomersPurchasesByVendorOrInAll(bool byVendor)
        {
            var pm = store.Central();
            // The two variants use different days and tags so their sales and barcodes never meet
            // in one report run.
            var day = new DateTime(2011, 4, byVendor ? 5 : 6, 11, 0, 0);
            string tag = byVendor ? "V" : "C";
            var glue = Item(pm, "H2-GLUE" + tag, "Glue", 92023, null); glue.VendorCompany = "H2 Adhesives";
            var tape = Item(pm, "H2-TAPE" + tag, "Tape", 92023, null); tape.VendorCompany = "H2 Adhesives";
            var saw = Item(pm, "H2-SAW2" + tag, "Saw", 92023, null); saw.VendorCompany = "H2 Blades";
            // The expected figures add the tuple values: Adhesives 2 + 3 = 5 units for 8 + 9 = 17;
            // Blades 1 unit for 30; all vendors 6 units for 47.
            Sale(pm, "H2CV" + tag, 1, day, null, 0, (glue, 2, 8m), (saw, 1, 30m)).CustomerName = "Ida H2";
            Sale(pm, "H2CV" + tag, 2, day, null, 0, (tape, 3, 9m)).CustomerName = "Ida H2";
            Save(pm);

            // The range covers that one day; isContinue is set as if the filter dialog had been
            // confirmed.
            string text = Printed(Printer, () => xrCustomerVendor.RunReport(store.Central(), new cDateRange(day.Date, day.Date) { isContinue = true }, byVendor));

            if (byVendor)
            {
                Assert.Matches(@"H2 Adhesives[\s\S]*Ida H2\s+5(\.00)?\s+17\.00", text);
                Assert.Matches(@"H2 Blades[\s\S]*Ida H2\s+1(\.00)?\s+30\.00", text);
            }
            else
            {
                Assert.Matches(@"Ida H2\s+6(\.00)?\s+47\.00", text);
                // Without the vendor split, no vendor name is printed, so "H2 Blades" must be
                // absent.
                Assert.DoesNotContain("H2 Blades", text);
            }
        }
    }
}
