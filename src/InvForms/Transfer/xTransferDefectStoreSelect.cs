/*
 * Lets the user pick a store to receive defective items and returns its InvGroupId, or null if
 * cancelled. ShowForm shows the dialog modally and reads the choice from a static field that the
 * button handlers set. On load, the lookup's list is filled with the current company's groups that
 * accept defective transfers, sorted by name, and the first one is preselected.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using Model;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.InvForms.Transfer
{
    public partial class xTransferDefectStoreSelect : DevExpress.XtraEditors.XtraForm
    {
        PersistenceManager mPersMgr;
        EntityList<InvGroup> mInvGroup;
        /// <summary>
        /// Static so ShowForm can still read it after the form is disposed.
        /// </summary>
        static long? mReturn;

        public xTransferDefectStoreSelect(PersistenceManager pPersMgr)
        {
            InitializeComponent();
            Text = "RealTimePOS";
            mPersMgr = pPersMgr;
        }

        public static long? ShowForm(PersistenceManager pPersMgr)
        {
            // Reset before showing, so a close that does not go through Select returns null and
            // not an earlier result.
            mReturn = null;
            xTransferDefectStoreSelect myform = new xTransferDefectStoreSelect(pPersMgr);
            myform.ShowDialog();
            myform.Dispose();
            return mReturn;
        }

        #region Events
        private void xTransferDefectStoreSelect_Load(object sender, EventArgs e)
        {
            ConfigureBindingSources();
            LoadData();
            // With no matching groups the lookup stays empty, so Select returns null.
            if (mInvGroup.Count > 0)
                lookupStoreSelect.EditValue = mInvGroup[0].InvGroupId;
        }

        private void mSelectButton_Click(object sender, EventArgs e)
        {
            // The lookup's value member is InvGroupId; "as" gives null when nothing is chosen.
            mReturn = lookupStoreSelect.EditValue as long?;
            Close();
        }

        private void mCloseButton_Click(object sender, EventArgs e)
        {
            mReturn = null;
            Close();
        }
        #endregion
        #region Methods
        private void ConfigureBindingSources()
        {
            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }

        private void LoadData()
        {
            RdbQuery tblquery = new RdbQuery(typeof(InvGroup));
            tblquery.AddClause(InvGroup.CompanyCodeEntityColumn, EntityQueryOp.EQ, cCompany.CompanyCode);
            tblquery.AddClause("CanReceiveDefectiveTransfers", EntityQueryOp.EQ, true);
            // CacheOnly reads only entities already held by the persistence manager, so groups it
            // has never loaded are not listed.
            mInvGroup.ReplaceRange(mPersMgr.GetEntities<InvGroup>(tblquery, QueryStrategy.CacheOnly));
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }
        #endregion
    }
}
