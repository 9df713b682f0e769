/*
 * Edits one estimate in a modal form. Load opens a persistence checkpoint, binds the estimate's
 * temporary detail list to the grid and fills the header fields. Items come in by barcode or from
 * the item list through AddDetail. Removal, totals, saving and conversion all work on the shared
 * DetailList, and every change is followed by a grid refresh and UpdateTotals. Closing through the
 * close tiles rolls back to the checkpoint, saving commits the header and details, and converting
 * hands the detail list to Form1 through static fields, with the chosen target returned by
 * ShowForm.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using FrontEndV1_4.CustForms;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.InvForms;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using Model;

#endregion

namespace FrontEndV1_4.SalesForms.Estimates
{
    public partial class xEstimateEdit : XtraForm
    {
        /// <summary>
        /// Static, so the result outlives the disposed form. ShowForm resets it to Cancel and only
        /// ConvertToSalesDoc changes it.
        /// </summary>
        public static eEstimateConvertTo mReturn = eEstimateConvertTo.Cancel;
        /// <summary>
        /// Load replaces this with a newly created header when the one passed in is a null entity.
        /// </summary>
        private EstimateHeader estimateHeader;
        /// <summary>
        /// Load creates this list and binds it to the grid through mDocDetailBS, so AddDetail and
        /// UpdateTotals need Load to have run. Each row whose EstimateDetail is null is a line not
        /// yet stored.
        /// </summary>
        public List<cTempReceiptDetail> DetailList;
        /// <summary>
        /// Stored detail rows removed from the grid, detached from the header and held until save
        /// so their change is written with the rest.
        /// </summary>
        private List<Entity> removedDetails = new List<Entity>();

        public xEstimateEdit(EstimateHeader pHeader)
        {
            InitializeComponent();
            estimateHeader = pHeader;
        }

        /// <summary>
        /// Resetting mReturn first means any close that does not convert returns Cancel, even if an
        /// earlier call of this form converted.
        /// </summary>
        public static eEstimateConvertTo ShowForm(EstimateHeader pHeader)
        {
            mReturn = eEstimateConvertTo.Cancel;
            var form = new xEstimateEdit(pHeader);
            form.ShowDialog();
            form.Dispose();
            return xEstimateEdit.mReturn;
        }

        /// <summary>
        /// The checkpoint starts before a new header may be created, so a rollback on close also
        /// discards that new header.
        /// </summary>
        private void xEstimateEdit_Load(object sender, EventArgs e)
        {
            cPersMgr.BeginCheckpoint();
            if (cEstimateHeader.isNullEntity(estimateHeader)) estimateHeader = cEstimateHeader.createNew();
            DetailList = cEstimateHeader.getDetailTempList(estimateHeader);
            mDocDetailBS.DataSource = DetailList;
            textEstimateNum.Text = estimateHeader.EstimateNum_Full;
            dateEstimateDate.EditValue = estimateHeader.EstimateDate;
            dateExpireDate.EditValue = estimateHeader.ExpireDate;
            UpdateTotals();
        }


        /// <summary>
        /// Looks up the item by barcode and builds one detail line for it. It returns without
        /// adding anything if the item is not found, the flash prompt is declined, stock is short,
        /// an AR payment check fails, or the item is a lotto payout. Callers must refresh the grid
        /// and call UpdateTotals afterwards.
        /// </summary>
        public void AddDetail(string barcode, QueryStrategy queryStrategy, decimal qty, bool showError)
        {
            cTempReceiptDetail detail = null;
            var inv = cBarcode.FindInventoryItem(barcode, queryStrategy);
            if (!cInventory.isNullEntity(inv))
            {
                // The default result has isContinue set, so items that are not flash items pass
                // the check below without a prompt.
                var flashPromptResult = new cFlashItemPromptResult { isContinue = true };
                if (inv.IsFlashItem == true)
                    flashPromptResult = xFlashItemPrompt.ShowForm(inv.Sku, inv.Description, inv.Sku,
                        cConvert.ToDecimal(inv.Price), cConvert.ToDecimal(inv.Cost));
                if (flashPromptResult.isContinue)
                {
                    var giftCard = false;
                    // Gift card is fixed to false and the customer number to 0 here. Both go into
                    // GetPrice and the detail constructor.
                    long custNum = 0;
                    var packList = new List<cDocPackItem>();
                    if (inv.IsPackage == true) packList = cDocPackItem.buildList(inv);

                    // Stock is checked against the estimate's inventory group. A failed check adds
                    // no line.
                    if (!cInventory.CheckOnHand(inv, qty, estimateHeader.InvGroupId)) return;
                    var snList = new EntityList<InvSN>();
                    var price = cInventory.GetPrice(inv, giftCard, custNum);

                    // For an AR payment the price is whatever amount the user enters. The estimate
                    // needs a customer that allows on-account, and any exception while checking is
                    // logged and the item is skipped.
                    if (inv.IsARPayment == true)
                    {
                        //it's an AR Payment, so check for a valid customer
                        try
                        {
                            if (!estimateHeader.CustomerCode.HasValue)
                            {
                                XtraMessageBox.Show("AR Payment requires a customer.");
                                return;
                            }

                            if (estimateHeader.Customer.AllowOnAccount != true)
                            {
                                XtraMessageBox.Show("This customer does not allow AR.");
                                return;
                            }

                            var amtResult = xArPaymentAmt.ShowForm(estimateHeader.Customer);
                            if (amtResult.Accepted) price = amtResult.Amount;
                            else
                                return;
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                            return;
                        }
                    }

                    if (inv.IsLottoPayout == true)
                    {
                        return;
                    }

                    // The price typed in the flash prompt replaces the looked-up price.
                    if (inv.IsFlashItem == true) price = flashPromptResult.Price;
                    detail = new cTempReceiptDetail(inv, barcode, qty, giftCard, custNum, price);
                    detail.FlashItemDescription = flashPromptResult.Description;
                    detail.FlashItemNum = flashPromptResult.Description2;
                    // snList is never filled here, so the detail's serial number list ends up
                    // empty.
                    detail.SnList.ReplaceRange(snList);
                    if (inv.IsFlashItem == true) detail.FlashCost = flashPromptResult.Cost;
                    if (packList.Count > 0) detail.PackItems = packList;
                    DetailList.Add(detail);
                }
            }
        }

        /// <summary>
        /// Does nothing if the user cancels the target prompt. Otherwise the same DetailList
        /// object, not a copy, goes into a temporary header. Each line's EstimateDetail link is
        /// cleared, Form1's static flags are set for the chosen target, and the form closes.
        /// </summary>
        public void ConvertToSalesDoc()
        {
            var convto = xEstimateConvertTo.ShowForm();
            if (convto != eEstimateConvertTo.Cancel)
            {
                var t = new cTempHeader();
                t.CustomerCode = estimateHeader.CustomerCode;
                foreach (var d in DetailList)
                {
                    d.EstimateDetail = null;
                }

                t.DetailList = DetailList;

                mReturn = convto;
                Form1.docHeaderTemp = t;
                if (convto == eEstimateConvertTo.SalesOrder)
                {
                    Form1.markSalesOrderPrompt = false;
                    Form1.markSalesOrder = true;
                }
                else if (convto == eEstimateConvertTo.ServiceOrder)
                    Form1.markServiceOrder = true;

                Form1.loadFromEstimate = true;
                Form1.removeUnchanged = false;
                Form1.closeManagerMenu = true;
                Close();
            }
        }

        /// <summary>
        /// Subtotal is the sum of Price times Quantity, without ExtPrice or DiscPerc. Tax stays 0,
        /// so the total equals the subtotal. For example, lines of 10.50 × 2 and 4.00 × 1 give a
        /// subtotal of 25.00, tax of 0 and a total of 25.00. These values are written onto the
        /// header before they are shown.
        /// </summary>
        public void UpdateTotals()
        {
            var subTotal = 0M;
            var tax = 0M;
            var total = 0M;

            foreach (var detail in DetailList)
            {
                var thisTotal = detail.Price * detail.Quantity;
                subTotal = subTotal + thisTotal;
            }

            total = subTotal + tax;
            estimateHeader.SubTotal = subTotal;
            estimateHeader.Tax = tax;
            estimateHeader.Total = total;
            //customer name
            textCustomerName.Text = estimateHeader.CustomerName;
            // Refreshing this caption here keeps the customer tile matching the header whenever
            // the totals are recalculated.
            if (estimateHeader.CustomerCode == null)
                tileCustomerList.Text = "Customer List";
            else
                tileCustomerList.Text = "Remove Customer";
            //totals
            textTotalQty.Text = DetailList.Sum(x => x.Quantity).ToString("F");
            textRecDiscounts.Text = "0.00";
            // SubTotal, Tax and Total were just assigned, so these null-conditional calls always
            // produce a currency string.
            textSubTotal.Text = estimateHeader.SubTotal?.ToString("C");
            textTax.Text = estimateHeader.Tax?.ToString("C");
            textTotal.Text = estimateHeader.Total?.ToString("C");
        }

        /// <summary>
        /// Rolling back to the checkpoint from Load discards every entity change made while the
        /// form was open.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            cPersMgr.RollbackCheckpoint();
            Close();
        }

        /// <summary>
        /// Enter adds the typed barcode with quantity 1. The box is cleared first so the next scan
        /// starts empty, and the grid is refreshed because adding to a List&lt;T&gt; raises no
        /// change notice for the binding source.
        /// </summary>
        private void textBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            var enterKey = (char)Keys.Enter;
            if (e.KeyChar == enterKey)
            {
                var barcode = cString.Trim(textBarcode.Text);
                textBarcode.Text = "";
                var qty = 1M;
                AddDetail(barcode, QueryStrategy.Normal, qty, true);
                mDocDetailGV.RefreshData();
                UpdateTotals();
            }
        }

        private void tileClose_ItemClick(object sender, TileItemEventArgs e)
        {
            cPersMgr.RollbackCheckpoint();
            Close();
        }

        private void tileItemRemove_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                // The focused row handle is mapped to a data source index so the right list entry
                // is found even when the view is sorted. With no rows the lookup throws, and the
                // catch below logs the error.
                var detail = DetailList[mDocDetailGV.GetDataSourceRowIndex(mDocDetailGV.FocusedRowHandle)];
                if (detail.EstimateDetail == null)
                {
                    DetailList.Remove(detail);
                    detail = null;
                }
                else
                {
                    // A stored line is detached by clearing its header id and item number. It is
                    // then kept in removedDetails so the save writes that change.
                    var extDetail = detail.EstimateDetail;
                    extDetail.EstimateHeaderId = null;
                    extDetail.ItemNum = null;
                    removedDetails.Add(extDetail);
                    DetailList.Remove(detail);
                    detail = null;
                }

                mDocDetailGV.RefreshData();
                UpdateTotals();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "Estimate Remove Item");
            }
        }

        /// <summary>
        /// Same rollback-and-close as the close tile.
        /// </summary>
        private void tileCancelReceipt_ItemClick(object sender, TileItemEventArgs e)
        {
            cPersMgr.RollbackCheckpoint();
            Close();
        }

        /// <summary>
        /// The setting picks which search form is used. Lines with zero quantity are skipped. A
        /// negative quantity is added only for a returnable item, and a style main item opens a
        /// picker whose chosen children are added instead of the parent.
        /// </summary>
        private void tileItemList_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                var result = new List<cInvSelect>();
                if (TestSettings.Default.InventoryListV2)
                    result = xInvSearch.ShowForm(false, null);
                else
                    result = xInvSelectList.ShowForm(false, 0, null);
                if (result.Count > 0)
                    foreach (var itm in result)
                    {
                        var qty = (decimal)itm.Qty;
                        if (qty != 0)
                        {
                            if (qty < 0)
                            {
                                if (itm.InvRecord.NonReturnable == false)
                                    AddDetail(itm.Sku, QueryStrategy.Normal, qty, false);
                                else
                                    XtraMessageBox.Show("You cannot add nonreturnable items to a return receipt");
                            }
                            else
                            {
                                if (itm.InvRecord.IsStyleMainItem == true)
                                {
                                    var newList = new List<cInvSelect>();
                                    newList.AddRange(xSalesStyleItem.ShowFormList(cPersMgr.mPersMgr, itm.InvRecord, true));
                                    foreach (var selItm in newList)
                                    {
                                        var iqty = (decimal)selItm.Qty;
                                        if (iqty != 0) AddDetail(selItm.Sku, QueryStrategy.Normal, iqty, false);
                                    }
                                }
                                else
                                {
                                    AddDetail(itm.Sku, QueryStrategy.Normal, qty, false);
                                }
                            }
                        }
                    }

                mDocDetailGV.RefreshData();
                UpdateTotals();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "Estimate Item List");
            }
        }

        /// <summary>
        /// Collects the header, new detail entities created from unsaved lines, updated stored
        /// lines and removed lines into one list and saves them together. If anything throws, the
        /// error is logged and the form stays open.
        /// </summary>
        private void tileSaveEstimate_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                var eList = new EntityList<Entity>();
                // The expire date is only taken from the editor here, so it changes only on save.
                estimateHeader.ExpireDate = dateExpireDate.DateTime;
                eList.Add(estimateHeader);
                foreach (var detail in DetailList)
                {
                    if (detail.EstimateDetail == null)
                    {
                        var extDetail = cEstimateDetail.createNew(detail, estimateHeader);
                        eList.Add(extDetail);
                    }
                    else
                    {
                        var extDetail = detail.EstimateDetail;
                        extDetail.ExtPrice = detail.ExtPrice;
                        extDetail.Price = detail.Price;
                        // Stored quantity is a whole number, so a fractional grid quantity goes
                        // through cConvert.ToInt64 before it is written.
                        extDetail.Quantity = cConvert.ToInt64(detail.Quantity);
                        eList.Add(extDetail);
                    }
                }

                foreach (var removed in removedDetails) eList.Add(removed);
                cPersMgr.SaveChanges_base(eList, true);
                Close();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "Estimate Save");
            }
        }

        private void tileConvert_ItemClick(object sender, TileItemEventArgs e)
        {
            ConvertToSalesDoc();
        }

        /// <summary>
        /// Toggles the customer. With none set it opens the customer list and takes the one picked,
        /// and with one set it clears it. UpdateTotals then refreshes the customer name.
        /// </summary>
        private void tileCustomerList_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                if (!estimateHeader.CustomerCode.HasValue)
                {
                    var customer = xCustomerList.ShowForm();
                    if (customer != null)
                        if (customer.isContinue)
                        {
                            estimateHeader.CustomerCode = customer.Customer.CustomerCode;
                            UpdateTotals();
                            tileCustomerList.Text = "Remove Customer";
                        }
                }
                else
                {
                    estimateHeader.CustomerCode = null;
                    UpdateTotals();
                    tileCustomerList.Text = "Customer List";
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "CustomerList");
            }
        }
    }
}
