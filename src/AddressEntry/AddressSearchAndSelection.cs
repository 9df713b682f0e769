/*
 * Dialog for entering or editing one customer address, created only by its two static methods. The
 * search button sends the typed text to GoogleApiService and lists each result. Choosing a result
 * parses its text with AddressParser_Lite into the street, city, state and zip boxes, which the
 * user can still change. Save closes the dialog only when street and city are filled, and marks it
 * accepted. After ShowDialog returns, CreateNewAddress or EditAddress copies the boxes through
 * CopyTo into a CustomerAddress and its Addresses row; otherwise they return null.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.AddressEntry
{
    // enters or edits one of a customer's addresses (CustomerAddress with its Addresses row); the caller saves.
    // Search looks the typed words up in the Places text search (GoogleApiService); the address picked from the list fills the fields.
    public class AddressSearchAndSelection : xPromptForm
    {
        readonly TextBox textSearch = new TextBox { Name = "textSearch" }, textNickname = new TextBox(), textAddress1 = new TextBox(), textAddress2 = new TextBox(),
            textCity = new TextBox(), textState = new TextBox(), textZip = new TextBox();
        readonly ListBox listFound = new ListBox { Name = "listFound", Height = 64 };
        readonly SimpleButton buttonSearch = new SimpleButton { Name = "buttonSearch", Text = "Search" };
        /// <summary>
        /// Set only by Save after its check passes, so Cancel, Esc and closing the window all leave
        /// it false and the static methods return null.
        /// </summary>
        bool accepted;

        AddressSearchAndSelection(string title) : base(title, "", 420, 390)
        {
            var table = AddBody(new TableLayoutPanel { ColumnCount = 2 });
            Add(table, "Search", textSearch); table.Controls.Add(buttonSearch); Add(table, null, listFound);
            Add(table, "Name", textNickname); Add(table, "Address", textAddress1); Add(table, "", textAddress2);
            Add(table, "City", textCity); Add(table, "State", textState); Add(table, "Zip", textZip);
            buttonSearch.Click += buttonSearch_Click;
            listFound.SelectedIndexChanged += listFound_SelectedIndexChanged;
            CancelButton = AddButton("Cancel", (s, e) => Close());
            // A blank or whitespace-only street or city keeps the dialog open with a message.
            IButtonControl save = AcceptButton = AddButton("Save", (s, e) =>
            {
                if (textAddress1.Text.Trim() == "" || textCity.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Enter the street address and city.");
                    return;
                }
                accepted = true;
                Close();
            });
            // Enter in the search box searches
            textSearch.Enter += (s, e) => AcceptButton = buttonSearch;
            // Leaving the search box hands Enter back to Save, so Enter anywhere else saves.
            textSearch.Leave += (s, e) => AcceptButton = save;
        }

        static void Add(TableLayoutPanel table, string label, Control box)
        {
            box.Width = 260;
            if (label != null) table.Controls.Add(new Label { Text = label, AutoSize = true });
            table.Controls.Add(box);
        }

        /// <summary>
        /// Blank search text does nothing. The list is emptied before the awaited query, and each
        /// result is added as an object whose ToString is parsed later. A failure shows its message
        /// and skips the not-found note.
        /// </summary>
        async void buttonSearch_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(textSearch.Text)) return;
            listFound.Items.Clear();
            try
            {
                foreach (object place in await GoogleApiService.Service.QueryAsync(textSearch.Text, CancellationToken.None)) listFound.Items.Add(place);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The address search failed: " + ex.Message);
                return;
            }
            if (listFound.Items.Count == 0) XtraMessageBox.Show("No address was found for \"" + textSearch.Text.Trim() + "\".");
        }

        void listFound_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listFound.SelectedItem == null) return;
            // The parser's Country is not used because the form has no country box; the nickname
            // is left as typed.
            AddressSimple a = AddressParser_Lite.GetAddressFromString(listFound.SelectedItem.ToString());
            textAddress1.Text = a.Address1; textAddress2.Text = a.Address2;
            textCity.Text = a.City; textState.Text = a.State; textZip.Text = a.Zip;
        }

        /// <summary>
        /// Writes the trimmed boxes into ca and stamps its ModifyDate. When ca has no Addresses row
        /// (null or the null entity), one is created in ca's own persistence manager with a
        /// generated id and ca's company code, added to the manager and linked through AddressId.
        /// The id is generated before that link so AddressId gets the new value. The five address
        /// fields are then mirrored into the row.
        /// </summary>
        void CopyTo(CustomerAddress ca)
        {
            ca.Nickname = textNickname.Text.Trim();
            ca.Address1 = textAddress1.Text.Trim(); ca.Address2 = textAddress2.Text.Trim();
            ca.City = textCity.Text.Trim(); ca.State = textState.Text.Trim(); ca.Zip = textZip.Text.Trim();
            ca.ModifyDate = DateTime.Now;
            Addresses a = ca.Addresses;
            if (a == null || a.IsNullEntity)
            {
                PersistenceManager pm = ca.PersistenceManager;
                a = pm.CreateEntity<Addresses>();
                pm.GenerateId(a, AddressesDataRow.AddressIdEntityColumn);
                a.CompanyCode = ca.Companycode;
                a.AddToManager();
                ca.AddressId = a.AddressId;
            }
            a.Address1 = ca.Address1; a.Address2 = ca.Address2; a.City = ca.City; a.State = ca.State; a.Zip = ca.Zip;
            a.ModifyDate = DateTime.Now;
        }

        // a new address of the customer; null when cancelled
        public static CustomerAddress CreateNewAddress(Customer pCustomer, bool isBilling)
        {
            // The nickname box starts as "Billing Address" or "Shipping Address". The
            // CustomerAddress is created in Form1.mPersMgr only after Save, so a cancelled dialog
            // adds nothing to the manager. It gets a generated id, the current company code and
            // the customer's code before CopyTo fills it.
            using (var f = new AddressSearchAndSelection(isBilling ? "New Billing Address" : "New Shipping Address"))
            {
                f.textNickname.Text = isBilling ? "Billing Address" : "Shipping Address";
                f.ShowDialog();
                if (!f.accepted) return null;
                PersistenceManager pm = Form1.mPersMgr;
                CustomerAddress ca = pm.CreateEntity<CustomerAddress>();
                pm.GenerateId(ca, CustomerAddressDataRow.IdEntityColumn);
                ca.Companycode = cCompany.CompanyCode;
                ca.CustomerCode = pCustomer.CustomerCode;
                ca.AddToManager();
                f.CopyTo(ca);
                return ca;
            }
        }

        // changes an address of the customer (a new one when none is given); null when cancelled
        public static CustomerAddress EditAddress(Customer pCustomer, CustomerAddress pAddress)
        {
            // With no address given, this takes the new-address path as a shipping address.
            // Otherwise the boxes start from pAddress, and on Save CopyTo writes straight into
            // that entity, so the returned object is pAddress itself; on cancel pAddress is left
            // unchanged.
            if (pAddress == null) return CreateNewAddress(pCustomer, false);
            using (var f = new AddressSearchAndSelection("Edit Address"))
            {
                f.textNickname.Text = pAddress.Nickname; f.textAddress1.Text = pAddress.Address1; f.textAddress2.Text = pAddress.Address2;
                f.textCity.Text = pAddress.City; f.textState.Text = pAddress.State; f.textZip.Text = pAddress.Zip;
                f.ShowDialog();
                if (!f.accepted) return null;
                f.CopyTo(pAddress);
                return pAddress;
            }
        }
    }
}
