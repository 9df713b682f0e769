using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence.Rdb;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class ServiceOrderTests
    {
        private readonly StoreFixture store;
        public ServiceOrderTests(StoreFixture store) { this.store = store; }

        // A service order (Shift+F3) gets its services from the list, the customer's object, a status
        // and a deposit, and is saved and printed with them.
        [Fact]
        public void H6AServiceOrderIsSavedWithItsServicesObjectStatusAndDeposit()
        {
            var pm = H6.Store(store, "H6SV", 602);
            var owner = pm.CreateEntity<Customer>();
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
            var tuneUp = pm.CreateEntity<ServiceItem>();
            pm.GenerateId(tuneUp, ServiceItemDataRow.IdEntityColumn);
            tuneUp.CompanyCode = StoreFixture.CompanyCode;
            tuneUp.ServiceNum = "H6TUNE";
            tuneUp.Description = "H6 tune-up";
            tuneUp.PriceEstimate = 60m;
            tuneUp.TempHours = 1;
            tuneUp.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            long ownerCode = owner.CustomerCode, bikeId = bike.Id;

            string printer = Settings.PrintingSettings.Default.ServiceOrderPrinter;
            Settings.PrintingSettings.Default.ServiceOrderPrinter = "H6SVPRN";
            try
            {
                using (var form = new Form1())
                    H6.Answer(() =>
                    {
                        var screen = H6.SalesScreen(form);
                        Form1.markServiceOrder = true;
                        form.ShowSalesScreen();
                        Assert.Equal(102L, H6.Doc(screen).DocType);
                        H6.Call(screen, "tileServiceList_ItemClick", screen, null);
                        H6.Call(screen, "tileFindServiceObject_ItemClick", screen, null);
                        ((DevExpress.XtraEditors.ComboBoxEdit)H6.Get(screen, "comboStatus")).SelectedItem = "In Repair";
                        screen.tileTenders_ItemClick(screen, null);
                    },
                    ("xServiceItemListSimple", f =>
                    {
                        var list = H6.All(f).OfType<CheckedListBox>().Single();
                        list.SetItemChecked(list.Items.Cast<ServiceItem>().ToList().FindIndex(i => i.ServiceNum == "H6TUNE"), true);
                        H6.Press("Add")(f);
                    }),
                    ("xServiceObjectSearch", f =>
                    {
                        var list = H6.All(f).OfType<ListBox>().Single();
                        list.SelectedIndex = list.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains("H6 red bike"));
                        H6.Press("OK")(f);
                    }),
                    ("xTenderForm", tenders => { H6.Call(tenders, "PerformTenderClick", "Cash"); H6.Press("Save")(tenders); }),
                    ("xCashAmtPrompt", H6.Type("6.00", "OK")));
            }
            finally { Settings.PrintingSettings.Default.ServiceOrderPrinter = printer; }

            var check = store.Central();
            var order = check.GetEntities<ServiceHeader>(new RdbQuery(typeof(ServiceHeader))).Single(h => h.CustomerCode == ownerCode);
            Assert.Equal(bikeId, order.ServiceObjectId);
            Assert.Equal("In Repair", order.Status);
            Assert.Equal(60m, order.TotalEstimate);
            var work = Assert.Single(check.GetEntities<ServiceWork>(new RdbQuery(typeof(ServiceWork))).Where(w => w.ServiceHeaderId == order.Id));
            Assert.Equal("H6 tune-up", work.Description);
            Assert.Equal(60m, work.PriceEstimate);
            Assert.Equal(6m, cServiceTender.getList(order).Sum(t => t.Amount));
            string print = H6.Printed("H6SVPRN");
            Assert.Matches(@"Total Services\s+60\.00", print);
        }
    }
}
