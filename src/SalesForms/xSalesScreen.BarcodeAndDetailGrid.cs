/*
 * Handles barcode entry and editing of the detail grid on the sales screen, all working on
 * docHeader and its DetailList. New lines come from three paths: Enter in the barcode box, a
 * barcode or description typed into the grid's new item row, and the inventory selection tile.
 * Each path goes through docHeader.AddDetail, then refreshes the grid and calls UpdateTotals. The
 * new-row path depends on state shared between grid events: CellValueChanging sets isNewRow,
 * ValidatingEditor and ValidateRow store isNewItemNum, and CellValueChanged consumes both.
 * CellValueChanged clamps price, discount and quantity edits, and ShowingEditor decides which
 * cells may be edited at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;

using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using System.Xml.Linq;
using System.Windows.Forms.VisualStyles;
using FrontEndV1_4.InvForms;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.SalesForms
{
    public partial class xSalesScreen : DevExpress.XtraEditors.XtraUserControl
    {
        #region New Barcode Entry
        private void textBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            char enter = (char)Keys.Enter;
            if (e.KeyChar == enter)
            {
                // The box is cleared before AddDetail so the next scan starts empty, whatever
                // AddDetail does.
                string barcodeItem = cString.Trim(textBarcode.Text);
                textBarcode.Text = "";

                decimal qty = decimal.One;
                // A scan adds one unit, or -1 on a return document, where quantities are negative.
                if (docHeader.DocType == (long)cReceipt.DocType.RETURN) qty = decimal.MinusOne;

                QueryStrategy qStrategy = QueryStrategy.Normal;
                if (cPersMgr.IsOnline()) qStrategy = eQueryStrategy.DataSourceThenCache;

                // The line gets an employee only when the document's primary staff differs from
                // the logged-in employee; when they match, null is passed. The same rule is
                // repeated before every AddDetail in this file.
                long? employeeId = cEmployee.EmployeeId == docHeader.Staff_Primary.EmployeeId ? null : docHeader.Staff_Primary.EmployeeId;

                docHeader.AddDetail(barcodeItem, qStrategy, qty, true, employeeId);

                mDocDetailGV.RefreshData();
                UpdateTotals();

            }
        }
        #endregion

        #region Doc Detail Gridview functions

        #region Doc Detail GV End Edit
        /// <summary>
        /// END EDIT
        /// </summary>
        private void mDocDetailGV_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // CellValueChanging set isNewRow when the barcode or description of the new item row
            // changed, and isNewItemNum holds the text ValidatingEditor captured. The flag is
            // cleared first, so if the grid changes below raise this event again, it takes the
            // normal path.
            if (isNewRow)
            {
                isNewRow = false;
                string barcodeItem = isNewItemNum;
                long? employeeId = cEmployee.EmployeeId == docHeader.Staff_Primary.EmployeeId ? null : docHeader.Staff_Primary.EmployeeId;
                docHeader.AddDetail(barcodeItem, QueryStrategy.Normal, decimal.One, true, employeeId);
                mDocDetailGV.RefreshData();
                UpdateTotals();

                // The focus is set now and again through BeginInvoke after the current event
                // finishes. This leaves the grid on the new item row with the first column's
                // editor open for the next entry.
                mDocDetailGV.FocusedRowHandle = GridControl.NewItemRowHandle;

                this.BeginInvoke(new MethodInvoker(() =>
                {
                    mDocDetailGV.FocusedRowHandle = GridControl.NewItemRowHandle;
                    mDocDetailGV.FocusedColumn = mDocDetailGV.VisibleColumns[0];
                    mDocDetailGV.ShowEditor();
                }));

                // Returning skips the column clamps below, which apply only to existing lines.
                return;
            }

            if (e.Column == colDiscPerc)
            {
                try
                {
                    // GetDataSourceRowIndex turns the grid's row handle into the DetailList index,
                    // which can differ when the grid is sorted or filtered.
                    cTempReceiptDetail recDet = docHeader.DetailList[mDocDetailGV.GetDataSourceRowIndex(mDocDetailGV.FocusedRowHandle)];
                    decimal orig = recDet.OrigPrice;
                    decimal discperc = recDet.DiscPerc;
                    // Example: an OrigPrice of 50 with 10 percent gives a price of 45 before the
                    // limits below.
                    decimal discAmt = orig * (discperc / 100);
                    decimal newPrice = orig - discAmt;

                    recDet.Price = newPrice;

                    decimal recPrice = recDet.Price;
                    decimal minAmt = recDet.Inventory.MinPrice ?? 0; // minimum price
                    // Despite its name, this is the lowest price the employee's MaxDiscPerc
                    // allows: with an OrigPrice of 50 and a 20 percent limit it is 40.
                    decimal maxDiscAmt = orig - ((orig) * (cEmployee.MaxDiscPerc / 100)); // max amount


                    // The price never exceeds OrigPrice. Below that, the item's MinPrice wins when
                    // it is at or above the employee floor; otherwise the employee floor applies.
                    // With a floor of 40 and a MinPrice of 42, a price of 35 becomes 42; with a
                    // MinPrice of 30, it becomes 40.
                    if (recPrice > orig) recDet.Price = orig;
                    else if (recPrice < minAmt && minAmt >= maxDiscAmt) recDet.Price = minAmt; // max mark down
                    else if (recPrice < maxDiscAmt) recDet.Price = maxDiscAmt; // max emp Disc
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }

            if (e.Column == colPrice)
            {
                try
                {
                    cTempReceiptDetail recDet = docHeader.DetailList[mDocDetailGV.GetDataSourceRowIndex(mDocDetailGV.FocusedRowHandle)];
                    decimal recPrice = recDet.Price;
                    decimal orig = recDet.OrigPrice;
                    decimal minAmt = recDet.Inventory.MinPrice ?? 0; // minimum price
                    decimal maxDiscAmt = orig - ((orig) * (cEmployee.MaxDiscPerc / 100)); // max amount


                    // These are the same limits as for a discount, applied to a price typed
                    // directly. With an OrigPrice of 50 and a 20 percent employee limit, a typed
                    // 100 becomes 50. A typed 30 becomes 40, or becomes MinPrice when that is 40
                    // or more.
                    if (recPrice > orig) recDet.Price = orig;
                    else if (recPrice < minAmt && minAmt >= maxDiscAmt) recDet.Price = minAmt; // max mark down
                    else if (recPrice < maxDiscAmt) recDet.Price = maxDiscAmt;
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }

            if (e.Column == colQuantity)
            {
                try
                {
                    cTempReceiptDetail recDet = docHeader.DetailList[mDocDetailGV.GetDataSourceRowIndex(mDocDetailGV.FocusedRowHandle)];

                    // Outside return documents a negative quantity is made positive, so -3 on a
                    // sale becomes 3; on a return it is kept.
                    if (docHeader.DocType != (long)cReceipt.DocType.RETURN & recDet.Quantity < 0) recDet.Quantity = 0 - recDet.Quantity;

                    if (recDet.Quantity > 100000) recDet.Quantity = 100000;

                    int QtyOnHand = cInventory.GetQuantityOnHand(recDet.Inventory, recDet.Quantity, docHeader.InvGroupId);


                    // With SellBelowOnHand off, the line is cut to what GetQuantityOnHand reports
                    // for the document's inventory group: 5 entered with 3 on hand becomes 3.
                    if (!Settings.TerminalSettings.Default.SellBelowOnHand)
                    {
                        if (QtyOnHand < recDet.Quantity)
                            recDet.Quantity = QtyOnHand;
                    }

                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            // Totals are refreshed after any cell change, including changes in columns with no
            // clamp above.
            UpdateTotals();
        }
        #endregion

        #region TileItem Remove
        public void tileItemRemove_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {

                // Get current selected detail row
                int Cnt = docHeader.DetailList.Count;
                int rowHandle = mDocDetailGV.FocusedRowHandle;

                if (Cnt > 0)
                {
                    // A negative handle, such as the new item row or no focus, or one past the end
                    // falls back to the last detail. The button therefore removes the last line
                    // when no real line is focused.
                    if (rowHandle < 0) rowHandle = Cnt - 1; // Check if selected a totals row
                    if (rowHandle >= Cnt) rowHandle = Cnt - 1;

                    cTempReceiptDetail recDet = docHeader.DetailList[mDocDetailGV.GetDataSourceRowIndex(rowHandle)];

                    bool retVal = true;

                    // A line with any quantity delivered cannot be removed at all.
                    if (recDet.QtyDelivered > 0)
                    {
                        XtraMessageBox.Show(string.Format("Qty {0} of this item have already been delivered to the customer. Cannot remove.", recDet.QtyDelivered));
                        return;
                    }

                    // A gift card line is removed only if RemoveGiftCard succeeds; a false result
                    // leaves the line in place and only refreshes the totals.
                    if (recDet.isGiftCard)
                    {
                        retVal = docHeader.RemoveGiftCard(recDet);
                    }

                    if (retVal)
                    {
                        // A line already saved as a ReceiptDetail is not only dropped: its record
                        // is zeroed and kept in voidedDetails. Unsaved lines simply leave
                        // DetailList.
                        if (!cReceiptDetail.isNullEntity(recDet.ReceiptDetail))
                        {
                            var detToVoid = recDet.ReceiptDetail; //get the receipt detail record
                            detToVoid.Price = 0;
                            detToVoid.Quantity = 0;
                            detToVoid.ExtPrice = 0;
                            detToVoid.ReceiptNum = null; // remove header record for proper local save
                            voidedDetails.Add(detToVoid); // Add to void detail entityList
                        }

                        docHeader.DetailList.Remove(recDet);
                        mDocDetailGV.RefreshData();
                    }

                    UpdateTotals();
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
        #endregion

        // BUTTON CLICK: Cancel Receipt
        public void tileCancelReceipt_ItemClick(object sender, TileItemEventArgs e)
        {
            CancelReceipt();
        }

        #endregion

        #region mDocDetailGV Row Validation functions
        private void mDocDetailGV_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            GridView gv = sender as GridView;
            // For existing rows, the row's barcode and description are copied into isNewItemNum
            // and searchDescription. The new item row is skipped, so the value ValidatingEditor
            // captured for it is kept.
            if (!gv.IsNewItemRow(gv.FocusedRowHandle))
            {
                isNewItemNum = (string)mDocDetailGV.GetRowCellValue(e.RowHandle, this.colBarcode);
                searchDescription = (string)mDocDetailGV.GetRowCellValue(e.RowHandle, this.colDescription);
            }


        }

        private void mDocDetailGV_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only a barcode or description edit on the new item row marks a pending new line;
            // edits to other columns or rows leave isNewRow alone.
            if (e.RowHandle == GridControl.NewItemRowHandle)
            {
                if (e.Column == colBarcode | e.Column == colDescription)
                {
                    isNewRow = true;
                }
            }
        }

        private void mDocDetailGV_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView gv = sender as GridView;

            // No detail exists yet on the new item row, so price and discount cannot be edited
            // there.
            if (gv.FocusedColumn == colPrice | gv.FocusedColumn == colDiscPerc)
            {
                if (gv.IsNewItemRow(gv.FocusedRowHandle))
                {
                    e.Cancel = true;
                }
                else
                {
                    try
                    {
                        cTempReceiptDetail recDet = docHeader.DetailList[mDocDetailGV.GetDataSourceRowIndex(mDocDetailGV.FocusedRowHandle)];

                        // check if its a returned or coupon item  => no edit
                        if (recDet.OrigRecDetId != null) e.Cancel = true;
                        else if (recDet.SaleCouponId != null) e.Cancel = true;

                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }
            }
            else if (gv.FocusedColumn == colQuantity)
            {
                if (gv.IsNewItemRow(gv.FocusedRowHandle))
                {
                    e.Cancel = true;
                }
                else
                {
                    try
                    {
                        cTempReceiptDetail recDet = docHeader.DetailList[mDocDetailGV.GetDataSourceRowIndex(mDocDetailGV.FocusedRowHandle)];

                        // check if its a returned or coupon item  => no edit
                        if (recDet.OrigRecDetId != null) e.Cancel = true;
                        else if (recDet.SaleCouponId != null) e.Cancel = true;
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }
            }

            // We can edit Returned Item Type
            if (gv.FocusedColumn == colReturnedItemType || gv.FocusedColumn == colIsGiftItem)
            {
                // Both columns are open on every existing line except gift cards, which are
                // identified from the barcode cell's display text.
                if (gv.IsNewItemRow(gv.FocusedRowHandle))
                    e.Cancel = true;
                else
                {
                    string itemNum = gv.GetRowCellDisplayText(gv.FocusedRowHandle, colBarcode);
                    if (cReceiptDetail.isGiftCard(itemNum))
                        e.Cancel = true;
                    else
                        e.Cancel = false;
                }
            }



        }

        private void mDocDetailGV_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {

        }

        private void mDocDetailGV_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                // A null editor value throws on ToString and is stored as an empty string, as is
                // any other failure.
                isNewItemNum = e.Value.ToString();
            }
            catch
            {
                isNewItemNum = "";
            }
        }
        #endregion

        #region Employee Edits
        private void lookupEmployee_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A failed cast or Update falls back to the current user as primary staff.
                var em = (Employee)lookupEmployee.GetSelectedDataRow(); // Check for invalid cast
                docHeader.Staff_Primary.Update(em);
            }
            catch
            {
                docHeader.Staff_Primary.Update(cEmployee.currentUser);
            }

            // Check if any items already added, and update Employee
            try
            {
                if (docHeader.DetailList != null)
                {
                    // Every existing line is then reassigned to the new primary staff's id; errors
                    // here are ignored.
                    foreach (cTempReceiptDetail recDet in docHeader.DetailList)
                    {
                        recDet.EmployeeId = docHeader.Staff_PrimaryId;
                    }
                }
                
            }
            catch
            {
                // empty base exception
            }
        }
        #endregion



        public void tileItemList_ItemClick(object sender, TileItemEventArgs e)
        {
            if (!tileItemList.Enabled) return;
            if (!tileItemList.Visible) return;

            try
            {
                int DocAttribute = 0;

                // DocAttribute tells the classic selection list the document kind: 1 for a sale or
                // return, 2 for a reservation, 3 for an order and 0 otherwise. The V2 search does
                // not receive it.
                if (docHeader.DocType == (long)cReceipt.DocType.SALE || docHeader.DocType == (long)cReceipt.DocType.RETURN) DocAttribute = 1;
                else if (docHeader.DocType == (long)cReceipt.DocType.RESERVATION) DocAttribute = 2;
                else if (docHeader.DocType == (long)cReceipt.DocType.ORDER) DocAttribute = 3;


                List<cInvSelect> selectList = new List<cInvSelect>();

                // Inserted the V2 here
                if (FrontEndV1_4.Settings.TestSettings.Default.InventoryListV2)
                    selectList = InvForms.xInvSearch.ShowForm(false); // Temporarily hardcode in Add as False
                else
                    selectList = xInvSelectList.ShowForm(false, DocAttribute); // Temporarily hardcode in Add as False

                if (selectList.Count > 0)
                {
                    foreach (cInvSelect invSelect in selectList)
                    {
                        decimal retQty = invSelect.Qty;

                        // Zero quantities are skipped. On a return the chosen quantity is negated,
                        // so 2 becomes -2 and goes through the returnable check, as does any
                        // negative quantity chosen on another document type.
                        if (retQty != 0M)
                        {
                            if (docHeader.DocType == (long)cReceipt.DocType.RETURN) retQty = invSelect.Qty * -1;

                            if (retQty < 0)
                            {
                                // Nonreturnable items are refused with one message per item, and
                                // the rest of the selection is still processed.
                                if (invSelect.InvRecord.NonReturnable == false)
                                {
                                    long? employeeId = cEmployee.EmployeeId == docHeader.Staff_Primary.EmployeeId ? null : docHeader.Staff_Primary.EmployeeId;
                                    docHeader.AddDetail(invSelect.Sku, QueryStrategy.Normal, retQty, false, employeeId);
                                }
                                else
                                {
                                    XtraMessageBox.Show("You cannot add nonreturnable items to a return receipt");
                                }
                            }
                            else
                            {
                                // A style main item is not added itself. xSalesStyleItem picks its
                                // sub-items, and each one with a nonzero quantity is added under
                                // its own Sku.
                                if (invSelect.InvRecord.IsStyleMainItem ?? false) // Check for Main Style Item (Shoe)
                                {
                                    List<cInvSelect> invList = new List<cInvSelect>();
                                    invList.AddRange(xSalesStyleItem.ShowFormList(cPersMgr.mPersMgr, invSelect.InvRecord, true));

                                    foreach (cInvSelect subItem in invList)
                                    {
                                        decimal subQty = subItem.Qty;
                                        if (subQty != 0M)
                                        { 
                                            long? employeeId = cEmployee.EmployeeId == docHeader.Staff_Primary.EmployeeId ? null : docHeader.Staff_Primary.EmployeeId;
                                            docHeader.AddDetail(subItem.Sku, QueryStrategy.Normal, subQty, false, employeeId);
                                        }
                                    }
                                }
                                else
                                {
                                    long? employeeId = cEmployee.EmployeeId == docHeader.Staff_Primary.EmployeeId ? null : docHeader.Staff_Primary.EmployeeId;
                                    docHeader.AddDetail(invSelect.Sku, QueryStrategy.Normal, retQty, false, employeeId);
                                }
                            }
                        }
                    }
                }

                mDocDetailGV.RefreshData();
                UpdateTotals();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }
    }
}
