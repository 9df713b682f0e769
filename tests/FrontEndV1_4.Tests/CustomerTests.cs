/*
 * Drives the customer edit form, the customer list and the filter dialog through the Dialogs
 * helpers. Dialogs.Field reads a form's private controls and entities, Dialogs.Call invokes its
 * event handlers, and Dialogs.Answer runs a callback on forms as they open and returns a timer
 * that each test stops in a finally block. Each test seeds rows through a store.Central() manager,
 * saves them, and hands Form1.mPersMgr a fresh manager so the forms load saved data. Results are
 * checked by rereading rows through a separate manager (Saved), or from captured previews, spooled
 * print files and a received email. Settings and static user state changed by a test are reset in
 * finally where shown.
 */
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
    public class CustomerTests : StoreStateTest
    {
        private readonly StoreFixture store;
        public CustomerTests(StoreFixture store) { this.store = store; }

        /// <summary>
        /// Sets the Text of the named private control, the way a user typing into that field would.
        /// </summary>
        private static void Type(Form f, string field, string text) { Dialogs.Field<Control>(f, field).Text = text; }

        /// <summary>
        /// Reads through a new, connected PersistenceManager, so the result shows what the database
        /// holds rather than entities cached by the form's manager. Returns null when no customer
        /// has the code.
        /// </summary>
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
            // Makes the last name required for new customers. It is switched back off in the
            // finally block.
            Settings.CustomerSettings.Default.OnNewReqLastName = true;
            // Passing null opens the form on a new, unsaved customer.
            var form = new xCustEdit(null);
            bool refused = false;
            // Any message box that appears is recorded as a refusal and closed, so the save
            // handler can go on without a user.
            var timer = Dialogs.Answer(f => { if (!Dialogs.IsMessageBox(f)) return false; refused = true; f.Close(); return false; });
            try
            {
                form.Show();
                Type(form, "textFirstName", "Hattie");
                Type(form, "textPhone", "(555) 201-8800");
                // The picked suggestion is split at its commas into address fields: "12 Elm St",
                // "Suite 4", "Springfield", then "IL 62701" as state and zip, and "USA". The city
                // check that follows shows the fields were filled before any save.
                Dialogs.Call(form, "lookUpEdit1_CloseUp", null, new DevExpress.XtraEditors.Controls.CloseUpEventArgs("12 Elm St, Suite 4, Springfield, IL 62701, USA"));
                Assert.Equal("Springfield", Dialogs.Field<Control>(form, "textCity").Text);
                Dialogs.Call(form, "buttonEditSave_Click", null, EventArgs.Empty);
                // Saving without the required last name must raise a message box.
                Assert.True(refused);
                var customer = Dialogs.Field<Customer>(form, "mCustomer");
                // The refused save must store nothing under the new customer's code.
                Assert.Null(Saved(customer.CustomerCode));

                Type(form, "textLastName", "H8Hale");
                Dialogs.Call(form, "buttonEditSave_Click", null, EventArgs.Empty);
                var saved = Saved(customer.CustomerCode);
                Assert.Equal("Hattie H8Hale", saved.FullName);
                // The phone typed as "(555) 201-8800" is expected back as its ten digits only.
                Assert.Equal("5552018800", saved.Phone);
                var pm = store.Central();
                var address = pm.GetEntities<Addresses>(QueryStrategy.Normal).Single(a => a.AddressId == saved.AddressId);
                Assert.Equal(new[] { "12 Elm St", "Suite 4", "Springfield", "IL", "62701", "USA" },
                    new[] { address.Address1, address.Address2, address.City, address.State, address.Zip, address.Country });
            }
            finally { timer.Stop(); Settings.CustomerSettings.Default.OnNewReqLastName = false; form.Dispose(); }
        }

        // Edit unlocks the fields, Save stores the change and queues the row for the customer list's refresh;
        // a customer still holding the placeholder id takes the server's next customer id.
        [Fact]
        public void EditingACustomerSavesTheChangeAndQueuesItForTheList()
        {
            var pm = store.Central();
            var c = pm.CreateEntity<Customer>();
            pm.GenerateId(c, CustomerDataRow.CustomerCodeEntityColumn);
            // "[Customer Id]" is the placeholder id that saving must replace with the server's
            // next numeric customer id.
            c.CompanyCode = StoreFixture.CompanyCode; c.FirstName = "Ivo"; c.LastName = "H8Old"; c.CustomerId = "[Customer Id]";
            c.AddToManager();
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            var mine = Form1.mPersMgr.GetEntities<Customer>(QueryStrategy.Normal).Single(x => x.CustomerCode == c.CustomerCode);
            using (var form = new xCustEdit(mine))
            {
                form.Show();
                // An existing customer opens read-only. The first click on the edit/save button
                // unlocks the fields, and the second saves.
                Assert.False(Dialogs.Field<Control>(form, "textLastName").Enabled);
                Dialogs.Call(form, "buttonEditSave_Click", null, EventArgs.Empty);
                Assert.True(Dialogs.Field<Control>(form, "textLastName").Enabled);
                Type(form, "textLastName", "H8New");
                Dialogs.Call(form, "buttonEditSave_Click", null, EventArgs.Empty);
            }
            Assert.Equal("H8New", Saved(c.CustomerCode).LastName);
            Assert.Matches("^[0-9]+$", Saved(c.CustomerCode).CustomerId);
            // The saved customer's code must be queued in the list's static update dictionary for
            // its refresh.
            Assert.True(xCustomerList._timerUpdateDictionary.ContainsKey(c.CustomerCode));
        }
    
        // The history tabs list the customer's receipts, sales orders and service orders with their
        // totals; Print reprints the focused one (receipt and service order previewed, the sales
        // order sent to the sales-order printer).
        [Fact]
        public void TheHistoryTabsListAndReprintTheCustomersDocuments()
        {
            var pm = store.Central();
            var c = pm.CreateEntity<Customer>();
            pm.GenerateId(c, CustomerDataRow.CustomerCodeEntityColumn);
            c.CompanyCode = StoreFixture.CompanyCode; c.FirstName = "Jo"; c.LastName = "H8History";
            c.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            var r = pm.CreateEntity<ReceiptHeader>();
            pm.GenerateId(r, ReceiptHeaderDataRow.IdEntityColumn);
            r.CompanyCode = StoreFixture.CompanyCode; r.LocationId = "H8CH"; r.ReceiptNum = 8801; r.ReceiptType = ReceiptType.SALE; r.CustomerCode = c.CustomerCode;
            r.SubTotal = 20m; r.Tax = 1.4m; r.Total = 21.4m; r.ReceiptDiscAmt = 0m; r.ReceiptDateTime = DateTime.Now;
            r.AddToManager();
            var so = pm.CreateEntity<SOHeader>();
            pm.GenerateId(so, SOHeaderDataRow.IdEntityColumn);
            so.CompanyCode = StoreFixture.CompanyCode; so.CustomerCode = c.CustomerCode; so.OrderDate = DateTime.Now; so.OrderComplete = false; so.IsVoided = false;
            so.SoNumFull = "H8CH-77"; so.Total = 55m;
            so.AddToManager();
            // The sales order is saved before its detail line is created, so the line can copy
            // so.Id.
            Assert.True(pm.SaveChanges().Ok);
            var line = pm.CreateEntity<SODetail>();
            pm.GenerateId(line, SODetailDataRow.IdEntityColumn);
            line.CompanyCode = StoreFixture.CompanyCode; line.SOId = so.Id; line.Description = "H8 garden bench"; line.Quantity = 2; line.Price = 27.5m; line.ExtPrice = 55m;
            line.AddToManager();
            var sv = pm.CreateEntity<ServiceHeader>();
            pm.GenerateId(sv, ServiceHeaderDataRow.IdEntityColumn);
            sv.CompanyCode = StoreFixture.CompanyCode; sv.CustomerCode = c.CustomerCode; sv.StartDate = DateTime.Now; sv.TotalActual = 80m;
            sv.AddToManager();
            var saved = pm.SaveChanges();
            Assert.True(saved.Ok, saved.Exception?.Message);

            Form1.mPersMgr = store.Central();
            Settings.PrintingSettings.Default.SalesOrderPrinter = "H8 Orders";
            // The spool folder for the named sales-order printer, where the printed order is
            // looked for after the form closes.
            string dir = System.IO.Path.Combine(DevExpress.XtraPrinting.PrinterSpool.Folder, "H8 Orders");
            var previews = new System.Collections.Generic.List<string>();
            var timer = Dialogs.Answer(f =>
            {
                // A form holding just one multiline TextBox is taken as a print preview: its text
                // is kept and the form closed.
                if (f.Controls.Count == 1 && f.Controls[0] is TextBox box && box.Multiline) { previews.Add(box.Text); f.Close(); }
                return false;
            });
            var mine = Form1.mPersMgr.GetEntities<Customer>(QueryStrategy.Normal).Single(x => x.CustomerCode == c.CustomerCode);
            try
            {
                using (var form = new xCustEdit(mine))
                {
                    form.Show();
                    var tabs = Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
                    tabs.SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(form, "tabReciepts");
                    // TrimEnd('0') lets "21.40" or "21.4000" compare as "21.4".
                    Assert.Equal("21.4", Dialogs.Field<Control>(form, "textRecTotal").Text.TrimEnd('0'));
                    Dialogs.Call(form, "btnPrintReciept_Click", null, EventArgs.Empty);
                    tabs.SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(form, "tabSales");
                    // Split('.')[0] keeps the whole part, so "55.00" compares as "55".
                    Assert.Equal("55", Dialogs.Field<Control>(form, "txtSalesOrdersTotal").Text.Split('.')[0]);
                    Dialogs.Call(form, "btnPrintReciept_Click", null, EventArgs.Empty);
                    tabs.SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(form, "tabServiceOrders");
                    Assert.Equal("80", Dialogs.Field<Control>(form, "txtServicesTotal").Text.Split('.')[0]);
                    Dialogs.Call(form, "btnPrintReciept_Click", null, EventArgs.Empty);
                }
            }
            finally { timer.Stop(); Settings.PrintingSettings.Default.SalesOrderPrinter = ""; }
            // Two previews are expected, the receipt and the service order, in that order; the
            // sales order goes to the printer folder instead.
            Assert.Equal(2, previews.Count);
            Assert.Contains("8801", previews[0]);
            Assert.Contains("*****Reprinted*****", previews[0]);
            // \D? allows an optional currency sign before the amount, and 0* allows trailing zeros
            // after "21.4".
            Assert.Matches(@"Total:\s+\D?21\.40*\s", previews[0]);
            Assert.Contains("Service Order Num:", previews[1]);
            // The last file name in sort order is read as the printed sales order.
            string order = System.IO.File.ReadAllText(System.IO.Directory.GetFiles(dir).OrderBy(x => x).Last());
            Assert.Contains("Jo H8History", order);
            Assert.Contains("SO Num: H8CH-77", order);
            Assert.Matches(@"H8 garden bench\s+2\s+27\.50*\s+55\.00*\s", order);
            Assert.Matches(@"Total Due:\s+\D?55\.00", order);
        }

        // The parent picked from the customer list (parents only, never the customer itself) is
        // saved with the customer.
        [Fact]
        public void AParentPickedFromTheCustomerListIsSavedWithTheCustomer()
        {
            var pm = store.Central();
            // Creates an active customer named Kit with the given last name, unsaved until the
            // SaveChanges below.
            Customer New(string last)
            {
                var c = pm.CreateEntity<Customer>();
                pm.GenerateId(c, CustomerDataRow.CustomerCodeEntityColumn);
                c.CompanyCode = StoreFixture.CompanyCode; c.FirstName = "Kit"; c.LastName = last; c.Inactive = false;
                c.AddToManager();
                return c;
            }
            var parent = New("H8Parent");
            var child = New("H8PChild");
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            // A sysadmin user in the fixture company is set before the customer list opens from
            // the edit form.
            cEmployee.currentUser = Form1.mPersMgr.CreateEntity<Employee>();
            cEmployee.currentUser.IsSysadmin = true; cEmployee.currentUser.CompanyCode = StoreFixture.CompanyCode;
            string[] offered = null;
            var timer = Dialogs.Answer(f =>
            {
                // Only the customer list is handled. Its filter "H8P" matches both H8Parent and
                // H8PChild, so the offered names show whether the list leaves out the customer
                // being edited.
                if (!(f is xCustomerList)) return false;
                var filter = Dialogs.Field<cCustBuildFilter>(f, "invFilter");
                filter.LastName = "H8P"; filter.LastName_Check = true;
                ((xCustomerList)f).LoadData();
                var listed = Dialogs.Field<EntityList<Customer>>(f, "mCustomer");
                offered = listed.Select(c => c.LastName).ToArray();
                ((DevExpress.XtraGrid.Views.Grid.GridView)Dialogs.Field<object>(f, "mCustomerGV")).FocusedRowHandle = listed.IndexOf(listed.First(c => c.CustomerCode == parent.CustomerCode));
                Dialogs.Call(f, "buttonSelect_Click", null, EventArgs.Empty);
                return true;
            });
            try
            {
                var mine = Form1.mPersMgr.GetEntities<Customer>(QueryStrategy.Normal).Single(x => x.CustomerCode == child.CustomerCode);
                using (var form = new xCustEdit(mine))
                {
                    form.Show();
                    // The first click unlocks the form, the parent button opens the list answered
                    // above, and the last click saves.
                    Dialogs.Call(form, "buttonEditSave_Click", null, EventArgs.Empty);
                    Dialogs.Call(form, "buttonParentCustSet_Click", null, EventArgs.Empty);
                    Assert.Equal("Kit H8Parent", Dialogs.Field<Control>(form, "textParentCustomer").Text);
                    Dialogs.Call(form, "buttonEditSave_Click", null, EventArgs.Empty);
                }
            }
            finally { timer.Stop(); }
            Assert.Equal(new[] { "H8Parent" }, offered);
            Assert.Equal(parent.CustomerCode, Saved(child.CustomerCode).ParentCustCode);
        }

        // The customer list counts its pages from 1: Next shows the second page, Prev the first again, and a
        // filter set on the second page, by Apply Filter or Change Filter, shows its matches from page 1.
        [Fact]
        public void TheCustomerListPagesFromOneAndAFilterStartsAtTheFirstPage()
        {
            var pm = store.Central();
            // Seeds 22 customers, H3Pg00 to H3Pg20 plus H3PgLov, so with the 20-row page the
            // asserts below expect, page 1 holds H3Pg00 to H3Pg19 and page 2 holds H3Pg20 and
            // H3PgLov.
            foreach (var last in Enumerable.Range(0, 21).Select(i => "H3Pg" + i.ToString("00")).Concat(new[] { "H3PgLov" }))
            {
                var c = pm.CreateEntity<Customer>();
                pm.GenerateId(c, CustomerDataRow.CustomerCodeEntityColumn);
                c.CompanyCode = StoreFixture.CompanyCode; c.LastName = last; c.Inactive = false;
                c.AddToManager();
            }
            Assert.True(pm.SaveChanges().Ok);
            Form1.mPersMgr = store.Central();
            cEmployee.currentUser = Form1.mPersMgr.CreateEntity<Employee>();
            cEmployee.currentUser.IsSysadmin = true; cEmployee.currentUser.CompanyCode = StoreFixture.CompanyCode;
            var timer = Dialogs.Answer(f =>
            {
                // Acts only on a visible filter dialog: it narrows the last name to H3PgLov and
                // applies it, which is what Change Filter below relies on.
                if (!(f is xCustBuildFilter) || !f.Visible) return false;
                Type(f, "textLastName", "H3PgLov");
                Dialogs.Call(f, "buttonUseFilter_Click", null, EventArgs.Empty);
                return true;
            });
            using (var list = new xCustomerList())
            {
                string Shown() => Dialogs.Field<Control>(list, "labelControl1").Text + " " + string.Join(",", Dialogs.Field<EntityList<Customer>>(list, "mCustomer").Select(c => c.LastName));
                var filter = Dialogs.Field<cCustBuildFilter>(list, "invFilter");
                // The list's own filter is set before LoadData, so the first page already holds
                // only H3Pg customers.
                filter.LastName = "H3Pg"; filter.LastName_Check = true;
                try
                {
                    list.LoadData();
                    Assert.StartsWith("Page: 1 H3Pg00,H3Pg01,", Shown());
                    Dialogs.Call(list, "buttonPageNext_Click", null, EventArgs.Empty);
                    Assert.Equal("Page: 2 H3Pg20,H3PgLov", Shown());
                    Dialogs.Call(list, "buttonPagePrev_Click", null, EventArgs.Empty);
                    Assert.StartsWith("Page: 1 H3Pg00,", Shown());
                    Dialogs.Call(list, "buttonPageNext_Click", null, EventArgs.Empty);
                    // Sets "H3Pg" in the grid's auto-filter row while on page 2. Apply must then
                    // show page 1 again.
                    Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(list, "mCustomerGV").SetRowCellValue(DevExpress.XtraGrid.GridControl.AutoFilterRowHandle, Dialogs.Field<DevExpress.XtraGrid.Columns.GridColumn>(list, "colLastName"), "H3Pg");
                    Dialogs.Call(list, "buttonFilterApply_Click", null, EventArgs.Empty);
                    Assert.StartsWith("Page: 1 H3Pg00,", Shown());
                    Dialogs.Call(list, "buttonPageNext_Click", null, EventArgs.Empty);
                    // From page 2, Change Filter opens the dialog answered above. Its single match
                    // must be shown as page 1.
                    Dialogs.Call(list, "buttonChangeFilter_Click", null, EventArgs.Empty);
                    Assert.Equal("Page: 1 H3PgLov", Shown());
                }
                finally { timer.Stop(); }
            }
        }

        // Email on the customer's receipts tab mails the focused receipt, with its lines and total, to the address confirmed.
        [Fact]
        public void EmailOnTheHistoryMailsTheFocusedReceipt()
        {
            var pm = store.Central();
            var c = pm.CreateEntity<Customer>();
            pm.GenerateId(c, CustomerDataRow.CustomerCodeEntityColumn);
            c.CompanyCode = StoreFixture.CompanyCode; c.FirstName = "Lu"; c.LastName = "HdMail"; c.Email = "hdlu@example.com";
            c.AddToManager();
            Assert.True(pm.SaveChanges().Ok);
            // The detail below reuses the header's location "HDMAIL" and number 41.
            var h = ReceiptHeader.Create(pm, StoreFixture.CompanyCode, "HDMAIL", 41, ReceiptType.SALE, 1);
            h.CustomerCode = c.CustomerCode; h.SubTotal = 30m; h.Tax = 2.1m; h.Total = 32.1m; h.ReceiptDiscAmt = 0m;
            var d = ReceiptDetail.Create(pm, StoreFixture.CompanyCode, null, "HDMAIL", 41);
            d.Description = "HD Copper Kettle"; d.Quantity = 3; d.Price = 10m; d.ExtPrice = 30m;
            Assert.True(pm.SaveChanges().Ok);

            Form1.mPersMgr = store.Central();
            // A fresh temp folder for each run, where the local SMTP server writes received
            // messages, so Single() below sees only this test's email.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "hd-mail-" + Guid.NewGuid().ToString("N"));
            var mail = Settings.EmailSettings.Default;
            // The current SMTP settings are kept and restored in the finally block after being
            // pointed at the local server.
            string host = mail.SmtpHost, from = mail.SmtpEmailAddress; int port = mail.SmtpPort;
            mail.SmtpHost = "127.0.0.1"; mail.SmtpPort = 18190; mail.SmtpEmailAddress = "hdstore@example.com";
            var mine = Form1.mPersMgr.GetEntities<Customer>(QueryStrategy.Normal).Single(x => x.CustomerCode == c.CustomerCode);
            try
            {
                // The server listens on 18190, the same port just written into the email settings.
                using (new Smtp.SmtpServer(18190, folder))
                using (var form = new xCustEdit(mine))
                {
                    form.Show();
                    var tabs = Dialogs.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
                    tabs.SelectedTabPage = Dialogs.Field<DevExpress.XtraTab.XtraTabPage>(form, "tabReciepts");
                    // Invokes the Email handler and answers the dialog it opens by typing the
                    // address and clicking Accept.
                    UiSteps.Run(() => Dialogs.Call(form, "buttonEmail_Click", null, EventArgs.Empty),
                        f => { UiSteps.Type(f, "textEmailAddress", "hdlu@example.com"); UiSteps.Click(f, "buttonAccept"); });
                }
                // Exactly one message must have arrived in the folder.
                string eml = System.IO.File.ReadAllText(System.IO.Directory.GetFiles(folder).Single());
                Assert.Contains("X-Envelope-To: hdlu@example.com", eml);
                // The body starts after the first blank line (CRLF CRLF) that ends the headers;
                // the +4 skips that separator.
                string body = eml.Substring(eml.IndexOf("\r\n\r\n") + 4);
                // A base64 body is decoded, with its line breaks removed first, before the text
                // checks.
                if (eml.Contains("Content-Transfer-Encoding: base64")) body = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(body.Replace("\r\n", "")));
                Assert.Contains("HD Copper Kettle", body);
                // Quantity 3, price 10 and extended price 30, each allowed trailing zeros.
                Assert.Matches(@"\s3\.0*\s+10\.0*\s+30\.0*\s", body);
                Assert.Matches(@"Total:\s+\D?32\.10*\s", body);
            }
            finally { mail.SmtpHost = host; mail.SmtpPort = port; mail.SmtpEmailAddress = from; }
        }
}
}
