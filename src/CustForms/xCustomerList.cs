/*
 * Shows one page of customers at a time in a DevExpress grid and lets the user pick, view or add a
 * customer. Filtering happens in the database query, not in the grid: the auto filter row only
 * collects text, Apply copies it into invFilter, and LoadData rebuilds the paged query from
 * invFilter and pageId, fills mCustomer, wraps it into cCustListItem rows and binds those. The
 * static ShowForm methods build the form, call LoadData before ShowDialog and return the static
 * mReturn, which Select fills and Close sets to null. After a view, a one-second timer works
 * through the shared _timerUpdateDictionary and refreshes grid rows whose values no longer match
 * the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;

namespace FrontEndV1_4.CustForms {
    public partial class xCustomerList : DevExpress.XtraEditors.XtraForm {

        /// <summary>
        /// Pending field changes keyed by customer code, each holding a field name and value. It is
        /// public and static, so any code can add entries and every open list shares them. The tick
        /// handler removes one entry per tick.
        /// </summary>
        public static Dictionary<long, Helper_Classes.EntityHelpers.cEntityChange> _timerUpdateDictionary = new Dictionary<long, Helper_Classes.EntityHelpers.cEntityChange>();

        /// <summary>
        /// Customer entities for the current page only; LoadData replaces the contents on every
        /// call. Row indexes from the grid are looked up in this list.
        /// </summary>
        private EntityList<Customer> mCustomer;
        /// <summary>
        /// Rows actually bound to the grid, built from mCustomer by cCustListItem.BuildList and
        /// updated in place by the timer.
        /// </summary>
        private List<cCustListItem> mCustListItem;
        /// <summary>
        /// Choices for the store lookup editor; the first entry is always the blank name added in
        /// the constructor.
        /// </summary>
        private List<cStoreName> storeNameList;

        /// <summary>
        /// Page requested from the query. LoadData overwrites it with the page the query reports,
        /// so the label and paging buttons follow the query rather than the raw increments.
        /// </summary>
        private int pageId;
        /// <summary>
        /// Server-side filter state. Apply, Change and LoadData all write into this one object, and
        /// it outlives page changes.
        /// </summary>
        private cCustBuildFilter invFilter;
        private PagedRdbQuery pagedQuery;
        private bool showParentOnly;
        private long? excludeCustCode;


        /// <summary>
        /// Static, so all instances share it; each constructor replaces it, so ShowForm returns the
        /// object of the form it just created unless another form was built meanwhile.
        /// </summary>
        static cCustSelectItem mReturn;
        /// <summary>
        /// Created lazily by timerUpdate_Start, so it stays null until the first view.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdate;

        public xCustomerList() {
            this.InitializeComponent();
            this.Text = cCompany.CompanyName + " - Customer List";

            // Resets the shared result before the dialog opens; if the window is closed without
            // Select or Close, the caller gets this fresh object.
            mReturn = new cCustSelectItem();
            this.mCustomer = new EntityList<Customer>();
            this.mCustListItem = new List<cCustListItem>();
            this.invFilter = new cCustBuildFilter();
            this.storeNameList = new List<cStoreName>();

            // Populate store list
            storeNameList.Add(new cStoreName(""));
            List<string> tmpStoreNameList = FrontEndV1_4.Helper_Classes.cInvGroup.getStoreNameList();
            if (tmpStoreNameList.Count > 0) {
                foreach (string storeName in tmpStoreNameList) {
                    storeNameList.Add(new cStoreName(storeName));
                }
            }
            this.storeNameListBS.DataSource = this.storeNameList;

            // Query Variables
            this.showParentOnly = false;
            // Both defaults describe the plain list; ShowForm_selectParent overwrites them before
            // LoadData reads them.
            this.excludeCustCode = null;
        }

        /// <summary>
        /// Data is loaded before ShowDialog so the grid is filled when the form appears; the form
        /// is disposed after the modal loop, and the static result survives that.
        /// </summary>
        public static cCustSelectItem ShowForm() {
            xCustomerList form = new xCustomerList();
            form.LoadData();
            form.ShowDialog();
            form.Dispose();

            return mReturn;
        }

        /// <summary>
        /// Parent pick mode: LoadData passes showParentOnly to the filter and, when excCustCode is
        /// given, excludes that customer code from the query. CheckSecurity then disables Add and
        /// View.
        /// </summary>
        public static cCustSelectItem ShowForm_selectParent(long? excCustCode = null) {
            xCustomerList form = new xCustomerList();
            form.showParentOnly = true;
            form.excludeCustCode = excCustCode;
            form.LoadData();
            form.ShowDialog();
            form.Dispose();

            return mReturn;
        }

        private void xCustomerList_Load(object sender, EventArgs e) {
            // Apply starts disabled; only an edit in the auto filter row enables it.
            this.buttonFilterApply.Enabled = false;
            this.mCustomerGV.BestFitColumns();
        }


        /// <summary>
        /// Each call throws away the previous page and runs the query again. Paging, filters, Add
        /// and View all end here.
        /// </summary>
        public void LoadData() {
            DateTime tmpLog = DateTime.Now;
            Prompts.cProgressBox.Show();
            try {

            // Unchanged entities leave the persistence manager before the list is cleared; the
            // check skips this on the first load.
            if (mCustomer.Count > 0) {
                cPersMgr.RemoveUnchangedEntities();
                this.mCustomer.Clear();
            }

            this.invFilter.showParentOnly = this.showParentOnly;
            // A null excludeCustCode turns the check off, so the code value is ignored. A code of
            // 42 sets CustomerCode to 42 and the check to true.
            this.invFilter.CustomerCode = this.excludeCustCode;
            this.invFilter.CustomerCode_Check = (this.excludeCustCode != null);

            // The query is built fresh from the filter and pageId each time, so filter changes
            // take effect on the next load.
            this.pagedQuery = FrontEndV1_4.Helper_Classes.cCustomer.BuildPagedQuery(this.invFilter, this.pageId);
            // Online, the data source is read first and the cache after; offline, the normal
            // strategy is used.
            QueryStrategy queryStrategy = QueryStrategy.Normal;
            if (cPersMgr.IsOnline())
                queryStrategy = QueryStrategy.DataSourceThenCache;
            this.mCustomer.ReplaceRange(cPersMgr.GetEntities<Customer>(this.pagedQuery, queryStrategy));

            // Update Page ID
            this.pageId = this.pagedQuery.CurrentPage;
            // Prev and Next are disabled at the first and last page, so the plain increments in
            // their handlers stay in range while this is true.
            this.labelControl1.Text = string.Format("Page: {0}", pageId);
            this.buttonPagePrev.Enabled = !this.pagedQuery.IsFirstPage;
            this.buttonPageNext.Enabled = !this.pagedQuery.IsLastPage;

            // Get updated list
            this.mCustListItem = cCustListItem.BuildList(this.mCustomer);
            this.mCustomerBS.DataSource = this.mCustListItem;

            // Refreshes the view so rows already shown pick up the new data source.
            this.mCustomerGV.RefreshData();

            } finally {
                // The progress box closes even when the query throws. The exception still reaches
                // the caller, and CheckSecurity and the time log are skipped.
                FrontEndV1_4.Prompts.cProgressBox.Close();
            }
            CheckSecurity();
            // Time Log
            Helper_Classes.cDebug.log_General(cString.ToTimeDuration("Load Customer Page", tmpLog));
        }

        private void CheckSecurity() {
            // In parent pick mode the form only selects, so Add and View stay off whatever rights
            // the employee has.
            if (this.showParentOnly) {
                this.buttonAdd.Enabled = false;
                this.buttonEdit.Enabled = false;
            } else {
                this.buttonAdd.Enabled = cEmployee.hasRight("FrontEnd - Customer - Add New Customer");
                this.buttonEdit.Enabled = cEmployee.hasRight("FrontEnd - Customer - Edit Customer");
            }
        }

        /// <summary>
        /// Copies the auto filter row into invFilter for each visible column and reloads page 1.
        /// Each text field gets a starts-with match and is active only when its cell is not empty.
        /// Hidden columns keep whatever invFilter already held.
        /// </summary>
        private void buttonFilterApply_Click(object sender, EventArgs e) {
            try {
                // Auto filter row cells are read by this special row handle, like any data row.
                int rowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                string ColValue;

                if (this.colAddress1.Visible) {
                    ColValue = cConvert.ToString(this.mCustomerGV.GetRowCellValue(rowHandle, this.colAddress1));
                    this.invFilter.Address1 = ColValue;
                    // An empty string clears the check but keeps the value, so the query ignores
                    // that field.
                    this.invFilter.Address1_Check = (ColValue != "");
                    this.invFilter.Address1_Type = "Starts With";
                }
                if (this.colAddress2.Visible) {
                    ColValue = cConvert.ToString(this.mCustomerGV.GetRowCellValue(rowHandle, this.colAddress2));
                    this.invFilter.Address2 = ColValue;
                    this.invFilter.Address2_Check = (ColValue != "");
                    this.invFilter.Address2_Type = "Starts With";
                }

                if (this.colCity.Visible) {
                    ColValue = cConvert.ToString(this.mCustomerGV.GetRowCellValue(rowHandle, this.colCity));
                    this.invFilter.City = ColValue;
                    this.invFilter.City_Check = (ColValue != "");
                    this.invFilter.City_Type = "Starts With";
                }

                if (this.colCountry.Visible) {
                    ColValue = cConvert.ToString(this.mCustomerGV.GetRowCellValue(rowHandle, this.colCountry));
                    this.invFilter.Country = ColValue;
                    this.invFilter.Country_Check = (ColValue != "");
                    this.invFilter.Country_Type = "Starts With";
                }

                if (this.colCustomerId.Visible) {
                    ColValue = cConvert.ToString(this.mCustomerGV.GetRowCellValue(rowHandle, this.colCustomerId));
                    this.invFilter.CustomerId = ColValue;
                    this.invFilter.CustomerId_Check = (ColValue != "");
                    this.invFilter.CustomerId_Type = "Starts With";
                }

                if (this.colEmail.Visible) {
                    ColValue = cConvert.ToString(this.mCustomerGV.GetRowCellValue(rowHandle, this.colEmail));
                    this.invFilter.Email = ColValue;
                    this.invFilter.Email_Check = (ColValue != "");
                    this.invFilter.Email_Type = "Starts With";
                }

                if (this.colFirstName.Visible) {
                    ColValue = cConvert.ToString(this.mCustomerGV.GetRowCellValue(rowHandle, this.colFirstName));
                    this.invFilter.FirstName = ColValue;
                    this.invFilter.FirstName_Check = (ColValue != "");
                    this.invFilter.FirstName_Type = "Starts With";
                }

                if (this.colLastName.Visible) {
                    ColValue = cConvert.ToString(this.mCustomerGV.GetRowCellValue(rowHandle, this.colLastName));
                    this.invFilter.LastName = ColValue;
                    this.invFilter.LastName_Check = (ColValue != "");
                    this.invFilter.LastName_Type = "Starts With";
                }

                if (this.colPhone.Visible) {
                    ColValue = cConvert.ToString(this.mCustomerGV.GetRowCellValue(rowHandle, this.colPhone));
                    this.invFilter.Phone = ColValue;
                    this.invFilter.Phone_Check = (ColValue != "");
                    this.invFilter.Phone_Type = "Starts With";
                }

                if (this.colState.Visible) {
                    ColValue = cConvert.ToString(this.mCustomerGV.GetRowCellValue(rowHandle, this.colState));
                    this.invFilter.State = ColValue;
                    this.invFilter.State_Check = (ColValue != "");
                    this.invFilter.State_Type = "Starts With";
                }

                if (this.colZip.Visible) {
                    ColValue = cConvert.ToString(this.mCustomerGV.GetRowCellValue(rowHandle, this.colZip));
                    this.invFilter.Zip = ColValue;
                    this.invFilter.Zip_Check = (ColValue != "");
                    this.invFilter.Zip_Type = "Starts With";
                }

                // Both store columns are hidden in the designer, so these branches run only after
                // the user shows them. The store name comes from the column filter, not from the
                // auto filter row cell, and is turned into an InvGroup id.
                if (this.colStoreNameCreate.Visible) {
                    string storeVal = "";
                    if (this.colStoreNameCreate.FilterInfo != null)
                        storeVal = cConvert.ToString(this.colStoreNameCreate.FilterInfo.Value);
                    InvGroup tmpStore = Helper_Classes.cInvGroup.getStoreByName(cPersMgr.mPersMgr, storeVal);
                    if (!Helper_Classes.cInvGroup.isNullEntity(tmpStore)) {
                        this.invFilter.InvGroupIdCreate = (long)tmpStore.InvGroupId;
                        // For a known store the id is stored, but the check is set only for a
                        // non-empty name. The blank lookup choice therefore disables this filter.
                        this.invFilter.InvGroupIdCreate_Check = (storeVal != "");
                    } else {
                        // An unknown name, or no store found, clears both the id and the check.
                        this.invFilter.InvGroupIdCreate = null;
                        this.invFilter.InvGroupIdCreate_Check = false;
                    }
                }

                if (this.colStoreNameLast.Visible) {
                    string storeVal = "";
                    if (this.colStoreNameLast.FilterInfo != null)
                        storeVal = cConvert.ToString(this.colStoreNameLast.FilterInfo.Value);
                    InvGroup tmpStore = Helper_Classes.cInvGroup.getStoreByName(cPersMgr.mPersMgr, storeVal);
                    if (!Helper_Classes.cInvGroup.isNullEntity(tmpStore)) {
                        this.invFilter.InvGroupIdLast = (long)tmpStore.InvGroupId;
                        this.invFilter.InvGroupIdLast_Check = (storeVal != "");
                    } else {
                        this.invFilter.InvGroupIdLast = null;
                        this.invFilter.InvGroupIdLast_Check = false;
                    }
                }

                // A new filter can give fewer pages, so reloading restarts at page 1.
                this.pageId = 1;
                this.LoadData();
                // Apply is disabled again until the filter row changes.
                this.buttonFilterApply.Enabled = false;
            } catch (Exception ex) {
                Helper_Classes.cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Opens the full filter dialog on invFilter and takes back the object it returns. When
        /// confirmed, mirrors the text fields into the auto filter row and reloads page 1. Store
        /// filters are not mirrored.
        /// </summary>
        private void buttonChangeFilter_Click(object sender, EventArgs e) {
            try {
                this.invFilter = FrontEndV1_4.CustForms.xCustBuildFilter.ShowForm(this.invFilter);
                if (this.invFilter.isContinue) {
                    // isContinue is reset so a later cancel is not read as a confirm from this
                    // run.
                    this.invFilter.isContinue = false;
                    int rowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
                    string tmpValue = "";

                    if (this.colAddress1.Visible) {
                        tmpValue = this.invFilter.Address1;
                        if (!this.invFilter.Address1_Check)
                            tmpValue = "";
                        // Writing the filter row raises ColumnFilterChanged, which can enable
                        // Apply; the LoadData below already used the new filter.
                        this.mCustomerGV.SetRowCellValue(rowHandle, this.colAddress1, tmpValue);
                    }
                    if (this.colAddress2.Visible) {
                        tmpValue = this.invFilter.Address2;
                        if (!this.invFilter.Address2_Check)
                            tmpValue = "";
                        this.mCustomerGV.SetRowCellValue(rowHandle, this.colAddress2, tmpValue);
                    }

                    if (this.colCity.Visible) {
                        tmpValue = this.invFilter.City;
                        if (!this.invFilter.City_Check)
                            tmpValue = "";
                        this.mCustomerGV.SetRowCellValue(rowHandle, this.colCity, tmpValue);
                    }

                    if (this.colCountry.Visible) {
                        tmpValue = this.invFilter.Country;
                        if (!this.invFilter.Country_Check)
                            tmpValue = "";
                        this.mCustomerGV.SetRowCellValue(rowHandle, this.colCountry, tmpValue);
                    }

                    if (this.colCustomerId.Visible) {
                        tmpValue = this.invFilter.CustomerId;
                        if (!this.invFilter.CustomerId_Check)
                            tmpValue = "";
                        this.mCustomerGV.SetRowCellValue(rowHandle, this.colCustomerId, tmpValue);
                    }

                    if (this.colEmail.Visible) {
                        tmpValue = this.invFilter.Email;
                        if (!this.invFilter.Email_Check)
                            tmpValue = "";
                        this.mCustomerGV.SetRowCellValue(rowHandle, this.colEmail, tmpValue);
                    }

                    if (this.colFirstName.Visible) {
                        tmpValue = this.invFilter.FirstName;
                        if (!this.invFilter.FirstName_Check)
                            tmpValue = "";
                        this.mCustomerGV.SetRowCellValue(rowHandle, this.colFirstName, tmpValue);
                    }

                    if (this.colLastName.Visible) {
                        tmpValue = this.invFilter.LastName;
                        if (!this.invFilter.LastName_Check)
                            tmpValue = "";
                        this.mCustomerGV.SetRowCellValue(rowHandle, this.colLastName, tmpValue);
                    }

                    if (this.colPhone.Visible) {
                        tmpValue = this.invFilter.Phone;
                        if (!this.invFilter.Phone_Check)
                            tmpValue = "";
                        this.mCustomerGV.SetRowCellValue(rowHandle, this.colPhone, tmpValue);
                    }

                    if (this.colState.Visible) {
                        tmpValue = this.invFilter.State;
                        if (!this.invFilter.State_Check)
                            tmpValue = "";
                        this.mCustomerGV.SetRowCellValue(rowHandle, this.colState, tmpValue);
                    }

                    if (this.colZip.Visible) {
                        tmpValue = this.invFilter.Zip;
                        if (!this.invFilter.Zip_Check)
                            tmpValue = "";
                        this.mCustomerGV.SetRowCellValue(rowHandle, this.colZip, tmpValue);
                    }

                    this.pageId = 1;
                    this.LoadData();
                }
            } catch (Exception ex) {
                Helper_Classes.cDebug.log_Exception(ex);
            }
        }

        private void buttonPagePrev_Click(object sender, EventArgs e) {
            // No bounds check here: the button is disabled on the first page, and LoadData takes
            // the page back from the query.
            this.pageId--;
            this.LoadData();
        }

        private void buttonPageNext_Click(object sender, EventArgs e) {
            this.pageId++;
            this.LoadData();
        }

        private void buttonPageJump_Click(object sender, EventArgs e) {
            // The dialog gets the current page as its start value; pageId changes only when it is
            // confirmed.
            Prompts.cJumpToPage rtnJumpToPage = Prompts.xJumpToPage.ShowForm(this.pageId);
            if (rtnJumpToPage.isContinue) {
                this.pageId = rtnJumpToPage.pageId;
                this.LoadData();
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e) {
            try {
                // The rights are checked again here as well as by CheckSecurity.
                if (!cEmployee.hasRight("FrontEnd - Customer - Edit Customer"))
                    return;
                // The focused handle is turned into a data source index, then used against
                // mCustomer.
                int rowIndex = this.mCustomerGV.GetDataSourceRowIndex(
                    this.mCustomerGV.FocusedRowHandle);
                Customer tmpCustomer = this.mCustomer[rowIndex];
                // The result is discarded; the edit form gets the entity from mCustomer.
                Helper_Classes.cCustomer.getSingle(tmpCustomer.CustomerCode);
                xCustEdit.ShowForm(tmpCustomer);

                // Reloads the page after the edit form closes, then starts the timer so queued
                // changes in the shared dictionary reach the rows.
                this.LoadData();

                // Refresh Timer
                this.timerUpdate_Start();
            } catch (Exception ex) {
                Helper_Classes.cDebug.log_Exception(ex);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e) {
            if (!cEmployee.hasRight("FrontEnd - Customer - Add New Customer"))
                return;

            // A null customer opens the edit form for a new record; the page reloads afterwards
            // whatever the outcome.
            xCustEdit.ShowForm(null);

            this.LoadData();
        }

        private void buttonSelect_Click(object sender, EventArgs e) {
            try {
                int rowIndex = this.mCustomerGV.GetDataSourceRowIndex(
                    this.mCustomerGV.FocusedRowHandle);
                Customer tmpCust = this.mCustomer[rowIndex];
                // The result holds the entity from mCustomer, which LoadData clears on its next
                // call; the form closes right after.
                mReturn.Customer = tmpCust;

                mReturn.isContinue = true;
                this.Close();
            } catch (Exception ex) {
                Helper_Classes.cDebug.log_Exception(ex);
            }
        }

        private void buttonClose_Click(object sender, EventArgs e) {
            // Null, not a fresh object, tells ShowForm's caller that nothing was picked.
            mReturn = null;
            this.Close();
        }

        private void mCustomerGV_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e) {
        }

        private void mCustomerGV_ColumnFilterChanged(object sender, EventArgs e) {
            try {
                // Only changes made while the filter row has focus enable Apply.
                if (this.mCustomerGV.FocusedRowHandle
                    == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle) {
                    this.buttonFilterApply.Enabled = true;
                }
            } catch (Exception ex) {
                Helper_Classes.cDebug.log_Exception(ex);
            }
        }

        private void mCustomerGV_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e) {
            // Every row stays visible, so the grid never filters locally; the filter row only
            // collects input for the server query.
            e.Handled = true;
            e.Visible = true;
        }

        private void mCustomerGV_KeyPress(object sender, KeyPressEventArgs e) {
        }

        #region Timer

        /// <summary>
        /// The timer is made once per form at a 1000 ms interval, and FormClosed stops and disposes
        /// it. It starts only when changes are queued, so an empty dictionary leaves it stopped.
        /// </summary>
        private void timerUpdate_Start() {
            if (this.timerUpdate == null) {
                this.timerUpdate = new Timer();
                this.timerUpdate.Interval = 1000;
                this.timerUpdate.Tick += new EventHandler(this.timerUpdate_Tick);
                this.FormClosed += (s, ev) => { this.timerUpdate.Stop(); this.timerUpdate.Dispose(); };
            }

            if (_timerUpdateDictionary.Count > 0) {
                timerUpdate.Start();
            }
        }

        private void timerUpdate_Tick(object sender, EventArgs e) {
            // The timer stops while a tick runs so ticks cannot overlap; it restarts only when
            // there was an entry to handle, so it ends once the dictionary is empty.
            timerUpdate.Stop();

            if (_timerUpdateDictionary.Count > 0) {
                // Handles one entry per tick, the first one the dictionary yields; five queued
                // customers take about five seconds.
                var id_cr = _timerUpdateDictionary.First();
                long id = id_cr.Key;
                Helper_Classes.EntityHelpers.cEntityChange cr = id_cr.Value;

                // The row may be off this page; tmpListItem is then null and only the dictionary
                // entry is removed.
                cCustListItem tmpListItem = this.mCustListItem.Find(x => x.CustomerCode == id);
                Customer recCust = Helper_Classes.cCustomer.getSingle(id);

                if (recCust != null) {
                    try {
                        object newValue = cr.Value;
                        // Reads the named field from the freshly fetched customer. Both values are
                        // compared as strings, so 5 and "5" count as equal and no refresh follows.
                        object dbValue = recCust[cr.FieldName, DataRowVersion.Current];
                        string newValue_str = cConvert.ToString(newValue);
                        string dbValue_str = cConvert.ToString(dbValue);
                        if (newValue_str != dbValue_str) {
                            // IndexOf runs before Update; the item object stays the same, so the
                            // index also holds for the updated row.
                            int foundIndex = this.mCustListItem.IndexOf(tmpListItem);

                            if (tmpListItem != null)
                                tmpListItem.Update(recCust);
                            // Data source index 3 becomes the grid's row handle for that record; a
                            // negative handle means no data row, so nothing is refreshed.
                            if (foundIndex > -1 && foundIndex < this.mCustListItem.Count) {
                                this.mCustListItem[foundIndex] = tmpListItem;
                                int rowHandle = this.mCustomerGV.GetRowHandle(foundIndex);
                                if (rowHandle > -1)
                                    this.mCustomerGV.RefreshRow(rowHandle);
                            }
                        }
                    } catch (Exception ex) {
                        // A failure on one field is logged without stopping the queue; the entry
                        // is still removed below.
                        Helper_Classes.cDebug.log_Exception(ex);
                    }
                }
                // Removed even when the customer was not found or nothing changed, so every entry
                // is handled once.
                _timerUpdateDictionary.Remove(id);

                timerUpdate.Start();
            }
        }

        #endregion Timer

    }
}
