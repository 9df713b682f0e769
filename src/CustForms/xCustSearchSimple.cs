/*
 * Lets a cashier find a customer by the start of the last name, e-mail or phone, then pick one
 * from a list. The constructor lays out the fields and wires Enter, Search, Select, double-click
 * and Cancel. Search fills the list with Found items built from cCustSearchView.getList, and
 * SelectCustomer reloads the chosen row as a Customer entity. ShowForm runs the dialog modally and
 * returns mReturn. Only SelectCustomer fills mReturn, so a cancelled or closed dialog returns it
 * exactly as it was constructed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.ModelHelpers;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.CustForms
{
    // The simple customer search (terminal option CustSearchSimple): last name, e-mail or phone
    // starts, then one customer of the company is picked.
    public class xCustSearchSimple : XtraForm
    {
        private readonly TextEdit textLastName = new TextEdit(), textEmail = new TextEdit(), textPhone = new TextEdit();
        private readonly ListBoxControl listResults = new ListBoxControl();
        /// <summary>
        /// Only SelectCustomer sets Customer and isContinue here; ShowForm returns this object
        /// however the dialog was closed.
        /// </summary>
        private readonly cCustSelectItem mReturn = new cCustSelectItem();

        /// <summary>
        /// One list entry. It holds the customer code used to reload the customer, and the line the
        /// list box shows through ToString.
        /// </summary>
        private class Found
        {
            public long CustomerCode; public string Text;
            public override string ToString() { return Text; }
        }

        public xCustSearchSimple()
        {
            Text = "Customer Search";
            ClientSize = new Size(480, 380);
            StartPosition = FormStartPosition.CenterParent;
            // Rows start at 12 and step by 30, so after the three fields y is 102. The list then
            // sits at 108 with height 218, ending at 326, just above the buttons at 340.
            int y = 12;
            foreach (var field in new[] { Tuple.Create("Last Name", textLastName), Tuple.Create("Email", textEmail), Tuple.Create("Phone", textPhone) })
            {
                Controls.Add(new LabelControl { Text = field.Item1, Location = new Point(12, y + 4) });
                field.Item2.Location = new Point(100, y);
                field.Item2.Size = new Size(260, 22);
                // Enter in any of the three boxes runs the same search as the Search button.
                field.Item2.KeyPress += (s, e) => { if (e.KeyChar == (char)Keys.Enter) Search(); };
                Controls.Add(field.Item2);
                y += 30;
            }
            var buttonSearch = new SimpleButton { Text = "Search", Location = new Point(370, 12), Size = new Size(98, 28) };
            var buttonSelect = new SimpleButton { Text = "Select", Location = new Point(266, 340), Size = new Size(98, 30) };
            var buttonCancel = new SimpleButton { Text = "Cancel", Location = new Point(370, 340), Size = new Size(98, 30) };
            listResults.Location = new Point(12, y + 6);
            listResults.Size = new Size(456, 320 - y);
            buttonSearch.Click += (s, e) => Search();
            buttonSelect.Click += (s, e) => SelectCustomer();
            listResults.DoubleClick += (s, e) => SelectCustomer();
            buttonCancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { buttonSearch, listResults, buttonSelect, buttonCancel });
        }

        public static cCustSelectItem ShowForm()
        {
            using (var form = new xCustSearchSimple())
            {
                form.ShowDialog();
                return form.mReturn;
            }
        }

        private void Search()
        {
            // Each box is trimmed before the lookup. Rows with Inactive equal to true are dropped;
            // rows where it is null or false are kept.
            listResults.DataSource = cCustSearchView.getList(textLastName.Text.Trim(), textEmail.Text.Trim(), textPhone.Text.Trim())
                .Where(c => c.Inactive != true)
                .Select(c => new Found { CustomerCode = c.CustomerCode, Text = string.Format("{0}, {1}   {2}   {3}", c.LastName, c.FirstName, c.Phone, c.Email) })
                .ToList();
        }

        private void SelectCustomer()
        {
            var found = listResults.SelectedItem as Found;
            if (found == null) return;
            var query = new RdbQuery(typeof(Customer));
            query.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, found.CustomerCode);
            // The list row is only a search view, so the full Customer is fetched by its code. If
            // none is found, the form stays open and mReturn is left untouched.
            Customer customer = cPersMgr.GetEntity<Customer>(query, cCompany.StrategyVar);
            if (customer == null || customer.IsNullEntity) return;
            mReturn.Customer = customer;
            mReturn.isContinue = true;
            Close();
        }
    }
}
