/*
 * Shows a modal filter dialog and hands back one shared filter object. ShowForm builds the form,
 * and its constructor replaces the static mFilters with a fresh instance. Load fills the date
 * editors from that instance, loads active departments into the bound grid and checks them all.
 * Continue copies the dates, the top-item count and every checked department code into mFilters
 * and sets isContinue, while Cancel only clears isContinue. ShowForm returns mFilters after the
 * dialog closes and is disposed.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using DevExpress.XtraGrid.Views.Grid;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Util;

namespace FrontEndV1_4.Filters
{
    public partial class xFilterDateDept : XtraForm
    {
        bool useTopSellers;
        EntityList<Departments> mDepartment;
        /// <summary>
        /// Static so ShowForm can still return it after the form instance is disposed; each new
        /// form replaces it.
        /// </summary>
        static cTopSellersFilter mFilters;


        public xFilterDateDept(bool showTopSellers)
        {
            InitializeComponent();
            Text = "Select Filters";
            mFilters = new cTopSellersFilter();
            labelControl3.Visible = showTopSellers;
            mShowTopItems_SE.Visible = showTopSellers;
            useTopSellers = showTopSellers;
        }


        /// <summary>
        /// ShowDialog is modal, so this returns only after the dialog closes; isContinue on the
        /// returned object tells Continue from Cancel.
        /// </summary>
        public static cTopSellersFilter ShowForm(bool showTopSellers=false)
        {
            xFilterDateDept f = new xFilterDateDept(showTopSellers);
            f.ShowDialog();
            f.Dispose();

            return mFilters;
        }

        private void xFilterDateDept_Load(object sender, EventArgs e)
        {
            dateEditEnd.DateTime = mFilters.dateEnd;
            dateEditStart.DateTime = mFilters.dateStart;

            mDepartment = new  EntityList<Departments>();
            mDepartmentBS.DataSource = mDepartment;

            //  Populate the Entity List and Bindign Source with data from the database, using the helper function ( cDepartment.getActive )
            mDepartment.ReplaceRange(cDepartment.getActive());

            //  Start with all being selected since nothing is being filtered yet...
            setDepartmentSelected(true);

            // Show the value from the settings file
            mShowTopItems_SE.Value = FilterSettings.Default.ShowTopCountDefault;
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            mFilters.dateEnd = dateEditEnd.DateTime;
            mFilters.dateStart = dateEditStart.DateTime;
            // Read even when the spin editor is hidden, so in that case it carries the settings
            // default loaded in Load.
            mFilters.TopItemsToShow = (int)mShowTopItems_SE.Value;
            mFilters.UseTopSellers = useTopSellers;

            // Cleared first so the codes reflect only this pass; if nothing is checked the list
            // stays empty but isContinue is still true.
            mFilters.DepartmentCodes.Clear( );
            //  Go thru all the departments updated selected ones.
            foreach (Departments d in mDepartment)
            {
                if (d.isSelected)
                   mFilters.DepartmentCodes.Add ( d.DepartmentCode );
            }

            mFilters.isContinue = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            mFilters.isContinue = false;
            this.Close();
        }

        private void buttonSelectAll_Click(object sender, EventArgs e)
        {
            setDepartmentSelected(true);
        }

        private void buttonSelectNone_Click(object sender, EventArgs e)
        {
            setDepartmentSelected(false);
        }

        private void setDepartmentSelected(bool status)
        {
            //  Go thru all teh departments, setting them as selected or not.
            foreach (Departments d in mDepartment)
            {
                // Set on the entities directly, so the view is refreshed below to show the new
                // check states.
                d.isSelected = status;
            }

            //  Refresh the bin dhte data....
            mDepartmentGV.RefreshData();
        }
    }
}
