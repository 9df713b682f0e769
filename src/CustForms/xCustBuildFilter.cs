/*
 * Shows a modal dialog for editing a customer search filter with eleven fields, from CustomerId to
 * Country. Each field has a value text box, a Use check box and a match-type combo offering Starts
 * With, Contains or Exact. ShowForm builds the form around a cCustBuildFilter, and Load copies
 * that filter's values into the editors. One of three buttons then writes back and closes: Use
 * Filter copies the editors into the filter, Clear Filters resets the filter itself, and Cancel
 * leaves its values alone. Each button sets isContinue, and FormClosing publishes the filter
 * through the static mReturn, which ShowForm returns once the dialog ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;

using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;

namespace FrontEndV1_4.CustForms
{
    public partial class xCustBuildFilter : XtraForm
    {
        #region Properties

        /// <summary>
        /// The filter being edited, held by reference, so Use Filter and Clear Filters change the
        /// caller's own object rather than a copy; Load replaces it with a new instance only when
        /// none was passed.
        /// </summary>
        cCustBuildFilter bFilter;
        /// <summary>
        /// The three match-type captions shared by every combo; Clear Filters writes the first of
        /// them, "Starts With", as each field's reset type.
        /// </summary>
        List<string> filterTypes;
        /// <summary>
        /// Static so ShowForm can still read the result after the form instance is disposed; it is
        /// shared by all instances, which is why the constructor resets it.
        /// </summary>
        static cCustBuildFilter mReturn;

        #endregion

        #region Constructor

        //--------------------------------------------------------------------------------------------
        //'Constructor'
        //--------------------------------------------------------------------------------------------
        public xCustBuildFilter(cCustBuildFilter pFilter)
        {
            // Must run before anything touches the controls, because the designer code creates
            // them all here.
            InitializeComponent();

            // Replaces the designer caption "xCustBuildFilter" with a readable title.
            this.Text = "Build Filter";

            bFilter = pFilter;
            // Clears any result left by an earlier dialog, so only this dialog's FormClosing can
            // set the value ShowForm returns.
            mReturn = null;
        }

        #endregion

        #region ShowForm

        //--------------------------------------------------------------------------------------------
        //ShowForm
        //--------------------------------------------------------------------------------------------
        public static cCustBuildFilter ShowForm(cCustBuildFilter pFilter)
        {
            // Blocks until the dialog closes; every close path, including the window's close box,
            // raises FormClosing, which stores the filter in mReturn before control returns here.
            xCustBuildFilter pBuild = new xCustBuildFilter(pFilter);
            pBuild.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here;
            // mReturn lives on the class and survives this.
            pBuild.Dispose();
            // This is the same object that was passed in, or the new one Load made for a null
            // argument; callers check its isContinue to tell a cancel from a confirm.
            return mReturn;
        }

        #endregion

        #region Events

        //--------------------------------------------------------------------------------------------
        //xCustBuildFilter_Load
        //--------------------------------------------------------------------------------------------
        private void xCustBuildFilter_Load(object sender, EventArgs e)
        {
            // Built on each Load, which runs once per form instance, so the combos receive these
            // three items only once.
            filterTypes = new List<string>();
            filterTypes.Add("Starts With");
            filterTypes.Add("Contains");
            filterTypes.Add("Exact");

            // Lets ShowForm(null) open the dialog with a fresh filter instead of throwing on the
            // property reads below.
            if (bFilter == null) bFilter = new cCustBuildFilter();

            #region CustomerId

            textCustomerId.Text = bFilter.CustomerId;
            checkCustomerId.Checked = bFilter.CustomerId_Check;

            // The combos use HideTextEditor, so the user can only pick one of these items; setting
            // EditValue to a stored type string selects the matching item.
            comboCustomerId.Properties.Items.AddRange(filterTypes);
            comboCustomerId.EditValue = bFilter.CustomerId_Type;

            #endregion

            #region FirstName

            textFirstName.Text = bFilter.FirstName;
            checkFirstName.Checked = bFilter.FirstName_Check;
            comboFirstName.Properties.Items.AddRange(filterTypes);
            comboFirstName.EditValue = bFilter.FirstName_Type; 
            
            #endregion

            #region LastName

            textLastName.Text = bFilter.LastName;
            checkLastName.Checked = bFilter.LastName_Check;
            comboLastName.Properties.Items.AddRange(filterTypes);
            comboLastName.EditValue = bFilter.LastName_Type; 
            
            #endregion

            #region Phone

            textPhone.Text = bFilter.Phone;
            checkPhone.Checked = bFilter.Phone_Check;
            comboPhone.Properties.Items.AddRange(filterTypes);
            comboPhone.EditValue = bFilter.Phone_Type; 
            
            #endregion

            #region Email

            textEmail.Text = bFilter.Email;
            checkEmail.Checked = bFilter.Email_Check;
            comboEmail.Properties.Items.AddRange(filterTypes);
            comboEmail.EditValue = bFilter.Email_Type; 
            
            #endregion

            #region Address1

            textAddress1.Text = bFilter.Address1;
            checkAddress1.Checked = bFilter.Address1_Check;
            comboAddress1.Properties.Items.AddRange(filterTypes);
            comboAddress1.EditValue = bFilter.Address1_Type; 
            
            #endregion

            #region Address2

            textAddress2.Text = bFilter.Address2;
            checkAddress2.Checked = bFilter.Address2_Check;
            comboAddress2.Properties.Items.AddRange(filterTypes);
            comboAddress2.EditValue = bFilter.Address2_Type; 
            
            #endregion

            #region City

            textCity.Text = bFilter.City;
            checkCity.Checked = bFilter.City_Check;
            comboCity.Properties.Items.AddRange(filterTypes);
            comboCity.EditValue = bFilter.City_Type; 

            #endregion

            #region State

            textState.Text = bFilter.State;
            checkState.Checked = bFilter.State_Check;
            comboState.Properties.Items.AddRange(filterTypes);
            comboState.EditValue = bFilter.State_Type; 

            #endregion

            #region Zip

            textZip.Text = bFilter.Zip;
            checkZip.Checked = bFilter.Zip_Check;
            comboZip.Properties.Items.AddRange(filterTypes);
            comboZip.EditValue = bFilter.Zip_Type;

            #endregion

            #region Country

            textCountry.Text = bFilter.Country;
            checkCountry.Checked = bFilter.Country_Check;
            comboCountry.Properties.Items.AddRange(filterTypes);
            comboCountry.EditValue = bFilter.Country_Type; 

            #endregion
        }

        //--------------------------------------------------------------------------------------------
        //buttonUseFilter_Click
        //--------------------------------------------------------------------------------------------
        private void buttonUseFilter_Click(object sender, EventArgs e)
        {
            #region CustomerId

            // Copies every field back unconditionally, including text typed for fields whose Use
            // box is unchecked; the Check flag alone records whether a field takes part.
            bFilter.CustomerId = textCustomerId.Text;
            bFilter.CustomerId_Check = checkCustomerId.Checked;
            // The combo's EditValue is an object, so cConvert.ToString turns it into the string
            // the filter stores.
            bFilter.CustomerId_Type = cConvert.ToString(comboCustomerId.EditValue);

            #endregion

            #region FirstName

            bFilter.FirstName = textFirstName.Text;
            bFilter.FirstName_Check = checkFirstName.Checked;
            bFilter.FirstName_Type = cConvert.ToString(comboFirstName.EditValue);

            #endregion

            #region LastName

            bFilter.LastName = textLastName.Text;
            bFilter.LastName_Check = checkLastName.Checked;
            bFilter.LastName_Type = cConvert.ToString(comboLastName.EditValue);

            #endregion

            #region Phone

            bFilter.Phone = textPhone.Text;
            bFilter.Phone_Check = checkPhone.Checked;
            bFilter.Phone_Type = cConvert.ToString(comboPhone.EditValue);

            #endregion

            #region Email

            bFilter.Email = textEmail.Text;
            bFilter.Email_Check = checkEmail.Checked;
            bFilter.Email_Type = cConvert.ToString(comboEmail.EditValue);

            #endregion

            #region Address1

            bFilter.Address1 = textAddress1.Text;
            bFilter.Address1_Check = checkAddress1.Checked;
            bFilter.Address1_Type = cConvert.ToString(comboAddress1.EditValue);

            #endregion

            #region Address2

            bFilter.Address2 = textAddress2.Text;
            bFilter.Address2_Check = checkAddress2.Checked;
            bFilter.Address2_Type = cConvert.ToString(comboAddress2.EditValue);

            #endregion

            #region City

            bFilter.City = textCity.Text;
            bFilter.City_Check = checkCity.Checked;
            bFilter.City_Type = cConvert.ToString(comboCity.EditValue);

            #endregion

            #region State

            bFilter.State = textState.Text;
            bFilter.State_Check = checkState.Checked;
            bFilter.State_Type = cConvert.ToString(comboState.EditValue);

            #endregion

            #region Zip

            bFilter.Zip = textZip.Text;
            bFilter.Zip_Check = checkZip.Checked;
            bFilter.Zip_Type = cConvert.ToString(comboZip.EditValue);

            #endregion

            #region Country

            bFilter.Country = textCountry.Text;
            bFilter.Country_Check = checkCountry.Checked;
            bFilter.Country_Type = cConvert.ToString(comboCountry.EditValue);

            #endregion

            // Marks the result as confirmed; Close then triggers FormClosing, which hands the
            // updated filter to ShowForm.
            bFilter.isContinue = true;

            this.Close();
        }

        //--------------------------------------------------------------------------------------------
        //buttonCancel_Click
        //--------------------------------------------------------------------------------------------
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Only the flag changes, so the filter keeps the values it had on entry and the caller
            // can tell the user backed out.
            bFilter.isContinue = false;
            this.Close();
        }

        //--------------------------------------------------------------------------------------------
        //xCustBuildFilter_FormClosing
        //--------------------------------------------------------------------------------------------
        private void xCustBuildFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This runs for every close path; closing through the window's close box leaves
            // isContinue as it was on entry.
            mReturn = bFilter;
        }

        //--------------------------------------------------------------------------------------------
        //buttonClear_Click
        //--------------------------------------------------------------------------------------------
        private void buttonClear_Click(object sender, EventArgs e)
        {     
            #region CustomerId

            // Resets the filter object directly, not the editors, since the form closes
            // immediately and nothing reads the editors again.
            bFilter.CustomerId = "";
            bFilter.CustomerId_Check = false;
            bFilter.CustomerId_Type = "Starts With";
            
            #endregion

            #region FirstName

            bFilter.FirstName = "";
            bFilter.FirstName_Check = false;
            bFilter.FirstName_Type = "Starts With";
            
            #endregion

            #region LastName

            bFilter.LastName = "";
            bFilter.LastName_Check = false;
            bFilter.LastName_Type = "Starts With";
            
            #endregion

            #region Phone

            bFilter.Phone = "";
            bFilter.Phone_Check = false;
            bFilter.Phone_Type = "Starts With";

            #endregion

            #region Email

            bFilter.Email = "";
            bFilter.Email_Check = false;
            bFilter.Email_Type = "Starts With";

            #endregion

            #region Address1

            bFilter.Address1 = "";
            bFilter.Address1_Check = false;
            bFilter.Address1_Type = "Starts With";

            #endregion

            #region Address2

            bFilter.Address2 = "";
            bFilter.Address2_Check = false;
            bFilter.Address2_Type = "Starts With";

            #endregion

            #region City

            bFilter.City = "";
            bFilter.City_Check = false;
            bFilter.City_Type = "Starts With";

            #endregion

            #region State

            bFilter.State = "";
            bFilter.State_Check = false;
            bFilter.State_Type = "Starts With";

            #endregion

            #region Zip

            bFilter.Zip = "";
            bFilter.Zip_Check = false;
            bFilter.Zip_Type = "Starts With";

            #endregion

            #region Country

            bFilter.Country = "";
            bFilter.Country_Check = false;
            bFilter.Country_Type = "Starts With";

            #endregion

            // A cleared filter is returned as confirmed, so the caller goes on with no field
            // selected rather than treating it as a cancel.
            bFilter.isContinue = true;

            this.Close();
        }

        #endregion   
    }
}
