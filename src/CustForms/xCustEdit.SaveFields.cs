/*
 * Copies the customer edit form's controls into the bound customer and address entities, enables
 * controls according to employee rights, and saves or discards the result. Clicking Edit enables
 * the fields. Clicking Save checks the required settings and runs SaveFields, which calls
 * SaveFields_Address. It then records a changed column in xCustomerList._timerUpdateDictionary,
 * saves through cPersMgr and closes the form. Close rolls back the persistence checkpoint instead.
 * Leaving the email box checks for duplicate emails and gates the Save button, and switching to
 * the receipts, sales or service tab loads that tab's history with a default date range.
 */
namespace FrontEndV1_4.CustForms {
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraTab;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Persistence;
    using Model;
    using AppHelper;
    using FrontEndV1_4.Helper_Classes;
    using FrontEndV1_4.Helper_Classes.EntityHelpers;

    public partial class xCustEdit : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Moves each control value into mCustomer only when it differs from the current property
        /// value, so a field the user did not touch is not written back. The customer id comes
        /// first: a typed id that differs from the entity wins, and an id is generated only when
        /// both the entity and the box still hold the "[Customer Id]" placeholder.
        /// </summary>
        private void SaveFields() {

            if (mCustomer.CustomerId != textCustomerId.Text) {
                mCustomer.CustomerId = textCustomerId.Text;
            }
            else if (mCustomer.CustomerId == "[Customer Id]") {
                // On the local database the new id is the count of this company's customers plus
                // one, then it is moved upward past ids already taken. For example, with 12
                // customers the first candidate is "13"; if 13 exists, 14 is tried, and if 14 is
                // free the id ends as "14".
                if (Form1.localPersMgr != null && Form1.UseLocalDB) {
                    // Get Next ID in sequence +1
                    RdbQuery oQuery = new RdbQuery(typeof(Customer));
                    // The company clause limits both the count and the later lookups to this
                    // company's customers.
                    oQuery.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);

                    EntityList<Customer> _returnList = new EntityList<Customer>();
                    _returnList.ReplaceRange(cPersMgr.GetEntities<Customer>(oQuery));
                    mCustomer.CustomerId = (_returnList.Count + 1).ToString();

                    bool done = false;
                    // Adding the id clause to the same query makes the lookup match the company
                    // and the candidate id together.
                    oQuery.AddClause(CustomerDataRow.CustomerIdEntityColumn, EntityQueryOp.EQ, mCustomer.CustomerId);
                    var oCust = cPersMgr.GetEntity<Customer>(oQuery);
                    while (!done ) {
                        // oCust is fetched once before the loop, so after the first pass the loop
                        // is ended by the oCust2 check or the parse failure below.
                        if (!oCust.IsNullEntity) {
                            done = false;
                        }
                        else {
                            done = true;
                            break;
                        }

                        // A candidate id that does not parse as a long ends the search and keeps
                        // that id unchanged.
                        if (long.TryParse(mCustomer.CustomerId, out long result)) {
                            mCustomer.CustomerId = (result + 1).ToString();
                            // A fresh query is built with both clauses so each incremented id is
                            // checked on its own.
                            RdbQuery oQuery2 = new RdbQuery(typeof(Customer));
                            oQuery2.AddClause(CustomerDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
                            oQuery2.AddClause(CustomerDataRow.CustomerIdEntityColumn, EntityQueryOp.EQ, mCustomer.CustomerId);
                            var oCust2 = cPersMgr.GetEntity<Customer>(oQuery2);
                            if (oCust2.IsNullEntity) {
                                break;
                            }


                        }
                        else {
                            break;
                        }
                    }

                }
                else if (Form1.mPersMgr.IsConnected) {
                    // Get Max ID then +1
                    var oServerMethod = Form1.mPersMgr.InvokeServerMethod(CompanyInfo.ExecuteStoredProcedureWithReturn_NoParameters, "procGetNextCustomerID");
                    // On a connected server the id is whatever the named stored procedure returns,
                    // converted to a string with no local uniqueness check.
                    mCustomer.CustomerId = cConvert.ToString(oServerMethod);
                }
            }

            if (mCustomer.FirstName != textFirstName.Text) {
                mCustomer.FirstName = textFirstName.Text;
            }

            if (mCustomer.LastName != textLastName.Text) {
                mCustomer.LastName = textLastName.Text;
            }

            if (mCustomer.Company != textCompany.Text) {
                mCustomer.Company = textCompany.Text;
            }
            // parentCustCode is a form field rather than a control value, so it carries whatever
            // was last set on the form.
            if (mCustomer.ParentCustCode != parentCustCode)
                mCustomer.ParentCustCode = parentCustCode;


            // The address is resolved before the remaining fields, and it sets mAddress, which the
            // Save click later decides whether to persist.
            SaveFields_Address();

            // Only the phone goes through cString.alphaNumOnly2, and the comparison uses the
            // converted value; Mobile and Fax are stored as typed.
            String phone = cString.alphaNumOnly2(textPhone.Text);
            if (mCustomer.Phone != phone) {
                mCustomer.Phone = phone;
            }
            if (mCustomer.Mobile != textMobile.Text) {
                mCustomer.Mobile = textMobile.Text;
            }
            if (mCustomer.Fax != textFax.Text) {
                mCustomer.Fax = textFax.Text;
            }
            if (mCustomer.Email != textEmail.Text) {
                mCustomer.Email = textEmail.Text;
            }

            // Each date editor value is converted to a nullable DateTime. With nullable !=, two
            // nulls count as equal, while null against a date counts as a change, so clearing a
            // date is saved.
            DateTime? trackDate1 = cConvert.ToDateTimeVar(dateTrackDate1.EditValue);
            if (mCustomer.TrackDate1 != trackDate1)
                mCustomer.TrackDate1 = trackDate1;
            DateTime? trackDate2 = cConvert.ToDateTimeVar(dateTrackDate2.EditValue);
            if (mCustomer.TrackDate2 != trackDate2)
                mCustomer.TrackDate2 = trackDate2;
            DateTime? trackDate3 = cConvert.ToDateTimeVar(dateTrackDate3.EditValue);
            if (mCustomer.TrackDate3 != trackDate3)
                mCustomer.TrackDate3 = trackDate3;
            DateTime? trackDate4 = cConvert.ToDateTimeVar(dateTrackDate4.EditValue);
            if (mCustomer.TrackDate4 != trackDate4)
                mCustomer.TrackDate4 = trackDate4;
            DateTime? trackDate5 = cConvert.ToDateTimeVar(dateTrackDate5.EditValue);
            if (mCustomer.TrackDate5 != trackDate5)
                mCustomer.TrackDate5 = trackDate5;

            if (mCustomer.Udf1 != textUdf1.Text) {
                mCustomer.Udf1 = textUdf1.Text;
            }
            if (mCustomer.Udf2 != textUdf2.Text) {
                mCustomer.Udf2 = textUdf2.Text;
            }
            if (mCustomer.Udf3 != textUdf3.Text) {
                mCustomer.Udf3 = textUdf3.Text;
            }
            if (mCustomer.Udf4 != textUdf4.Text) {
                mCustomer.Udf4 = textUdf4.Text;
            }
            if (mCustomer.Udf5 != textUdf5.Text) {
                mCustomer.Udf5 = textUdf5.Text;
            }
            if (mCustomer.Udf6 != textUdf6.Text) {
                mCustomer.Udf6 = textUdf6.Text;
            }
            if (mCustomer.Udf7 != textUdf7.Text) {
                mCustomer.Udf7 = textUdf7.Text;
            }
            if (mCustomer.Udf8 != textUdf8.Text) {
                mCustomer.Udf8 = textUdf8.Text;
            }

            if (mCustomer.Notes != memoNotes.Text) {
                mCustomer.Notes = memoNotes.Text;
            }

            if (mCustomer.DisableCash != checkDisableCash.Checked)
                mCustomer.DisableCash = checkDisableCash.Checked;
            if (mCustomer.DisableCreditCard != checkDisableCreditCard.Checked)
                mCustomer.DisableCreditCard = checkDisableCreditCard.Checked;
            if (mCustomer.DisableCheck != checkDisableCheck.Checked)
                mCustomer.DisableCheck = checkDisableCheck.Checked;
            if (mCustomer.DisableGiftCard != checkDisableGiftCard.Checked)
                mCustomer.DisableGiftCard = checkDisableGiftCard.Checked;

            if (mCustomer.AllowOnAccount != checkAllowOnAccount.Checked)
                mCustomer.AllowOnAccount = checkAllowOnAccount.Checked;

            // The decimal spin editors follow the same nullable pattern as the dates, so an empty
            // editor stores null rather than zero.
            decimal? onAccountLimit = cConvert.ToDecimalVar(spinOnAccountLimit.EditValue);
            if (mCustomer.OnAccountLimit != onAccountLimit)
                mCustomer.OnAccountLimit = onAccountLimit;

            decimal? onAccountBalance = cConvert.ToDecimalVar(spinOnAccountBalance.EditValue);
            if (mCustomer.OnAccountBalance != onAccountBalance)
                mCustomer.OnAccountBalance = onAccountBalance;

            decimal? StoreCredit = cConvert.ToDecimalVar(spinStoreCredit.EditValue);
            if (mCustomer.StoreCredit != StoreCredit)
                mCustomer.StoreCredit = StoreCredit;

            if (mCustomer.ResellerId != textResellerId.Text)
                mCustomer.ResellerId = textResellerId.Text;

            if (mCustomer.BillingTerms != textBillingTerms.Text)
                mCustomer.BillingTerms = textBillingTerms.Text;

            if (mCustomer.IsGlobalDisc != checkIsGlobalDisc.Checked)
                mCustomer.IsGlobalDisc = checkIsGlobalDisc.Checked;
            decimal? globalDiscPerc = cConvert.ToDecimalVar(spinGlobalDiscPerc.EditValue);
            if (mCustomer.GlobalDiscPerc != globalDiscPerc)
                mCustomer.GlobalDiscPerc = globalDiscPerc;
            if (mCustomer.IsCatgDisc != checkIsCatgDisc.Checked)
                mCustomer.IsCatgDisc = checkIsCatgDisc.Checked;

            if (mCustomer.IsTaxExempt != checkIsTaxExempt.Checked)
                mCustomer.IsTaxExempt = checkIsTaxExempt.Checked;

            if (mCustomer.UsePriceLevel != checkUsePriceLevel.Checked)
                mCustomer.UsePriceLevel = checkUsePriceLevel.Checked;
            // The price level stored is the combo's SelectedIndex, so the item order in the combo
            // defines the level numbers, and no selection stores -1.
            if (mCustomer.CustPriceLevel != comboPriceLevel.SelectedIndex)
                mCustomer.CustPriceLevel = comboPriceLevel.SelectedIndex;
        }

        /// <summary>
        /// Finds an existing address by all six typed parts; if there is none, it creates one for
        /// the company with ZipId cleared. It then writes the six parts onto whichever row it holds
        /// and points the customer at that row. Because the match is by content and not by owner,
        /// the customer can end up linked to an existing address row that was found through its
        /// text.
        /// </summary>
        private void SaveFields_Address() {
            string address1 = textAddress1.Text;
            string address2 = textAddress2.Text;
            string city = textCity.Text;
            string state = textState.Text;
            string zip = textZip.Text;
            string country = textCountry.Text;
            mAddress = cAddress.FindAddress(address1, address2, city, state, zip, country);
            if (mAddress == null) {
                mAddress = cAddress.CreateNew(cCompany.CompanyCode, address1, address2, 0);
                mAddress.ZipId = null;
            }

            mAddress.Address1 = address1;
            mAddress.Address2 = address2;
            mAddress.City = city;
            mAddress.State = state;
            mAddress.Zip = zip;
            mAddress.Country = country;

            // Relinking happens only when the id differs, so keeping the same address does not
            // touch AddressId.
            if (mCustomer.AddressId != mAddress.AddressId)
                mCustomer.AddressId = mAddress.AddressId;

        }

        /// <summary>
        /// Field captions come from company settings, so the five track dates and eight
        /// user-defined fields show company-specific names.
        /// </summary>
        private void SetFieldLabels() {
            labelTrackDate1.Text = cCompany.CustTrackDate1;
            labelTrackDate2.Text = cCompany.CustTrackDate2;
            labelTrackDate3.Text = cCompany.CustTrackDate3;
            labelTrackDate4.Text = cCompany.CustTrackDate4;
            labelTrackDate5.Text = cCompany.CustTrackDate5;

            labelUdf1.Text = cCompany.CustUdf1;
            labelUdf2.Text = cCompany.CustUdf2;
            labelUdf3.Text = cCompany.CustUdf3;
            labelUdf4.Text = cCompany.CustUdf4;
            labelUdf5.Text = cCompany.CustUdf5;
            labelUdf6.Text = cCompany.CustUdf6;
            labelUdf7.Text = cCompany.CustUdf7;
            labelUdf8.Text = cCompany.CustUdf8;
        }

        /// <summary>
        /// Enables or disables every editable control together. Some controls also need an employee
        /// right, and those stay disabled without the right even when status is true.
        /// </summary>
        private void SetFieldsEnabled(bool status) {

            // The non-short-circuit & evaluates hasRight even when status is false; the result
            // still needs both to be true.
            textCustomerId.Enabled = (status & cEmployee.hasRight("FrontEnd - Customer - Edit Customer Id"));

            textFirstName.Enabled = status;
            textLastName.Enabled = status;
            textCompany.Enabled = status;

            textAddress1.Enabled = status;
            textAddress2.Enabled = status;
            textCity.Enabled = status;
            textState.Enabled = status;
            textZip.Enabled = status;
            textCountry.Enabled = status;

            textPhone.Enabled = status;
            textMobile.Enabled = status;
            textFax.Enabled = status;
            textEmail.Enabled = status;

            dateTrackDate1.Enabled = status;
            dateTrackDate2.Enabled = status;
            dateTrackDate3.Enabled = status;
            dateTrackDate4.Enabled = status;
            dateTrackDate5.Enabled = status;

            textUdf1.Enabled = status;
            textUdf2.Enabled = status;
            textUdf3.Enabled = status;
            textUdf4.Enabled = status;
            textUdf5.Enabled = status;
            textUdf6.Enabled = status;
            textUdf7.Enabled = status;
            textUdf8.Enabled = status;

            memoNotes.Enabled = status;

            checkDisableCash.Enabled = status;
            checkDisableCreditCard.Enabled = status;
            checkDisableCheck.Enabled = status;
            checkDisableGiftCard.Enabled = status;

            // Fields that can only be changed with admin rights
            if (status) {
                var accessOnAccount = cEmployee.hasRight("FrontEnd - Customer - Edit On Account");
                checkAllowOnAccount.Enabled = accessOnAccount;
                spinOnAccountLimit.Enabled = accessOnAccount;
                spinOnAccountBalance.Enabled = accessOnAccount;
                var accessTaxExempt = cEmployee.hasRight("FrontEnd - Customer - Set Tax Exempt");
                checkIsTaxExempt.Enabled = accessTaxExempt;
                var accessPriceLevel = cEmployee.hasRight("FrontEnd - Customer - Set Price Level");
                checkUsePriceLevel.Enabled = accessPriceLevel;
                comboPriceLevel.Enabled = accessPriceLevel;
            }
            else {
                checkAllowOnAccount.Enabled = false;
                spinOnAccountLimit.Enabled = false;
                spinOnAccountBalance.Enabled = false;
                checkIsTaxExempt.Enabled = false;
                checkUsePriceLevel.Enabled = false;
                comboPriceLevel.Enabled = false;
            }


            spinStoreCredit.Enabled = status;
            textResellerId.Enabled = status;
            textBillingTerms.Enabled = status;
            checkIsGlobalDisc.Enabled = status;
            spinGlobalDiscPerc.Enabled = status;
            checkIsCatgDisc.Enabled = status;
            // The parent customer buttons follow status, and they are how parentCustCode changes
            // while editing.
            buttonParentCustClear.Enabled = status;
            buttonParentCustSet.Enabled = status;
        }

        /// <summary>
        /// Rolling back before closing discards the pending changes, which Save would otherwise
        /// persist.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e) {
            // Rollback update
            cPersMgr.RollbackCheckpoint();
            this.Close();
        }

        /// <summary>
        /// The button caption acts as the form's state. "Edit" switches to edit mode and relabels
        /// the button, and any other caption performs the save.
        /// </summary>
        private void buttonEditSave_Click(object sender, EventArgs e) {
            if (buttonEditSave.Text == "Edit") {
                buttonEditSave.Text = "Save";
                SetFieldsEnabled(true);
            }
            else {
                // A true result from CheckReqSettings aborts the save, leaving the form open with
                // the fields as typed.
                if (CheckReqSettings())
                    return;

   
                // The fields are copied first so the row states tested below reflect the user's
                // edits.
                SaveFields();

                EntityList<Entity> _saveEntities = new EntityList<Entity>();
                // The customer is always saved, and the address only when SaveFields_Address
                // created or changed it.
                _saveEntities.Add(mCustomer);
                if (mAddress.RowState == DataRowState.Added || mAddress.RowState == DataRowState.Modified)
                    _saveEntities.Add(mAddress);

                // For an edited customer, the Current and Original versions of each column are
                // compared as strings. The first changed column, with its old value, is stored
                // under the customer's CustomerCode. ContainsKey allows only one entry per
                // customer, so if FirstName and Email both change, only the column that comes
                // first in column order is recorded.
                if(mCustomer.RowState == DataRowState.Modified) {
                    long _tempCustId = mCustomer.CustomerCode;
                    DataColumnCollection _tempColumns = mCustomer.Table.Columns;

                    foreach(DataColumn _col in _tempColumns) {
                        string __colName = _col.ColumnName;

                        // Any exception while reading a column's versions is swallowed, and that
                        // column is skipped.
                        try {
                            object _newValue = mCustomer[__colName, DataRowVersion.Current];
                            object _oldValue = mCustomer[__colName, DataRowVersion.Original];

                            string _newValue_str = cConvert.ToString(_newValue);
                            string _oldValue_str = cConvert.ToString(_oldValue);

                            if (_newValue_str != _oldValue_str) {
                                cEntityChange _temp = new cEntityChange(__colName, _oldValue);
                                if (!xCustomerList._timerUpdateDictionary.ContainsKey(_tempCustId))
                                    xCustomerList._timerUpdateDictionary.Add(_tempCustId, _temp);
                            }
                        } catch {
                             
                        }

                    }
                }

                // The save result is only logged. The form closes whatever the outcome.
                SaveResult result = cPersMgr.SaveChanges_base(_saveEntities, true);
                cDebug.log_General(string.Format("CustomerEdit SaveResult: {0}", result));
                
                this.Close();
            }
        }

        /// <summary>
        /// Checks for the typed email without a customer code and is used for new customers.
        /// </summary>
        private bool CheckEmailExists() {
            string test = textEmail.Text;
            var result = cCustomer.getEmail_passthru(test);
            return result;
        }

        /// <summary>
        /// Also passes the current customer's code and is used for customers that already exist.
        /// </summary>
        private bool CheckEmailExists2() {
            string test = textEmail.Text;
            var result = cCustomer.getEmail_passthru(test, mCustomer.CustomerCode);
            return result;
        }

        /// <summary>
        /// A duplicate email refocuses the box, shows a message and disables Save, and a unique
        /// email enables Save again. Exceptions are swallowed, which leaves the button as it was.
        /// </summary>
        private void textEmail_Leave(object sender, EventArgs e) {
            try {
                if (mCustomer.RowState == DataRowState.Added) {
                    bool exists = CheckEmailExists();
                    if (exists) {
                        textEmail.Focus();
                        DevExpress.XtraEditors.XtraMessageBox.Show("Email is already in use");
                    }
                    buttonEditSave.Enabled = !exists;
                }
                else {
                    bool exists2 = CheckEmailExists2();
                    if (exists2) {
                        textEmail.Focus();
                        DevExpress.XtraEditors.XtraMessageBox.Show("Email is already in use");
                    }
                    buttonEditSave.Enabled = !exists2;
                }
            }
            catch {

            }
        }

        private void textEmail_EditValueChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Escape restores the stored email and re-enables Save, undoing a duplicate-email block.
        /// The event args object only serves to turn Keys.Escape into its character.
        /// </summary>
        private void textEmail_KeyPress(object sender, KeyPressEventArgs e) {
            KeyPressEventArgs key = new KeyPressEventArgs(Convert.ToChar(Keys.Escape));
            if (e.KeyChar == key.KeyChar) {
                textEmail.Text = mCustomer.Email;
                buttonEditSave.Enabled = true;
            }
        }

        /// <summary>
        /// Each of the receipts, sales and service tabs sets any empty start or end date to today,
        /// reloads its data, refreshes its grid, and enables printing and email. Every other tab
        /// disables those two buttons.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e) {
            if(e.Page == tabReciepts) {
                // The explicit null checks here do the same as the ?? defaults used for the other
                // two tabs.
                if ( dateRecStart.EditValue == null ) dateRecStart.EditValue = DateTime.Today;
                if (dateRecEnd.EditValue == null ) dateRecEnd.EditValue = DateTime.Today;
                LoadReceipts();
                mReceiptHeaderGV.RefreshData();
                btnPrintReciept.Enabled = true;
                buttonEmail.Enabled = true;
            }
            else if( e.Page == tabSales) {
                dateOrderStart.EditValue = dateOrderStart.EditValue ?? DateTime.Today;
                dateOrderEnd.EditValue = dateOrderEnd.EditValue ?? DateTime.Today;
                LoadSalesOrders();
                mSalesOrdersGV.RefreshData();
                btnPrintReciept.Enabled = true;
                buttonEmail.Enabled = true;
            }

            else if (e.Page == tabServiceOrders) {
                dateServiceStart.EditValue = dateServiceStart.EditValue ?? DateTime.Today;
                dateServiceEnd.EditValue = dateServiceEnd.EditValue ?? DateTime.Today;
                LoadServiceOrders();
                mServiceOrdersGV.RefreshData();
                btnPrintReciept.Enabled = true;
                buttonEmail.Enabled = true;
            }
            else {
                btnPrintReciept.Enabled = false;
                buttonEmail.Enabled = false;
            }
        }
    }
}
