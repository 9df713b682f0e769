/*
 * Shows one item's stock per store for the company in a read-only grid, and can print it. On Load
 * it reads the company code, binds empty entity lists, and queries the store rows for the item
 * whose on-hand quantity is not negative. When the terminal is in standard-sale mode, it also
 * leaves out the current store. The rows are sorted by store display name. On close it empties the
 * list and detaches every fetched row from the persistence manager, except rows for the current
 * store.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using FrontEndV1_4.Reports;

namespace FrontEndV1_4.InvForms
{
    public partial class xStoreQtys : XtraForm
    {
        PersistenceManager mPersMgr;
        EntityList<InvStoreQuantity> mInvStoreQty;
        EntityList<InvGroup> mInvGroup;
        Inventory mSelectedItem;
        Int32 mCompanyCode;

        public xStoreQtys(PersistenceManager passedin, Inventory selectedItem)
        {
            InitializeComponent();
            this.Text = "DaldaRix";
            mPersMgr = passedin;
            mSelectedItem = selectedItem;
        }

        #region Private Methods

        private void xStoreQtys_Load(object sender, EventArgs e)
        {
            // Read before LoadData, because the query filters on this code.
            mCompanyCode = (Int32)cCompany.CompanyCode;
            // Must run before LoadData and LoadInvGroup, because both call ReplaceRange on the
            // lists it creates.
            ConfigureBindingSources();
            LoadData();
            LoadInvGroup();
            lblItemNum.Text = "Item Number: " + mSelectedItem.Sku;
            lblDesc.Text = "Description: " + mSelectedItem.Description;
            lblSizeAttr.Text = "Size: " + mSelectedItem.Size + "     " + cCompany.AttributeLabel + ": " + mSelectedItem.Attribute;
        }

        private void ConfigureBindingSources()
        {
            mInvStoreQty = new EntityList<InvStoreQuantity>();
            mInvStoreQtyBS.DataSource = mInvStoreQty;

            mInvGroup = new EntityList<InvGroup>();
            mInvGroupBS.DataSource = mInvGroup;
        }

        private void LoadData()
        {
            if (mSelectedItem != null)
            {
                RdbQuery query = new RdbQuery(typeof(InvStoreQuantity));
                query.AddClause("CompanyCode", EntityQueryOp.EQ, mCompanyCode);
                query.AddClause("ItemNum", EntityQueryOp.EQ, mSelectedItem.ItemNum);
                query.AddClause(InvStoreQuantity.LocationOHQtyEntityColumn, EntityQueryOp.GE, 0);  // Ignore negative quantities
                
                //Don't show stock qty for Standard Sale
                if (TerminalSettings.Default.standardSale)
                    query.AddClause("InvGroupId", EntityQueryOp.NE, cCompany.currentInvGroupId);

                // Replaces the list's contents with the query result. The sort path is the same
                // field the grid's Store Name column shows.
                mInvStoreQty.ReplaceRange(mPersMgr.GetEntities<InvStoreQuantity>(query, QueryStrategy.Normal));
                mInvStoreQty.ApplySort("InvGroup.DisplayName", ListSortDirection.Ascending, false);
            }
        }

        private void LoadInvGroup()
        {
            mInvGroup.ReplaceRange(cInvGroup.getActive(false));
            mInvGroup.ApplySort("DisplayName", ListSortDirection.Ascending, false);
        }

        public static bool ShowForm(PersistenceManager passedin, Inventory selectedItem)
        {
            xStoreQtys frm = new xStoreQtys(passedin, selectedItem);
            var response = frm.ShowDialog();
            frm.Dispose();
            // The dialog result is ignored, so callers always get true.
            return true;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Prints the same list the grid is bound to.
            xrOtherStoreQty.PrintReport(mInvStoreQty);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void xStoreQtys_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (mInvStoreQty != null)
            {
                // A null current store maps to 0. For example, with no current store a row with
                // InvGroupId 5 gets 5 != 0, so it is detached.
                Int64 storeID = cCompany.currentInvGroupId ?? 0;
                // Takes rows off the front one at a time until the list is empty, rather than
                // removing rows while enumerating the list.
                while (mInvStoreQty.Count > 0)
                {
                    var qty = mInvStoreQty[0];
                    mInvStoreQty.Remove(qty);
                    if (qty.InvGroupId != storeID)
                        qty.RemoveFromManager();
                }
            }
        }
        #endregion
    }
}
