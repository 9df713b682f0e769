using System;
using System.Linq;
using System.Windows.Forms;
using FrontEndV1_4.CustForms;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEndV1_4.Tests
{
    [Collection("store")]
    public class CustomerTests
    {
        private readonly StoreFixture store;
        public CustomerTests(StoreFixture store) { this.store = store; }

        private static void Type(Form f, string field, string text) { H8Dialogs.Field<Control>(f, field).Text = text; }

        private static Customer Saved(long code)
        {
            var pm = new PersistenceManager(false); pm.Connect();
            return pm.GetEntities<Customer>(QueryStrategy.Normal).SingleOrDefault(c => c.CustomerCode == code);
        }

        // A new customer is held back until the required last name is there; the picked address
        // suggestion fills the address fields and is saved as the customer's address.
        [Fact]
        public void ANewCustomerNeedsItsRequiredFieldsAndIsSavedWithThePickedAddress()
        {
            Form1.mPersMgr = store.Central();
            Settings.CustomerSettings.Default.OnNewReqLastName = true;
            var form = new xCustEdit(null);
            bool refused = false;
            var timer = H8Dialogs.Answer(f => { if (!H8Dialogs.IsMessageBox(f)) return false; refused = true; f.Close(); return false; });
            try
            {
                form.Show();
                Type(form, "textFirstName", "Hattie");
                Type(form, "textPhone", "(555) 201-8800");
                H8Dialogs.Call(form, "lookUpEdit1_CloseUp", null, new DevExpress.XtraEditors.Controls.CloseUpEventArgs("12 Elm St, Suite 4, Springfield, IL 62701, USA"));
                Assert.Equal("Springfield", H8Dialogs.Field<Control>(form, "textCity").Text);
                H8Dialogs.Call(form, "buttonEditSave_Click", null, EventArgs.Empty);
                Assert.True(refused);
                var customer = H8Dialogs.Field<Customer>(form, "mCustomer");
                Assert.Null(Saved(customer.CustomerCode));

                Type(form, "textLastName", "H8Hale");
                H8Dialogs.Call(form, "buttonEditSave_Click", null, EventArgs.Empty);
                var saved = Saved(customer.CustomerCode);
                Assert.Equal("Hattie H8Hale", saved.FullName);
                Assert.Equal("5552018800", saved.Phone);
                var pm = store.Central();
                var address = pm.GetEntities<Addresses>(QueryStrategy.Normal).Single(a => a.AddressId == saved.AddressId);
                Assert.Equal(new[] { "12 Elm St", "Suite 4", "Springfield", "IL", "62701", "USA" },
                    new[] { address.Address1, address.Address2, address.City, address.State, address.Zip, address.Country });
            }
            finally { timer.Stop(); Settings.CustomerSettings.Default.OnNewReqLastName = false; form.Dispose(); }
        }

        // Edit unlocks the fields, Save stores the change and queues the row for the customer list's refresh.
        [Fact]
        public void EditingACustomerSavesTheChangeAndQueuesItForTheList()
        {
            var pm = store.Central();
            var c = pm.CreateEntity<Customer>();
            pm.GenerateId(c, CustomerDataRow.CustomerCodeEntityColumn);
            c.CompanyCode = StoreFixture.CompanyCode; c.FirstName = "Ivo"; c.LastName = "H8Old"; c.CustomerId = "H8-C2";
            c.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            var mine = Form1.mPersMgr.GetEntities<Customer>(QueryStrategy.Normal).Single(x => x.CustomerCode == c.CustomerCode);
            using (var form = new xCustEdit(mine))
            {
                form.Show();
                Assert.False(H8Dialogs.Field<Control>(form, "textLastName").Enabled);
                H8Dialogs.Call(form, "buttonEditSave_Click", null, EventArgs.Empty);
                Assert.True(H8Dialogs.Field<Control>(form, "textLastName").Enabled);
                Type(form, "textLastName", "H8New");
                H8Dialogs.Call(form, "buttonEditSave_Click", null, EventArgs.Empty);
            }
            Assert.Equal("H8New", Saved(c.CustomerCode).LastName);
            Assert.True(xCustomerList._timerUpdateDictionary.ContainsKey(c.CustomerCode));
        }
    }
}
