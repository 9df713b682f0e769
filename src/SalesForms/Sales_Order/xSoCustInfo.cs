/*
 * Shows and edits the customer part of a sales-order header in a small borderless dialog: the
 * customer name, notes, terms, the ship-to-customer flag, and the ship-to and bill-to addresses.
 * Every edit is written straight into the shared cTempHeader, so the caller sees changes without
 * any save step on this form. ChangeCustomer reloads the customer's address list, rebinds both
 * lookups through one BindingSource and maps the header's address ids to display labels. Picking a
 * lookup row maps the label back to an id. Each lookup popup gets an extra button that creates a
 * new address, saves it, renames any older address with the same nickname, and then refreshes.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using FrontEndV1_4.AddressEntry;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FrontEndV1_4.SalesForms.Sales_Order
{
    public class xSoCustInfo : XtraForm
    {
        /// <summary>
        /// Header being edited. It is handed in by the caller and changed in place by every handler
        /// below.
        /// </summary>
        public cTempHeader docHeader;
        /// <summary>
        /// Address rows behind mCustAddressBS. The list is replaced on each reload rather than
        /// edited, so the binding source must be re-pointed at it after every reload.
        /// </summary>
        private List<cCustomerAddress> mCustAddress;
        private LabelControl labelControl1;
        private TextEdit textCustName;
        private CheckEdit checkDropShip;
        private CheckEdit mShipToCustomer_CE;
        private BindingSource mCustAddressBS;
        private TextEdit textCustTerms;
        private LabelControl labelControl8;
        private TextEdit textCustNotes;
        private LabelControl labelControl4;
        private LabelControl labelControl7;
        private LabelControl labelControl2;
        private PanelControl panelSoCust;
        private LabelControl labelBillTo;
        private LookUpEdit lookupBilling;
        private LabelControl labelCustomerAddress;
        private LookUpEdit lookupShipping;
        /// <summary>
        /// Paired flags for the shipping popup. The add button is created only while one of them is
        /// true, and both are cleared once it exists.
        /// </summary>
        private bool _styleChangedStandalone = false;
        private bool _firstTimeStandalone = true;
        /// <summary>
        /// Same pair for the billing popup.
        /// </summary>
        private bool _styleChangedStandalone2 = false;
        private bool _firstTimeStandalone2 = true;
        private IContainer components = null;
        /// <summary>
        /// Notes, terms and popup handlers are attached here; the other controls get their handlers
        /// in InitializeComponent.
        /// </summary>
        public xSoCustInfo(cTempHeader currHeader)
        {
            this.InitializeComponent();
            this.Text = "Sales Order Customer Info";
            this.docHeader = currHeader;
            this.textCustNotes.EditValueChanged += (new EventHandler(this.TextCustNotes_EditValueChanged));
            this.textCustTerms.EditValueChanged += (new EventHandler(this.TextCustTerms_EditValueChanged));
            this.lookupShipping.Properties.Popup += (new EventHandler(this.ShipToAddress_LookUpEditOnPopup));
            this.lookupBilling.Properties.Popup += (new EventHandler(this.ShipToAddressToCustomer_LookUpEditOnPopup));
        }

        /// <summary>
        /// Adds an "Add Billing Address" button to the billing lookup's popup window the first time
        /// it opens. The button sits in the bottom-right corner: for a 500×100 popup it lands at
        /// (360, 80).
        /// </summary>
        private void ShipToAddressToCustomer_LookUpEditOnPopup(object sender, EventArgs e)
        {
            Control control = ((IPopupControl)sender).PopupWindow;

            if (this._firstTimeStandalone2 || this._styleChangedStandalone2)
            {
                var simpleButton = new SimpleButton
                {
                    Name = "btnAddBillingAddress",
                    Text = "Add Billing Address",
                    Width = 140,
                    Height = 19,
                    Location = new Point(control.Width - 140, control.Height - 20)
                };
                simpleButton.Click += new EventHandler(this.X_Click);
                control.Controls.Add(simpleButton);
                this._firstTimeStandalone2 = false;
                this._styleChangedStandalone2 = false;
            }
        }

        /// <summary>
        /// Creates a billing address for the header's customer and saves it. It then gives any
        /// other address that had the same nickname a free "Alternate_n" name, saves those
        /// addresses with the customer, and refreshes the lookups.
        /// </summary>
        private void X_Click(object sender, EventArgs e)
        {
            var customerAddress = AddressSearchAndSelection.CreateNewAddress(this.docHeader.Customer,true /*is this a billing address*/);
            if (customerAddress == null)
                return;

            // A cancelled save, or one with nothing to do, stops here before any renaming or
            // refresh.
            var result = Form1.mPersMgr.SaveChanges();
            if (result == SaveResult.Cancelled || result == SaveResult.NoOperation)
                return;

            // On a form opened with ShowDialog, setting DialogResult closes the form once this
            // handler returns, so the refresh below runs just before it closes.
            this.DialogResult = DialogResult.OK;
            var entityList = new List<Entity>();
            var num = 1;
            // Reads every address of this customer in the current company, going to the data
            // source first and then the cache.
            var query = new RdbQuery(typeof(CustomerAddress));
            query.AddClause(CustomerAddressDataRow.CompanycodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(CustomerAddressDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, this.docHeader.CustomerCode);
            var entityList1 = new EntityList<CustomerAddress>();
            entityList1.ReplaceRange(Form1.mPersMgr.GetEntities<CustomerAddress>(query,
                IdeaBlade.Persistence.QueryStrategy.DataSourceThenCache));

            foreach (var entityAddress in entityList1)
            {
                // Only an older address whose nickname clashes with the new one is renamed.
                // Example: the new address is "Home", an old one is also "Home", and "Alternate_1"
                // already exists. num skips to 2, the old address becomes "Alternate_2", and num
                // moves on to 3 for the next clash.
                if (customerAddress.Nickname == entityAddress.Nickname && !(customerAddress.Id == entityAddress.Id))
                {
                    while (entityList1.Any(x => x.Nickname == string.Format("Alternate_{0}", num))) num++;
                    entityAddress.Nickname = string.Format("Alternate_{0}", num++);
                }

                // Every address goes into the save list, renamed or not.
                entityList.Add(entityAddress);
            }

            entityList.Add(this.docHeader.Customer);
            Form1.mPersMgr.SaveChanges(entityList);
            this.ChangeCustomer();


        }

        /// <summary>
        /// Opens the form modally for the given header and disposes it when the dialog closes.
        /// </summary>
        public static void ShowForm(cTempHeader currHeader)
        {
            using (var xsoCustInfo = new xSoCustInfo(currHeader))
                xsoCustInfo.ShowDialog();
        }

        /// <summary>
        /// Starts with an empty list so the null-customer path in ChangeCustomer has something to
        /// clear.
        /// </summary>
        private void xSoCustInfo_Load(object sender, EventArgs e)
        {
            this.mCustAddress = new List<cCustomerAddress>();
            this.textCustName.Text = this.docHeader.CustomerName;
            this.ChangeCustomer();
        }

        /// <summary>
        /// Shipping-side twin of the billing popup handler; its button runs Z_Click.
        /// </summary>
        private void ShipToAddress_LookUpEditOnPopup(object sender, EventArgs eventArgs)
        {
            var control = ((IPopupControl)sender).PopupWindow;

            if (this._firstTimeStandalone || this._styleChangedStandalone)
            {
                var sButton = new SimpleButton
                {
                    Name = "btnAddShippingAddress",
                    Text = "Add Shipping Address",
                    Width = 140,
                    Height = 19,
                    Location = new Point(control.Width - 140, control.Height - 20)
                };
                sButton.Click += new EventHandler(Z_Click);
                control.Controls.Add(sButton);
                this._firstTimeStandalone = false;
                this._styleChangedStandalone = false;
            }


        }
        /// <summary>
        /// Creates a shipping address, saves it and re-reads the customer from the data source. It
        /// then renames nickname clashes among that customer's addresses, as X_Click does. The
        /// re-read customer is put back on the header before refreshing.
        /// </summary>
        private void Z_Click(object sender, EventArgs e)
        {
            var customerAddress = AddressSearchAndSelection.CreateNewAddress(this.docHeader.Customer, false //is this a billing address
                );
            if (customerAddress == null)
                return;

            var result = Form1.mPersMgr.SaveChanges();
            if (result == SaveResult.Cancelled || result == SaveResult.NoOperation)
                return;

            this.DialogResult = DialogResult.OK;

            // The customer is looked up again so its CustomerAddresses collection includes the
            // address just saved.
            var customer = this.GetCustomer(this.docHeader.CustomerCode);

            var list = new List<CustomerAddress>();
            var num = 1;
            foreach (var address in customer.CustomerAddresses)
            {
                if (customerAddress.Nickname == address.Nickname && !(customerAddress.Id == address.Id))
                {
                    while (customer.CustomerAddresses.Any(x => x.Nickname == string.Format("Alternate_{0}", num))) num++;
                    address.Nickname = string.Format("Alternate_{0}", num++);
                }
                list.Add(address);
            }
            Form1.mPersMgr.SaveChanges(list);
            this.docHeader.Customer = customer;
            this.ChangeCustomer();
        }

        /// <summary>
        /// Returns the first customer in the current company with this code, or null when none
        /// matches.
        /// </summary>
        private Customer GetCustomer(long? code)
        {
            var query = new RdbQuery(typeof(Customer));
            query.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            query.AddClause(CustomerDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, code);
            var entityList = new EntityList<Customer>();
            entityList.ReplaceRange(cPersMgr.GetEntities<Customer>(query, IdeaBlade.Persistence.QueryStrategy.DataSourceThenCache));
            return entityList.FirstOrDefault();
        }

        /// <summary>
        /// Public entry point for callers: it resets the address list and name box from docHeader,
        /// then runs the full refresh.
        /// </summary>
        public void ChangeCustomer(cTempHeader aHeader)
        {
            this.mCustAddress = new List<cCustomerAddress>();
            this.textCustName.Text = this.docHeader.CustomerName;
            this.ChangeCustomer();
        }

        /// <summary>
        /// With no customer, the list is emptied. Otherwise it is reloaded, and any stored ship-to
        /// or bill-to id that is not among the customer's addresses falls back to the customer's
        /// own AddressId. Header text fields and both lookups are then rebound.
        /// </summary>
        private void ChangeCustomer()
        {
            if (cCustomer.isNullEntity(docHeader.Customer))
            {
                cDebug.log_Customers("No customer found for Sales Order");
                this.mCustAddress.Clear();
            }

            else
            {
                cDebug.log_Customers("Customer found for Sales Order");
                this.mCustAddress = cCustomerAddress.getList(this.docHeader.Customer);
                // Example: ShipToAddressId 42 with addresses 7 and 9 on file; 42 is missing, so
                // ship-to becomes Customer.AddressId.
                if (!this.mCustAddress.Exists(pItem => pItem.AddressId == this.docHeader.ShipToAddressId))
                    this.docHeader.ShipToAddressId = this.docHeader.Customer.AddressId;
                if (!this.mCustAddress.Exists(pItem => pItem.AddressId == this.docHeader.BillToAddressId))
                    this.docHeader.BillToAddressId = this.docHeader.Customer.AddressId;
            }

            this.textCustNotes.Text = this.docHeader.CustNotes;
            this.textCustTerms.Text = this.docHeader.CustTerms;
            // The binding source is re-pointed at the new list before the lookups use it, so they
            // show the current rows.
            this.mCustAddressBS.DataSource = this.mCustAddress;
            this.mShipToCustomer_CE.Checked = this.docHeader.ShipToCustomer ?? false;
            this.lookupShipping.Properties.DataSource = this.mCustAddressBS;
            this.lookupBilling.Properties.DataSource = this.mCustAddressBS;
            // The lookups use DisplayLabel as their value member, so the id is turned into its
            // label. An id with no row yields "", which leaves the lookup without a matching row.
            this.lookupShipping.EditValue = this.GetDisplayName(this.docHeader.ShipToAddressId);
            // Blank lookup text means no address matched, so the address block under it is
            // cleared.
            if (lookupShipping.Text == "") labelCustomerAddress.Text = "";
            this.lookupBilling.EditValue = this.GetDisplayName(this.docHeader.BillToAddressId);
            if (lookupBilling.Text == "") labelBillTo.Text = "";
            this.textCustNotes.Focus();
            // Runs the label and id update directly, so it happens even if setting EditValue above
            // raised no change event.
            this.UpdateShipLabel(lookupShipping.Text);
            this.UpdateBillLabel(lookupBilling.Text);
        }

        public void FocusCustName() => this.textCustName.Focus();

        /// <summary>
        /// Finds the first address whose DisplayLabel equals the text. It returns null when none
        /// does; with duplicate labels, the earlier row wins.
        /// </summary>
        private cCustomerAddress GetCustomerAddress(string displayName)
        {
            Predicate<cCustomerAddress> predicate =
                pItem => pItem.DisplayLabel == displayName;
            var customerAddress = this.mCustAddress.Find(predicate);
            return customerAddress;
        }

        /// <summary>
        /// Reverse of GetCustomerAddress: returns the label for an id, or "" when no row has that
        /// id.
        /// </summary>
        private string GetDisplayName(long? addressId)
        {
            var str = "";
            Predicate<cCustomerAddress> predicate = pItem => pItem.AddressId == addressId;
            var customerAddress = this.mCustAddress.Find(predicate);
            if (customerAddress != null)
                str = customerAddress.DisplayLabel;
            return str;
        }

        /// <summary>
        /// Shows the chosen billing address and stores its id in the header. If no row has this
        /// label, Find returns null and the dereference throws. The catch only logs it, so the
        /// label and BillToAddressId keep their previous values.
        /// </summary>
        private void UpdateBillLabel(string value)
        {
            try
            {
                var str = value;
                var customerAddress = this.GetCustomerAddress(str);

                this.labelBillTo.Text = customerAddress.AddressLabel;
                this.docHeader.BillToAddressId = customerAddress.AddressId;

            }
            catch (Exception exception)
            {
                cDebug.log_Exception(exception);
            }
        }

        /// <summary>
        /// Reloads the address list, resets bill-to to the customer's own AddressId, and rebinds
        /// everything the same way ChangeCustomer does.
        /// </summary>
        private void UpdateBillLabel(Addresses address)
        {
            try
            {
                this.mCustAddress = cCustomerAddress.getList(this.docHeader.Customer);
                this.docHeader.BillToAddressId = this.docHeader.Customer.AddressId;
                this.textCustNotes.Text = this.docHeader.CustNotes;
                this.textCustTerms.Text = this.docHeader.CustTerms;
                this.mCustAddressBS.DataSource = this.mCustAddress;
                this.mShipToCustomer_CE.Checked = this.docHeader.ShipToCustomer ?? false;
                this.lookupShipping.Properties.DataSource = this.mCustAddressBS;
                this.lookupBilling.Properties.DataSource = this.mCustAddressBS;
                this.lookupShipping.EditValue = this.GetDisplayName(this.docHeader.ShipToAddressId);
                if (lookupShipping.Text == "") labelCustomerAddress.Text = "";
                this.lookupBilling.EditValue = this.GetDisplayName(this.docHeader.BillToAddressId);
                if (lookupBilling.Text == "") labelBillTo.Text = "";
                this.textCustNotes.Focus();
                this.UpdateShipLabel(lookupShipping.Text);
                this.UpdateBillLabel(lookupBilling.Text);
            }
            catch (Exception exception)
            {
                cDebug.log_Exception(exception);
            }
        }

        /// <summary>
        /// Same as the billing overload above, but it resets ship-to to the customer's own
        /// AddressId.
        /// </summary>
        private void UpdateShipLabel(Addresses address)
        {
            try
            {
                this.mCustAddress = cCustomerAddress.getList(this.docHeader.Customer);
                this.docHeader.ShipToAddressId = this.docHeader.Customer.AddressId;
                this.textCustNotes.Text = this.docHeader.CustNotes;
                this.textCustTerms.Text = this.docHeader.CustTerms;
                this.mCustAddressBS.DataSource = this.mCustAddress;
                this.mShipToCustomer_CE.Checked = this.docHeader.ShipToCustomer ?? false;
                this.lookupShipping.Properties.DataSource = this.mCustAddressBS;
                this.lookupBilling.Properties.DataSource = this.mCustAddressBS;
                this.lookupShipping.EditValue = this.GetDisplayName(this.docHeader.ShipToAddressId);
                if (lookupShipping.Text == "") labelCustomerAddress.Text = "";
                this.lookupBilling.EditValue = this.GetDisplayName(this.docHeader.BillToAddressId);
                if (lookupBilling.Text == "") labelBillTo.Text = "";
                this.textCustNotes.Focus();
                this.UpdateShipLabel(lookupShipping.Text);
                this.UpdateBillLabel(lookupBilling.Text);
            }
            catch (Exception exception)
            {
                cDebug.log_Exception(exception);
            }
        }

        /// <summary>
        /// Shipping twin of UpdateBillLabel(string): on a label match it updates the address block
        /// and ShipToAddressId. With no match, the exception is logged and both stay as they were.
        /// </summary>
        private void UpdateShipLabel(string value)
        {
            try
            {
                var str = value;
                var customerAddress = this.GetCustomerAddress(str);

                this.labelCustomerAddress.Text = customerAddress.AddressLabel;
                this.docHeader.ShipToAddressId = customerAddress.AddressId;
            
            }
            catch (Exception exception)
            {
                cDebug.log_Exception(exception);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter (character 13) runs a customer search with the typed text, then refreshes
        /// everything from whatever customer the header now holds.
        /// </summary>
        private void textCustName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                this.docHeader.FindCustomer(this.textCustName.Text);
                this.ChangeCustomer();
            }
        }

        /// <summary>
        /// Clears the box on focus so the user types a fresh search text.
        /// </summary>
        private void textCustName_Enter(object sender, EventArgs e)
        {
            this.textCustName.Text = "";
        }

        /// <summary>
        /// On leaving, the box shows the header's customer name again, whether or not a search
        /// changed it.
        /// </summary>
        private void textCustName_Leave(object sender, EventArgs e)
        {
            this.textCustName.Text = this.docHeader.CustomerName;
        }

        /// <summary>
        /// Copies the checkbox into the header; any exception from the assignment is swallowed.
        /// </summary>
        private void mShipToCustomer_CE_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.docHeader.ShipToCustomer = this.mShipToCustomer_CE.Checked;
            }
            catch
            {
            }
        }

        private void checkDropShip_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Terms and notes are written through to the header on every change.
        /// </summary>
        private void TextCustTerms_EditValueChanged(object sender, EventArgs e)
        {
            this.docHeader.CustTerms = this.textCustTerms.Text;
        }

        private void TextCustNotes_EditValueChanged(object sender, EventArgs e)
        {
            this.docHeader.CustNotes = this.textCustNotes.Text;
        }

        /// <summary>
        /// Lookup changes map the selected label back to an address id in the header.
        /// </summary>
        private void lookupShipping_EditValueChanged(object sender, EventArgs e)
        {
            UpdateShipLabel(lookupShipping.Text);
        }

        private void lookupBilling_EditValueChanged(object sender, EventArgs e)
        {
            UpdateBillLabel(lookupBilling.Text);
        }

        /// <summary>
        /// Disposes the designer container, which owns mCustAddressBS.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires most event handlers. Both lookups bind to the same
        /// BindingSource and show seven address columns. Their ValueMember is DisplayLabel, so
        /// their values are label strings rather than ids.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.labelControl1 = new LabelControl();
            this.textCustName = new TextEdit();
            this.checkDropShip = new CheckEdit();
            this.mShipToCustomer_CE = new CheckEdit();
            this.textCustTerms = new TextEdit();
            this.labelControl8 = new LabelControl();
            this.textCustNotes = new TextEdit();
            this.labelControl4 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.panelSoCust = new PanelControl();
            this.labelBillTo = new LabelControl();
            this.lookupBilling = new LookUpEdit();
            this.mCustAddressBS = new BindingSource(this.components);
            this.labelCustomerAddress = new LabelControl();
            this.lookupShipping = new LookUpEdit();
            this.textCustName.Properties.BeginInit();
            this.checkDropShip.Properties.BeginInit();
            this.mShipToCustomer_CE.Properties.BeginInit();
            this.textCustTerms.Properties.BeginInit();
            this.textCustNotes.Properties.BeginInit();
            this.panelSoCust.BeginInit();
            this.panelSoCust.SuspendLayout();
            this.lookupBilling.Properties.BeginInit();
            ((ISupportInitialize)this.mCustAddressBS).BeginInit();
            this.lookupShipping.Properties.BeginInit();
            this.SuspendLayout();
            this.labelControl1.Location = new Point(3, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(46, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Customer";
            this.textCustName.Location = new Point(55, 2);
            this.textCustName.Name = "textCustName";
            this.textCustName.Properties.AppearanceDisabled.BackColor = Color.White;
            this.textCustName.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.textCustName.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustName.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustName.Size = new Size(180, 20);
            this.textCustName.TabIndex = 1;
            this.textCustName.Enter += new EventHandler(this.textCustName_Enter);
            this.textCustName.KeyPress += new KeyPressEventHandler(this.textCustName_KeyPress);
            this.textCustName.Leave += new EventHandler(this.textCustName_Leave);
            this.checkDropShip.Location = new Point(118, 22);
            this.checkDropShip.Name = "checkDropShip";
            this.checkDropShip.Properties.Caption = "Drop Ship to Customer";
            this.checkDropShip.Size = new Size(136, 19);
            this.checkDropShip.TabIndex = 119;
            this.checkDropShip.CheckedChanged += new EventHandler(this.checkDropShip_CheckedChanged);
            this.mShipToCustomer_CE.Location = new Point(3, 22);
            this.mShipToCustomer_CE.Name = "mShipToCustomer_CE";
            this.mShipToCustomer_CE.Properties.Caption = "Ship To Customer";
            this.mShipToCustomer_CE.Size = new Size(109, 19);
            this.mShipToCustomer_CE.TabIndex = 118;
            this.mShipToCustomer_CE.CheckedChanged += new EventHandler(this.mShipToCustomer_CE_CheckedChanged);
            this.textCustTerms.Location = new Point(304, 23);
            this.textCustTerms.Name = "textCustTerms";
            this.textCustTerms.Properties.AppearanceDisabled.BackColor = Color.White;
            this.textCustTerms.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.textCustTerms.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustTerms.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustTerms.Size = new Size(208, 20);
            this.textCustTerms.TabIndex = 129;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl8.Location = new Point(256, 23);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new Size(44, 20);
            this.labelControl8.TabIndex = 128;
            this.labelControl8.Text = "Terms";
            this.textCustNotes.Location = new Point(304, 2);
            this.textCustNotes.Name = "textCustNotes";
            this.textCustNotes.Properties.AppearanceDisabled.BackColor = Color.White;
            this.textCustNotes.Properties.AppearanceDisabled.ForeColor = Color.Black;
            this.textCustNotes.Properties.AppearanceDisabled.Options.UseBackColor = true;
            this.textCustNotes.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textCustNotes.Size = new Size(208, 20);
            this.textCustNotes.TabIndex = 127;
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl4.Location = new Point(256, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new Size(44, 20);
            this.labelControl4.TabIndex = 126;
            this.labelControl4.Text = "Notes";
            this.labelControl7.Location = new Point(271, 47);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new Size(27, 13);
            this.labelControl7.TabIndex = 123;
            this.labelControl7.Text = "Bill To";
            this.labelControl2.Location = new Point(14, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(35, 13);
            this.labelControl2.TabIndex = 120;
            this.labelControl2.Text = "Ship To";
            this.panelSoCust.Controls.Add(this.labelBillTo);
            this.panelSoCust.Controls.Add(this.lookupBilling);
            this.panelSoCust.Controls.Add(this.labelCustomerAddress);
            this.panelSoCust.Controls.Add(this.lookupShipping);
            this.panelSoCust.Controls.Add(this.textCustName);
            this.panelSoCust.Controls.Add(this.textCustTerms);
            this.panelSoCust.Controls.Add(this.labelControl1);
            this.panelSoCust.Controls.Add(this.labelControl8);
            this.panelSoCust.Controls.Add(this.mShipToCustomer_CE);
            this.panelSoCust.Controls.Add(this.textCustNotes);
            this.panelSoCust.Controls.Add(this.checkDropShip);
            this.panelSoCust.Controls.Add(this.labelControl4);
            this.panelSoCust.Controls.Add(this.labelControl2);
            this.panelSoCust.Controls.Add(this.labelControl7);
            this.panelSoCust.Location = new Point(2, 2);
            this.panelSoCust.Name = "panelSoCust";
            this.panelSoCust.Size = new Size(517, 106);
            this.panelSoCust.TabIndex = 130;
            this.labelBillTo.Location = new Point(304, 64);
            this.labelBillTo.Name = "labelBillTo";
            this.labelBillTo.Size = new Size(112, 39);
            this.labelBillTo.TabIndex = 133;
            this.labelBillTo.Text = "100 Sample Lane\r\nUnit 1\r\nExampleton, ZZ 00000";
            this.lookupBilling.Location = new Point(304, 44);
            this.lookupBilling.Name = "lookupBilling";
            this.lookupBilling.Properties.Buttons.AddRange(new EditorButton[1]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.lookupBilling.Properties.Columns.AddRange(new LookUpColumnInfo[7]
            {
        new LookUpColumnInfo("Nickname", "Nickname", 55, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("DisplayLabel", "Display Label", 55, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("Address1", "Address1", 68, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("Address2", "Address2", 55, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("City", "City", 29, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("State", "State", 36, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("Zip", "Zip", 24, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default)
            });
            this.lookupBilling.Properties.DataSource = this.mCustAddressBS;
            this.lookupBilling.Properties.DisplayMember = "DisplayLabel";
            this.lookupBilling.Properties.NullText = "[No Address]";
            this.lookupBilling.Properties.PopupFormMinSize = new Size(500, 100);
            this.lookupBilling.Properties.ValueMember = "DisplayLabel";
            this.lookupBilling.Size = new Size(202, 20);
            this.lookupBilling.TabIndex = 132;
            this.lookupBilling.EditValueChanged += new EventHandler(this.lookupBilling_EditValueChanged);
            this.mCustAddressBS.DataSource = typeof(cCustomerAddress);
            this.labelCustomerAddress.Location = new Point(55, 64);
            this.labelCustomerAddress.Name = "labelCustomerAddress";
            this.labelCustomerAddress.Size = new Size(112, 39);
            this.labelCustomerAddress.TabIndex = 131;
            this.labelCustomerAddress.Text = "100 Sample Lane\r\nUnit 1\r\nExampleton, ZZ 00000";
            this.lookupShipping.Location = new Point(55, 44);
            this.lookupShipping.Name = "lookupShipping";
            this.lookupShipping.Properties.Buttons.AddRange(new EditorButton[1]
            {
        new EditorButton(ButtonPredefines.Combo)
            });
            this.lookupShipping.Properties.Columns.AddRange(new LookUpColumnInfo[7]
            {
        new LookUpColumnInfo("Nickname", "Nickname", 55, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("DisplayLabel", "Display Label", 55, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("Address1", "Address1", 68, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("Address2", "Address2", 55, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("City", "City", 29, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("State", "State", 36, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default),
        new LookUpColumnInfo("Zip", "Zip", 24, FormatType.None, "", true, HorzAlignment.Near, ColumnSortOrder.None, DefaultBoolean.Default)
            });
            this.lookupShipping.Properties.DataSource = this.mCustAddressBS;
            this.lookupShipping.Properties.DisplayMember = "DisplayLabel";
            this.lookupShipping.Properties.NullText = "[No Address]";
            this.lookupShipping.Properties.PopupFormMinSize = new Size(500, 100);
            this.lookupShipping.Properties.ValueMember = "DisplayLabel";
            this.lookupShipping.Size = new Size(210, 20);
            this.lookupShipping.TabIndex = 130;
            this.lookupShipping.EditValueChanged += new EventHandler(this.lookupShipping_EditValueChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(519, 108);
            this.ControlBox = false;
            this.Controls.Add(this.panelSoCust);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "xSoCustInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "xSoCustInfo";
            this.Load += new EventHandler(this.xSoCustInfo_Load);
            this.textCustName.Properties.EndInit();
            this.checkDropShip.Properties.EndInit();
            this.mShipToCustomer_CE.Properties.EndInit();
            this.textCustTerms.Properties.EndInit();
            this.textCustNotes.Properties.EndInit();
            this.panelSoCust.EndInit();
            this.panelSoCust.ResumeLayout(false);
            this.panelSoCust.PerformLayout();
            this.lookupBilling.Properties.EndInit();
            ((ISupportInitialize)this.mCustAddressBS).EndInit();
            this.lookupShipping.Properties.EndInit();
            this.ResumeLayout(false);
        }
    }
}
