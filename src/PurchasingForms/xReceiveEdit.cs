/*
 * Lets a user receive stock against one purchase order, then writes the receipt and its inventory
 * changes back through the persistence manager. Load fills the read-only header fields, binds the
 * order's detail rows to the grid and zeroes each row's receive quantity (TempQty). Scans, grid
 * edits and Receive Due then set TempQty, and style parent items keep their per-style split in
 * mInvStyle. Receive Partial or Receive n Close runs ProcessReceive, which creates the receiving
 * header first, since every detail and inventory update reads mReceiveHeader. It then builds one
 * receiving detail per row, or one per style for style parents, adjusts store quantities, prints,
 * and saves the batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using System.Windows.Forms;
using DevExpress.XtraEditors;

using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.Settings;


using FrontEndV1_4.Reports;

using FrontEndV1_4.Labels;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Net.Http;
using System.Net.Http.Headers;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.PurchasingForms
{
    public partial class xReceiveEdit : XtraForm
    {
        #region Variables
        /// <summary>
        /// Audit entries returned by reserved-quantity updates in UpdateInventory are appended
        /// here.
        /// </summary>
        private EntityList<InvQtyAudit> mInvQtyAudit;
        private EntityList<InvStoreQuantity> invQtyRecord;

        /// <summary>
        /// The order being received; the form reads it on load and updates its status, dates and
        /// save state.
        /// </summary>
        private Model.POHeader mPoHeader;
        /// <summary>
        /// Detail rows of the order; the grid's binding source points at this list, so edits in
        /// either show in both.
        /// </summary>
        private EntityList<Model.PODetail> mPoDetail;
        /// <summary>
        /// Every receiving detail created while processing; the label, pick ticket and receipt
        /// printouts filter this list.
        /// </summary>
        private EntityList<Model.ReceivingDetail> mReceiveDetail;
        /// <summary>
        /// The receiving header currently being built, set by CreateReceiveHeader and read by both
        /// CreateReceiveDetail overloads and UpdateInventory.
        /// </summary>
        private Model.ReceivingHeader mReceiveHeader;
        /// <summary>
        /// Style breakdowns chosen in the style dialog, keyed by StyleParentItemNum, and consumed
        /// by ProcessStyleItem when details are created.
        /// </summary>
        private List<cInvStyle> mInvStyle;
        #endregion

        /// <summary>
        /// Only stores the order and sets the title; all data loading waits for the Load event.
        /// </summary>
        public xReceiveEdit(Model.POHeader poHeader)
        {
            InitializeComponent();

            this.Text = "Receive with PO";
            mPoHeader = poHeader;
        }

        #region Form Functions
        /// <summary>
        /// Shows the form modally and disposes it once the dialog returns, so callers get no
        /// instance back.
        /// </summary>
        public static void ShowForm(Model.POHeader poHeader)
        {
            xReceiveEdit objForm = new xReceiveEdit(poHeader);
            objForm.ShowDialog();
            objForm.Dispose();
        }
        /// <summary>
        /// Copies the header's display fields, then loads the detail rows and prepares the working
        /// lists.
        /// </summary>
        private void xReceiveEdit_Load(object sender, EventArgs e)
        {
            textWkstName.Text = mPoHeader.StationName;
            textPoNum.Text = mPoHeader.PoNumFull;
            textVendor.Text = mPoHeader.VendorName;

            textShipAddress1.Text = mPoHeader.Address1;
            textShipAddress2.Text = mPoHeader.Address2;
            textShipCityStateZip.Text = mPoHeader.CityStateZip;

            invQtyRecord = new EntityList<InvStoreQuantity>();
            mInvStyle = new List<cInvStyle>();
            mInvQtyAudit = new EntityList<InvQtyAudit>();

            mPoDetail = new EntityList<PODetail>();
            // The list is bound before it is filled, so the grid picks up the rows as ReplaceRange
            // adds them.
            mPoDetailBS.DataSource = mPoDetail;
            mPoDetail.ReplaceRange(cPODetail.GetPODetail_byHeader(cPersMgr.mPersMgr, mPoHeader.Id, cCompany.StrategyVar));

            mReceiveDetail = new EntityList<ReceivingDetail>();

            // Order matters: quantities are zeroed and vendor item numbers filled before totals
            // are computed and the saved grid layout is applied.
            DefaultQtyRcvd();
            GetTotalQuantity();
            RestoreLayout();
        }
        #endregion

        #region Process Receive
        /// <summary>
        /// Returns false only when no row has QtyDue above zero and the user agrees to close; the
        /// order is then closed and saved here, and the caller skips processing. In every other
        /// case, including a No answer, it returns true.
        /// </summary>
        private bool CheckQuantitiesDue()
        {
            Predicate<PODetail> pdQtyDue = delegate (PODetail pDetail)
            {
                if (pDetail.QtyDue > 0)
                    return true;
                else
                    return false;
            };

            List<PODetail> lData = mPoDetail.FindAll(pdQtyDue);
            if (lData.Count == 0)
            {
                string sMessage = "All quantities have been received for this Purchase Order.";
                sMessage += Environment.NewLine;
                sMessage += "Do you want to close this Purchase Order?";

                DialogResult pResult = XtraMessageBox.Show(sMessage, "Confirm", MessageBoxButtons.YesNo);
                if (pResult == DialogResult.Yes)
                {
                    mPoHeader.Inactive = true;
                    mPoHeader.Status = "Closed";
                    cPersMgr.SaveChanges_base();

                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Runs only for rows with a positive TempQty whose item is a style main item. It opens the
        /// style dialog to split the quantity across styles, then replaces TempQty with the sum the
        /// user entered. For example, 10 requested split as 4 and 5 becomes 9.
        /// </summary>
        private void CheckStyleItem(PODetail aDetail)
        {
            decimal dQty = cConvert.ToDecimal(aDetail.TempQty);
            long? itemNum = aDetail.ItemNum;

            if (dQty > 0)
            {
                Inventory styleParentItem = aDetail.Inventory;
                if (styleParentItem.IsStyleMainItem == true)
                {
                    List<cInvStyle> lInvStyle = xReceiveStyleItem.ShowForm(styleParentItem, dQty);

                    // Update Receiving Qty with total done from Receiving
                    decimal dTotalReceiving = 0;
                    foreach (cInvStyle oInvStyle in lInvStyle)
                    {
                        dTotalReceiving += cConvert.ToDecimal(oInvStyle.Quantity);
                    }
                    aDetail.TempQty = dTotalReceiving;

                    Predicate<cInvStyle> pdMatchItem = delegate (cInvStyle vInvStyle)
                    {
                        return vInvStyle.StyleParentItemNum.Equals(itemNum);
                    };
                    // Earlier splits for the same parent are removed before the new ones are
                    // added, so re-editing a row does not double-count styles.
                    List<cInvStyle> lExistingInvStyle = mInvStyle.FindAll(pdMatchItem);
                    if (lExistingInvStyle.Count > 0)
                    {
                        foreach (cInvStyle item in lExistingInvStyle)
                        {
                            mInvStyle.Remove(item);
                        }
                    }
                    mInvStyle.AddRange(lInvStyle);
                }
            }
        }
        /// <summary>
        /// Builds a receiving detail for one style child, with costs taken from the child's own
        /// inventory record. The form's print checkbox overrides the parent row's flag when
        /// unchecked. Reserved and fulfilled are passed as 0, so the whole quantity goes through
        /// the on-hand update, and on-order drops by the same amount.
        /// </summary>
        private Model.ReceivingDetail CreateReceiveDetail(cInvStyle pInvStyle, bool isClose, bool printLabel = true, bool printPickTicket = true)
        {
            Model.Inventory newItem = cInventory.getSingle(pInvStyle.ItemNum);
            decimal pReceiveQty = pInvStyle.Quantity;

            Model.ReceivingDetail pDetail = cReceivingDetail.CreateNew(mReceiveHeader, newItem, pReceiveQty);
            pDetail.Notes = newItem.Notes;
            pDetail.OldAvgCost = newItem.AvgCost;
            pDetail.OldLastCost = newItem.LastCost;
            pDetail.Cost = newItem.Cost;
            pDetail.OrigCost = newItem.Cost;
            pDetail.ExtCost = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);

            pDetail.printLabel = checkPrintLabel.Checked == false ? false : printLabel;
            pDetail.printPickTicket = checkPickTicket.Checked == false ? false : printPickTicket;
            pDetail.FlashItemNum = "";

            long onOrderQtyChange = cConvert.ToInt64(pReceiveQty);

            UpdateInventory(newItem, cCompany.currentInvGroupId, pReceiveQty, onOrderQtyChange, 0, 0);

            return pDetail;
        }
        /// <summary>
        /// Builds a receiving detail for one order row and updates inventory for it. A
        /// unit-of-measure sub item is received as its parent, with the quantity multiplied. For
        /// example, 3 units with a multiplier of 12 become 36 on the parent, and the unit cost
        /// becomes Cost*3/36.
        /// </summary>
        private Model.ReceivingDetail CreateReceiveDetail(PODetail vDetail, decimal qty, bool isClose)
        {
            Model.Inventory vItem = vDetail.Inventory;
            decimal qtyChange = qty;

            if (vItem.IsUOMSubItem == true)
            {
                if (vItem.UOMParentItemNum != null)
                {
                    decimal vUOMMult = vItem.UOMQtyMultiplyer ?? 1;
                    Model.Inventory vUOMParentItem = cInventory.getSingle(vItem.UOMParentItemNum);

                    // If the parent lookup returns a null entity, the sub item and the unconverted
                    // quantity are used unchanged.
                    if (!cInventory.isNullEntity(vUOMParentItem))
                    {
                        // Update the Qty Change to reflect the UOM
                        qtyChange = qtyChange * vUOMMult;

                        // Update vItem to reflect the parent item
                        vItem = vUOMParentItem;
                    }
                }
            }

            Model.ReceivingDetail pDetail = cReceivingDetail.CreateNew(mReceiveHeader, vItem, qtyChange);
            pDetail.Notes = vDetail.Notes;
            pDetail.OldAvgCost = vItem.AvgCost;
            pDetail.OldLastCost = vItem.LastCost;
            pDetail.Cost = vDetail.Cost * qty / qtyChange; // the PO's unit cost over the units the quantity became
            pDetail.OrigCost = vItem.Cost;
            pDetail.ExtCost = cConvert.ToDecimal(pDetail.Cost) * cConvert.ToDecimal(pDetail.Quantity);

            pDetail.printLabel = (checkPrintLabel.Checked && vDetail.printLabel) ? true : false;
            pDetail.printPickTicket = (checkPickTicket.Checked && vDetail.printPickTicket) ? true : false;
            pDetail.FlashItemNum = vDetail.FlashItemNum;

            // When closing, on-order drops by the whole remaining due instead of what arrived. For
            // example, with 10 due and 6 received, on-order drops by 10 rather than 6.
            long onOrderQtyChange = cConvert.ToInt64(qtyChange);
            if (isClose)
                onOrderQtyChange = cConvert.ToInt64(vDetail.QtyDue);

            UpdateInventory(vItem, vDetail.InvGroupId, qtyChange, onOrderQtyChange, vDetail.RsvdQty, vDetail.QtyFullfiled);

            pDetail.printLabel = vDetail.printLabel;
            pDetail.printPickTicket = vDetail.printPickTicket;

            return pDetail;
        }
        /// <summary>
        /// Must run before any detail is created, because CreateReceiveDetail and UpdateInventory
        /// read mReceiveHeader, including its receiving number for audit references.
        /// </summary>
        private Model.ReceivingHeader CreateReceiveHeader()
        {
            mReceiveHeader = cReceivingHeader.CreateNew(cCompany.LocationId);
            decimal dFreight = cConvert.ToDecimal(spinFreight.Value);
            mReceiveHeader.TotalFreight = dFreight;

            return mReceiveHeader;
        }
        /// <summary>
        /// Resets every row's receive quantity to 0. Where the vendor's item map has the row's item
        /// number, it also fills VendorItemNum; a null ItemNum is looked up as 0.
        /// </summary>
        private void DefaultQtyRcvd()
        {
            Dictionary<long, string> dItemVendor = cInvVend.getVendorItemNum_passthru(cPersMgr.mPersMgr, mPoHeader.VendorCode);

            foreach (Model.PODetail vDetail in mPoDetail)
            {
                long nItemNum = vDetail.ItemNum ?? 0;
                vDetail.TempQty = 0;

                if (dItemVendor != null)
                    if (dItemVendor.ContainsKey(nItemNum))
                        vDetail.VendorItemNum = dItemVendor[nItemNum];
            }
        }
        /// <summary>
        /// Recomputes the footer totals from all rows. For example, take rows (Qty 5, Cost 2,
        /// TempQty 2) and (Qty 3, Cost 4, TempQty 0), PO freight 1 and freight spin 0.5. That gives
        /// item count 8, line items 2, receive count 2, PO cost 10+12+1=23 and receive cost
        /// 4+0.5=4.5.
        /// </summary>
        private void GetTotalQuantity()
        {
            decimal dPoQty = 0;
            decimal dLineItemCount = 0;
            decimal dReceiveQty = 0;
            decimal dPoCost = 0;
            decimal dReceiveCost = 0;

            foreach (Model.PODetail vDetail in mPoDetail)
            {
                dPoQty += cConvert.ToDecimal(vDetail.Quantity);
                dLineItemCount += 1;
                dReceiveQty += cConvert.ToDecimal(vDetail.TempQty);

                decimal dExtendedCosts = cConvert.ToDecimal(vDetail.Quantity) * cConvert.ToDecimal(vDetail.Cost);
                decimal dReceiveExtendedCosts = cConvert.ToDecimal(vDetail.TempQty) * cConvert.ToDecimal(vDetail.Cost);

                dPoCost += dExtendedCosts;
                dReceiveCost += dReceiveExtendedCosts;
            }
            dPoCost += cConvert.ToDecimal(mPoHeader.Freight);
            dReceiveCost += cConvert.ToDecimal(spinFreight.Value);

            textTotalItemCount.Text = dPoQty.ToString();
            textTotalLineItems.Text = dLineItemCount.ToString();
            textTotalReceiveCount.Text = dReceiveQty.ToString();

            textTotalPoCost.Text = dPoCost.ToString();
            textTotalReceiveCost.Text = dReceiveCost.ToString();
        }
        /// <summary>
        /// Processes the receipt only if at least one row still has quantity due; closing first
        /// asks for confirmation.
        /// </summary>
        private void ProcessReceive(bool isClose)
        {
            // Deferred LINQ query: it is re-evaluated at each Count() and foreach below, against
            // the rows' values at that moment.
            IEnumerable<PODetail> lPoDetail = mPoDetail.Where(x => x.QtyDue > 0);
            if (lPoDetail.Count() > 0)
            {
                DialogResult result = DialogResult.Yes;
                if (isClose)
                {
                    string sMessage = "Should this Purchase Order be closed?";
                    sMessage += Environment.NewLine;
                    sMessage += "Once closed no more receiving can be done against this Purchase Order.";

                    result = XtraMessageBox.Show(sMessage, "Confirm", MessageBoxButtons.YesNo);
                }

                if (result == DialogResult.Yes)
                {
                    EntityList<Entity> saveList = new EntityList<Entity>();

                    // The progress box starts at 0 of 1 while the header is created, then resets
                    // its total to the row count for each loop.
                    int index = 0, total = 1;
                    long defaultInvGrpId = cConvert.ToInt64(cCompany.currentInvGroupId);

                    cProgressBox.Show();
                    cProgressBox.UpdateProgress(index, total, "Processing Receiving");

                    // create a new PO Receive
                    Model.ReceivingHeader vReceiveHeader = CreateReceiveHeader();
                    vReceiveHeader.PONum = mPoHeader.PONum;
                    vReceiveHeader.POLocationId = mPoHeader.LocationId;
                    vReceiveHeader.VendorCode = mPoHeader.VendorCode;
                    cReceivingHeader.SetVendorContact(vReceiveHeader);
                    saveList.Add(vReceiveHeader);

                    // update any OH qty
                    index = 0;
                    total = lPoDetail.Count();
                    foreach (Model.PODetail vDetail in lPoDetail)
                    {
                        index++;
                        cProgressBox.UpdateProgress(index, total, "Processing Receiving");

                        // Each row with quantity due gets a store quantity record in the current
                        // inventory group; a new record is created when none exists, so the later
                        // UpdateInventory lookup can find it.
                        Model.InvStoreQuantity vStoreRecord = cInvStoreQuantity.getItem(vDetail.ItemNum, defaultInvGrpId, QueryStrategy.Normal, true);
                        if (cInvStoreQuantity.isNullEntity(vStoreRecord))
                        {
                            vStoreRecord = InvStoreQuantity.Create(Form1.mPersMgr, cCompany.LocationId, defaultInvGrpId, cConvert.ToInt64(vDetail.ItemNum), cConvert.ToInt64(vDetail.TempQty), cCompany.CompanyCode, 0, 0, true);
                        }
                        else
                        {
                            // its on-hand quantity changes once, through cQtyUpdate in UpdateInventory
                        }
                        saveList.Add(vStoreRecord);
                    }

                    // Create a receiving detail
                    index = 0;
                    total = lPoDetail.Count();
                    foreach (Model.PODetail vDetail in lPoDetail)
                    {
                        index++;
                        cProgressBox.UpdateProgress(index, total, "Processing Details");

                        // Captured before processing because ProcessStyleItem sets TempQty to 0,
                        // and the fulfilled count must still grow by what was entered.
                        var receivedQty = vDetail.TempQty;
                        List<Model.ReceivingDetail> lReceivingDetail = ProcessReceiveDetail(vDetail, isClose);
                        // Rows with zero TempQty, or whose processing threw and was logged, return
                        // an empty list and keep their fulfilled and temp values.
                        if (lReceivingDetail.Count > 0)
                        {
                            saveList.AddRange(lReceivingDetail);
                            mReceiveDetail.AddRange(lReceivingDetail);

                            vDetail.QtyFullfiled = vDetail.QtyFullfiled + receivedQty;
                            vDetail.TempQty = 0;
                        }
                    }

                    cProgressBox.Close();

                    // Closing marks the order inactive with the closed status, so it takes no
                    // further receiving.
                    if (isClose)
                    {
                        mPoHeader.Inactive = true;
                        mPoHeader.Status = cPoHelper.Status_Closed;
                    }
                    mPoHeader.ModifyDate = DateTime.Now;

                    // Labels and the pick ticket print only when the form checkbox is on, and only
                    // for details whose own flag is set; printing happens before the batch is
                    // saved.
                    if (checkPrintLabel.Checked)
                    {
                        Predicate<ReceivingDetail> plPrintLabel = delegate (ReceivingDetail pData)
                        {
                            return pData.printLabel;
                        };
                        List<Model.ReceivingDetail> lPrintLabelDetail = mReceiveDetail.FindAll(plPrintLabel);

                        EntityList<ReceivingDetail> oPrintLabelDetail = new EntityList<ReceivingDetail>();
                        oPrintLabelDetail.ReplaceRange(lPrintLabelDetail);
                        if (oPrintLabelDetail.Count > 0)
                        {
                            xLabelMulti.ShowForm(oPrintLabelDetail);
                        }
                    }

                    if (checkPickTicket.Checked)
                    {
                        Predicate<ReceivingDetail> plPrintPickTicket = delegate (ReceivingDetail pData)
                        {
                            return pData.printPickTicket;
                        };
                        List<Model.ReceivingDetail> lPrintPickTicketDetail = mReceiveDetail.FindAll(plPrintPickTicket);

                        EntityList<ReceivingDetail> oPrintPickTicketDetail = new EntityList<ReceivingDetail>();
                        oPrintPickTicketDetail.ReplaceRange(lPrintPickTicketDetail);

                        xrPickTicket.PrintReport_ItemLoc(mReceiveHeader, oPrintPickTicketDetail);
                    }

                    if (checkPrintOnReceive.Checked)
                    {
                        xrPurchaseOrder.PrintReport(mReceiveHeader, mReceiveDetail);
                    }


                    cDebug.log_Connection(String.Format("Save Receive With PO connection status: {0}", cPersMgr.IsOnline()));
                    // The header and all detail rows, not only the received ones, join the header
                    // and receiving records in one save call.
                    saveList.Add(mPoHeader);
                    saveList.AddRange(mPoDetail);
                    if (saveList.Count > 0)
                    {
                        SaveResult result2 = cPersMgr.SaveChanges_base(saveList, true);
                        cDebug.log_Connection(String.Format("Save Receive With PO Save Result: {0}", result2));
                    }

                    cDebug.WriteReceivingToJournal(mReceiveHeader);
                }

                // This header-only save sits outside the confirmation branch, so it also runs when
                // the user answers No.
                EntityList<POHeader> saveList2 = new EntityList<POHeader>();
                saveList2.Add(mPoHeader);
                SaveResult saveResult = cPersMgr.SaveChanges_base(saveList2, true);
            }
        }
        /// <summary>
        /// Returns an empty list when TempQty is not positive or when creation throws; the
        /// exception is logged, not rethrown.
        /// </summary>
        private List<Model.ReceivingDetail> ProcessReceiveDetail(Model.PODetail vDetail, bool isClose)
        {
            try
            {
                if (vDetail.TempQty > 0)
                {
                    if (vDetail.Inventory.IsStyleMainItem == true)
                        return ProcessStyleItem(vDetail, isClose);

                    List<Model.ReceivingDetail> retValue = new List<Model.ReceivingDetail>();

                    retValue.Add(CreateReceiveDetail(vDetail, vDetail.TempQty.Value, isClose));
                    return retValue;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "ProcessReceiveDetail");
            }

            return new List<Model.ReceivingDetail>();
        }
        /// <summary>
        /// One receiving detail is created per stored style split of this parent, and each inherits
        /// the parent row's label and pick ticket flags.
        /// </summary>
        private List<Model.ReceivingDetail> ProcessStyleItem(Model.PODetail vDetail, bool isClose)
        {
            List<Model.ReceivingDetail> lDetail = new List<Model.ReceivingDetail>();
            IEnumerable<cInvStyle> vInvStyle = mInvStyle.Where(x => x.StyleParentItemNum.Equals(vDetail.ItemNum));
            foreach (cInvStyle vItem in vInvStyle)
            {
                lDetail.Add(CreateReceiveDetail(vItem, isClose, vDetail.printLabel, vDetail.printPickTicket));
            }
            vDetail.TempQty = 0;

            return lDetail;
        }
        #endregion

        #region Saving Layout
        /// <summary>
        /// Serializes the grid's column layout into the settings store, replacing any earlier
        /// layout for this form.
        /// </summary>
        public void SaveLayout()
        {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            mPoDetailGV.SaveLayoutToStream(stream);

            byte[] file = stream.ToArray();
            FormLayoutSettings.Default.ReceiveEdit = file;
            FormLayoutSettings.Default.Save();
        }
        /// <summary>
        /// If no layout was ever saved, the null array makes the MemoryStream constructor throw;
        /// the exception is logged and the designer layout stays.
        /// </summary>
        public void RestoreLayout()
        {
            try
            {
                Byte[] fileItems = FormLayoutSettings.Default.ReceiveEdit as Byte[];

                System.IO.MemoryStream streamItems = new System.IO.MemoryStream(fileItems);
                if (streamItems.Length > 0)
                {
                    // Every column is hidden first, so columns missing from the saved layout stay
                    // hidden rather than keeping their designer visibility.
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in mPoDetailGV.Columns)
                    {
                        col.Visible = false;
                    }

                    mPoDetailGV.RestoreLayoutFromStream(streamItems);
                }
            }
            catch (Exception ex)
            {
                var exceptionMessage = String.Format("Exception Caught: {0}", ex.Message);
                cDebug.log_General(exceptionMessage);
            }
        }
        #endregion

        #region Helper Functions
        /// <summary>
        /// Adds one unit to the first row for the scanned item that still has room below its
        /// QtyDue. For example, with two rows for the same item where the first has TempQty 2 and
        /// QtyDue 2, the second row receives the unit. The box is cleared before lookup and
        /// refocused afterwards, ready for the next scan.
        /// </summary>
        private void ScanItem()
        {
            // get the string and reset text
            string strScan = textScanItem.Text;
            textScanItem.Text = "";

            Model.Inventory vItem = cBarcode.FindInventoryItem(strScan, QueryStrategy.Normal);
            if (!cInventory.isNullEntity(vItem))
            {
                long itemNum = vItem.ItemNum;

                Predicate<Model.PODetail> pFind = delegate (Model.PODetail pData)
                {
                    if (pData.ItemNum == itemNum
                        && pData.TempQty < pData.QtyDue)
                        return true;

                    return false;
                };

                Model.PODetail pDetail = mPoDetail.Find(pFind);
                if (cPODetail.isNullEntity(pDetail))
                    XtraMessageBox.Show("Scanned item exceeds the Quantity Due.");
                else
                {
                    pDetail.TempQty = cConvert.ToDecimal(pDetail.TempQty) + 1;
                    UpdateGridRow(pDetail);

                    GetTotalQuantity();
                }
            }
            else
                XtraMessageBox.Show("Invalid Scan.");

            textScanItem.Focus();
        }
        /// <summary>
        /// Sets the label flag on every row, then refreshes the grid because the bound rows changed
        /// outside the grid.
        /// </summary>
        public void setPrintLabel(bool status)
        {
            foreach (Model.PODetail vDetail in mPoDetail)
            {
                vDetail.printLabel = status;
            }

            mPoDetailGV.RefreshData();
        }
        public void setPrintPickTicket(bool status)
        {
            foreach (Model.PODetail vDetail in mPoDetail)
            {
                vDetail.printPickTicket = status;
            }

            mPoDetailGV.RefreshData();
        }
        /// <summary>
        /// Converts the row's list position to a grid row handle so only that row is redrawn.
        /// </summary>
        private void UpdateGridRow(Model.PODetail pDetail)
        {
            int rowIndex = mPoDetail.IndexOf(pDetail);
            int rowHandle = mPoDetailGV.GetRowHandle(rowIndex);

            mPoDetailGV.RefreshRow(rowHandle);
        }
        /// <summary>
        /// Splits a received quantity between reserved stock and on-hand stock, then updates the
        /// store's on-order and last-received values. Exceptions are logged and swallowed, so steps
        /// done before a failure stay applied.
        /// </summary>
        private void UpdateInventory(
            Model.Inventory invItem,
            long? invGroupId,
            decimal qtyChange, long onOrderQtyChange,
            decimal? qtyRsvd,
            decimal? qtyFulfilled
        )
        {
            try
            {
                var reference = "Receiving: " + mReceiveHeader.ReceivingNumFull;

                // The store record is looked up in the current inventory group, while cQtyUpdate
                // below receives the invGroupId argument.
                var vStoreRecord = cInvStoreQuantity.getItem(invItem.ItemNum, cCompany.currentInvGroupId, QueryStrategy.Normal, false);

                if (invItem.IsUOMSubItem == true)
                    qtyChange *= cConvert.ToDecimal(invItem.UOMQtyMultiplyer);

                decimal qtyReceived = qtyChange;

                // Reserved stock still unfilled is served first. For example, with 5 reserved, 2
                // fulfilled and 10 received, 3 go to reserved and the remaining 7 go to on-hand.
                decimal qtyToAdd = cConvert.ToDecimal(qtyRsvd) - cConvert.ToDecimal(qtyFulfilled);
                if (qtyToAdd > 0)
                {
                    decimal setValue = qtyChange;
                    if (setValue > qtyToAdd)
                        setValue = qtyToAdd;

                    var vRsvdAudit = cInvStoreQuantity.Set_RsvdQty_Audit(vStoreRecord, setValue, reference, "POS Receiving");
                    if (!cInvQtyAudit.isNullEntity(vRsvdAudit))
                        mInvQtyAudit.Add(vRsvdAudit);

                    qtyChange -= setValue;
                }

                if (qtyChange > 0)
                {
                    cQtyUpdate.UpdateQty(invItem.ItemNum, invGroupId, cConvert.ToInt64(qtyChange), reference, "POS Receiving");
                }

                // On-order is clamped at zero. For example, 4 on order with a change of 6 gives
                // -2, which is stored as 0.
                vStoreRecord.OnOrderQty = vStoreRecord.OnOrderQty - onOrderQtyChange;
                if (vStoreRecord.OnOrderQty < 0)
                    vStoreRecord.OnOrderQty = 0;

                vStoreRecord.LastRcvd = DateTime.Now;
                // Last received quantity is the full amount after any UOM multiplication, taken
                // before the reserved share was subtracted.
                vStoreRecord.LastRcvdQty = cConvert.ToInt64(qtyReceived);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "UpdateInventory");
            }
        }
        #endregion

        #region Button Clicks
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Any keystroke hides the invalid-scan label, and the Enter key (carriage return) submits
        /// the scan, so a scanner ending its code with Enter processes each code at once.
        /// </summary>
        private void textScanItem_KeyPress(object sender, KeyPressEventArgs e)
        {
            labelInvalidScan.Visible = false;

            KeyPressEventArgs em = new KeyPressEventArgs((char)Keys.Enter);
            if (e.KeyChar == em.KeyChar)
            {
                ScanItem();
            }
        }
        private void buttonScanItem_Click(object sender, EventArgs e)
        {
            ScanItem();
        }
        /// <summary>
        /// Sets every row's receive quantity to its full due, then opens the style dialog for each
        /// style parent so its split is chosen, and refreshes each row.
        /// </summary>
        private void buttonReceiveDue_Click(object sender, EventArgs e)
        {
            cProgressBox.Show();

            int index = 0;
            int total = mPoDetail.Count;
            cProgressBox.UpdateProgress(index, total, "Updating Rcvd Qty");

            foreach (Model.PODetail vDetail in mPoDetail)
            {
                index += 1;
                cProgressBox.UpdateProgress(index, total, "Updating Rcvd Qty");

                vDetail.TempQty = vDetail.QtyDue;

                CheckStyleItem(vDetail);

                UpdateGridRow(vDetail);
            }
            GetTotalQuantity();

            cProgressBox.Close();
        }
        /// <summary>
        /// Processing and closing are skipped only when CheckQuantitiesDue has already closed the
        /// order itself.
        /// </summary>
        private void buttonReceiveClose_Click(object sender, EventArgs e)
        {
            if (CheckQuantitiesDue())
            {
                ProcessReceive(true);
                this.Close();
            }
        }
        /// <summary>
        /// A partial receipt leaves the order open, and the form closes afterwards in every case.
        /// </summary>
        private void buttonReceivePartial_Click(object sender, EventArgs e)
        {
            ProcessReceive(false);
            this.Close();
        }
        /// <summary>
        /// Reacts to edits in three grid columns; each branch finds the edited row through the
        /// focused row handle mapped to its data-source index.
        /// </summary>
        private void mPoDetailGV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == colTempQty)
            {
                try
                {
                    Model.PODetail vDetail = mPoDetail[mPoDetailGV.GetDataSourceRowIndex(mPoDetailGV.FocusedRowHandle)];

                    decimal vTempQty = cConvert.ToDecimal(e.Value);
                    decimal vDueQty = cConvert.ToDecimal(vDetail.QtyDue);

                    // The style dialog may replace TempQty with the style total, but the
                    // over-receive check below compares the value typed into the cell.
                    CheckStyleItem(vDetail);

                    // With the setting on, a value above QtyDue is reset to QtyDue and the grid is
                    // refreshed to show it.
                    if (TerminalSettings.Default.PreventOverReceive)
                    {
                        if (vDueQty < vTempQty)
                        {
                            XtraMessageBox.Show("You cannot receive more than Quantity Due");
                            vDetail.QtyReceiveTemp = new decimal(0);
                            vDetail.TempQty = vDetail.QtyDue;
                            mPoDetailGV.RefreshData();
                        }
                    }

                    GetTotalQuantity();
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            else if (e.Column == colCost)
            {
                try
                {
                    // A cleared cost reverts to the inventory cost; either way the extended cost
                    // is rebuilt as Cost times Quantity.
                    Model.PODetail vDetail = mPoDetail[mPoDetailGV.GetDataSourceRowIndex(mPoDetailGV.FocusedRowHandle)];

                    // set back to original if cleared
                    if (e.Value == null)
                        vDetail.Cost = vDetail.Inventory.Cost;

                    // No matter what update the ExtCost
                    vDetail.ExtCost = cConvert.ToDecimal(vDetail.Cost) * cConvert.ToDecimal(vDetail.Quantity);

                    cPoHelper.CheckDetailCostVariance(vDetail, cConvert.ToDecimal(vDetail.Cost));

                    GetTotalQuantity();
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            else if (e.Column == colExtCost)
            {
                try
                {
                    Model.PODetail vDetail = mPoDetail[mPoDetailGV.GetDataSourceRowIndex(mPoDetailGV.FocusedRowHandle)];
                    // A cleared extended cost is rebuilt from unit cost, rounded to 2 places. An
                    // edited one sets the unit cost: for example, 25 over Quantity 4 gives 6.25.
                    // With Quantity 0 the division throws and the catch restores Cost times
                    // Quantity.
                    if (e.Value == null)
                    {
                        decimal dCost = cConvert.ToDecimal(vDetail.Cost) * cConvert.ToDecimal(vDetail.Quantity);
                        vDetail.ExtCost = decimal.Round(dCost, 2);
                    }
                    else
                    {
                        try
                        {
                            decimal dCost = cConvert.ToDecimal(vDetail.ExtCost) / cConvert.ToDecimal(vDetail.Quantity);
                            vDetail.Cost = dCost;
                        }
                        catch
                        {
                            decimal dCost = cConvert.ToDecimal(vDetail.Cost) * cConvert.ToDecimal(vDetail.Quantity);
                            vDetail.ExtCost = decimal.Round(dCost, 2);
                        }
                    }

                    cPoHelper.CheckDetailCostVariance(vDetail, cConvert.ToDecimal(vDetail.Cost));

                    GetTotalQuantity();
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
        }
        private void buttonPrintLabelAll_Click(object sender, EventArgs e)
        {
            setPrintLabel(true);
        }
        private void buttonPrintLabelNone_Click(object sender, EventArgs e)
        {
            setPrintLabel(false);
        }
        private void buttonPickTicketAll_Click(object sender, EventArgs e)
        {
            setPrintPickTicket(true);
        }
        private void buttonPickTicketNone_Click(object sender, EventArgs e)
        {
            setPrintPickTicket(false);
        }
        /// <summary>
        /// Saves the grid layout on every close, including after a receipt, so column changes
        /// persist across openings.
        /// </summary>
        private void xReceiveEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveLayout();
        }
        #endregion
    }
}
