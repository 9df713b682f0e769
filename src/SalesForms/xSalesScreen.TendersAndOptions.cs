/*
 * Handles the sales screen's tender, customer, options and shortcut actions. Most of these actions
 * read or update the shared docHeader document, then recompute totals and refresh the detail grid.
 * The tender handler is the main path: it checks the customer rule for order types and gets
 * payment, a void confirmation or a yes/no answer. It then saves voided lines and the generated
 * document, opens the drawer, runs the sales order fill step or prints, shows change due and
 * starts a fresh receipt. Shortcut keys call the same tile handlers only when the tile is visible
 * and enabled, so keys and taps share one code path. Customer lookup and removal keep the customer
 * tile caption, and the sales order customer info panel when it is open, in step with the
 * document.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using Model;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using FrontEndV1_4.Settings;
using System.Data;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.CustForms;

namespace FrontEndV1_4.SalesForms
{
    public partial class xSalesScreen
    { 
        /// <summary>
        /// Completes the current document. Each early return leaves the document on screen unsaved,
        /// so the user can fix it and press Tenders again. Only a confirmed tender, void or yes
        /// answer reaches the save, print and StartNewReceipt steps at the end.
        /// </summary>
        public async void tileTenders_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Sales Order must have customer
            if (docHeader.DocType == 101)
            {
                if (docHeader.CustomerCode == null)
                {
                    // A sales order only needs a customer code, while a service order below also
                    // rejects a header whose Customer entity is the null entity.
                    XtraMessageBox.Show("Sales Order must have Customer.");
                    return;
                }
            }
            // Service Order must have Customer
            else if (docHeader.DocType == 102)
            {
                if ((docHeader.CustomerCode == null) || (cCustomer.isNullEntity(docHeader.Customer)))
                {
                    XtraMessageBox.Show("Service Order must have Customer.");
                    return;
                }
            }
            // Totals are recomputed before any dialog opens, so the tender form and the
            // paid-in-full check work on current amounts.
            UpdateTotals();
            mDocDetailGV.RefreshData();

            // Voiding
            bool result = true;
            // Doc types 4, 6 and 7 take no payment; they need a confirmed reason from the void
            // form instead of a tender.
            if((docHeader.DocType == 4) || (docHeader.DocType == 7) || (docHeader.DocType == 6))
            {
                var form = xReceiptVoidConfirm.ShowForm_Defective();
                if(form.Confirmed)
                {
                    docHeader.VoidReason = form.Reason;
                    // On a confirmed void the customer code is cleared, so the saved document
                    // carries no customer.
                    docHeader.CustomerCode = null;
                    result = true;
                }
                else result = false;
            }
            else if((docHeader.DocType == 0) || (docHeader.DocType == 1) || (docHeader.DocType == 101) || (docHeader.DocType == 102))
                result = xTenderForm.ShowForm(docHeader);
            else
            {
                // Any doc type not listed above gets a plain yes/no confirmation instead of the
                // tender form.
                result = (XtraMessageBox.Show("Do you want to complete this transaction?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes);
            }
            // When the user cancels any of the three dialogs above, nothing is saved and the
            // current document stays open.
            if (result)
            {
                // Sales Order
                if(docHeader.DocType == 101)
                {
                    // Completing Sales Order
                    if(docHeader.isPaidFull)
                    {
                        // Whatever happens with shipping, the user is still asked below whether to
                        // close the order.
                        DialogResult closeSo = DialogResult.No;
                        //Sending To ShipStation
                        if (docHeader.ShipToCustomer.HasValue && docHeader.ShipToCustomer.Value)
                        {
                            // An order that already has a reference id is never sent again; the
                            // user only gets a notice.
                            if (string.IsNullOrEmpty(docHeader.ShipStationRefId))
                            {
                                if (XtraMessageBox.Show("Order is not sent to ShipStation yet." + Environment.NewLine +
                                    "Would like to send the current Order to ShipStation?", "ShipStation Integration", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // Going offline here returns from the whole handler, so the
                                    // order is neither saved nor closed until Tenders is pressed
                                    // again.
                                    if (cCompany.IsOffline(Form1.mPersMgr))
                                    {
                                        XtraMessageBox.Show("Cannot send current order to ShipStation while offline.");
                                        return;
                                    }
                                    string orderId = await SendToShipStation();
                                    // The reference id is stored only when the send returned a
                                    // non-empty id. It is saved with the rest of the header
                                    // further down.
                                    if(orderId.Length > 0)
                                    {
                                        docHeader.ShipStationRefId = orderId;
                                        XtraMessageBox.Show("The current Order : " + docHeader.DocNumFull + " has been successfully registered into ShipStation", "ShipStation Integration");
                                    }
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("The current Order : " + docHeader.DocNumFull + " has already been registered into ShipStation", "ShipStation Integration");
                            }
                        }
                        // Answering No still saves the order below, but it stays open and
                        // OrderComplete is not set.
                        closeSo = XtraMessageBox.Show("Do you want to complete and close this Sales Order?", "Complete", MessageBoxButtons.YesNo);
                        if (closeSo == DialogResult.Yes)
                        {
                            docHeader.OrderComplete = true;
                            docHeader.OrderCompleteDate = DateTime.Now;
                        }
                    }
                    // Not Completed - save remaining tender amount
                    else
                    {
                        // For a part-paid order the remaining tender amount is stored and totals
                        // recomputed before asking. Answering No returns without saving, so the
                        // order stays on screen.
                        docHeader.UpdateTenderList(); // Save total remaining amount
                        UpdateTotals();
                        DialogResult closeSo = DialogResult.No;
                        closeSo = XtraMessageBox.Show("Do you want to save this Sales Order and start a new sales document?", "Close", MessageBoxButtons.YesNo);
                        if (closeSo != DialogResult.Yes)
                            return;
                    }
                }
                // Service Order
                if(docHeader.DocType == 102)
                {
                    // The service order editors are copied into the header here so their current
                    // values are part of the save below.
                    docHeader.ItemDescriptor1 = textItemDescriptor1.Text;
                    docHeader.ItemDescriptor2 = textItemDescriptor2.Text;
                    docHeader.ItemDescriptor3 = textItemDescriptor3.Text;
                    docHeader.ItemDescriptor4 = textItemDescriptor4.Text;
                    docHeader.ItemDescriptor5 = textItemDescriptor5.Text;
                    docHeader.Status = comboStatus.Text;
                    docHeader.NotesLong = memoComments.Text;
                    docHeader.OrderDateStartDate = dateOrderDate.DateTime;
                    docHeader.OrderDueDateEstCompleteDate = dateOrderDueDate.DateTime;
                    docHeader.TechnicianCode = cConvert.ToInt64(mTechnician_LUE.EditValue);
                    // The order can only be closed when the tenders cover the total. For example,
                    // tenders of 60 and 40 against a total of 100 give 100 >= 100 and raise the
                    // close prompt, while 60 alone does not.
                    decimal sumOfTenders = docHeader.TenderList.Sum(x => x.Amount);
                    if(sumOfTenders >= docHeader.Total)
                    {
                        var closeSo = XtraMessageBox.Show("Do you want to close this Service Order", "Close", MessageBoxButtons.YesNo);
                        if(closeSo == DialogResult.Yes)
                        {
                            docHeader.IsComplete = true;
                            docHeader.CompleteDate = DateTime.Now;
                            docHeader.OrderComplete = true;
                        }
                    }
                }
                // Change due is read now, because StartNewReceipt at the end replaces the document
                // before the change dialog could read it.
                decimal changeDue = docHeader.ChangeDue;
                // Generate Receipt, then save receipt to DB
                var defectiveItems = docHeader.DetailList.Where(x => x.ReturnType == "Defective");
                if (docHeader.DocType == 4)
                {
                    foreach (var detail in docHeader.DetailList)
                    {
                        // The defective quantity moves by the negated line quantity. For example,
                        // a line of 3 gives a change of -3 for that item in the current inventory
                        // group.
                        long valueChange = 0 - cConvert.ToInt64(detail.Quantity);
                        cQtyUpdate.UpdateDefectiveQty(detail.ItemNum, cCompany.currentInvGroupId, valueChange, docHeader.DocNumFull, "POS Defective");
                    }
                }
                else if(defectiveItems.Count() > 0)
                {
                    foreach (var detail in defectiveItems)
                    {
                        long valueChange = 0 - cConvert.ToInt64(detail.Quantity);
                        cQtyUpdate.UpdateDefectiveQty(detail.ItemNum, cCompany.currentInvGroupId, valueChange, docHeader.DocNumFull, "POS Defective");
                    }
                }
                // The entity list built here holds the document's records and is saved as one
                // batch below.
                EntityList<Entity> transList = docHeader.GenerateReceipt();
                // Lines removed as voided are written in a separate save before the main one. Each
                // line is reloaded by Id, zeroed and detached from its receipt by clearing
                // ReceiptNum.
                if(voidedDetails.Count > 0)
                {
                    EntityList<ReceiptDetail> voidSave = new EntityList<ReceiptDetail>();
                    foreach (var item in voidedDetails)
                    {
                        var detail = cReceiptDetail.getSingle(Form1.mPersMgr, item.Id);
                        // An unchanged entity is forced to Modified so the batch save writes it
                        // even if the zeroed values match what was loaded.
                        if (detail.RowState == DataRowState.Unchanged) detail.SetModified();
                        detail.Price = Decimal.Zero;
                        detail.Quantity = Decimal.Zero;
                        detail.ExtPrice = Decimal.Zero;
                        detail.ReceiptNum = null;
                        voidSave.Add(detail);
                    }
                    // Only the outcome of this save is logged; a failure here does not stop the
                    // main save.
                    var voidResult = cPersMgr.SaveChanges_base(voidSave, true);
                    cDebug.log_SalesDoc(String.Format("Voided Details Save Result Ok: {0}", voidResult.Ok));
                }
                cDebug.ReceiptToJournal(docHeader.ReceiptHeader);
                var saveResult = cPersMgr.SaveChanges_base(transList, true);
                // voidedDetails is cleared only after a successful main save, so a failed attempt
                // writes the same voided lines again on the next try.
                if (saveResult.Ok) voidedDetails.Clear();   // Clear voided items.
                else if (Form1.mPersMgr.IsConnected) // offline the save is kept locally and reported as cancelled
                {
                    // Returning here skips the drawer, printing and the new receipt, leaving the
                    // document on screen to be saved again.
                    XtraMessageBox.Show("The transaction could not be saved. Please try again.");
                    return;
                }
                // Open Drawer.
                cCashDrawer.OpenDrawer(docHeader);
                // Check if is Sales Order or Not.
                if (docHeader.DocType == 101)
                {
                    // Stock is the default. With quantity tracking disabled no prompt is shown and
                    // the order is always filled from stock.
                    cSoFill fillResult = cSoFill.Stock;
                    if (!TestSettings.Default.DisableQtyTracking)
                        fillResult = xSoFillPrompt.ShowForm();
                    switch (fillResult)
                    {
                        case cSoFill.PurchaseOrder:
                            // ----- Process Sales order into PO -----
                            cSO_POs aSO_PO = new cSO_POs();
                            {
                                // While the purchase orders are created and awaited, a 100 ms
                                // timer drives the progress handler. The progress box is closed
                                // and the timer stopped once the await returns.
                                Timer progressTimer = new Timer();
                                progressTimer.Interval = 100;
                                cProgressBox.Show();
                                progressTimer.Tick += new EventHandler(aSO_PO.progressTimer_Tick);
                                progressTimer.Start();
                                await aSO_PO.CreatePOs(Form1.mPersMgr, docHeader.SOHeader, docHeader.DetailList.Select(x => x.SODetail));
                                cProgressBox.Close();
                                progressTimer.Stop();
                            }
                            break;
                        case cSoFill.TransferOrder:
                            // If the transfer form returns false, the order falls back to being
                            // filled from stock by setting RequestFill.
                            bool bResult = xSO_TO.ShowForm(Form1.mPersMgr, docHeader.DetailList.Select(x => x.SODetail));
                            if (!bResult)
                            {
                                docHeader.SOHeader.RequestFill = true;
                            }
                            break;
                        case cSoFill.Stock:
                            docHeader.SOHeader.RequestFill = true; // Mark Sales order to be filled from stock.
                                                                   // Reserving Qty1 for items marked to be filled from stock.
                            cSOHeader.ReserveQty(docHeader.SOHeader, docHeader.DetailList.Select(x => x.SODetail));
                            break;
                        case cSoFill.PoOutOfStock:
                            cSO_POs aSO_PO2 = new cSO_POs();
                            {
                                Timer progressTimer = new Timer();
                                progressTimer.Interval = 100;
                                cProgressBox.Show();
                                progressTimer.Tick += new EventHandler(aSO_PO2.progressTimer_Tick);
                                progressTimer.Start();
                                // Same progress timer pattern as the purchase order case, but it
                                // uses CreatePOs2 for the out-of-stock choice.
                                await aSO_PO2.CreatePOs2(Form1.mPersMgr, docHeader.SOHeader, docHeader.DetailList.Select(x => x.SODetail));
                                cProgressBox.Close();
                                progressTimer.Stop();
                            }
                            break;
                    }

                    cPersMgr.SaveChanges_base(true); // the fill choice and reservations made after the order's save
                    SOHeader soHeader = docHeader.SOHeader;
                    cDebug.journal_SalesOrder(docHeader.SOHeader);
                    cSalesOrder.PrintReceipt(docHeader.SOHeader);
                }
                else if (docHeader.DocType == 102)
                {
                    ServiceHeader soHeader = docHeader.ServiceHeader;
                    cDebug.journal_ServiceOrder(soHeader);
                    cServiceOrder.PrintServiceOrder(soHeader, false);
                }
                else if ((docHeader.DocType == 0) || (docHeader.DocType == 1) || (docHeader.DocType == 4)
                    || (docHeader.DocType == 7) || (docHeader.DocType == 6))
                {
                    ReceiptHeader receiptHeader = docHeader.ReceiptHeader;
                    cDebug.ReceiptToJournal(docHeader.ReceiptHeader);
                    // The itemized merchant copy is printed only when the setting is on and at
                    // least one tender type contains "Credit Card". For example, a receipt paid
                    // with one cash and one credit card tender takes this path, while a cash-only
                    // receipt uses the receipt prompt.
                    if (PrintingSettings.Default.EpsPrintItemized && receiptHeader.ReceiptTenders.Where(x => x.TenderType.Contains("Credit Card")).Count() > 0)
                        xrReceipt.PrintReceipt_MerchantCopy(docHeader, false);
                    else
                        cReceipt.PrintReceiptPrompt(receiptHeader, false);
                }
                //Show xChangeDue
                xChangeDue.ShowForm(changeDue);
                // Update Inventory
                if (docHeader.AllowUpdateInventory)
                {
                    // Inventory is updated only after saving and printing, and only when the
                    // document allows it.
                    docHeader.UpdateInventory();
                }
                // Reset Customer Button
                tileCustomerList.Text = "Customer List (F4)";
                // The return type and split commission columns are hidden before the next document
                // starts.
                colReturnedItemType.Visible = false;
                colSplitComm.Visible = false;
                // Start a new Sales
                StartNewReceipt(true);
            }
        }
        /// <summary>
        /// Only raises the static flag on Form1; no menu is opened in this handler.
        /// </summary>
        private void tileManagerMenu_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            Form1.showManagerMenu = true;
        }

        /// <summary>
        /// Char 13 is the Enter key. Only Enter triggers the lookup, so plain typing just edits the
        /// search text.
        /// </summary>
        private void textCustomer_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(13))
            {
                // The customer lookup can also set a service object. The tile caption below is
                // switched to match the header's ServiceObjectId.
                docHeader.FindCustomer(textCustomer.Text);
                UpdateTotals();
                mDocDetailGV.RefreshData();
                if(docHeader.ServiceObjectId == null)
                {
                    // Any exception from a tile without elements is swallowed, so the caption is
                    // simply left unchanged.
                    try
                    {
                        tileFindServiceObject.Elements[0].Text = "Find Service Object";
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        tileFindServiceObject.Elements[0].Text = "Remove Service Object";
                    }
                    catch
                    {
                    }
                }
                // Focus returns to the barcode box so scanning can continue right after the
                // customer is chosen.
                textBarcode.Focus();
            }
        }

        private void textCustomer_Enter(object sender, EventArgs e)
        {
            // For sales orders, entering the customer box opens the customer info panel instead of
            // clearing the box for a search.
            if (docHeader.DocType == 101)
            {
                ShowSoCustInfo();
                soCustInfo.FocusCustName();
            }
            else textCustomer.Text = "";
        }

        private void textCustomer_Leave(object sender, EventArgs e)
        {
            // On leaving, the box shows the document's customer name again, which replaces any
            // unmatched search text.
            textCustomer.Text = docHeader.CustomerName;
        }

        /// <summary>
        /// The tile works as a toggle. With no customer it opens a search; with a customer it
        /// removes it.
        /// </summary>
        public void tileCustomerList_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                if (docHeader.Customer == null)
                {
                    cCustSelectItem result = null;
                    // The terminal setting picks the simple search or the full customer list. Both
                    // return the same result type.
                    if (TerminalSettings.Default.CustSearchSimple)
                        result = CustForms.xCustSearchSimple.ShowForm();
                    else
                        result = CustForms.xCustomerList.ShowForm();

                    if (result != null)
                    {
                        // A result whose isContinue is false leaves the document's customer
                        // unchanged, the same as a null result from a cancelled search.
                        if (result.isContinue)
                        {
                            docHeader.Customer = result.Customer;
                            docHeader.CustomerCode = result.Customer.CustomerCode;
                            tileCustomerList.Text = "Remove Customer (F4)";
                        }
                    }
                }
                else
                {
                    // Removal clears only the Customer entity here; CustomerCode is not touched in
                    // this branch.
                    docHeader.Customer = null;
                    tileCustomerList.Text = "Customer List (F4)";
                }
                // When the customer info panel is open, it is given the updated document so it
                // shows the new customer or the removal.
                if (soCustInfoOpen)
                {
                    soCustInfo.ChangeCustomer(docHeader);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }

            // Totals and the grid are refreshed even after a logged exception, because the
            // customer can change pricing or tax.
            UpdateTotals();
            mDocDetailGV.RefreshData();
            textBarcode.Focus();
        }

        public void tileOptions_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                bool hasItem = docHeader.DetailList.Count > 0;
                // The options form is given whether the document has lines and its doc type, and
                // returns one SalesOptions value. The switch maps that value to an action.
                var result = xSalesOptions.ShowForm(hasItem, docHeader.DocType, true);
                switch (result)
                {
                    case SalesOptions.Cancel:
                        break;
                    case SalesOptions.SwitchLayout:
                        // The current document is parked in Form1.docHeaderTemp and the
                        // switchSalesLayout flag is raised. This handler does not switch the
                        // layout itself.
                        Form1.docHeaderTemp = docHeader;
                        Form1.switchSalesLayout = true;
                        break;
                    case SalesOptions.HoldSale:
                        HoldSale();
                        break;
                    case SalesOptions.RecallSale:
                        RecallSale(0);
                        break;
                    case SalesOptions.TimeClock:
                        ShowTimeClock();
                        break;
                    case SalesOptions.ItemNotes:
                        ItemNotes();
                        break;
                    case SalesOptions.Coupon:
                        ShowCoupons();
                        break;
                    case SalesOptions.GiftCard:

                        break;
                    case SalesOptions.EmpCheckout:
                        break;
                    case SalesOptions.ReviewSales:
                        xReviewSales.ShowForm();
                        break;
                    case SalesOptions.CreateReturn:
                        MarkReturn2();
                        break;
                    case SalesOptions.AddSalesPerson:
                        AddSalesPerson();
                        break;
                    case SalesOptions.Zout:
                        cXoutZout.ProcessZout();
                        break;
                    case SalesOptions.Xout:
                        cXoutZout.ProcessXout();
                        break;
                    case SalesOptions.EmpSalesReport:
                        break;
                    case SalesOptions.EmpSalesReportDetail:
                        break;
                    case SalesOptions.SimpleReturn:
                        MarkReturn();
                        break;
                    case SalesOptions.ReceiptNotes:
                        xDocNotes.ShowForm(docHeader);
                        break;
                    case SalesOptions.CancelDiscounts:
                        // After discounts are cancelled, the grid and totals are refreshed so the
                        // screen shows the undiscounted prices.
                        docHeader.CancelDiscounts();
                        mDocDetailGV.RefreshData();
                        UpdateTotals();
                        break;
                    case SalesOptions.GeneralDiscount:
                        break;
                    case SalesOptions.ReferalType:
                        break;
                    case SalesOptions.DefectiveReceipt:
                        MarkDefectiveReceipt();
                        break;
                    case SalesOptions.GiftReceipt:
                        break;
                    case SalesOptions.SalesOrder:
                        SalesOrderList();
                        break;
                    case SalesOptions.LostSaleReceipt:
                        MarkLostSale();
                        break;
                    case SalesOptions.SerialNumberSearch:
                        break;
                    case SalesOptions.TillAdjust:
                        cTillAdjust.ShowTillAdjust();
                        break;
                    case SalesOptions.GiftCardSell:
                        break;
                    case SalesOptions.GiftCardAddValue:
                        break;
                    case SalesOptions.ShowGiftCardPrompt:
                        docHeader.ShowGiftCardSalePrompt();
                        break;
                    case SalesOptions.OverrideTax:
                        break;
                    case SalesOptions.LoyaltyLookup:
                        LoyaltyLookup();
                        break;
                    case SalesOptions.PickTicket:
                        break;
                    case SalesOptions.SetTaxRate:
                        break;
                    case SalesOptions.SetPriceLevel:
                        SetPriceLevel();
                        break;
                    case SalesOptions.SalesOrderList:
                        break;
                    case SalesOptions.DemoReceipt:
                        MarkDemoReceipt();
                        break;
                    case SalesOptions.ImportCounts:
                        break;
                    case SalesOptions.OpenDrawerNoSale:
                        cCashDrawer.OpenDrawer(true);
                        break;
                    case SalesOptions.ReportList:
                        ShowReportList();
                        break;
                    case SalesOptions.SalesOrderCreate:
                        MarkSalesOrder(true);
                        break;
                    case SalesOptions.TransferList:
                        ShowTransferList();
                        break;
                    case SalesOptions.ReceivePo:
                        ShowReceivePo();
                        break;
                    case SalesOptions.ViewInventory:
                        ViewInventory();
                        break;
                    case SalesOptions.TakePI:
                        TakePI();
                        break;
                    case SalesOptions.ServiceOrder:
                        MarkServiceOrder(true);
                        break;
                    case SalesOptions.SaleReceipt:
                        MarkSaleReceipt(true);
                        break;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void mDocDetailGV_Click(object sender, EventArgs e)
        {
        }

        private void mDocDetailGV_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Opening Package Sales Window.
            if (e.Column == colBarcode)
            {
                try
                {
                    // GetDataSourceRowIndex turns the grid row handle into an index in DetailList,
                    // which stays correct when the grid is sorted or filtered.
                    var detail = docHeader.DetailList[mDocDetailGV.GetDataSourceRowIndex(e.RowHandle)];
                    // Only package lines open the package window, and only from a click on the
                    // barcode column.
                    if (detail.IsPackage)
                    {
                        xSalesPackGroup.ShowForm(detail);
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
        }

        #region Shortcut Keys
        private void scTender_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each shortcut calls the tile handler with placeholder arguments, and only when the
            // tile is both visible and enabled. A hidden or disabled tile therefore also blocks
            // its key.
            if (tileTenders.Visible & tileTenders.Enabled) tileTenders_ItemClick(new object(), new TileItemEventArgs());
        }

        private void scRemoveItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileItemRemove.Visible & tileItemRemove.Enabled) tileItemRemove_ItemClick(new object(), new TileItemEventArgs());
        }

        private void scCancelReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileCancelReceipt.Visible & tileCancelReceipt.Enabled) tileCancelReceipt_ItemClick(new object(), new TileItemEventArgs());
        }

        private void scCustomerList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileCustomerList.Visible & tileCustomerList.Enabled) tileCustomerList_ItemClick(new object(), new TileItemEventArgs());
        }

        private void scOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileOptions.Visible & tileOptions.Enabled) tileOptions_ItemClick(new object(), new TileItemEventArgs());
        }
        #endregion

        private void labelCustInfo_Click(object sender, EventArgs e)
        {
            // The customer info panel applies only to sales orders; a click on the label does
            // nothing for other doc types.
            if (docHeader.DocType == 101)
            {
                ShowSoCustInfo();
            }
        }

        #region New Buttons
        public void tileCreateReturn_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            MarkReturn2();
        }
        public void tileRecallSale_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The one tile both holds and recalls. With lines on the document it holds the sale;
            // with an empty document it recalls one.
            if (docHeader.DetailList.Count > 0)
            {
                HoldSale();
            }
            else
            {
                RecallSale(0);
            }
        }

        public void tileCoupon_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // The grid and totals are refreshed after the coupon dialog so any coupon discounts
            // show at once.
            ShowCoupons();
            mDocDetailGV.RefreshData();
            UpdateTotals();
        }
        #endregion

        /// <summary>
        /// On Enter, one discount percentage from the box is applied to every line. The box is
        /// cleared whether or not the text parsed.
        /// </summary>
        private void textGlobalDisc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if(e.KeyChar == '\r')
            {
                bool res;
                decimal discPerc;
                // Text that does not parse, such as "abc", applies no discount; only the grid and
                // totals are refreshed.
                res = decimal.TryParse(textGlobalDisc.Text, out discPerc);
                textGlobalDisc.Text = "";
                cOverrideResult overRes = new cOverrideResult(true);
                if(res)
                {
                    // Values above 100 are capped. For example, typing 150 applies 100 percent.
                    if (discPerc > 100) discPerc = 100;
                    long detailCount = docHeader.DetailList.Count;
                    decimal maxDiscPerc = cEmployee.MaxDiscPerc;
                    // Above the employee's maximum, a non-admin must pass the override prompt. For
                    // example, with a maximum of 20, typing 25 prompts, while typing 15, or typing
                    // 25 as a system admin, applies directly.
                    if (discPerc > maxDiscPerc && !cEmployee.isSysAdmin)
                    {
                        overRes = xDiscountOverride.ShowForm2();
                    }
                    // overRes starts as true, so the discount is applied without a prompt unless
                    // the override form returned a false result.
                    if (overRes.Result)
                    {
                        foreach (var detail in docHeader.DetailList)
                        {
                            // Each line gets the same percentage and its discount is recalculated
                            // one line at a time before the shared refresh below.
                            detail.DiscPerc = discPerc;
                            ApplyDetailDisc(detail, false);
                        }
                    }
                }
                mDocDetailGV.RefreshData();
                UpdateTotals();
            }
        }
    }
}
