using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Prompts;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.AddressEntry
{
    // enters or edits one of a customer's addresses (CustomerAddress with its Addresses row); the caller saves
    public class AddressSearchAndSelection : xPromptForm
    {
        readonly TextBox textNickname = new TextBox(), textAddress1 = new TextBox(), textAddress2 = new TextBox(),
            textCity = new TextBox(), textState = new TextBox(), textZip = new TextBox();
        bool accepted;

        AddressSearchAndSelection(string title) : base(title, "", 420, 300)
        {
            var table = AddBody(new TableLayoutPanel { ColumnCount = 2 });
            Add(table, "Name", textNickname); Add(table, "Address", textAddress1); Add(table, "", textAddress2);
            Add(table, "City", textCity); Add(table, "State", textState); Add(table, "Zip", textZip);
            CancelButton = AddButton("Cancel", (s, e) => Close());
            AcceptButton = AddButton("Save", (s, e) =>
            {
                if (textAddress1.Text.Trim() == "" || textCity.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Enter the street address and city.");
                    return;
                }
                accepted = true;
                Close();
            });
        }

        static void Add(TableLayoutPanel table, string label, TextBox box)
        {
            box.Width = 260;
            table.Controls.Add(new Label { Text = label, AutoSize = true });
            table.Controls.Add(box);
        }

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
