/*
 * Dialog that creates a loyalty account for a lookup id the user types, but only if no account
 * with that id exists. ShowForm opens it modally and, after it closes, returns the account made by
 * Save, or null if the user cancelled or nothing was created. The result travels through the
 * static bLoyalty field, which each new form's constructor resets to null.
 */
using System;
using System.Windows.Forms;
using FrontEndV1_4.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;
using FrontEndV1_4.Helper_Classes;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Columns;
using FrontEndV1_4.Common;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.Common.ModelInfo;
using FrontEndV1_4.ModelHelpers;
using System.Diagnostics.Eventing.Reader;

namespace FrontEndV1_4.LoyaltyForms
{
    public partial class xLoyaltyCreate : DevExpress.XtraEditors.XtraForm
    {
        public xLoyaltyCreate()
        {
            InitializeComponent();
            this.Text = "RealTimePOS";
            bLoyalty = null;
        }
        public static Model.Loyalty ShowForm()
        {
            // Load the form.
            xLoyaltyCreate LoyaltyCreate = new xLoyaltyCreate();
            LoyaltyCreate.ShowDialog();
            LoyaltyCreate.Dispose();
            return bLoyalty;
        }
        private static Model.Loyalty bLoyalty = null;
        private void xLoyaltyCreate_Load(object sender, EventArgs e)
        {

        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Any exception during lookup or creation is caught and reported to the user, and the
            // dialog stays open.
            try
            {
                string LookupId = textLookupId.Text;
                // An existing account is detected by cLoyalty.isNullEntity, not by a plain null
                // check.
                Model.Loyalty loy = cLoyalty.getSingle(LookupId, QueryStrategy.Normal);
                if (cLoyalty.isNullEntity(loy))
                {
                    loy = cLoyalty.Create(LookupId);
                    bLoyalty = loy;
                    // The three descriptions are copied onto the new account before Close, so
                    // ShowForm's caller receives them already filled in.
                    bLoyalty.Description01 = textDescription01.Text;
                    bLoyalty.Description02 = textDescription02.Text;
                    bLoyalty.Description03 = textDescription03.Text;
                    Close();
                }
                else
                {
                    // For a duplicate id the dialog stays open, so the user can enter a different
                    // id or cancel.
                    XtraMessageBox.Show("The specified Loyalty account already exists.");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("The Loyalty account could not be created: " + ex.Message);
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
