/*
 * A user control that shows transfer headers in a grid, bound through a BindingSource to an entity
 * list that the control owns. The constructor creates and binds that list, then restores the saved
 * grid layout. The list stays empty until LoadData fills it with active transfers for the current
 * inventory group. Add and Edit open xTransferEdit and refresh the grid when it returns a non-null
 * entity. SaveLayout writes the grid layout to settings, and RestoreLayout reads it back the next
 * time the control is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;

namespace FrontEndV1_4.InvForms.Transfer
{
    public partial class xTransferList : DevExpress.XtraEditors.XtraUserControl
    {
        public xTransferList()
        {
            InitializeComponent();

            // The list is bound once here, so the later ReplaceRange and Add calls reach the grid
            // without rebinding.
            mTransferHeader = new EntityList<TransferHeader>();
            this.mTransferHeaderBS.DataSource = this.mTransferHeader;

            // This runs after InitializeComponent, because the restore needs the designer's
            // columns to exist.
            RestoreLayout();
        }

        public void LoadData()
        {
            try
            {
                EntityList<InvGroup> invGroup = new EntityList<InvGroup>();

                // Active inventory groups are loaded, and imported with OverwriteChanges when the
                // local persistence manager is in use, before the transfers are fetched.
                invGroup.AddRange(cInvGroup.getActive(false));
                if (cPersMgr.useLocalPM)
                   cPersMgr.mPersMgr.ImportEntities(invGroup, MergeStrategy.OverwriteChanges);

                this.mTransferHeader.ReplaceRange(cTransferHeader.getList_Active(cCompany.currentInvGroupId));

                // This only sets the button's state; buttonAdd_Click checks the same right again.
                this.buttonAdd.Enabled = cEmployee.hasRight("FrontEnd - General - Create Transfers");
            }
            catch (Exception exc)
            {
                // The exception is logged and swallowed, so the grid keeps whatever rows it had
                // before.
                cDebug.log_Exception(exc);
            }
        }

        private void RestoreLayout()
        {
            try
            {
                byte[] bytes = (byte[])Settings.FormLayoutSettings.Default.TransferList;
                MemoryStream stream = new MemoryStream(bytes);
                // An empty setting keeps the designer's column layout.
                if (stream.Length > 0)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.mTransferHeaderGV.Columns)
                    {
                        // Columns are hidden first, so any column missing from the saved layout
                        // stays hidden after the restore.
                        col.Visible = false;
                    }
                    this.mTransferHeaderGV.RestoreLayoutFromStream(stream);
                }
                // This runs whether or not a layout was restored, and clears any filter that the
                // saved layout brought back.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.mTransferHeaderGV.Columns)
                {
                    col.ClearFilter();
                    col.OptionsFilter.ImmediateUpdateAutoFilter = true;
                }
            }
            catch
            {
                // ignore errors
            }
        }

        public void SaveLayout()
        {
            // There is no try block here, so any failure propagates to the caller.
            MemoryStream stream = new MemoryStream();
            this.mTransferHeaderGV.SaveLayoutToStream(stream);
            byte[] bytes = stream.ToArray();
            Settings.FormLayoutSettings.Default.TransferList = bytes;
            Settings.FormLayoutSettings.Default.Save();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // The control does not close itself; it only sets this static flag on Form1.
            Form1.transferListClose = true;
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (!cEmployee.hasRight("FrontEnd - General - Create Transfers")) return;

            // Without the other-stores right, the type is Outgoing and no prompt is shown; a
            // prompt result of Cancel creates nothing.
            eTransType transType = eTransType.Outgoing;

            if (cEmployee.hasRight("FrontEnd - General - Create Transfers for Other Stores"))
                transType = xTransCreatePrompt.ShowForm();

            if (transType != eTransType.Cancel)
            {
                TransferHeader transH = xTransferEdit.ShowForm(null, transType);

                if (!cTransferHeader.isNullEntity(transH))
                {
                    // The new header is added to the bound list, then the view is refreshed to
                    // show it.
                    this.mTransferHeader.Add(transH);
                    this.mTransferHeaderGV.RefreshData();
                }
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row handle is mapped to a data-source index, because sorting or
                // filtering can reorder grid rows; any failure here is logged by the catch below.
                TransferHeader header = this.mTransferHeader[this.mTransferHeaderGV.GetDataSourceRowIndex(this.mTransferHeaderGV.FocusedRowHandle)];

                TransferHeader newTransfer = xTransferEdit.ShowForm(header, eTransType.Cancel);
                if (!cTransferHeader.isNullEntity(newTransfer))
                {
                    // The header is edited in place, so only a refresh is needed and nothing is
                    // added to the list.
                    this.mTransferHeaderGV.RefreshData();
                }
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
            }
        }
    }   
}
