/*
 * Turns sales order lines into stock transfer records, with the selected store as the source. On
 * load each SODetail is wrapped in a cSOTransfer row and a persistence checkpoint is opened. Each
 * change of the store lookup rebinds the pivot grid to that store's quantities and sets every
 * row's on-hand and transfer amounts. Accept builds a TransferHeader and its TransferDetails, and
 * Cancel rolls back to the checkpoint. Row positions that SetQtyOnHand records in mInvQtyBS are
 * read back by CreateTransferDetail, so that binding must not change between the two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using IdeaBlade.Persistence;

using Model;

using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.SalesForms {
    public partial class xSO_TO : XtraForm {
        public xSO_TO(PersistenceManager passedin, IEnumerable<SODetail> _passedSODetails) {
            InitializeComponent();

            soDetails = _passedSODetails;

            this.Text = "DaldaRix";
            this.Text += " - SOs - Create Transfers";
        }

        private IEnumerable<SODetail> soDetails { get; set; }

        private void xSO_TO_Load(object sender, EventArgs e) {
            // The transfer list must exist before LoadData, because setting the lookup's EditValue
            // may raise the change handler, which loops over aSOTransfer.
            ConfigureBindingSources();
            LoadData();
            
            cPersMgr.BeginCheckpoint();

            LoadSOTransfer(soDetails);
            LoadInvQty(soDetails);
            // Called by hand once the rows exist. This replaces the binding set by LoadInvQty and
            // fills each row's amounts for the preselected store.
            lookupInvGroup_EditValueChanged(new object(), new EventArgs());
        }

        private void ConfigureBindingSources() {
            aSOTransfer = new List<Helper_Classes.cSOTransfer>();
        }
      
        private void LoadData() {
            var invGroupList = cInvGroup.getActive(false);
            mInvGroupBS.DataSource = invGroupList;

            lookupInvGroup.EditValue = cCompany.currentInvGroupId;
        }

        public static bool ShowForm(PersistenceManager mPersMgr, IEnumerable<SODetail> aSODetail) {
            xSO_TO frm1 = new xSO_TO(mPersMgr, aSODetail);
            // The result is OK only when Accept saved a non-empty transfer; Cancel or closing
            // leaves it not OK.
            DialogResult res = frm1.ShowDialog();
            frm1.Dispose();
            return res == DialogResult.OK;
        }

        private void LoadSOTransfer(IEnumerable<SODetail> mSODetail) {
            foreach(SODetail aSODetail in mSODetail) {
                aSOTransfer.Add(new cSOTransfer(aSODetail));
            }
        }

        /// <summary>
        /// Returns the transfer items that still have quantity remaining.
        /// </summary>
        private IEnumerable<cSOTransfer> FilterSOTransfer(List<cSOTransfer> transferList) {
            return transferList.Where(x => x.Quantity > 0);
        }

        private void lookupInvGroup_EditValueChanged(object sender, EventArgs e) {
            // This is null when no store is chosen, and then LoadStoreQuantities returns an empty
            // list.
            var invGroup = (InvGroup)lookupInvGroup.GetSelectedDataRow();
            var storeQuantities = LoadStoreQuantities(invGroup, soDetails).ToList();
            mInvQtyBS.DataSource = storeQuantities;
            pivotDetails.RefreshData();
            // This runs after mInvQtyBS is rebound, so the positions stored in each row index into
            // the current binding.
            SetQtyOnHand(storeQuantities, aSOTransfer);

            mNoticeLabel.Visible = false;
            this.Refresh();
        }

        private IEnumerable<InvStoreQuantity> LoadStoreQuantities(InvGroup aInvGroup, IEnumerable<SODetail> mSODetail) {

            var InvQtys = new List<InvStoreQuantity>();
            InvStoreQuantity aInvStoreQuantity;

            foreach(var soDetail in mSODetail) {
                // Takes the first quantity record of this line's item that belongs to the chosen
                // store; lines with none are skipped, so the list may be shorter than soDetails.
                aInvStoreQuantity = soDetail.Inventory.InvStoreQuantities.FirstOrDefault(y => aInvGroup != null && y.InvGroupId == aInvGroup.InvGroupId);
                if(aInvStoreQuantity != null) InvQtys.Add(aInvStoreQuantity);
            }

            return InvQtys;
        }

        private void LoadInvQty(IEnumerable<SODetail> mSoDetail) {
            mInvQtyBS.DataSource = mSoDetail.Select(x => x.Inventory.InvStoreQuantities).ToList();
            pivotDetails.RefreshData();
        }

        private void SetQtyOnHand(IEnumerable<InvStoreQuantity> invQtys, List<Helper_Classes.cSOTransfer> transferList) {

            foreach(Helper_Classes.cSOTransfer aSOTransfer in transferList) {
                var itemNum = aSOTransfer.ItemNum;
                var invQty = invQtys.FirstOrDefault(x => x.ItemNum == itemNum);

                if(invQty != null) {
                    aSOTransfer.invPosition = mInvQtyBS.IndexOf(invQty);
                    // A null location quantity counts as zero.
                    aSOTransfer.QtyTemp = invQty.LocationOHQty ?? 0;

                    // Transfers the smaller of ordered and on-hand: ordered 5 with 3 on hand gives
                    // 3, and ordered 2 with 3 on hand gives 2.
                    if (aSOTransfer.Quantity > aSOTransfer.QtyTemp) {
                        aSOTransfer.QtyTrans = aSOTransfer.QtyTemp;
                    } else {
                        aSOTransfer.QtyTrans = aSOTransfer.Quantity;
                    }
                }
                else {
                    // If the item is not stocked at this store, the row transfers nothing and has
                    // no binding position.
                    aSOTransfer.invPosition = -1;
                    aSOTransfer.QtyTemp = 0;
                    aSOTransfer.QtyTrans = 0;
                }
            }
        }

        private void mAcceptButton_Click(object sender, EventArgs e) {
            var selectedInvGroup = (InvGroup)lookupInvGroup.GetSelectedDataRow();
            if(selectedInvGroup == null) {
                string msg = "You must select a store to transfer from.";
                XtraMessageBox.Show(msg);
                return;
            }

            // This lowers each row's Quantity by the amount it transfers.
            var transferList = CreateTransfer();

            if(CheckRemainingQty(soDetails)) {
                // Both branches close the form; DialogResult is set to OK only when the save
                // succeeds and at least the header was built.
                if (cPersMgr.SaveChanges_base(transferList, true).Ok && transferList.Count > 0) this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else {
                // Rows with nothing left to order are dropped, and the form stays open for another
                // store.
                aSOTransfer = FilterSOTransfer(aSOTransfer).ToList();
                mNoticeLabel.Visible = true;
            }
        }

        private bool CheckRemainingQty(IEnumerable<SODetail> soDetails) {
            // Sums the sales order lines' own quantities, counting null as zero.
            return soDetails.Sum(x => x.Quantity ?? 0) > 0;
        }

        private EntityList<Entity> CreateTransfer() {

            var transferList = new EntityList<Entity>();

            // With no positive transfer amount, no header is made and the list stays empty.
            if (aSOTransfer.FirstOrDefault(x => x.QtyTrans > 0) != null) {
                TransferHeader passedTransferHeader = CreateTransferHeader(soDetails);
                transferList.Add(passedTransferHeader);

                foreach (cSOTransfer aItem in aSOTransfer) {
                    TransferDetail aTransferDetail = CreateTransferDetail(passedTransferHeader, aItem);
                    if (aTransferDetail != null) transferList.Add(aTransferDetail);
                }
            }
            return transferList;
        }

        private TransferHeader CreateTransferHeader(IEnumerable<SODetail> passedDetails) {
            // The cast relies on Accept having already rejected a missing store selection.
            Int64 InvGroupId = ((InvGroup)lookupInvGroup.GetSelectedDataRow()).InvGroupId;
            TransferHeader aTransferHeader = cTransferHeader.CreateNew((long)cCompany.currentInvGroupId);
            aTransferHeader.InvGroupIdSource = InvGroupId; // the chosen store ships to this one
            // An empty detail list leaves the header unlinked to any sales order.
            if (passedDetails.Count() > 0) aTransferHeader.SOHeader = passedDetails.First().SOHeader;

            return aTransferHeader;
        }

        private TransferDetail CreateTransferDetail(TransferHeader passedTransferHeader, cSOTransfer aItem) {
            Int64 qtyTrans = aItem.QtyTrans;
            // Rows with zero or negative transfer amounts produce no detail.
            if (qtyTrans <= 0) return null;

            TransferDetail aTransferDetail = TransferDetail.Create(Form1.mPersMgr, cCompany.CompanyCode, aItem.ItemNum, qtyTrans);
            aTransferDetail.TransferId = passedTransferHeader.TransferId;
            try {
                // Cost comes from the item's average cost, found through the position recorded in
                // SetQtyOnHand. Any exception here is swallowed and Cost is left as it was.
                aTransferDetail.Cost = ((InvStoreQuantity)mInvQtyBS[cConvert.ToInt((decimal)aItem.invPosition)]).Inventory.AvgCost;
            }
            catch {
            }
            // For example, ordered 5 and transferring 3 leaves 2, so FilterSOTransfer keeps the
            // row.
            aItem.Quantity = aItem.Quantity - qtyTrans;

            return aTransferDetail;
        }

        private void mCancelButton_Click(object sender, EventArgs e) {
            // Discards the changes made since the checkpoint opened in Load.
            cPersMgr.RollbackCheckpoint();
            this.Close();
        }
    }
}
