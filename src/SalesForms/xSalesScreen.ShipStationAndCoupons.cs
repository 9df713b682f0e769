/*
 * Handles the sales screen's order-level work, all of it reading and changing the shared
 * `docHeader` document: pushing the order to ShipStation, pricing a line's percent discount,
 * splitting coupon-marked lines, choosing salespeople and service objects, and opening deposits.
 * `ResetView` sets which tiles, panels and columns show for a sale, a return, a sales order or a
 * service order, so it needs to run after `docHeader` changes. The keyboard shortcut handlers
 * forward to their tiles only when the tile can be clicked. The grid tooltip handler shares
 * `_mousePosition` and `_currentImage` with `HideItemImage` to decide when the item picture must
 * be reloaded.
 */
using BackOfficeV1_4.ShipStation;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.Reports;
using FrontEndV1_4.SalesForms.Sales_Order;
using FrontEndV1_4.SalesForms.SalesOrder;
using FrontEndV1_4.SalesForms.Service_Order;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using Model;
using MasterSolutionsEnum.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace FrontEndV1_4.SalesForms
{
    public partial class xSalesScreen : DevExpress.XtraEditors.XtraUserControl
    {


        /// <summary>
        /// Returns the ShipStation order id, or an empty string when credentials are missing or no
        /// id comes back, so callers must treat "" as "not sent". Any other failure shows a message
        /// and is rethrown as an `ApplicationException`.
        /// </summary>
        async Task<String> SendToShipStation()
        {
            string result = "";
            try
            {
                // Both keys come from the current company, and a null is treated the same as
                // blank, so either one missing stops the send before any request is built.
                var apiKey = cCompany.aCurrentCompany.ShipStationApiKey??"";
                var secretKey = cCompany.aCurrentCompany.ShipStationApiSecret ?? "";
                if (apiKey == "" || secretKey == "")
                {
                    XtraMessageBox.Show("Invalid ShipStation credential", "ShipStation integration");
                    return "";
                }

                // Bill-to and ship-to are both filled from the same `Customer.Addresses` record,
                // so they carry identical address fields.
                var billToAddress = docHeader.Customer.Addresses;
                var shipToAddress = docHeader.Customer.Addresses;

                // Only the order number, the addresses, the dates and the "awaiting shipment"
                // status carry data; every amount is sent as "0" and items are null.
                var orderDetail = new ShipStationOrderBody
                {
                    orderNumber = docHeader.DocNumFull,
                    orderKey = null,
                    advancedOptions = null,
                    amountPaid = "0",

                    billTo = new ShipStationAddressBody
                    {
                        city = billToAddress.City,
                        company = billToAddress.CompanyInfo.CompanyName.ToString(),
                        country = billToAddress.Country,
                        name = docHeader.Customer.FullName,
                        phone = docHeader.Customer.Phone,
                        postalCode = billToAddress.Zip,
                        residential = null,
                        state = billToAddress.State,
                        street1 = billToAddress.Address1,
                        street2 = billToAddress.Address2,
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
                    orderDate = docHeader.OrderDateStartDate.HasValue ? docHeader.OrderDateStartDate.Value.ToString("yyyy-MM-dd HH:mm:ss") : DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    orderStatus = ShipStationOrderStatus.awaiting_shipment.ToString(),
                    packageCode = null,
                    paymentDate = null,
                    paymentMethod = null,
                    requestedShippingService = null,
                    serviceCode = null,
                    shipByDate = null,
                    shipDate = DateTime.Today.ToString("yyyy-MM-dd"),
                    shippingAmount = "0",
                    shipTo = new ShipStationAddressBody
                    {
                        city = shipToAddress.City,
                        company = shipToAddress.CompanyInfo.CompanyName.ToString(),
                        country = shipToAddress.Country,
                        name = docHeader.Customer.FullName,
                        phone = docHeader.Customer.Phone,
                        postalCode = shipToAddress.Zip,
                        residential = null,
                        state = shipToAddress.State,
                        street1 = shipToAddress.Address1,
                        street2 = shipToAddress.Address2,
                        street3 = null
                    },
                    tagIds = new int[] { },
                    taxAmount = "0",
                    weight = null
                };

                // Runs asynchronously; the returned id is passed back to the caller unchanged.
                string orderId = await cShipStation.SendOrderToShipStation(apiKey, secretKey, orderDetail);

                if (orderId != null)
                {
                    result = orderId;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error while sending order to ShipStation", "ShipStation integration");
                // The new exception carries the original message and the original's
                // `InnerException`, not the caught exception itself, so its stack trace is not
                // attached.
                throw new ApplicationException(ex.Message, ex.InnerException);
            }
            return result;

        }


        /// <summary>
        /// Sets `aItem.Price` from `OrigPrice` less `DiscPerc` percent, bounded by the item's
        /// minimum price and the employee's maximum discount. Example: OrigPrice 100, DiscPerc 20
        /// gives 80. With MinPrice 50 and MaxDiscPerc 10, the limit price is 90, and 80 falls below
        /// it, so an override is needed. If the override is granted the price is 80; otherwise it
        /// is 90. The returned result reports whether the override was granted.
        /// </summary>
        private cOverrideResult ApplyDetailDisc(cTempReceiptDetail aItem, bool showOverride)
        {
            // Starts out as a passing result, so every path that never prompts returns it
            // unchanged.
            cOverrideResult result = new cOverrideResult(true);
            try
            {
                // apply the discount percent
                decimal finalPrice = aItem.OrigPrice - (aItem.OrigPrice * (aItem.DiscPerc / 100));
                // check against max disc percent
                decimal origPrice = aItem.OrigPrice;
                // A missing minimum price counts as 0, so only the employee limit can then cap the
                // discount.
                decimal minPrice = aItem.Inventory.MinPrice ?? 0;
                // Lowest price this employee may give without an override: OrigPrice 100 with
                // MaxDiscPerc 15 gives 85.
                decimal discPrice = origPrice - (origPrice * (cEmployee.MaxDiscPerc / 100));
                // if the discPrice is over the max discount percent, check if the discPrice is under the minPrice first.
                if (finalPrice > origPrice)
                    aItem.Price = origPrice; // overflow detection
                else if (finalPrice < minPrice)
                    aItem.Price = minPrice;
                else if (finalPrice < discPrice)
                { // requires override
                    // With `showOverride` false no dialog opens, and the initial result decides
                    // between the discounted and the capped price.
                    if (showOverride)
                        result = xDiscountOverride.ShowForm2();
                    if (!result.Result)
                        aItem.Price = discPrice;
                    else
                        aItem.Price = finalPrice;
                }
                else
                    aItem.Price = finalPrice;
            }
            catch (Exception ex)
            {
                // Errors are only logged, so the item may keep its previous price while the caller
                // still gets the initial result.
                cDebug.log_Exception(ex);
            }
            return result;
        }

        /// <summary>
        /// Finding and applying the coupon is left to `docHeader.ApplyCoupon`.
        /// </summary>
        private void ShowCoupons()
        {
            SaleCouponHeader headerToUse = docHeader.ApplyCoupon();
        }


        // this will split the line items that have the proper amounts of sale/combo items so that the discount can be applied to the correct quantities
        private void SaleCouponSplitLineItems(SaleCouponHeader vHeader)
        {
            // Only lines that are partly marked qualify. A line whose whole quantity is marked
            // (QtySaleMarked equal to Quantity) needs no split, and unmarked lines are skipped.
            Predicate<cTempReceiptDetail> saleMatchDel = delegate (cTempReceiptDetail pDetail)
            {// return a list of all the line items that have that match the Sale Item Count
                if (pDetail.QtySaleMarked > 0 && pDetail.QtySaleMarked < pDetail.Quantity)
                    return true;
                return false;
            };
            // The matches are collected before the loop, so lines added during the loop are not
            // split themselves, but later `Find` calls can still pick them as reward lines.
            List<cTempReceiptDetail> saleMatches = docHeader.DetailList.FindAll(saleMatchDel);
            // Example: a line of quantity 5 with QtySaleMarked 2 and DiscAmt 3. If another valid
            // line has quantity 2 at the same or a lower price, that line takes the mark and the
            // discount. Otherwise a copy with quantity 2 and DiscAmt 3 is added, and the original
            // drops to quantity 3 with no mark or discount.
            foreach (cTempReceiptDetail vDetail in saleMatches)
            {
                EntityList<SaleCouponFilter> vFilterList = new EntityList<SaleCouponFilter>();
                vFilterList.ReplaceRange(vHeader.SaleCouponFilters);
                Predicate<cTempReceiptDetail> saleRewardDel = delegate (cTempReceiptDetail pDetail)
                {
                    // A reward line must pass the coupon's filters, match the marked quantity
                    // exactly, cost no more than the marked line, and be a different line.
                    if (cSaleCouponFilter.SaleComboFilterIsValid(vHeader, vHeader.SaleCouponFilters, pDetail))
                        if (pDetail.Quantity == vDetail.QtySaleMarked)
                            if (pDetail.Price <= vDetail.Price)// Must have same or lower price to break apart
                                if (pDetail.tempId != vDetail.tempId)// can't be the same as the original line item
                                    return true;
                    return false;
                };
                cTempReceiptDetail vRewardDetail = docHeader.DetailList.Find(saleRewardDel);
                if (vRewardDetail != null)
                { // transfer QtySaleMarked and DiscAmt to Reward Detail and set to 0 on vDetail
                    // The existing line's quantity already equals the marked count, so only the
                    // mark and discount move and no quantities change.
                    vRewardDetail.QtySaleMarked = vDetail.QtySaleMarked;
                    vRewardDetail.DiscAmt = vDetail.DiscAmt;
                    vDetail.QtySaleMarked = 0;
                    vDetail.DiscAmt = 0;
                }
                else // if the vRewardDetail doesn't exist, then create a new one
                {
                    // The copy starts from the marked line; its quantity and discount are set
                    // below.
                    vRewardDetail = new cTempReceiptDetail(vDetail); //make new line item to use as the reward item
                    long? vId = null;
                    // When the signed-in employee is the primary salesperson, the copy keeps the
                    // employee it was created with. Otherwise it is credited to the primary
                    // salesperson.
                    if (cEmployee.EmployeeId == docHeader.Staff_Primary.EmployeeId)
                        vId = null;
                    else
                        vId = docHeader.Staff_Primary.EmployeeId;
                    if (vId != null)
                        vRewardDetail.EmployeeId = vId;
                    vRewardDetail.Quantity = vDetail.QtySaleMarked;
                    vRewardDetail.DiscAmt = vDetail.DiscAmt;
                    // Subtract before clearing `QtySaleMarked`, since the subtraction reads it.
                    vDetail.Quantity -= vDetail.QtySaleMarked;
                    vDetail.QtySaleMarked = 0;
                    vDetail.DiscAmt = 0;
                    docHeader.DetailList.Add(vRewardDetail);
                }
            }
            // Same split as the sale pass, using the combo mark. It runs after the sale pass, so
            // it sees any lines that pass added.
            Predicate<cTempReceiptDetail> comboMatchDel = delegate (cTempReceiptDetail pDetail)
                {// return a list of all the line items that have that match the Combo Item Count
                    if (pDetail.QtyComboMarked > 0 && pDetail.QtyComboMarked < pDetail.Quantity)
                        return true;
                    return false;
                };
            // Collected before the loop for the same reason as the sale matches.
            List<cTempReceiptDetail> comboMatches = docHeader.DetailList.FindAll(comboMatchDel);
            foreach (cTempReceiptDetail vDetail in comboMatches)
            {
                Predicate<cTempReceiptDetail> comboRewardDel = delegate (cTempReceiptDetail pDetail)
                {
                    if (cSaleCouponFilter.SaleComboFilterIsValid(vHeader, vHeader.SaleCouponFilters, pDetail))
                        if (pDetail.Quantity == vDetail.QtyComboMarked)
                            if (pDetail.Price <= vDetail.Price)// Must have same or lower price to break apart
                                if (pDetail.tempId != vDetail.tempId)// can't be the same as the original line item
                                    return true;
                    return false;
                };
                cTempReceiptDetail vRewardDetail = docHeader.DetailList.Find(comboRewardDel);
                if (vRewardDetail != null)
                { // transfer QtyComboMarked and DiscAmt to Reward Detail and set to 0 on vDetail
                    // As in the sale pass, only the mark and discount move to a line already
                    // holding the combo quantity.
                    vRewardDetail.QtyComboMarked = vDetail.QtyComboMarked;
                    vRewardDetail.DiscAmt = vDetail.DiscAmt;
                    vDetail.QtyComboMarked = 0;
                    vDetail.DiscAmt = 0;
                }
                else // if the vRewardDetail doesn't exist, then create a new one
                {
                    vRewardDetail = new cTempReceiptDetail(vDetail);
                    long? vId = null;
                    if (cEmployee.EmployeeId == docHeader.Staff_Primary.EmployeeId)
                        vId = null;
                    else
                        vId = docHeader.Staff_Primary.EmployeeId;
                    if (vId != null)
                        vRewardDetail.EmployeeId = vId;
                    vRewardDetail.Quantity = vDetail.QtyComboMarked;
                    vRewardDetail.DiscAmt = vDetail.DiscAmt;
                    // Unlike the sale copy, the combo copy also takes `DiscCombo` explicitly.
                    vRewardDetail.DiscCombo = vDetail.DiscCombo;
                    // Reduced by the combo quantity before that mark is cleared.
                    vDetail.Quantity -= vDetail.QtyComboMarked;
                    vDetail.QtyComboMarked = 0;
                    vDetail.DiscAmt = 0;
                    docHeader.DetailList.Add(vRewardDetail);
                }
            }
        }

        private void SalesOrderList()
        {
            // Opens the recall list with the mode value 1.
            RecallSale(1);
        }

        // this will allow another sales person to be added that will receive commish for the sale
        public void AddSalesPerson()
        {
            // `aSelected` is recorded even when the employee lacks the right and nothing else
            // happens.
            aSelected = SalesOptions.AddSalesPerson;
            if (cEmployee.hasRight("FrontEnd - Sales - Change Staff on Receipt"))
            {
                // Current staff ids are passed so the picker can show who is already on the
                // document; a null id is passed as 0.
                List<long> currEmp = new List<long>();
                foreach (var emp in docEmployees)
                    currEmp.Add(emp.EmployeeId ?? 0);
                List<Model.Employee> selEmps = FrontEndV1_4.Filters.xSelectEmployee.ShowForm(Form1.mPersMgr, currEmp).ToList();
                if (selEmps != null)
                {
                    // An empty selection leaves the existing staff list unchanged.
                    if (selEmps.Count > 0)
                    {
                        // The chosen employees replace the whole list rather than being appended
                        // to it.
                        docHeader.StaffList.Clear();
                        selEmps.ForEach(emp =>
                        {
                            docHeader.StaffList.Add(new cDocStaffItem(emp));
                        });
                    }
                }

                // `docEmployees` is the list `repoEmployee_ProcessNewValue` searches when a user
                // name is typed, so it has to follow `StaffList`.
                docEmployees = docHeader.StaffList;
                docEmployeesBS.DataSource = docEmployees;
                // The employee column shows only when more than one salesperson shares the sale,
                // unless the setting forces it on.
                this.colEmployee.Visible = (docEmployees.Count > 1 || Settings.TestSettings.Default.SalesShowEmpColAlways);
                this.SetColSplitCommVisible();
            }
        }

        private void SetColSplitCommVisible()
        {
        }

        /// <summary>
        /// Hosts the sales order customer form inside the header in place of the customer panel.
        /// The form is created once and reused, and it gets the current `docHeader` each time it is
        /// shown.
        /// </summary>
        private void ShowSoCustInfo()
        {
            soCustInfoOpen = true;
            if (soCustInfo == null)
            {
                soCustInfo = new FrontEndV1_4.SalesForms.Sales_Order.xSoCustInfo(docHeader);
            }

            // A form must stop being top level before it can be added to another control's
            // `Controls`; WinForms throws otherwise.
            soCustInfo.TopLevel = false;
            soCustInfo.AutoScroll = true;
            this.panelHeader.Controls.Add(soCustInfo);
            // Placed exactly where the customer panel sits, which is then hidden, so the two
            // occupy one slot.
            soCustInfo.Location = panelCustomer.Location;
            soCustInfo.docHeader = this.docHeader;
            soCustInfo.Show();
            panelCustomer.Visible = false;
            soCustInfo.BringToFront();
        }

        private bool CheckIfReceiptHasItems()
        {
            // Both conditions are required: rows that total exactly 0 count as an empty receipt.
            return mDocDetailBS.Count > 0 && docHeader.Total != 0;
        }

        private void mDocDetailGV_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            if (docHeader.DetailList.Count > 0)
            {
                // Clamps the focused handle to the last row when it points past the list, then
                // maps the grid handle to the list index, since sorting can make the two differ.
                int vRowHandle = mDocDetailGV.FocusedRowHandle < docHeader.DetailList.Count ? mDocDetailGV.FocusedRowHandle : docHeader.DetailList.Count - 1;
                cTempReceiptDetail vDetail = docHeader.DetailList[mDocDetailGV.GetDataSourceRowIndex(vRowHandle)];
                decimal price = cConvert.ToDecimal(vDetail.Price);
                decimal qty = cConvert.ToDecimal(vDetail.Quantity);
                // Whole-unit items round to 0 places and weighed items to 2, using banker's
                // rounding: 2.5 becomes 2, and 1.235 becomes 1.24.
                if (!vDetail.SellByWeight)
                    qty = decimal.Round(qty, 0); // round to whole number if selling by whole number
                else
                    qty = Math.Round(qty, 2);
                decimal ext = price * qty;
            }
        }

        private void mDocDetailGV_HiddenEditor(object sender, EventArgs e)
        {
            // Any error while the editor closes is swallowed, so leaving a cell cannot raise here.
            try
            {
                if (docHeader.DetailList.Count > 0)
                {
                    // Same clamp and handle-to-index mapping as in `mDocDetailGV_RowUpdated`.
                    int vRowHandle = mDocDetailGV.FocusedRowHandle < docHeader.DetailList.Count ? mDocDetailGV.FocusedRowHandle : docHeader.DetailList.Count - 1;
                    cTempReceiptDetail vDetail = docHeader.DetailList[mDocDetailGV.GetDataSourceRowIndex(vRowHandle)];
                    decimal price = cConvert.ToDecimal(vDetail.Price);
                    decimal qty = cConvert.ToDecimal(vDetail.Quantity);
                    // Same rounding rule as on row update, with the branches written the other way
                    // round.
                    if (vDetail.SellByWeight)
                        qty = decimal.Round(qty, 2); //Round to 2 dec places
                    else
                        qty = decimal.Round(qty, 0); //Round to whole number
                    decimal ext = price * qty;
                }
            }
            catch { }
        }

        private void repositoryReturnTypeLUE_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Uses the focused row of whichever view has focus, then maps it to the detail list
            // only when the return-type column is showing.
            int vRowHandle = mDocDetailGC.FocusedView.FocusedRowHandle;
            if (colReturnedItemType.Visible)
            {
                int vDataSourceIndex = mDocDetailGV.GetDataSourceRowIndex(vRowHandle);
                // A negative index means the focused row is not a data row, so nothing is written.
                if (vDataSourceIndex >= 0)
                {
                    int rtType;
                    if (int.TryParse(e.NewValue.ToString(), out rtType))
                    {
                        long dummy = (long)e.NewValue;// test that its not a null value, if it is ignore it
                        docHeader.DetailList[vDataSourceIndex].ReturnTypeInt64 = dummy;
                        // Remembers the last return type chosen as text.
                        LastReturnType = e.NewValue.ToString();
                    }
                }
            }
            // Totals refresh even when no return type was stored.
            UpdateTotals();
        }

        private void tileControl1_Click(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Clears the service order fields and totals, then shows the tiles, panels and columns
        /// that fit the document's `DocType`. It runs whenever the document changes, so each branch
        /// below has to set every element that another branch turns on.
        /// </summary>
        private void ResetView()
        {
            this.textItemDescriptor1.Text = string.Empty;
            this.textItemDescriptor2.Text = string.Empty;
            this.textItemDescriptor3.Text = string.Empty;
            this.textItemDescriptor4.Text = string.Empty;
            this.textItemDescriptor5.Text = string.Empty;
            this.mTechnician_LUE.Text = string.Empty;
            this.comboStatus.Text = string.Empty;
            this.memoComments.Text = string.Empty;
            this.tileFindServiceObject.Visible = false;
            try
            {
                // The tile may have no text element; the caption reset is skipped when it is
                // missing.
                this.tileFindServiceObject.Elements[0].Text = "Find Service Object";
            }
            catch { }
            this.tileServiceList.Visible = false;
            this.tileRemoveService.Visible = false;
            this.panelServiceOrder.Visible = false;
            // The return tile depends only on the employee's right, whatever the document type.
            this.tileCreateReturn.Visible = cEmployee.hasRight("FrontEnd - Sales - Accept Returns");
            this.tileManagerMenu.Visible = false;
            this.colSplitComm.Visible = false;
            ClearTotals();
            this.labelOrderDate.Visible = false;
            this.dateOrderDate.Visible = false;
            this.labelOrderDueDate.Visible = false;
            this.dateOrderDueDate.Visible = false;

            // A reused customer form is pointed at the current document even when it will be
            // hidden.
            if (soCustInfo != null)
                soCustInfo.ChangeCustomer(docHeader);

            if (this.tileCustomerList.Text == "Remove Customer")
            {
                // Puts the customer tile's caption back after a customer was removed.
                this.tileCustomerList.Text = "Customer List (F4)";
            }
            if (this.colReturnedItemType.Visible)
            {
                this.colReturnedItemType.Visible = false;
            }
            if (this.colSplitComm.Visible)
            {
                this.colSplitComm.Visible = false;
            }
            if (this.colNotes.Visible)
            {
                this.colNotes.Visible = false;
            }

            // Sales orders show the hosted customer form in place of the customer panel, and show
            // notes and deposits but not coupons.
            if (docHeader.DocType == (long)TranType.SO)//this docType is for Sales Orders
            {
                if (soCustInfo != null) soCustInfo.Visible = true;
                this.ShowSoCustInfo();
                this.panelCustomer.Visible = false;
                tileSalesOrderNotes.Visible = true;
                tileViewDeposits.Visible = true;
                tileCoupon.Visible = false;
                tileSoDelivery.Visible = false;
                tileDocComments.Visible = false;
                this.panelReturn.Visible = true;
                this.labelReturn.Text = "Sales Order";
            }
            else if (docHeader.DocType == (long)TranType.SC)//this docType is for Service Orders
            {
                this.tileFindServiceObject.Visible = true;
                this.panelServiceOrder.Visible = true;
                this.tileServiceList.Visible = true;
                tileViewDeposits.Visible = true;
                // The return panel appears on service orders only at 1334 pixels or wider;
                // `xSalesScreen_Resize` repeats this check, so keep the two thresholds the same.
                this.panelReturn.Visible = this.Size.Width >= 1334;
                this.colNotes.Visible = true;
                soCustInfoOpen = false;
                this.labelReturn.Text = "Service Order";

                // Both dates default to now, and their change handlers copy them into `docHeader`,
                // which `SendToShipStation` reads for the order date.
                this.dateOrderDate.DateTime = DateTime.Now;
                this.dateOrderDueDate.DateTime = DateTime.Now;

                this.labelOrderDate.Visible = true;
                this.labelOrderDate.Text = "Start Date";
                this.dateOrderDate.Visible = true;

                this.labelOrderDueDate.Visible = true;
                this.labelOrderDueDate.Text = "Estimated Date";
                this.dateOrderDueDate.Visible = true;
            }
            else
            {//this will be for sales or return transactions only
                // Plain sales and returns hide the sales order form and restore the customer panel
                // and the coupon tile.
                if (soCustInfo != null) soCustInfo.Visible = false;
                soCustInfoOpen = false;
                this.panelCustomer.Visible = true;
                tileSalesOrderNotes.Visible = false;
                tileViewDeposits.Visible = false;
                tileCoupon.Visible = true;
                tileSoDelivery.Visible = false;
                tileDocComments.Visible = false;
                this.panelReturn.Visible = false;
                this.labelReturn.Text = "Return";
            }
        }

        /// <summary>
        /// Keeps the document's start date in step with the date editor.
        /// </summary>
        private void dateOrderDate_EditValueChanged(object sender, EventArgs e)
        {
            docHeader.OrderDateStartDate = dateOrderDate.DateTime;

        }

        /// <summary>
        /// Keeps the document's estimated completion date in step with the editor.
        /// </summary>
        private void dateOrderDueDate_EditValueChanged(object sender, EventArgs e)
        {
            docHeader.OrderDueDateEstCompleteDate = dateOrderDueDate.DateTime;
        }

        private void tileSalesOrderNotes_ItemClick(object sender, TileItemEventArgs e)
        {
            xDocNotes.ShowForm(docHeader);
        }

        private void tileServiceList_ItemClick(object sender, TileItemEventArgs e)
        {
            // Each item picked in the list is added with its `TempHours`, or 0 hours when that is
            // unset. The grid and totals refresh after every item, not once at the end.
            foreach (ServiceItem item in FrontEndV1_4.Filters.xServiceItemListSimple.ShowForm())
            {
                docHeader.AddServiceDetail(item, item.TempHours == null ? 0 : (decimal)item.TempHours, false);
                mDocDetailGV.RefreshData();
                UpdateTotals();
            }
        }

        private void tileRemoveService_ItemClick(object sender, TileItemEventArgs e)
        {
        }

        private void timerMain_Tick(object sender, EventArgs e)
        {

        }

        private void xSalesScreen_Resize(object sender, EventArgs e)
        {
            // The width check applies only while the service order panel is showing, matching the
            // rule in `ResetView`.
            if (this.panelServiceOrder.Visible)
            {
                this.panelReturn.Visible = this.Size.Width >= 1334;
            }
        }

        private void scClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shortcuts click their tile only when it is visible and enabled, so a key cannot
            // reach an action the screen is hiding or blocking.
            if (tileClose.Visible & tileClose.Enabled) tileClose.PerformItemClick();
        }

        private void scCoupon_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileCoupon.Visible & tileCoupon.Enabled) tileCoupon.PerformItemClick();
        }

        private void scCreateReturn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileCreateReturn.Visible & tileCreateReturn.Enabled) tileCreateReturn.PerformItemClick();
        }

        private void scHoldRecall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileRecallSale.Visible & tileRecallSale.Enabled) tileRecallSale.PerformItemClick();
        }

        private void scItemList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tileItemList.Visible & tileItemList.Enabled) tileItemList.PerformItemClick();
        }

        /// <summary>
        /// After either deposit window closes, the tender list is rebuilt and totals refreshed,
        /// because deposits may have been added or removed.
        /// </summary>
        private void tileViewDeposits_ItemClick(object sender, TileItemEventArgs e)
        {
            //viewing sales order deposits
            if (docHeader.DocType == (long)TranType.SO)
            {
                xSODepositView.ShowForm(cPersMgr.mPersMgr, docHeader.SOHeader);
                docHeader.UpdateTenderList();
                UpdateTotals();
            }
            //viewing service order deposits
            if (docHeader.DocType == (long)TranType.SC)
            {
                int origTenderCount = docHeader.TenderList.Count;
                xServiceDepositView.ShowForm(cPersMgr.mPersMgr, docHeader.ServiceHeader);
                docHeader.UpdateTenderList();
                UpdateTotals();
            }
        }

        private void tileFindServiceObject_ItemClick(object sender, TileItemEventArgs e)
        {
            // The search is narrowed to the document's customer only when a customer code is set;
            // otherwise null is passed.
            Customer cust = null;
            if (docHeader.CustomerCode != null)
                cust = docHeader.Customer;
            // Acts as a toggle: with no service object it searches and attaches one, and with one
            // attached it detaches it and clears its descriptors.
            if (docHeader.ServiceObjectId == null)
            {
                ServiceObject newServiceObject = xServiceObjectSearch.ShowForm(cust);
                if (newServiceObject != null)
                {
                    docHeader.ServiceObject = newServiceObject;
                    docHeader.ServiceObjectId = newServiceObject.Id;
                    docHeader.ItemDescriptor1 = newServiceObject.ItemDescriptor1;
                    docHeader.ItemDescriptor2 = newServiceObject.ItemDescriptor2;
                    docHeader.ItemDescriptor3 = newServiceObject.ItemDescriptor3;
                    docHeader.ItemDescriptor4 = newServiceObject.ItemDescriptor4;
                    docHeader.ItemDescriptor5 = newServiceObject.ItemDescriptor5;
                    // A document without a real customer takes the service object's owner.
                    // `textCustomer_Leave` is then called as if the user had left the customer
                    // box, so the customer is applied the usual way.
                    if (docHeader.CustomerCode == null || cCustomer.isNullEntity(docHeader.Customer))
                    {
                        docHeader.Customer = newServiceObject.Customer;
                        docHeader.CustomerCode = newServiceObject.CustomerCode;
                        this.textCustomer_Leave(new object(), new EventArgs());
                    }

                    try //serviceText isn't always there
                    {
                        // Renames the tile so the next click removes the object.
                        tileFindServiceObject.Elements[0].Text = "Remove Service Object";
                    }
                    catch { }
                }
            }
            else
            {
                docHeader.ServiceObject = null;
                docHeader.ServiceObjectId = null;
                docHeader.ItemDescriptor1 = "";
                docHeader.ItemDescriptor2 = "";
                docHeader.ItemDescriptor3 = "";
                docHeader.ItemDescriptor4 = "";
                docHeader.ItemDescriptor5 = "";

                try //serviceText isn't always there
                {
                    tileFindServiceObject.Elements[0].Text = "Find Service Object";
                }
                catch { }
            }

            // The text boxes are copied from `docHeader` after either branch, so they show
            // whatever was attached or cleared.
            this.textItemDescriptor1.Text = docHeader.ItemDescriptor1;
            this.textItemDescriptor2.Text = docHeader.ItemDescriptor2;
            this.textItemDescriptor3.Text = docHeader.ItemDescriptor3;
            this.textItemDescriptor4.Text = docHeader.ItemDescriptor4;
            this.textItemDescriptor5.Text = docHeader.ItemDescriptor5;
            UpdateTotals();
        }

        public void scAddSalesPerson_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddSalesPerson();
        }

        private void comboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Status text is copied as typed; any error while setting it is ignored.
                docHeader.Status = this.comboStatus.Text;
            }
            catch { }
        }

        private void scDocItemNotes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ItemNotes();
        }

        private void scOpenCashDrawer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.OpenDrawer();
        }

        private void scGiftCardManage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.GiftCardManage();
        }

        #region Tooltips with images in it
        /// <summary>
        /// Shows the item's image next to the tooltip when hovering over the barcode column.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {

            // Runs only when the grid asks for a tooltip and none has been supplied yet.
            if (e.Info == null && e.SelectedControl == mDocDetailGC)
            {
                var viewInfo = (this.mDocDetailGC.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView);

                GridHitInfo info = viewInfo.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell)
                {
                    var upc = viewInfo.GetRowCellDisplayText(info.RowHandle, colBarcode);
                    // The key combines row handle and barcode, so the image is worked out again
                    // only when the pointer reaches a different row or barcode. `HideItemImage`
                    // clears it so the next hover starts fresh.
                    var _mousePosLocal = info.RowHandle.ToString() + " - " + upc;

                    if (_mousePosition == null || _mousePosLocal != _mousePosition)
                    {
                        _mousePosition = _mousePosLocal;

                        // Only the barcode column gets a tooltip and picture; other cells hide the
                        // picture panel.
                        if (info.Column.Name == colBarcode.Name)
                        {
                            e.Info = new ToolTipControlInfo(_mousePosLocal, upc);

                            try
                            {
                                // Negative handles are not data rows in a DevExpress grid, so
                                // there is no item to look up.
                                if (info.RowHandle <= -1)
                                {
                                    return;
                                }

                                var item = docHeader.DetailList[viewInfo.GetDataSourceRowIndex(info.RowHandle)]?.Inventory;

                                // `ImageUrl` holds a JSON list of S3 images rather than a plain
                                // URL.
                                if (!String.IsNullOrWhiteSpace(item.ImageUrl))
                                {
                                    // `_currentImage` caches the last JSON handled, so moving
                                    // between rows of the same item does not rebuild the picture.
                                    if (item.ImageUrl != _currentImage)
                                    {
                                        _currentImage = item.ImageUrl;

                                        try
                                        {
                                            // JSON that cannot be read is logged and treated as an
                                            // empty list, which hides the panel below.
                                            var result = JsonConvert.DeserializeObject<List<Model.S3.S3Image>>(item.ImageUrl);
                                            _s3Images = new System.ComponentModel.BindingList<Model.S3.S3Image>(result);
                                        }
                                        catch (Exception ex)
                                        {
                                            cDebug.log_Exception(ex);
                                            _s3Images = new System.ComponentModel.BindingList<Model.S3.S3Image>();
                                        }

                                        // Only the first image's public URL is shown; `buildHTML`
                                        // wraps it in a page that scales it to the panel.
                                        var url = _s3Images.FirstOrDefault()?.imagePublicUrl;

                                        if (!String.IsNullOrWhiteSpace(url))
                                        {
                                            _webBrowser.DocumentText = buildHTML(url);
                                            toolTipPanel.Visible = true; //Show it after navigation
                                        }
                                        else
                                        {
                                            _currentImage = String.Empty;
                                            toolTipPanel.Visible = false;
                                        }
                                    }
                                }
                                else
                                {
                                    _currentImage = String.Empty;
                                    toolTipPanel.Visible = false;
                                }
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                                // Clearing the cache makes the next hover try the item again.
                                _currentImage = String.Empty;
                            }
                        }
                        else
                        {
                            _currentImage = String.Empty;
                            toolTipPanel.Visible = false;
                        }
                    }
                }
            }
            else if (e.Info == null && e.SelectedControl == mDocDetailGC)
            {
                _currentImage = String.Empty;
                toolTipPanel.Visible = false;
            }
        }
        #endregion

    }

}
