/*
 * Shows a modal dialog that edits an inventory filter object. On load, the filter's values are
 * copied into rows of text, check and filter-type controls; they are copied back only when Use
 * Filter is pressed. The static ShowForm entry builds the form, waits for it to close and returns
 * the filter through the static mReturn, which the closing handler fills whenever the form closes.
 * Callers tell acceptance from cancellation by the filter's isContinue flag: Use Filter and Clear
 * Filters set it true, and Cancel sets it false. Typing in a text field ticks or unticks its Use
 * box, and the second price value is enabled only for Between.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.InvForms
{
    public partial class xInvBuildFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The filter being edited. Controls are written straight into this object, so the caller's
        /// own instance is changed in place rather than a copy.
        /// </summary>
        private cInvBuildFilter bFilter;
        /// <summary>
        /// Match choices offered for every text field.
        /// </summary>
        private List<String> filterTypes;
        /// <summary>
        /// Match choices for the price field, which add numeric comparisons and a two-value
        /// Between.
        /// </summary>
        private List<String> filterTypes_decimal;
        /// <summary>
        /// Static so ShowForm can still read the result after the form instance has been disposed;
        /// it is shared by every instance of this form.
        /// </summary>
        private static cInvBuildFilter mReturn;

        public xInvBuildFilter (cInvBuildFilter pFilter)
        {
            InitializeComponent();
            this.Text = @"Build Inventory Filter";

            bFilter = pFilter;
            // Resets the shared result so nothing left from an earlier dialog remains before this
            // one closes.
            mReturn = null;
        }
        
        public static cInvBuildFilter ShowForm (cInvBuildFilter pFilter)
        {
            xInvBuildFilter frm = new xInvBuildFilter(pFilter);
            // ShowDialog blocks until the form closes, and a form shown modally is not disposed on
            // close, hence the explicit Dispose.
            frm.ShowDialog();
            frm.Dispose();
            // This is the object passed in, or the one created in Load when null was passed; check
            // its isContinue before using it.
            return mReturn;
        }

        private void xInvBuildFilter_Load (object sender, EventArgs e)
        {
            // Both lists must exist before LoadFields runs, because LoadFields adds them to the
            // combos.
            this.filterTypes = new List<string>();
            this.filterTypes.Add("Starts With");
            this.filterTypes.Add("Contains");
            this.filterTypes.Add("Exact");

            this.filterTypes_decimal = new List<string>();
            this.filterTypes_decimal.Add("Starts With");
            this.filterTypes_decimal.Add("Exact");
            this.filterTypes_decimal.Add("Greater or Equal to");
            this.filterTypes_decimal.Add("Greater Than");
            this.filterTypes_decimal.Add("Less Than or Equal to");
            this.filterTypes_decimal.Add("Less Than");
            this.filterTypes_decimal.Add("Between");

            // With no filter supplied, starts a blank one and fills its Department, Category and
            // Vendor lists from the persistence manager.
            if (this.bFilter == null)
            {
                this.bFilter = new cInvBuildFilter();
                this.bFilter.LoadLists(cPersMgr.mPersMgr);
            }
            
            LoadFields();
                            
        }

        /// <summary>
        /// Copies every filter value into its control. Each Checked is assigned after its Text, so
        /// even if the text change ticks or unticks the box, the stored flag is what remains.
        /// </summary>
        private void LoadFields ()
        {
            // Sku
            this.textSku.Text = bFilter.Sku;
            this.checkSku.Checked = bFilter.Sku_Check;
            // The combos disallow typed text, so the user can only pick from these strings;
            // EditValue is still set to the stored type as given.
            this.comboSku.Properties.Items.AddRange(this.filterTypes);
            this.comboSku.EditValue = bFilter.Sku_Type;
            // Descrip 1
            this.textDescrip.Text = this.bFilter.Descrip;
            this.checkDescrip.Checked = this.bFilter.Descrip_Check;
            this.comboDescrip.Properties.Items.AddRange(this.filterTypes);
            this.comboDescrip.EditValue = bFilter.Descrip_Type;
            // Descrip 2
            this.textDescrip2.Text = this.bFilter.Descrip2;
            this.checkDescrip2.Checked = this.bFilter.Descrip2_Check;
            this.comboDescrip2.Properties.Items.AddRange(this.filterTypes);
            this.comboDescrip2.EditValue = bFilter.Descrip2_Type;
            // Descrip 3
            this.textDescrip3.Text = this.bFilter.Descrip3;
            this.checkDescrip3.Checked = this.bFilter.Descrip3_Check;
            this.comboDescrip3.Properties.Items.AddRange(this.filterTypes);
            this.comboDescrip3.EditValue = bFilter.Descrip3_Type;
            // Descrip 4
            this.textDescrip4.Text = this.bFilter.Descrip4;
            this.checkDescrip4.Checked = this.bFilter.Descrip4_Check;
            this.comboDescrip4.Properties.Items.AddRange(this.filterTypes);
            this.comboDescrip4.EditValue = bFilter.Descrip4_Type;
            // Size
            this.textSize.Text = this.bFilter.Size;
            this.checkSize.Checked = this.bFilter.Size_Check;
            this.comboSize.Properties.Items.AddRange(this.filterTypes);
            this.comboSize.EditValue = bFilter.Size_Type;
            // Attribute
            this.textAttr.Text = this.bFilter.Attribute;
            this.checkAttr.Checked = this.bFilter.Attribute_Check;
            this.comboAttr.Properties.Items.AddRange(this.filterTypes);
            this.comboAttr.EditValue = bFilter.Attribute_Type;
            // Attribute 2
            this.textAttr2.Text = this.bFilter.Attribute2;
            this.checkAttr2.Checked = this.bFilter.Attribute2_Check;
            this.comboAttr2.Properties.Items.AddRange(this.filterTypes);
            this.comboAttr2.EditValue = bFilter.Attribute2_Type;
            // Inactive
            this.comboInactive.Text = cConvert.ToString(this.bFilter.Inactive);
            this.checkInactive.Checked = this.bFilter.Inactive_Check;
            // Department
            this.mDepartmentBS.DataSource = this.bFilter.DepartmentList;
            this.lookupDepartment.EditValue = this.bFilter.Department;
            this.checkDepartment.Checked = this.bFilter.Department_Check;
            // Category
            this.mCategoryBS.DataSource = this.bFilter.CategoryList;
            this.lookupCategory.EditValue = this.bFilter.Category;
            this.checkCategory.Checked = this.bFilter.Category_Check;
            // Vendor
            this.mVendorBS.DataSource = this.bFilter.VendorList;
            this.lookupVendor.EditValue = this.bFilter.Vendor;
            this.checkVendor.Checked = this.bFilter.Vendor_Check;
            // Price
            this.checkPrice.Checked = this.bFilter.Price_Check;
            // The price combo gets the numeric list instead of the text one.
            this.comboPrice.Properties.Items.AddRange(this.filterTypes_decimal);
            this.comboPrice.EditValue = this.bFilter.Price_Type;
            // Both spins allow null input, so a null stored price leaves them empty.
            this.spinPrice_Var1.EditValue = this.bFilter.Price_var1;
            this.spinPrice_Var2.EditValue = this.bFilter.Price_var2;
        }

        /// <summary>
        /// Writes every control back into the filter. Each type comes from casting the combo's
        /// EditValue, which is null when nothing is selected.
        /// </summary>
        private void buttonUseFilter_Click(object sender, EventArgs e)
        {
            // Sku
            this.bFilter.Sku = this.textSku.Text;
            this.bFilter.Sku_Check = this.checkSku.Checked;
            this.bFilter.Sku_Type = (string)this.comboSku.EditValue;
            // Descrip 1
            this.bFilter.Descrip = this.textDescrip.Text;
            this.bFilter.Descrip_Check = this.checkDescrip.Checked;
            this.bFilter.Descrip_Type = (string)this.comboDescrip.EditValue;
            // Descrip 2
            this.bFilter.Descrip2 = this.textDescrip2.Text;
            this.bFilter.Descrip2_Check = this.checkDescrip2.Checked;
            this.bFilter.Descrip2_Type = (string)this.comboDescrip2.EditValue;
            // Descrip 3
            this.bFilter.Descrip3 = this.textDescrip3.Text;
            this.bFilter.Descrip3_Check = this.checkDescrip3.Checked;
            this.bFilter.Descrip3_Type = (string)this.comboDescrip3.EditValue;
            // Descrip 4
            this.bFilter.Descrip4 = this.textDescrip4.Text;
            this.bFilter.Descrip4_Check = this.checkDescrip4.Checked;
            this.bFilter.Descrip4_Type = (string)this.comboDescrip4.EditValue;
            // Size
            this.bFilter.Size = this.textSize.Text;
            this.bFilter.Size_Check = this.checkSize.Checked;
            this.bFilter.Size_Type = (string)this.comboSize.EditValue;
            // Attribute
            this.bFilter.Attribute = this.textAttr.Text;
            this.bFilter.Attribute_Check = this.checkAttr.Checked;
            this.bFilter.Attribute_Type = (string)this.comboAttr.EditValue;
            // Attribute 2
            this.bFilter.Attribute2 = this.textAttr2.Text;
            this.bFilter.Attribute2_Check = this.checkAttr2.Checked;
            this.bFilter.Attribute2_Type = (string)this.comboAttr2.EditValue;
            // Inactive
            this.bFilter.Inactive = cConvert.ToBool(this.comboInactive.Text);
            this.bFilter.Inactive_Check = this.checkInactive.Checked;
            // Department
            this.bFilter.Department = cConvert.ToInt64Var(this.lookupDepartment.EditValue);
            this.bFilter.Department_Check = this.checkDepartment.Checked;
            // Category
            this.bFilter.Category = cConvert.ToInt64Var(this.lookupCategory.EditValue);
            this.bFilter.Category_Check = this.checkCategory.Checked;
            // Vendor
            this.bFilter.Vendor = cConvert.ToString(this.lookupVendor.EditValue);
            this.bFilter.Vendor_Check = this.checkVendor.Checked;
            // Price
            this.bFilter.Price_Check = this.checkPrice.Checked;
            this.bFilter.Price_Type = (string)this.comboPrice.EditValue;
            this.bFilter.Price_var1 = cConvert.ToDecimalVar(this.spinPrice_Var1.EditValue);
            this.bFilter.Price_var2 = cConvert.ToDecimalVar(this.spinPrice_Var2.EditValue);
            
            // Tells the caller to apply the filter. Close then raises FormClosing, which publishes
            // bFilter.
            this.bFilter.isContinue = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Leaves every filter value as it was when the form opened and only marks isContinue
            // false; the caller still receives the object.
            this.bFilter.isContinue = false;
            this.Close();
        }

        /// <summary>
        /// Runs on every close, including the title-bar close, where isContinue keeps whatever
        /// value it already had.
        /// </summary>
        private void xInvBuildFilter_FormClosing(object sender, FormClosingEventArgs e)
        {
            mReturn = bFilter;
        }

        /// <summary>
        /// The second price value only takes part in a Between filter, so it is disabled for every
        /// other type. Errors are logged, not rethrown.
        /// </summary>
        private void comboPrice_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                String filterType;
                filterType = (string)this.comboPrice.EditValue;

                if (filterType == "Between")
                    this.spinPrice_Var2.Enabled = true;
                else
                    this.spinPrice_Var2.Enabled = false;
            }
            catch (Exception er)
            {
                cDebug.log_Exception(er);
            }
        }

        /// <summary>
        /// Keeps the Use box in step with the text: non-empty ticks it, empty unticks it.
        /// Convert.ToString of null gives "", so a null value also unticks. The seven handlers
        /// below apply the same rule to their own fields.
        /// </summary>
        private void textSku_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToString(e.NewValue) != "")
                this.checkSku.Checked = true;
            else
                this.checkSku.Checked = false;
        }

        private void textDescrip_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToString(e.NewValue) != "")
                this.checkDescrip.Checked = true;
            else
                this.checkDescrip.Checked = false;
        }

        private void textDescrip2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToString(e.NewValue) != "")
                this.checkDescrip2.Checked = true;
            else
                this.checkDescrip2.Checked = false;
        }

        private void textDescrip3_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToString(e.NewValue) != "")
                this.checkDescrip3.Checked = true;
            else
                this.checkDescrip3.Checked = false;
        }

        private void textDescrip4_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToString(e.NewValue) != "")
                this.checkDescrip4.Checked = true;
            else
                this.checkDescrip4.Checked = false;
        }

        private void textSize_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToString(e.NewValue) != "")
                this.checkSize.Checked = true;
            else
                this.checkSize.Checked = false;
        }

        private void textAttr_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToString(e.NewValue) != "")
                this.checkAttr.Checked = true;
            else
                this.checkAttr.Checked = false;
        }

        private void textAttr2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (Convert.ToString(e.NewValue) != "")
                this.checkAttr2.Checked = true;
            else
                this.checkAttr2.Checked = false;
        }

        /// <summary>
        /// Resets the filter to defaults and applies it at once. Sku goes back to Exact, the other
        /// text fields to Contains, and Price to Exact with no values. Inactive becomes false with
        /// Inactive_Check true, so the cleared filter still has the Inactive criterion switched on.
        /// </summary>
        private void buttonClear_Click(object sender, EventArgs e)
        {
            this.bFilter.Sku = "";
            this.bFilter.Sku_Check = false;
            this.bFilter.Sku_Type = "Exact";
            this.bFilter.Descrip = "";
            this.bFilter.Descrip_Check = false;
            this.bFilter.Descrip_Type = "Contains";
            this.bFilter.Descrip2 = "";
            this.bFilter.Descrip2_Check = false;
            this.bFilter.Descrip2_Type = "Contains";
            this.bFilter.Descrip3 = "";
            this.bFilter.Descrip3_Check = false;
            this.bFilter.Descrip3_Type = "Contains";
            this.bFilter.Descrip4 = "";
            this.bFilter.Descrip4_Check = false;
            this.bFilter.Descrip4_Type = "Contains";
            this.bFilter.Size = "";
            this.bFilter.Size_Check = false;
            this.bFilter.Size_Type = "Contains";
            this.bFilter.Attribute = "";
            this.bFilter.Attribute_Check = false;
            this.bFilter.Attribute_Type = "Contains";
            this.bFilter.Attribute2 = "";
            this.bFilter.Attribute2_Check = false;
            this.bFilter.Attribute2_Type = "Contains";
            this.bFilter.Inactive = false;
            this.bFilter.Inactive_Check = true;
            this.bFilter.Department = null;
            this.bFilter.Department_Check = false;
            // Each lookup list is replaced with a new empty EntityList, so after LoadFields the
            // three lookups have no rows. This form only fills the lists in Load, and only when no
            // filter was supplied.
            this.bFilter.DepartmentList = new IdeaBlade.Persistence.EntityList<Model.Departments>();
            this.bFilter.Category = null;
            this.bFilter.Category_Check = false;
            this.bFilter.CategoryList = new IdeaBlade.Persistence.EntityList<Model.Categories>();
            this.bFilter.Vendor = null;
            this.bFilter.Vendor_Check = false;
            this.bFilter.VendorList = new IdeaBlade.Persistence.EntityList<Model.Vendor>();
            this.bFilter.Price_Check = false;
            this.bFilter.Price_Type = "Exact";
            this.bFilter.Price_var1 = null;
            this.bFilter.Price_var2 = null;

            // Redisplays the cleared values. isContinue is then set true, so the caller applies
            // the cleared filter just as if Use Filter had been pressed.
            LoadFields();
            this.bFilter.isContinue = true;

            this.Close();
        }
    }
}
