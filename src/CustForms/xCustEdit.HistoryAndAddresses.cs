/*
 * Customer edit form code for the history tabs and the address section. Each loader turns the
 * checked period box into a start and end time, refills its tab's entity list with the customer's
 * rows from cPersMgr.mPersMgr, and writes the sum of the loaded totals into the tab's total box.
 * The period, date and status events reload only while their own tab is showing. Print and e-mail
 * act on the focused row of whichever tab is showing. The address part fills the address boxes
 * from look-up suggestions, adds new addresses through AddressSearchAndSelection and saves them
 * with the customer's other addresses, and edits the selected one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using FrontEndV1_4;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.AddressEntry;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace FrontEndV1_4.CustForms
{
    public partial class xCustEdit : XtraForm
    {
        #region Button Actions

        /// <summary>
        /// The focused row handle is turned into a data-source index, so the entity comes from the
        /// backing list even when the grid is sorted or grouped. Any exception is only logged.
        /// </summary>
        private void btnPrintReciept_Click(object sender, EventArgs e)
        {
            try
            {
                // These are separate ifs, but only the showing tab matches, so at most one call
                // runs.
                if (xtraTabControl1.SelectedTabPage == tabReciepts)
                {
                    var mRH = mReceiptHeader[mReceiptHeaderGV.GetDataSourceRowIndex(mReceiptHeaderGV.FocusedRowHandle)];
                    cReceipt.PreviewReceipt(mRH, true);
                }
                if (xtraTabControl1.SelectedTabPage == tabSales)
                {
                    var mSOH = mSOHeader[mSalesOrdersGV.GetDataSourceRowIndex(mSalesOrdersGV.FocusedRowHandle)];
                    cSalesOrder.PrintReceipt(mSOH);
                }
                if (xtraTabControl1.SelectedTabPage == tabServiceOrders)
                {
                    var mSH = mServiceHeader[mServiceOrdersGV.GetDataSourceRowIndex(mServiceOrdersGV.FocusedRowHandle)];
                    cServiceOrder.PreviewServiceOrder(mSH, false);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        #endregion

        #region Actions
        /// <summary>
        /// The window runs from midnight today to now unless a period box is checked. The boxes are
        /// tested in order, and the first checked one wins. Unlike the two loaders below, this one
        /// catches nothing, so a failing query throws out through the calling event handler.
        /// </summary>
        private void LoadReceipts()
        {
            DateTime start = System.DateTime.Today;
            DateTime end = System.DateTime.Now;

            
            if (checkRecMtd.Checked)
            {
                // Month to date: from the first day of the current month.
                start = new DateTime(end.Year, end.Month, 1);
            }
            else if (checkRec60Days.Checked)
            {
                start = System.DateTime.Today.AddDays(-60);
            }
            else if (checkRec90Days.Checked)
            {
                start = System.DateTime.Today.AddDays(-90);
            }
            else if (checkRecAllSales.Checked)
            {
                // "All" uses a fixed early start date instead of one that moves with today.
                start = new DateTime(2009, 1, 1);
            }
            else if (checkRecRange.Checked)
            {
                start = cConvert.ToDateTime(dateRecStart.EditValue);
                end = cConvert.ToDateTime(dateRecEnd.EditValue);
                // The end date is moved to the last millisecond of its day so the whole day
                // counts: an end picked as day D at midnight becomes D 23:59:59.999.
                end = end.AddDays(1);
                end = end.AddMilliseconds(-1);
            }

            //get data
            var code = mCustomer.CustomerCode;
            // ReplaceRange swaps the contents of the existing list, so anything holding
            // mReceiptHeader keeps the same instance.
            mReceiptHeader.ReplaceRange(cReceiptHeader.getList_Cust(cPersMgr.mPersMgr, code, start, end));
            var mTotal = mReceiptHeader.Sum(x => x.Total);
            // The sum is shown with default number formatting and no currency sign.
            textRecTotal.Text = mTotal.ToString();
        }

        /// <summary>
        /// Uses the same period rules as receipts, then the status combo picks which list query
        /// runs; errors are only logged.
        /// </summary>
        private void LoadServiceOrders()
        {
            try
            {
                DateTime start = System.DateTime.Today;
                DateTime end = System.DateTime.Now;
                if (checkServiceMTD.Checked)
                {
                    start = new DateTime(end.Year, end.Month, 1);
                }
                else if (checkServiceLast60Days.Checked)
                {
                    start = System.DateTime.Today.AddDays(-60);
                }
                else if (checkServiceLast90Days.Checked)
                {
                    start = System.DateTime.Today.AddDays(-90);
                }
                else if (checkAllServices.Checked)
                {
                    start = new DateTime(2009, 1, 1);
                }
                else if (checkServiceDateRange.Checked)
                {
                    start = cConvert.ToDateTime(dateServiceStart.EditValue);
                    end = cConvert.ToDateTime(dateServiceEnd.EditValue);
                    end = end.AddDays(1);
                    end = end.AddMilliseconds(-1);
                }

                //get data
                var code = mCustomer.CustomerCode;
                // The combo text must match a case exactly. Any other text runs no query, so the
                // list keeps its previous rows and the total is recomputed from them.
                switch (cmbServiceOrderStatus.Text)
                {
                    case "Complete/Not Completed":
                        mServiceHeader.ReplaceRange(cServiceHeader.getList(cPersMgr.mPersMgr, code, start, end));
                        break;
                    case "Complete":
                        mServiceHeader.ReplaceRange(cServiceHeader.getList(cPersMgr.mPersMgr, code, true, start, end));
                        break;
                    case "Not Completed":
                        mServiceHeader.ReplaceRange(cServiceHeader.getList(cPersMgr.mPersMgr, code, false, start, end));
                        break;
                }

                // Service totals add TotalActual rather than Total.
                var mTotal = mServiceHeader.Sum(x => x.TotalActual);

                txtServicesTotal.Text = mTotal.ToString();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "LoadSalesOrders error");
            }
        }
        /// <summary>
        /// Uses the same period rules again; here the status switch also has a default branch.
        /// </summary>
        private void LoadSalesOrders()
        {
            try
            {
                DateTime start = System.DateTime.Today;
                DateTime end = System.DateTime.Now;
                if (checkSOMTD.Checked)
                {
                    start = new DateTime(end.Year, end.Month, 1);
                }
                else if (checkLast60Days.Checked)
                {
                    start = System.DateTime.Today.AddDays(-60);
                }
                else if (checkLast90Days.Checked)
                {
                    start = System.DateTime.Today.AddDays(-90);
                }
                else if (checkAllSalesOrders.Checked)
                {
                    start = new DateTime(2009, 1, 1);
                }
                else if (checkDateRange.Checked)
                {
                    start = cConvert.ToDateTime(dateOrderStart.EditValue);
                    end = cConvert.ToDateTime(dateOrderEnd.EditValue);
                    end = end.AddDays(1);
                    end = end.AddMilliseconds(-1);
                }

                //get data
                var code = mCustomer.CustomerCode;
                switch (cmbSalesOrderStatus.Text)
                {
                    case "Complete/Not Completed":
                        // Both statuses take two queries: completed orders replace the list, and
                        // not-completed ones are appended after them.
                        mSOHeader.ReplaceRange(cSOHeader.getList(cPersMgr.mPersMgr, code, true, start, end));
                        mSOHeader.AddRange(cSOHeader.getList(cPersMgr.mPersMgr, code, false, start, end));
                        break;
                    case "Complete":
                        mSOHeader.ReplaceRange(cSOHeader.getList(cPersMgr.mPersMgr, code, true, start, end));
                        break;
                    case "Not Completed":
                        mSOHeader.ReplaceRange(cSOHeader.getList(cPersMgr.mPersMgr, code, false, start, end));
                        break;
                    default:
                        // Any other combo text uses the query without a completion flag.
                        mSOHeader.ReplaceRange(cSOHeader.getList(cPersMgr.mPersMgr, code, start, end));
                        break;
                }

                var mTotal = mSOHeader.Sum(x => x.Total);

                txtSalesOrdersTotal.Text = mTotal.ToString();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "LoadSalesOrders error");
            }
        }
        #endregion
        #region Control Events
        /// <summary>
        /// Each handler below reloads only while its own tab is showing, so a filter event that
        /// fires while another tab is up runs no query.
        /// </summary>
        private void SO_CheckBoxes_Click(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage != tabSales)
                return;
            LoadSalesOrders();
        }

        private void checkRec_Click(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage != tabReciepts)
                return;
            LoadReceipts();
        }

        private void checkService_CheckedChanged(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage != tabServiceOrders)
                return;
            LoadServiceOrders();
        }

        private void checkRec_CheckStateChanged(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage != tabReciepts)
                return;
            LoadReceipts();
        }

        private void dateService_DateTimeChanged(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage != tabServiceOrders)
                return;
            LoadServiceOrders();
        }

        private void dateOrder_DateTimeChanged(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage != tabSales)
                return;
            LoadSalesOrders();
        }

        private void dateRec_DateTimeChanged(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage != tabReciepts)
                return;
            LoadReceipts();
        }

        private void checkCompleted_CheckedChanged(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage != tabSales)
                return;
            LoadSalesOrders();
        }

        private void checkShowCompletedService_CheckedChanged(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage != tabServiceOrders)
                return;
            LoadServiceOrders();
        }

        private void cmbServiceOrderStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage != tabServiceOrders)
                return;
            LoadServiceOrders();
        }

        private void cmbSalesOrderStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage != tabSales)
                return;
            LoadSalesOrders();
        }
        #endregion

        /// <summary>
        /// Picks the focused row of the showing tab the same way as the print button and hands it
        /// to that tab's call; exceptions are only logged.
        /// </summary>
        private void buttonEmail_Click(object sender, EventArgs e)
        {
            try
            {
                if (xtraTabControl1.SelectedTabPage == tabReciepts)
                {
                    var mRH = mReceiptHeader[mReceiptHeaderGV.GetDataSourceRowIndex(mReceiptHeaderGV.FocusedRowHandle)];
                    cReceipt.EmailReceipt(mRH);
                }
                if (xtraTabControl1.SelectedTabPage == tabSales)
                {
                    var mSOH = mSOHeader[mSalesOrdersGV.GetDataSourceRowIndex(mSalesOrdersGV.FocusedRowHandle)];
                    cSalesOrder.EmailReceipt(mSOH);
                }
             
                if (xtraTabControl1.SelectedTabPage == tabServiceOrders)
                {
                    var mSH = mServiceHeader[mServiceOrdersGV.GetDataSourceRowIndex(mServiceOrdersGV.FocusedRowHandle)];
                    cServiceOrder.PreviewServiceOrder(mSH, false);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// The parent list is opened with this customer's own code. A null result or a cancelled
        /// list leaves the parent as it was; a chosen customer sets parentCustCode and shows that
        /// customer's full name.
        /// </summary>
        private void buttonParentCustSet_Click(object sender, EventArgs e)
        {
            try
            {
                var mSelectedItem = xCustomerList.ShowForm_selectParent(mCustomer.CustomerCode);
                if (mSelectedItem == null)
                {
                    return;
                }
                if (mSelectedItem.isContinue)
                {
                    parentCustCode = mSelectedItem.Customer.CustomerCode;
                    textParentCustomer.Text = mSelectedItem.Customer.FullName;
                }

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// No parent is held as a null code with an empty name box.
        /// </summary>
        private void buttonParentCustClear_Click(object sender, EventArgs e)
        {
            try
            {
                parentCustCode = null;
                textParentCustomer.Text = "";
            }
            catch { }
        }

        /// <summary>
        /// A blank value changes nothing. Otherwise the suggestion's text is kept in _selectedItem
        /// and parsed, and all six boxes are overwritten, with "" wherever the parser found no
        /// part: a two-part suggestion clears Address2, state, zip and country.
        /// </summary>
        private void lookUpEdit1_CloseUp(object sender, CloseUpEventArgs e)
        {
            if (e.Value == null || string.IsNullOrWhiteSpace(e.Value.ToString()))
            {
                return;
            }
            _selectedItem = e.Value.ToString();
            
            AddressSimple mAddressSimple = AddressParser_Lite.GetAddressFromString(_selectedItem);

            textAddress1.Text = mAddressSimple.Address1;
            textAddress2.Text = mAddressSimple.Address2;
            textCity.Text = mAddressSimple.City;
            textState.Text = mAddressSimple.State;
            textZip.Text = mAddressSimple.Zip;
            textCountry.Text = mAddressSimple.Country;
        }

        // the token the address look-ups run under
        readonly System.Threading.CancellationTokenSource _cancelQueue = new System.Threading.CancellationTokenSource();

        /// <summary>
        /// Blank text starts no query. The loading animation is held for at least 1000 ms.
        /// Suggestions come from the task GoogleApiService returns, which runs under the
        /// _cancelQueue token that every query shares.
        /// </summary>
        private void lookUpEdit1_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(e.Text))
            {
                return;
            }

            e.SetMinimumAnimationDuration(1000);

            e.QuerySuggestions = GoogleApiService.Service.QueryAsync(e.Text, _cancelQueue.Token);
        }

        private void btnClearSearch_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the six address boxes only; the nickname box is left as it is.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            textAddress1.Text = string.Empty;
            textAddress2.Text = string.Empty;
            textCity.Text = string.Empty;
            textState.Text = string.Empty;
            textZip.Text = string.Empty;
            textCountry.Text = string.Empty;
        }

        private void btnAddShippingAddress_Click(object sender, EventArgs e)
        {
            AddNewAddress(mCustomer, false);
        }

        /// <summary>
        /// A cancelled dialog (null) does nothing. DialogResult is set to OK before the save, which
        /// closes the form after the handler when it is shown modally. A failed save sets it back
        /// to None, so the form stays open, and the error is only logged.
        /// </summary>
        private void AddNewAddress(Customer customer, bool isBilling)
        {
            var mAddress = AddressSearchAndSelection.CreateNewAddress(customer, isBilling);
            if (mAddress == null)
                return;

            DialogResult = DialogResult.OK;
            // The customer is loaded afresh here; it takes the place of mCustomer only for a
            // primary address.
            var mLoadedCustomer = cCustomerAddress.GetCustomer(mCustomer.CustomerCode);
            List<Entity> mSaveList = new List<Entity>();
            int i = 1;
            // Fetches every CustomerAddress of this company and customer, asking the data source
            // first and then the cache.
            var mQ = new RdbQuery(typeof(CustomerAddress));
            mQ.AddClause(CustomerAddressDataRow.CompanycodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            mQ.AddClause(CustomerAddressDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, mCustomer.CustomerCode);
            EntityList<CustomerAddress> mCustomerAddresses = new EntityList<CustomerAddress>();
            mCustomerAddresses.ReplaceRange(Form1.mPersMgr.GetEntities<CustomerAddress>(mQ, QueryStrategy.DataSourceThenCache));

            foreach (var address in mCustomerAddresses)
            {
                // Any other address already using the new nickname is renamed to the lowest free
                // "Alternate_n", counting up from i. With "Shipping Address" and "Alternate_1"
                // stored and a new "Shipping Address", i skips 1, the old address becomes
                // "Alternate_2" and i moves to 3. Names given earlier in this loop count as taken.
                if (mAddress.Nickname == address.Nickname && mAddress.Id != address.Id)
                {
                    while (mCustomerAddresses.Any(x => x.Nickname == string.Format("Alternate_{0}", i))) i++;
                    address.Nickname = string.Format("Alternate_{0}", i++);
                }
                // Every loaded address goes into the save, renamed or not.
                mSaveList.Add(address);
            }
            // Only the nickname "Primary Address" links the new Addresses row to the reloaded
            // customer, which then replaces mCustomer for the save and for the rest of the form.
            if (mAddress.Nickname == "Primary Address")
            {
                mLoadedCustomer.Addresses = mAddress.Addresses;
                mCustomer = mLoadedCustomer;
            }
            mSaveList.Add(mCustomer);
            try
            {
                var mSaveResult = cPersMgr.SaveChanges_base(mSaveList, true);
            }
            catch (Exception ex)
            {
                DialogResult = DialogResult.None;
                cDebug.log_Exception(ex);
            }

        }

        private void btnAddBillingAddress_Click(object sender, EventArgs e)
        {
            AddNewAddress(mCustomer, true);
        }

        /// <summary>
        /// Only a focused row that is a CustomerAddress enables Delete, becomes _selectedAddress
        /// and puts its nickname on the button. Otherwise Delete is disabled, but _selectedAddress
        /// keeps the earlier address.
        /// </summary>
        private void gridView1_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            try
            {
                
                CustomerAddress mAddress = (sender as GridView).GetFocusedDataRow() as CustomerAddress;
                if (mAddress == null)
                {
                    btnDelete.Enabled = false;
                }
                else
                {
                    btnDelete.Enabled = true;
                    _selectedAddress = mAddress;
                    btnDelete.Text = "Delete " + mAddress.Nickname;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_selectedAddress == null)
            {
                return;
            }
        }

        /// <summary>
        /// Edits _selectedAddress, or adds a new shipping address when none is selected. On Save
        /// the boxes show the result, nickname included; nothing is saved here.
        /// </summary>
        private void btnEditSelectedAddress_Click(object sender, EventArgs e)
        {
            CustomerAddress mAddress = AddressSearchAndSelection.EditAddress(mCustomer, _selectedAddress);
            if (mAddress == null)
                return;
            textAddress1.Text = mAddress.Address1;
            textAddress2.Text = mAddress.Address2;
            textCity.Text = mAddress.City;
            textState.Text = mAddress.State;
            textZip.Text = mAddress.Zip;
            textNickname.Text = mAddress.Nickname;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
