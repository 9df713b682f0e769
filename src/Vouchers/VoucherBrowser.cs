/*
 * Lets the user pick a voucher and builds a VoucherDocWrapper to redeem it. The list stays empty
 * until SetItemsToPuchase or the search box triggers LoadData, which lists every voucher that is
 * neither in the redeemed state nor expired and that matches the search. Choose names the
 * voucher's owner, employee first and customer second, caps the redeemed value by the document's
 * amount due, stores the result in VoucherWrapper and closes with OK. A voucher with no known
 * owner is refused and the form stays open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.Services;
using FrontEndV1_4.Vouchers.LookupModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using Model.Unmapped.Vouchers;

namespace FrontEndV1_4.Vouchers
{
    // finds a voucher by number or barcode and redeems it toward the document: OK when one is chosen
    public class VoucherBrowser : xPromptForm
    {
        readonly TextBox textSearch = new TextBox();
        readonly ListBox list = new ListBox();
        cTempHeader docHeader;

        public VoucherDocWrapper VoucherWrapper { get; private set; }

        public VoucherBrowser() : base("Vouchers", "Voucher number or barcode:", 520, 380)
        {
            textSearch.Dock = DockStyle.Top;
            // Each keystroke fetches the voucher states and all vouchers again, then filters them.
            textSearch.TextChanged += (s, e) => LoadData();
            list.Dock = DockStyle.Fill;
            list.DoubleClick += (s, e) => Choose();
            panelBody.Controls.Add(list);
            panelBody.Controls.Add(textSearch);
            CancelButton = AddButton("Cancel", (s, e) => { DialogResult = DialogResult.Cancel; Close(); });
            AcceptButton = AddButton("Redeem", (s, e) => Choose());
        }

        // the document the voucher pays toward: its amount due caps the redeemed value, its lines are the items bought
        public void SetItemsToPuchase(cTempHeader pHeader)
        {
            docHeader = pHeader;
            LoadData();
        }

        void LoadData()
        {
            list.Items.Clear();
            // The redeemed state is the first state whose display name contains "Redeemed".
            Guid redeemed = VoucherManagementService.GetVoucherStates().FirstOrDefault(i => i.DisplayName.Contains("Redeemed"))?.Guid ?? Guid.Empty;
            string text = textSearch.Text.Trim();
            // A voucher still shows on its expiry date. An empty search lists all vouchers;
            // otherwise the number must contain the text, or the barcode must equal it exactly.
            foreach (VoucherDoc v in VoucherManagementService.GetAllVoucherDocs()
                .Where(v => v.VoucherState_Guid != redeemed && (v.ExpireDate == null || v.ExpireDate >= DateTime.Today))
                .Where(v => text == "" || (v.VoucherNumber ?? "").Contains(text) || (v.VoucherBarcode ?? "") == text))
                list.Items.Add(new Item(v));
        }

        void Choose()
        {
            var item = list.SelectedItem as Item;
            if (item == null) return;
            VoucherDoc v = item.Voucher;
            var w = new VoucherDocWrapper { Voucher = v };
            // An employee owner wins: its full name goes into FirstName and LastName is left
            // empty. The customer is looked up only when no employee was found.
            if (v.EmployeeId != null)
            {
                RdbQuery q = new RdbQuery(typeof(Employee));
                q.AddClause(EmployeeDataRow.EmployeeIdEntityColumn, EntityQueryOp.EQ, v.EmployeeId);
                Employee emp = cPersMgr.GetEntity<Employee>(q, QueryStrategy.Normal);
                if (!emp.IsNullEntity) { w.Employee = emp; w.IsEmployee = true; w.FirstName = emp.FullName; w.LastName = ""; w.PurchaserId = emp.EmployeeId; }
            }
            if (w.Employee == null && v.CustomerCode != null)
            {
                Customer cust = cCustomerAddress.GetCustomer(v.CustomerCode);
                if (!cust.IsNullEntity) { w.Customer = cust; w.FirstName = cust.FirstName; w.LastName = cust.LastName; w.PurchaserId = cust.CustomerCode; }
            }
            // With no owner, no wrapper is stored and the dialog stays open.
            if (w.Employee == null && w.Customer == null)
            {
                XtraMessageBox.Show("This voucher belongs to no customer or employee.");
                return;
            }
            decimal due = docHeader == null ? v.Value : docHeader.TotalDue;
            // The value is the smaller of the voucher's value and the amount due, but never below
            // zero: a voucher of 50 against 30 due redeems 30, against a due of -5 it redeems 0,
            // and with no document it redeems its full value.
            w.RedeemValue = Math.Max(0m, Math.Min(v.Value, due));
            // Each line gives "Sku Description", joined by commas; with no document the list is
            // empty.
            w.Items = docHeader == null ? "" : string.Join(", ", docHeader.DetailList.Select(d => d.Sku + " " + d.Description));
            VoucherWrapper = w;
            DialogResult = DialogResult.OK;
            Close();
        }

        class Item
        {
            public Item(VoucherDoc v) { Voucher = v; }
            public VoucherDoc Voucher;
            /// <summary>
            /// The ListBox shows this text: number, barcode, value as currency and expiry as a
            /// short date.
            /// </summary>
            public override string ToString() { return string.Format("{0}  {1}  {2:C}  expires {3:d}", Voucher.VoucherNumber, Voucher.VoucherBarcode, Voucher.Value, Voucher.ExpireDate); }
        }
    }
}
