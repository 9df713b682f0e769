/*
 * A modal editor for one inventory transfer between a source and a destination store. ShowForm
 * builds the form, shows it, and after it closes returns the static mReturn, which the save,
 * ship/receive and cancel paths set to the transfer header and the close path sets to null. All
 * edits go through the bHeader wrapper: the two store lookups, the comment and the item grid bound
 * to bHeader.TransferDetails. Items come in by barcode and quantity or from an item picker. Saving
 * goes through GenerateTransfer and cPersMgr.SaveChanges_base. A second workflow sends the
 * transfer to ShipStation as an order and later fetches its tracking number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.InvForms.Transfer
{
    public partial class xTransferEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Editing wrapper for the header and its detail rows. Every handler reads and writes
        /// through it, and the grid binds directly to its TransferDetails list.
        /// </summary>
        private cTransHeaderTemp bHeader;
        /// <summary>
        /// Static because ShowForm is static and reads it after the form has been disposed. The
        /// constructor resets it so a result from an earlier form is not returned by a later one.
        /// </summary>
        static private Model.TransferHeader mReturn;
        /// <summary>
        /// Holds the barcode captured when Enter is pressed in the barcode box. AddItem_Single
        /// rereads the box itself and clears this field afterwards.
        /// </summary>
        private string searchBarcode;
        private decimal mQty;
        /// <summary>
        /// True only when the constructor received a null-entity header. buttonShipReceive_Click
        /// uses it to save the new transfer before shipping.
        /// </summary>
        private bool isCreate = false;
        /// <summary>
        /// Snapshot of the comment taken in Load. memoComment_EditValueChanged compares against it
        /// to decide whether the user edited the comment.
        /// </summary>
        private string commentStart = "";
        /// <summary>
        /// Once set it is never cleared. AutoCommentTimeStamp writes the comment back only when
        /// this is true.
        /// </summary>
        private bool commentChanged = false;


        /// <summary>
        /// The destination and source lookups each get their own list, even though both are filled
        /// with the same active groups.
        /// </summary>
        private EntityList<Model.InvGroup> mLocDest;
        private EntityList<Model.InvGroup> mLocSource;

        /// <summary>
        /// Recomputed on every item-list click. It holds the store on the other side of the
        /// transfer from the current one.
        /// </summary>
        long? otherInvGroupId = null;

        /// <summary>
        /// Order matters here. The transfer type sets the lookups and the send button first.
        /// CheckShipReceive then disables controls by status, and SetShipStationButtonText runs
        /// last and can change the send button's visibility and enabled state again.
        /// </summary>
        public xTransferEdit(Model.TransferHeader transferHeader, eTransType transType)
        {
            InitializeComponent();
            mReturn = null;
            this.Text = "Transfer Edit";

            // A null-entity header means a brand-new transfer, so an empty wrapper is created and
            // isCreate is set.
            if (cTransferHeader.isNullEntity(transferHeader))
            {
                bHeader = new cTransHeaderTemp();
                isCreate = true;
            }
            else
                bHeader = new cTransHeaderTemp(transferHeader);

            // Incoming transfers pin the destination to the current store, and outgoing ones pin
            // the source. Any other type locks both lookups. Only outgoing transfers start with
            // the send button enabled.
            switch (transType)
            {
                case eTransType.Incoming:
                    mInvGroupDestLE.Enabled = false;
                    bHeader.InvGroupId_Dest = cCompany.currentInvGroupId;
                    buttonSendToShipment.Enabled = false;
                    break;
                case eTransType.Outgoing:
                    mInvGroupSrcLE.Enabled = false;
                    bHeader.InvGroupId_Source = cCompany.currentInvGroupId;
                    buttonSendToShipment.Enabled = true;
                    break;
                default:
                    mInvGroupDestLE.Enabled = false;
                    mInvGroupSrcLE.Enabled = false;
                    buttonSendToShipment.Enabled = false;
                    break;
            }

            CheckShipReceive();
            SetShipStationButtonText(transType);
        }

        /// <summary>
        /// Begins a checkpoint before the form exists, which buttonClose_Click later rolls back.
        /// The return value is whatever mReturn holds when the dialog closes.
        /// </summary>
        static public Model.TransferHeader ShowForm(Model.TransferHeader transferHeader, eTransType transType)
        {
            cPersMgr.BeginCheckpoint();
            xTransferEdit form = new xTransferEdit(transferHeader, transType);
            form.ShowDialog();
            form.Dispose();
            return mReturn;
        }

        private void xTransferEdit_Load(object sender, EventArgs e)
        {

            cPersMgr.BeginCheckpoint();

            // Each list is bound to its binding source before being filled, so the lookups show
            // the items that ReplaceRange adds.
            mLocDest = new EntityList<Model.InvGroup>();
            this.mLocDestBS.DataSource = mLocDest;
            mLocSource = new EntityList<Model.InvGroup>();
            this.mLocSourceBS.DataSource = mLocSource;

            this.mLocDest.ReplaceRange(cInvGroup.getActive(false));
            this.mLocSource.ReplaceRange(cInvGroup.getActive(false));

            textTransferNum.Text = bHeader.DocName;
            textStatus.Text = bHeader.Status;

            // Assigning EditValue fires the EditValueChanged handlers. Because these values come
            // from bHeader, the handlers store them back unchanged unless both sides hold the same
            // id.
            mInvGroupDestLE.EditValue = bHeader.InvGroupId_Dest;
            mInvGroupSrcLE.EditValue = bHeader.InvGroupId_Source;

            checkPrintLabel.Checked = bHeader.printLabels;

            // commentStart is captured before memoComment.Text is assigned. The EditValueChanged
            // raised by that assignment then compares equal and does not mark the comment as
            // changed.
            commentStart = bHeader.Comment;
            memoComment.Text = bHeader.Comment;

            SetGridBinding();

            // For a shipped transfer, item entry is locked and label printing is exposed instead.
            // The Print Label column is shown as the sixth column after the five designer columns.
            if (!cTransferHeader.isNullEntity(bHeader.TransferHeader) && bHeader.TransferHeader.IsShipped == true)
            {
                textBarcode.Enabled = false;
                textQuantity.Enabled = false;
                buttonAddItem.Enabled = false;
                buttonRemoveItem.Enabled = false;

                groupPrintLabel.Visible = true;
                colSku.VisibleIndex = 0;
                colDescription.VisibleIndex = 1;
                colSize.VisibleIndex = 2;
                colAttribute.VisibleIndex = 3;
                colQuantity.VisibleIndex = 4;
                colPrintLabel.Visible = true;
                colPrintLabel.VisibleIndex = 5;

            }
        }

        /// <summary>
        /// Keeps the destination different from the source. Example: the source is 3 and the user
        /// picks 3 as destination. val reverts to the previous destination and is written back to
        /// the editor, which re-enters this handler and stores that previous value.
        /// </summary>
        private void mInvGroupDestLE_EditValueChanged(object sender, EventArgs e)
        {
            long? val = cConvert.ToInt64Var(mInvGroupDestLE.EditValue);

            if (bHeader.InvGroupId_Source == val)
            {
                val = bHeader.InvGroupId_Dest;
                mInvGroupDestLE.EditValue = val;
            }
            else
                bHeader.InvGroupId_Dest = val;

        }

        /// <summary>
        /// Mirror of the destination handler. A source equal to the current destination is rejected
        /// and the previous source is put back into the editor.
        /// </summary>
        private void mInvGroupSrcLE_EditValueChanged(object sender, EventArgs e)
        {
            long? val = cConvert.ToInt64Var(mInvGroupSrcLE.EditValue);
            if (bHeader.InvGroupId_Dest == val)
            {
                val = bHeader.InvGroupId_Source;
                mInvGroupSrcLE.EditValue = val;
            }
            else
                bHeader.InvGroupId_Source = val;

        }

        /// <summary>
        /// Rolls back the checkpoint, then undoes in-memory edits. Entities added during this
        /// session are collected and removed from Form1.mPersMgr, and existing ones have their
        /// changes rejected. Any failure is only logged, and the form still closes with a null
        /// result.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            cPersMgr.RollbackCheckpoint();

            try
            {
                List<Entity> rejects = new List<Entity>();
                if (!cTransferHeader.isNullEntity(bHeader.TransferHeader))
                {
                    if (bHeader.TransferHeader.RowState == DataRowState.Added)
                        rejects.Add(bHeader.TransferHeader);
                    else
                        bHeader.TransferHeader.RejectChanges();
                }
                foreach (cTransDetailTemp t in bHeader.TransferDetails)
                {
                    if (!cTransferDetail.isNullEntity(t.TransferDetail))
                    {
                        if (t.TransferDetail.RowState == DataRowState.Added)
                            rejects.Add(t.TransferDetail);
                        else
                            t.TransferDetail.RejectChanges();
                    }
                }
                Form1.mPersMgr.RemoveEntities(rejects);
            }
            catch (Exception x)
            {
                cDebug.log_Exception(x);
            }
            mReturn = null;
            this.Close();
        }

        private void textBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The KeyPressEventArgs is built only to get the Return character to compare against.
            // Enter moves focus to quantity so a scan can be followed by a quantity.
            KeyPressEventArgs kp = new KeyPressEventArgs(System.Convert.ToChar(Keys.Return));
            if (e.KeyChar == kp.KeyChar)
            {
                searchBarcode = textBarcode.Text;
                textQuantity.Focus();
            }
        }

        private void textQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPressEventArgs kp = new KeyPressEventArgs(System.Convert.ToChar(Keys.Return));
            if (e.KeyChar == kp.KeyChar)
            {
                // Enter in the quantity box adds the item, the same as clicking Add Item.
                AddItem_Single();
            }
        }

        private void buttonAddItem2_Click(object sender, EventArgs e)
        {
            AddItem_Single();
        }

        /// <summary>
        /// Adds one line from the barcode and quantity boxes. Example: barcode "A1" with quantity
        /// "0" adds A1 with quantity 1, while "2.5" adds 2.5. Online, the lookup uses
        /// DataSourceThenCache, otherwise Normal. The inputs are then cleared and focus returns to
        /// the barcode box for the next scan.
        /// </summary>
        private void AddItem_Single()
        {
            searchBarcode = textBarcode.Text;
            mQty = cConvert.ToDecimal(textQuantity.Text);
            // Whenever the quantity converts to zero, one unit is used instead.
            if (mQty == 0) mQty = 1;
            QueryStrategy qs = QueryStrategy.Normal;
            if (cPersMgr.IsOnline()) qs = eQueryStrategy.DataSourceThenCache;
            bHeader.AddDetail(searchBarcode, qs, mQty, false);
            // Points the grid at the current detail list again before refreshing, so newly added
            // rows show up.
            SetGridBinding();
            mDetailListGV.RefreshData();
            textBarcode.Text = "";
            textQuantity.Text = "";
            searchBarcode = "";
            textBarcode.Focus();
        }

        /// <summary>
        /// Rebinds the binding source to bHeader.TransferDetails and the grid to the binding
        /// source. Called from Load and after each single add.
        /// </summary>
        private void SetGridBinding()
        {
            this.mDetailListBS.DataSource = bHeader.TransferDetails;
            this.mDetailListGC.DataSource = mDetailListBS;
        }

        /// <summary>
        /// The focused row handle is mapped to a list index through GetDataSourceRowIndex, because
        /// grid order can differ from list order. A line with no underlying entity is simply
        /// dropped from the list. A saved line first has its transfer link, item and both
        /// quantities cleared, then leaves the list. Errors such as having no focused row are
        /// logged.
        /// </summary>
        private void buttonRemoveItem_Click(object sender, EventArgs e)
        {
            try
            {
                cTransDetailTemp detail = bHeader.TransferDetails[mDetailListGV.GetDataSourceRowIndex(mDetailListGV.FocusedRowHandle)];
                if (cTransferDetail.isNullEntity(detail.TransferDetail))
                    bHeader.TransferDetails.Remove(detail);
                else
                {
                    Model.TransferDetail td = detail.TransferDetail;
                    td.TransferId = null;
                    td.ItemNum = null;
                    td.Quantity = 0;
                    td.OrigQuantity = 0;
                    bHeader.TransferDetails.Remove(detail);
                }
            }
            catch (Exception x)
            {
                cDebug.log_Exception(x);
            }
            mDetailListGV.RefreshData();

        }

        private void buttonItemList_Click(object sender, EventArgs e)
        {
            try
            {
                otherInvGroupId = null;
                // The side that is not the current store becomes the filter for the picker. If
                // both sides differ from the current store, the source wins because it is checked
                // last.
                if (bHeader.InvGroupId_Dest != cCompany.currentInvGroupId)
                    otherInvGroupId = bHeader.InvGroupId_Dest;
                if (bHeader.InvGroupId_Source != cCompany.currentInvGroupId)
                    otherInvGroupId = bHeader.InvGroupId_Source;

                List<cInvSelect> sl;
                sl = new List<cInvSelect>();
                // TestSettings.Default.InventoryListV2 chooses which picker form opens. Both
                // return a list of cInvSelect.
                if(TestSettings.Default.InventoryListV2)
                    sl = xInvSearch.ShowForm(false, otherInvGroupId);
                else
                    sl = xInvSelectList.ShowForm(false, cInvListType.Transfer, otherInvGroupId);

                if (sl.Count > 0)
                {
                    foreach (cInvSelect d in sl)
                    {
                        // Picked rows with a zero quantity are skipped. The others are added with
                        // the same query-strategy choice as a single add.
                        decimal qty = cConvert.ToDecimal(d.Qty);
                        if (qty != 0)
                        {
                            QueryStrategy qs = QueryStrategy.Normal;
                            if (cPersMgr.IsOnline()) qs = eQueryStrategy.DataSourceThenCache;
                            bHeader.AddDetail(d.Sku, qs, qty, false);
                        }
                    }
                }
            }
            catch (Exception x)
            {
                cDebug.log_Exception(x);
            }
            // Only refreshes the view. This path does not call SetGridBinding, unlike
            // AddItem_Single.
            mDetailListGV.RefreshData();



        }

        private void buttonSaveChanges_Click(object sender, EventArgs e)
        {
            SaveTransfer();
            // SaveTransfer refuses an empty transfer and shows a message, so the form stays open
            // in that case.
            if (bHeader.TransferDetails.Count == 0) return;
            this.Close();
        }

        private void buttonShipReceive_Click(object sender, EventArgs e)
        {
            // A new transfer is saved first. If it has no lines, SaveTransfer has already
            // complained and nothing else happens.
            if (isCreate) SaveTransfer();
            if (isCreate && bHeader.TransferDetails.Count == 0) return;
            // Generates the header entity if the transfer has none yet, so the ship and receive
            // calls have one to act on.
            if (bHeader.TransferHeader == null) bHeader.GenerateTransfer();

            // A transfer that is not cancelled and not yet received is received if already
            // shipped, otherwise shipped. A false result aborts without saving. Cancelled or
            // received transfers skip straight to the save.
            if (!bHeader.isCancelled)
            {
                if (!bHeader.isReceived)
                {
                    if (bHeader.isShipped)
                    {
                        bool ret = bHeader.ReceiveTransfer();
                        if (!ret) return;
                    }
                    else
                    {
                        bool ret = bHeader.ShipTransfer();
                        if (!ret) return;
                    }
                }
            }

            // Only the header is handed to SaveChanges_base here, wrapped in a one-item list.
            EntityList<Model.TransferHeader> th = new EntityList<Model.TransferHeader>();
            th.Add(bHeader.TransferHeader);

            cDebug.journal_Transfer(bHeader.TransferHeader);

            SaveResult sr = cPersMgr.SaveChanges_base(th, true);
            mReturn = bHeader.TransferHeader;
            this.Close();
        }

        /// <summary>
        /// Sets control states from the transfer status, most final state first. Cancelled disables
        /// everything, including Save. Received is the same but leaves Save enabled. Shipped turns
        /// the button into Receive, enabled only at the destination store, and locks item entry.
        /// Otherwise the button is Ship, enabled only at the source store.
        /// </summary>
        private void CheckShipReceive()
        {
            if (bHeader.isCancelled)
            {
                buttonShipReceive.Enabled = false;
                buttonCancelTransfer.Enabled = false;
                buttonSaveChanges.Enabled = false;
                mInvGroupDestLE.Enabled = false;
                mInvGroupSrcLE.Enabled = false;
                textBarcode.Enabled = false;
                textQuantity.Enabled = false;
                buttonAddItem.Enabled = false;
                buttonRemoveItem.Enabled = false;
                buttonItemList.Enabled = false;
                colQuantity.OptionsColumn.AllowEdit = false;
                return;
            }

            if (bHeader.isReceived)
            {
                buttonShipReceive.Enabled = false;
                buttonCancelTransfer.Enabled = false;
                mInvGroupDestLE.Enabled = false;
                mInvGroupSrcLE.Enabled = false;
                textBarcode.Enabled = false;
                textQuantity.Enabled = false;
                buttonAddItem.Enabled = false;
                buttonRemoveItem.Enabled = false;
                buttonItemList.Enabled = false;
                colQuantity.OptionsColumn.AllowEdit = false;

                return;
            }

            if (bHeader.isShipped)
            {
                buttonShipReceive.Text = "Receive Transfer";
                long? loc = cConvert.ToInt64Var(bHeader.InvGroupId_Dest);
                buttonShipReceive.Enabled = (cCompany.currentInvGroupId == loc);
                mInvGroupDestLE.Enabled = false;
                mInvGroupSrcLE.Enabled = false;
                textBarcode.Enabled = false;
                textQuantity.Enabled = false;
                buttonAddItem.Enabled = false;
                buttonRemoveItem.Enabled = false;
                buttonItemList.Enabled = false;
            }
            else
            {
                buttonShipReceive.Text = "Ship Transfer";
                long? loc = cConvert.ToInt64Var(bHeader.InvGroupId_Source);
                buttonShipReceive.Enabled = (cCompany.currentInvGroupId == loc);
            }

            // Only reached for open or shipped transfers. The cancelled and received branches
            // return before this rights check.
            if (!cEmployee.hasRight("FrontEnd - General - Cancel Transfers")) buttonCancelTransfer.Enabled = false;

        }

        /// <summary>
        /// An empty detail list shows a message and saves nothing, leaving mReturn as it was. Store
        /// ids are read from the lookups, not only from bHeader. The comment is timestamped before
        /// GenerateTransfer so the stamped text is part of what gets saved.
        /// </summary>
        private void SaveTransfer()
        {
            if (bHeader.TransferDetails.Count == 0)
            {
                XtraMessageBox.Show("Cannot save a blank transfer.");
                return;
            }
            bHeader.InvGroupId_Dest = cConvert.ToInt64Var(mInvGroupDestLE.EditValue);
            bHeader.InvGroupId_Source = cConvert.ToInt64Var(mInvGroupSrcLE.EditValue);


            AutoCommentTimeStamp();

            EntityList<Entity> updates = new EntityList<Entity>();
            // Saves every entity GenerateTransfer returns, after journaling the header.
            updates.AddRange(bHeader.GenerateTransfer());

            cDebug.journal_Transfer(bHeader.TransferHeader);

            SaveResult sr = cPersMgr.SaveChanges_base(updates, true);
            mReturn = bHeader.TransferHeader;
        }

        /// <summary>
        /// Without the cancel right this returns silently. Cancelled and received transfers are
        /// refused with a message. Shipped and unshipped transfers are both cancelled and saved,
        /// but only the unshipped path journals the header. Both paths save every changed entity in
        /// cPersMgr, not just this transfer's.
        /// </summary>
        private void buttonCancelTransfer_Click(object sender, EventArgs e)
        {
            if (!cEmployee.hasRight("FrontEnd - General - Cancel Transfers"))
                return;

            if (bHeader.isCancelled)
            {
                XtraMessageBox.Show("Cannot cancel an already cancelled transfer.");
                return;
            }
            if (bHeader.isReceived)
            {
                XtraMessageBox.Show("Cannot cancel a received transfer.");
                return;
            }
            if (bHeader.isShipped)
            {
                bHeader.CancelTransfer();
                cPersMgr.SaveChanges_base(cPersMgr.GetChangedEntities(), true);
                mReturn = bHeader.TransferHeader;
                this.Close();
                return;
            }
            bHeader.CancelTransfer();

            if (!cTransferHeader.isNullEntity(bHeader.TransferHeader))
                cDebug.journal_Transfer(bHeader.TransferHeader);

            cPersMgr.SaveChanges_base(cPersMgr.GetChangedEntities(), true);
            mReturn = bHeader.TransferHeader;
            this.Close();
        }

        /// <summary>
        /// Sets the print flag on every wrapper line, and on its entity when one exists, then
        /// refreshes the grid so the checkbox column updates.
        /// </summary>
        public void setPrintLabel(bool status)
        {
            foreach (cTransDetailTemp t in bHeader.TransferDetails)
            {
                t.printLabel = status;
                if (!cTransferDetail.isNullEntity(t.TransferDetail))
                    t.TransferDetail.printLabel = status;
            }
            mDetailListGV.RefreshData();

 
        }
        private void buttonPrintLabelAll_Click(object sender, EventArgs e)
        {
            setPrintLabel(true);
        }

        private void buttonPrintLabelNone_Click(object sender, EventArgs e)
        {
            setPrintLabel(false);
        }

        private void checkPrintLabel_CheckedChanged(object sender, EventArgs e)
        {
            // Header-level print flag, separate from the per-line flags set by setPrintLabel.
            bHeader.printLabels = checkPrintLabel.Checked;
        }

        /// <summary>
        /// The button text selects the action. "Send to ShipStation" creates an order and stores
        /// its id. Any other text fetches tracking when none is stored yet. A non-empty status
        /// marks the header shipped with the current user and time, then saves it. Exceptions
        /// rethrown by the helpers are logged here.
        /// </summary>
        private async void buttonSendToShipment_Click(object sender, EventArgs e)
        {
            // Block ShipStation integration while using offline database
            if (cCompany.IsOffline(Form1.mPersMgr))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Cannot send current order to ShipStation while offline.");
                return;
            }

            try
            {
                // Reuses the cancel-transfers right as the gate. Without it the click does
                // nothing.
                if (cEmployee.hasRight("FrontEnd - General - Cancel Transfers"))
                {
                    string shipStationStatus = "";
                    if (buttonSendToShipment.Text == "Send to ShipStation")
                    {
                        var orderId = await SendToShipStation();

                        if (orderId.Length > 0)
                        {
                            shipStationStatus = "NewOrder";
                            bHeader.TransferHeader.ShipStationRefId = orderId;
                        }
                        else
                        {
                            shipStationStatus = "";
                        }
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(bHeader.TransferHeader.ShipStationTrackingNum))
                        {
                            var trackingInfo = await GetOrderTrackingUrl();

                            // The tracking helper's result is split on ';', taking the first part
                            // as the tracking number and the second as the URL. A result without
                            // ';' leaves the status empty, so nothing is saved.
                            if (!string.IsNullOrEmpty(trackingInfo) && trackingInfo.Contains(";"))
                            {
                                shipStationStatus = "OrderTracked";
                                bHeader.TransferHeader.ShipStationTrackingNum = trackingInfo.Split(';')[0].ToString();
                                bHeader.TransferHeader.ShipStationUrl = trackingInfo.Split(';')[1].ToString();
                            }
                            else
                            {
                                shipStationStatus = "";
                            }
                        }
                        else
                        {
                            // With a tracking number already stored, only a message is shown. The
                            // status stays empty, so nothing is saved.
                            DevExpress.XtraEditors.XtraMessageBox.Show("Tracking number : " + bHeader.TransferHeader.ShipStationTrackingNum + " is already existed for the current transfer", "ShipStation Integration");
                        }
                    }

                    if (shipStationStatus != "")
                    {
                        bHeader.TransferHeader.IsShipped = true;
                        bHeader.TransferHeader.ShipUser = cEmployee.EmployeeId;
                        bHeader.TransferHeader.ShipTimeStamp = DateTime.Now;
                        // SaveTransfer still returns without saving when the detail list is empty.
                        SaveTransfer();
                    }
                        
                    if (shipStationStatus == "NewOrder")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Transfer No." + bHeader.TransferHeader.TransferNum + " successfully registered to ShipStation", "ShipStation Integration");
                    }
                    else if (shipStationStatus == "OrderTracked")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Transfer No." + bHeader.TransferHeader.TransferNum + " successfully Shipped with Tracking number : " + bHeader.TransferHeader.ShipStationTrackingNum, "ShipStation Integration");
                    }
                }
            }
            catch (Exception ex)
            {
                cDebug.log(true, "Error Sending to ShipStation Record. Message: " + ex.Message);
            }
        }

        private void SetShipStationButtonText(eTransType transType)
        {
            // A transfer with no header entity yet gets a visible but disabled send button at the
            // source store, and a hidden one elsewhere.
            if (cTransferHeader.isNullEntity(bHeader.TransferHeader))
            {
                buttonSendToShipment.Text = "Send to ShipStation";
                if (bHeader.InvGroupId_Source == cCompany.currentInvGroupId)
                {
                    buttonSendToShipment.Visible = true;
                    buttonSendToShipment.Enabled = false;
                }
                else
                {
                    buttonSendToShipment.Visible = false;
                }
            }
            else
            {
                // Only headers with a positive TransferId are considered further. Others keep
                // whatever state the constructor set.
                if (bHeader.TransferHeader.TransferId > 0)
                {
                    // No ShipStation reference yet means the source store may send the transfer,
                    // and other stores don't see the button. With a reference stored, the button
                    // becomes Track Shipment.
                    if (string.IsNullOrEmpty(bHeader.TransferHeader.ShipStationRefId))
                    {
                        if (bHeader.InvGroupId_Source == cCompany.currentInvGroupId) // Outgoing
                        {
                            buttonSendToShipment.Text = "Send to ShipStation";
                            buttonSendToShipment.Visible = true;
                            buttonSendToShipment.Enabled = true;
                        }
                        else
                        {
                            buttonSendToShipment.Visible = false;
                            buttonSendToShipment.Enabled = false;
                        }
                    }
                    else
                    {
                        buttonSendToShipment.Text = "Track Shipment";
                        buttonSendToShipment.Visible = true;
                        buttonSendToShipment.Enabled = true;
                    }

                    // The final Enabled value follows the cancel-transfers right, replacing the
                    // value set just above.
                    if (!cEmployee.hasRight("FrontEnd - General - Cancel Transfers"))
                    {
                        buttonSendToShipment.Enabled = false;
                    }
                    else
                    {
                        buttonSendToShipment.Enabled = true;
                    }

                   
                }
            }
        }

        /// <summary>
        /// Reads the key and secret from the first company-info record and stops with a message if
        /// either is empty. Queries tracking by the trimmed ShipStation reference. An empty answer
        /// means the order is not fulfilled yet. A blank reference returns an empty string without
        /// calling out. Failures show a message and rethrow as ApplicationException.
        /// </summary>
        private async System.Threading.Tasks.Task<string> GetOrderTrackingUrl()
        {
            string result = "";
            try
            {
                string apiKey = cCompanyInfo.getCurrent().FirstOrDefault().ShipStationApiKey ?? "";
                string secretKey = cCompanyInfo.getCurrent().FirstOrDefault().ShipStationApiSecret ?? "";

                if (apiKey == "" || secretKey == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid ShipStation credential", "ShipStation integration");
                    return "";
                }

                if (bHeader.TransferHeader.ShipStationRefId.ToString().Trim().Length > 0)
                {
                    result = await BackOfficeV1_4.ShipStation.cShipStation.GetOrderTrackingUrl(apiKey, secretKey, bHeader.TransferHeader.ShipStationRefId.ToString().Trim());

                    if (result == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Current transfer is not fulfilled into ShipStation yet", "ShipStation integration");
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error while getting tracking number from shipStation", "ShipStation integration");
                throw new ApplicationException(ex.Message, ex.InnerException);
            }
            return result;
        }

        /// <summary>
        /// Builds a ShipStation order from the header and posts it with the company credentials,
        /// returning the new order id or an empty string. The button text is switched here so the
        /// next click tracks instead of sends. Failures show a message and rethrow as
        /// ApplicationException.
        /// </summary>
        private async System.Threading.Tasks.Task<string> SendToShipStation()
        {
            string result = "";
            try
            {
                string apiKey = cCompanyInfo.getCurrent().FirstOrDefault().ShipStationApiKey ?? "";
                string secretKey = cCompanyInfo.getCurrent().FirstOrDefault().ShipStationApiSecret ?? "";

                if (apiKey == "" || secretKey == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid ShipStation credential", "ShipStation integration");
                    return "";
                }

                string fullName = "";

                try
                {
                    // The contact name comes from the first employee assigned to InvGroup_1. Any
                    // failure along that chain just leaves the name empty.
                    fullName = bHeader.TransferHeader.InvGroup_1.EmployeeAssignStores.FirstOrDefault().Employee.FullName;
                }
                catch { }

                // Bill-to and ship-to are both filled from InvGroup_1. Money fields are "0" and
                // the status is awaiting_shipment. The order date uses TransferDateTime when
                // present, otherwise today at midnight, in yyyy-MM-dd HH:mm:ss form.
                BackOfficeV1_4.ShipStation.ShipStationOrderBody orderDetail = new BackOfficeV1_4.ShipStation.ShipStationOrderBody
                {
                    orderNumber = bHeader.TransferHeader.TransferNum.ToString(),
                    orderKey = null,
                    advancedOptions = null,
                    amountPaid = "0",
                    billTo = new BackOfficeV1_4.ShipStation.ShipStationAddressBody
                    {
                        city = bHeader.TransferHeader.InvGroup_1.City,
                        company = bHeader.TransferHeader.InvGroup_1.CompanyInfo.CompanyName.ToString(),
                        country = bHeader.TransferHeader.InvGroup_1.Country.ToString(),
                        name = fullName,
                        phone = bHeader.TransferHeader.InvGroup_1.Phone.ToString(),
                        postalCode = bHeader.TransferHeader.InvGroup_1.Zip.ToString(),
                        residential = null,
                        state = bHeader.TransferHeader.InvGroup_1.State.ToString(),
                        street1 = bHeader.TransferHeader.InvGroup_1.Address1.ToString(),
                        street2 = bHeader.TransferHeader.InvGroup_1.Address2.ToString(),
                        street3 = null
                    },
                    carrierCode = null,
                    confirmation = null,
                    customerEmail = null,
                    customerId = null,
                    customerNotes = null,
                    customerUsername = null,
                    dimensions = null,
                    gift = null,
                    giftMessage = null,
                    insuranceOptions = null,
                    internalNotes = null,
                    internationalOptions = null,
                    items = null,
                    orderDate = bHeader.TransferHeader.TransferDateTime.HasValue ? bHeader.TransferHeader.TransferDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss") : DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"),
                    orderStatus = BackOfficeV1_4.ShipStation.ShipStationOrderStatus.awaiting_shipment.ToString(),
                    packageCode = null,
                    paymentDate = null,
                    paymentMethod = null,
                    requestedShippingService = null,
                    serviceCode = null,
                    shipByDate = null,
                    shipDate = DateTime.Today.ToString("yyyy-MM-dd"),
                    shippingAmount = "0",
                    shipTo = new BackOfficeV1_4.ShipStation.ShipStationAddressBody
                    {
                        city = bHeader.TransferHeader.InvGroup_1.City,
                        company = bHeader.TransferHeader.InvGroup_1.CompanyInfo.CompanyName.ToString(),
                        country = bHeader.TransferHeader.InvGroup_1.Country.ToString(),
                        name = fullName,
                        phone = bHeader.TransferHeader.InvGroup_1.Phone.ToString(),
                        postalCode = bHeader.TransferHeader.InvGroup_1.Zip.ToString(),
                        residential = null,
                        state = bHeader.TransferHeader.InvGroup_1.State.ToString(),
                        street1 = bHeader.TransferHeader.InvGroup_1.Address1.ToString(),
                        street2 = bHeader.TransferHeader.InvGroup_1.Address2.ToString(),
                        street3 = null
                    },
                    tagIds = new int[0],
                    taxAmount = "0",
                    weight = null
                };

                var orderId = await BackOfficeV1_4.ShipStation.cShipStation.SendOrderToShipStation(apiKey, secretKey, orderDetail);

                // A non-empty id counts as success and becomes the stored reference.
                if (orderId.Length > 0)
                {
                    result = orderId;
                    buttonSendToShipment.Text = "Track Shipment";
                }
                else
                {
                    buttonSendToShipment.Text = "Send to ShipStation";
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error while sending order to ShipStation", "ShipStation integration");
                throw new ApplicationException(ex.Message, ex.InnerException);
            }
            return result;
        }

        /// <summary>
        /// Runs only after the user edited the comment. Non-empty text gets a new line with "Time:
        /// " and the local time appended. Example: "late truck" becomes "late truck", a line break,
        /// then "Time: " and the current time. Empty text is stored as is. The memo itself is not
        /// updated, so each later save stamps the unstamped memo text again. Any exception is
        /// swallowed.
        /// </summary>
        private void AutoCommentTimeStamp()
        {
            if (commentChanged)
            {
                try
                {
                    if (memoComment.Text.Length > 0)
                    {
                        string TempComment = memoComment.Text;
                        TempComment = TempComment + Environment.NewLine + "Time: " + DateTime.Now.ToString();
                        bHeader.Comment = TempComment;
                    }
                    else
                        bHeader.Comment = memoComment.Text;
                }
                catch { }
            }
        }

        private void memoComment_EditValueChanged(object sender, EventArgs e)
        {
            // Any difference from the loaded comment sets the flag. Typing the original text back
            // does not clear it.
            if (memoComment.Text != commentStart)
            {
                commentChanged = true;
            }
        }
    } // class
} // namespace
