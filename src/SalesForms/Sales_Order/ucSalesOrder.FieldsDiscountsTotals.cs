/*
 * Handles voiding, field loading and saving, discounts, totals, deposits, printing, item pricing
 * and grid layout for a sales order, through shared fields such as docHeader, finalizedHeader,
 * mSODetail and isLineDisc. ComputeTotal refreshes line ext prices, can reload taxes, sums
 * docHeader.DetailList into the current SOHeader's SubTotal and calls CalcTaxTotal, then reloads
 * deposits and refreshes the display. DiscAmtChanged turns a percentage into a price, and
 * DiscPriceChanged turns a price into a percentage. Both check the user's maximum only while
 * isLineDisc is true; ApplyGlobalDiscount clears it while applying one already checked percentage
 * to every line.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.IO;
using DevExpress.XtraGrid;

namespace FrontEndV1_4.SalesForms.Sales_Order
{
    public partial class ucSalesOrder : DevExpress.XtraEditors.XtraUserControl
    {       

        //Voids a sales order
        private void VoidSalesOrder(Model.SOHeader header)
        {
            // Any failure, including one rethrown below, is logged and swallowed here, so the
            // caller gets no exception and the order may be left unvoided.
            try
            {
                // Only docHeader is tested for null; the work below uses the header argument.
                if (docHeader != null)
                {
                    decimal depositTotal = new decimal(0);
                    depositTotal = header.TotalDeposits;

                    // Deposits are refunded as store credit only when the order has a customer.
                    if (docHeader.CustomerCode != null)
                    {
                        try
                        {
                            Model.Customer lCustomer = ((SOHeaderDataRow)(header)).Customer;
                            EntityList<Model.TenderType> tenderTypelist = new EntityList<Model.TenderType>();
                            RdbQuery lQuery = new RdbQuery(typeof(Model.TenderType));

                            // The Store Credit tender type is looked up in the cache only, with an
                            // Id between 0 and 100. If it is not already cached, the list is empty
                            // and tenderTypelist[0] throws.
                            lQuery.AddClause(Model.TenderTypeDataRow.IdEntityColumn, EntityQueryOp.Between, 0, 100);
                            lQuery.AddClause(Model.TenderTypeDataRow.TenderTypeEntityColumn, EntityQueryOp.EQ, "Store Credit");

                            tenderTypelist.ReplaceRange(mPersMgr.GetEntities<Model.TenderType>(lQuery, QueryStrategy.CacheOnly));

                            // The refund is a negative payment equal to the deposits: deposits of
                            // 40 give a payment of -40, and the customer's StoreCredit rises by
                            // 40.
                            decimal paymentAmt = decimal.Zero - depositTotal;
                            SOPayment lPayment = Model.SOPayment.Create(Form1.mPersMgr, paymentAmt, cCompany.CompanyCode, header.LocationId, header.Id, tenderTypelist[0].Id, "Store Credit", 0);
                            lPayment.PaymentDate = System.DateTime.Now;
                            mSoPayment.Add(lPayment);

                            lCustomer.StoreCredit = cConvert.ToDecimal(lCustomer.StoreCredit) + depositTotal;
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                            // The error is swallowed only when there were no deposits to refund.
                            // Otherwise it goes to the outer catch, so the reserved quantities are
                            // not released and IsVoided is not set.
                            if (depositTotal != decimal.Zero) throw;
                        }
                    }

                    // Cancel the reserving of the qty
                    cSOHeader.ReserveQty_Cancel(header, mSODetail);
                    header.IsVoided = true;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_SOCreateForm("Error Voiding SO. Exception: " + ex.Message);
            }
        }

        private void SetupFields()
        {
            // Only an existing order is filled from docHeader. Its number comes from
            // finalizedHeader and shows as 0 when null, and every field except the due date is
            // locked.
            if (!isCreating)
            {
                mSONumTextEdit.Text = (finalizedHeader.SONum ?? 0).ToString();
                mSONumTextEdit.Enabled = false;

                mOrderDateDateEdit.EditValue = docHeader.OrderDate;
                mOrderDateDateEdit.Enabled = false;

                mOrderDueDateDateEdit.EditValue = docHeader.OrderDueDate;

                mInvGroupNameTextEdit.Text = docHeader.InvGroup.DisplayName;
                mInvGroupNameTextEdit.Enabled = false;

                mWorkstationTextEdit.Text = docHeader.CompanyLocation.StoreNum;
                mWorkstationTextEdit.Enabled = false;

                mRequestFillCheckEdit.Checked = docHeader.RequestFill;
                mRequestFillCheckEdit.Enabled = false;

                mEmployeeUsername_TE.Text = docHeader.Employee.UserName;
                mEmployeeUsername_TE.Enabled = false;
                UpdateTotalFields();
            }
        }

        private void UpdateTotalFields()
        {

            // Discount and Markdowns
            decimal discAndMarkdown;
            discAndMarkdown = new decimal(0);

            try
            {
                // Total Qty
                long totalQty = 0;
                // Each line's discount is OrigExtPrice less ExtPrice, with a null ExtPrice
                // counting as 0. A line originally extending to 20.00 that now extends to 15.00
                // adds 5.00, and a receipt discount of 2.00 brings the shown total to 7.00.
                foreach (Model.SODetail lDetails in mSODetail)
                {
                    totalQty = totalQty + cConvert.ToInt64(lDetails.Quantity);
                    discAndMarkdown = discAndMarkdown + (lDetails.OrigExtPrice - (lDetails.ExtPrice ?? 0));
                }

                textTotalQty.Text = totalQty.ToString();
            }
            catch
            {
                // If reading the lines fails, the quantity box is blanked, but the discount still
                // shows whatever was summed before the failure.
                textTotalQty.Text = "";
            }

            discAndMarkdown = discAndMarkdown + cConvert.ToDecimal(docHeader.ReceiptDiscAmt);
            mDiscounts_TE.Text = cConvert.ToString(discAndMarkdown, 2);
            // Amounts here use the "N" number format, while UpdateTotals uses the "C" currency
            // format.
            mSubTotalTextEdit.Text = docHeader.SubTotalAdj().ToString("N");
            mSubTotalTextEdit.Enabled = false;
            mTaxTextEdit.Text = docHeader.Tax.ToString("N");
            mTaxTextEdit.Enabled = false;
            mTotalTextEdit.Text = docHeader.Total.ToString("N");
            mTotalTextEdit.Enabled = false;
        }

        /// <summary>
        /// Copies editor values back into docHeader. The due date is parsed from the editor's text,
        /// and the tax group comes from mTaxGroupId rather than from an editor.
        /// </summary>
        private void SaveFields()
        {
            docHeader.CustNotes = textCustNotes.Text;
            
            docHeader.CustTerms = textCustTerms.Text;

            // OrderDueDate
            docHeader.OrderDueDate = cConvert.ToDateTimeVar(mOrderDueDateDateEdit.Text);

            docHeader.ShipToAddressId = cConvert.ToInt64Var(mShipToAddress_LUE.EditValue);

            // BillToAddress
            docHeader.BillToAddressId = cConvert.ToInt64Var(lookupBillTo.EditValue);

            // Set TaxGroupId
            docHeader.TaxGroupId = mTaxGroupId;
        }

        //Add Deposit
        private void tileAddViewDeposits_ItemClick(object sender, TileItemEventArgs e)
        {
            // TestSettings decides which of the two deposit routines runs.
            if (TestSettings.Default.SalesOrder)
                AddDepositAlt();
            else
                AddDeposit();

            CheckAllowAddDeposit();

            cDebug.log_SOCreateForm("View Deposit Button Pressed");

            // The deposit view works on the first SOHeader in mSOHeader; the deposit info and the
            // add-deposit check are refreshed after it closes.
            FrontEndV1_4.SalesForms.SalesOrder.xSODepositView.ShowForm(mPersMgr, mSOHeader[0]);

            LoadDepositInfo();
            CheckAllowAddDeposit();
        }


        private void SelectSingleItem()
        {
            Model.Inventory lNewItem = FrontEndV1_4.Helper_Classes.cInventory.getSingle(searchBarcode);

            // When the barcode finds no item, nothing is added and mFoundItem keeps its previous
            // value; a found item is added with quantity 1.
            if (!FrontEndV1_4.Helper_Classes.cInventory.isNullEntity(lNewItem))
            {
                //set global variable to found item
                mFoundItem = lNewItem;
                AddSoItem(lNewItem.ItemNum, 1);
            }
        }

        //Use this for adding multi items
        private void AddMultiItems()
        {
            // mFoundItem and searchBarcode are set for each item, so after the loop they hold the
            // last one. Lines are added through docHeader.AddDetail with the selected quantity,
            // not through AddSoItem.
            foreach (cInvSelect lItem in mOrderItems)
            {
                mFoundItem = lItem.InvRecord;
                searchBarcode = lItem.Sku;

                docHeader.AddDetail(lItem.Sku, QueryStrategy.Normal, lItem.Qty, false);
            }
        }

        private void DiscAmtChanged(Model.SODetail pDetail)
        {
            // The percentage is read from DiscPerc, while the branches below write any percentage
            // derived from the price to DiscAmt.
            decimal lPercDisc = cConvert.ToDecimal(pDetail.DiscPerc);
            decimal lOrigPrice = cConvert.ToDecimal(pDetail.OrigPrice);
            decimal lPrice = cConvert.ToDecimal(pDetail.Price);

            // For example, 15 percent on an original price of 40.00 gives 0.15 (rounded to four
            // places) and a discount of 6.00.
            decimal lDivend = (lPercDisc / 100);
            lDivend = decimal.Round(lDivend, 4);
            decimal lCalcDisc = lOrigPrice * lDivend;

            decimal lHundred = new decimal(100);

            // When a line discount fails the user maximum, the price is kept and the percentage is
            // recomputed from it: price 34 on an original of 40 gives 85.00 and a DiscAmt of 15.
            // An original price of zero throws DivideByZeroException, which is caught and resets
            // the line to no discount at the original price.
            if (isLineDisc && CheckMaxUserDisc(lPercDisc) == false)
            {
                try
                {

                    lDivend = (lPrice / lOrigPrice);
                    lDivend = lDivend * 100;
                    lDivend = decimal.Round(lDivend, 2);
                    pDetail.DiscAmt = lHundred - lDivend;
                }
                catch
                {
                    pDetail.DiscAmt = decimal.Zero;
                    pDetail.Price = pDetail.OrigPrice;
                }
                return;
            }
            else
            {
                // A negative price against a positive original price is kept: original 10 and
                // price -5 give -50.00 and a DiscAmt of 150.
                if (lOrigPrice > decimal.Zero & lPrice < decimal.Zero)
                {
                    try
                    {
                        lDivend = (lPrice / lOrigPrice);
                        lDivend *= 100;
                        lDivend = decimal.Round(lDivend, 2);
                        pDetail.DiscAmt = lHundred - lDivend;
                    }
                    catch
                    {
                        pDetail.DiscAmt = decimal.Zero;
                        pDetail.Price = pDetail.OrigPrice;
                    }
                }
                else if (lCalcDisc > lOrigPrice)
                {
                    try
                    {
                        lDivend = (lPrice / lOrigPrice);
                        lDivend *= 100;
                        lDivend = decimal.Round(lDivend, 2);
                        pDetail.DiscAmt = lHundred - lDivend;
                    }
                    catch
                    {
                        pDetail.DiscAmt = decimal.Zero;
                        pDetail.Price = pDetail.OrigPrice;
                    }
                }
                else
                    pDetail.Price = lOrigPrice - decimal.Round(lCalcDisc, 2);
            }
        }


        /// <summary>
        /// Works the other way from DiscAmtChanged: the price is taken as given and the percentage
        /// is derived from it, and the stored percentage is read from DiscAmt.
        /// </summary>
        private void DiscPriceChanged(Model.SODetail pDetail)
        {
            decimal lPercDisc = cConvert.ToDecimal(pDetail.DiscAmt);
            decimal lOrigPrice = cConvert.ToDecimal(pDetail.OrigPrice);
            decimal lPrice = cConvert.ToDecimal(pDetail.Price);

            // A zero original price gives a ratio of 1, which avoids dividing by zero and yields
            // 100.00 and a DiscAmt of 0 in the last branch. For example, price 30 on an original
            // of 40 gives 0.75, then 75.00.
            decimal lDivend = lOrigPrice != decimal.Zero ? (lPrice / lOrigPrice) : decimal.One;
            decimal lDivendAlt = lDivend;
            lDivendAlt = lDivendAlt * 100;
            lDivendAlt = decimal.Round(lDivendAlt, 2);
            decimal lHundred = new decimal(100);

            // When the stored percentage fails the user maximum, the price is rebuilt from it: a
            // DiscAmt of 10 on 40.00 takes off 4.00 and gives a price of 36.00.
            if (isLineDisc && CheckMaxUserDisc(lPercDisc) == false)
            {
                try
                {
                    decimal lDecCalcDiscount = lPercDisc / 100;
                    decimal lCalc = (lOrigPrice * lDecCalcDiscount);
                    lCalc = decimal.Round(lCalc, 2);

                    pDetail.Price = lOrigPrice - lCalc;
                }
                catch
                {
                    pDetail.DiscAmt = decimal.Zero;
                    pDetail.Price = pDetail.OrigPrice;
                }
                return;
            }
            else
            {
                if (lOrigPrice > decimal.Zero & lPrice < decimal.Zero)
                {
                    try
                    {
                        decimal lDecCalcDiscount = lPercDisc / 100;
                        decimal lCalc = (lOrigPrice * lDecCalcDiscount);
                        lCalc = decimal.Round(lCalc, 2);

                        pDetail.Price = lOrigPrice - lCalc;
                    }
                    catch
                    {
                        pDetail.DiscAmt = decimal.Zero;
                        pDetail.Price = pDetail.OrigPrice;
                    }
                }
                else if (lDivendAlt > lHundred)
                {
                    try
                    {
                        decimal lDecCalcDiscount = lPercDisc / 100;
                        decimal lCalc = (lOrigPrice * lDecCalcDiscount);
                        lCalc = decimal.Round(lCalc, 2);

                        pDetail.Price = lOrigPrice - lCalc;
                    }
                    catch
                    {
                        pDetail.DiscAmt = decimal.Zero;
                        pDetail.Price = pDetail.OrigPrice;
                    }
                }
                else
                {
                    // In the normal case, going from 40.00 to 30.00 stores a DiscAmt of 25.00.
                    pDetail.DiscAmt = lHundred - lDivendAlt;
                }
            }
        }


        private void ComputeExtPrice(Model.SODetail pDetail)
        {
            // For example, price 34.00 times quantity 3 gives 102.00.
            pDetail.ExtPrice = cConvert.ToDecimal(pDetail.Price) * cConvert.ToDecimal(pDetail.Quantity);
        }

        private void ApplyGlobalDiscount()
        {
            cDebug.log_SOCreateForm("Applying Global Discount");
            // isLineDisc is cleared so DiscAmtChanged skips its per-line maximum check, since the
            // percentage is checked once here. It is set back on both ways out.
            isLineDisc = false;

            decimal lWkDisc = spinGlobalDisc.Value;
            if (CheckMaxUserDisc(lWkDisc) == false)
            {
                isLineDisc = true;
                return;
            }

            foreach (SODetail lRow in mSODetail)
            {
                // Every line gets the same percentage and has its price and ext price recomputed;
                // the order is then totalled once, after the loop.
                lRow.DiscAmt = lWkDisc;
                DiscAmtChanged(lRow);
                ComputeExtPrice(lRow);
            }
            ComputeTotal();

            isLineDisc = true;
        }

        private bool CheckMaxUserDisc(decimal pValue)
        {
            // The discount is allowed when the value is at most TerminalSettings' UserMaxPerc,
            // when the employee holds the override right, or when the override form returns true.
            // Otherwise the user is told, the global discount spin is reset to 0 even for a line
            // discount, and false is returned. For example, max 20, value 25, no override right
            // and the override declined gives false.
            if (pValue > TerminalSettings.Default.UserMaxPerc)
            {
                //Emp can't apply high discounts, but can override.
                if (!cEmployee.secRights.Contains("FrontEnd - Sales - Override Max Discount"))
                {
                    bool lRetVal = xDiscountOverride.ShowForm();
                    if (lRetVal == false)
                    {
                        XtraMessageBox.Show("Discount cannot be greater than User's allowed discount %");
                        spinGlobalDisc.Value = decimal.Zero;
                        return false;
                    }
                }
            }
            return true;
        }


        //Save Layout state to *.Settings file
        public void SaveCurrentLayout()
        {
            // The grid layout is stored as bytes in FormLayoutSettings.SoEdit and the settings are
            // saved, so RestoreSavedLayout can reapply it later.
            MemoryStream layoutstream = new MemoryStream();
            mSODetailGV.SaveLayoutToStream(layoutstream);
            byte[] layoutbytes = layoutstream.ToArray();

            FormLayoutSettings.Default.SoEdit = layoutbytes;
            FormLayoutSettings.Default.Save();
        }

        private void RestoreSavedLayout()
        {
            // When nothing is saved, the byte array is null and the MemoryStream constructor
            // throws ArgumentNullException, which is logged; an empty array skips the restore.
            if (useDefaultLayout) return;
            try
            {
                byte[] lbytes = FormLayoutSettings.Default.SoEdit as byte[];
                MemoryStream lstream = new MemoryStream(lbytes);

                if (lstream.Length > 0)
                {
                    // Every column is hidden first, and the saved layout is then applied over
                    // them.
                    foreach (GridColumn col in mSODetailGV.Columns)
                    {
                        col.Visible = false;
                    }

                    mSODetailGV.RestoreLayoutFromStream(lstream);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        private void ComputeExtPrice()
        {
            foreach (SODetail lDetail in mSODetail)
            {
                lDetail.ExtPrice = cConvert.ToDecimal(lDetail.Price) * cConvert.ToDecimal(lDetail.Quantity);
            }
        }

        private void ComputeTotal()
        {
            cDebug.log_SOCreateForm("Computing Total");

            // Does nothing until isLoaded is set, so changes raised while the control loads do not
            // recompute totals.
            if (isLoaded)
            {
                ComputeExtPrice();

                //Always refresh the shipping address to retrive the correct shipcode if the address location has changed.
                if (TestSettings.Default.SoApplyLocationTax)                
                    LoadTaxes();



                // MoveFirst below moves the detail binding source, so its position is saved here
                // and restored after the totals, keeping the focused row in place.
                int Pos = mSODetailBS.Position;
                decimal lSubTotal = Convert.ToDecimal(0);

                IEnumerable<cTempSODetail> DetailList = docHeader.DetailList;
                mSODetailBS.MoveFirst();
                // For example, detail ext prices of 102.00 and 15.50 give a SubTotal of 117.50 on
                // the SOHeader that is current in mSOHeaderBS.
                lSubTotal = DetailList.Sum(x => x.ExtPrice);

                ((SOHeader)mSOHeaderBS.Current).SubTotal = lSubTotal;


                // Tax totals are calculated only after SubTotal has been set.
                CalcTaxTotal();


                mSODetailBS.Position = Pos;
                

                LoadDepositInfo();
                UpdateTotalFields();
            }
        }

        private void PrintReceiptAlt(SOHeader aHeader)
        {
            // SaveShipTo runs outside the try, so its failures are not caught here; failures
            // inside the try are only logged.
            SaveShipTo();
            try
            {
                cDebug.log_SOCreateForm("Printing SO");

                cSOPrint lPriter = new cSOPrint();

                bool lSendEmail = false;
                // E-mail is offered only when the order has a customer whose Email is neither null
                // nor empty.
                if (((SOHeaderDataRow)(aHeader)).CustomerCode.HasValue)
                    if ((((CustomerDataRow)(((SOHeaderDataRow)(aHeader)).Customer)).Email != null) & (((CustomerDataRow)(((SOHeaderDataRow)(aHeader)).Customer)).Email != ""))
                        lSendEmail = true;

                cPrintReceiptResult retVal = xSoPrintPrompt.ShowForm(lSendEmail);

                // The prompt's three choices are independent, so any combination of print, preview
                // and e-mail runs, in that order.
                if (retVal.PrintReceipt)
                    lPriter.Print(mPersMgr, aHeader);
                if (retVal.PreviewReceipt)
                    lPriter.Preview(mPersMgr, aHeader);
                if (retVal.EmailReceipt)
                    lPriter.Email(mPersMgr, aHeader);
            }
            catch (Exception ex)
            {
                cDebug.log_SOCreateForm("Error printing SO. Exception: " + ex.Message);
            }
        }

        /// <summary>
        /// Price precedence: first the customer's price level 1 to 5, when the item has a price for
        /// that level. Next the item's StorePriceTemp if set, using Price instead when it is not
        /// above zero. Next the StorePrice of the active store quantity for the current store. Last
        /// comes Price, or 0 when it is null. For example, level 3 with PriceLevel3 null falls
        /// through to the store price checks. The mFoundItem parameter hides the field of the same
        /// name, and lTimerStart only feeds the log timings.
        /// </summary>
        private decimal CheckItemPriceAlt(Model.Inventory mFoundItem, cTempSOHeader bHeader)
        {
            DateTime lTimerStart = System.DateTime.Now;

            if (bHeader.CustomerCode != null)
                if ((bHeader.Customer.usePriceLevel == true))
                {
                    long lCustPriceLevel = cConvert.ToInt64(bHeader.Customer.custPriceLevel);

                    if ((lCustPriceLevel == 1) && (mFoundItem.PriceLevel1 != null))
                        return cConvert.ToDecimal(mFoundItem.PriceLevel1);
                    else if ((lCustPriceLevel == 2) && (mFoundItem.PriceLevel2 != null))
                        return cConvert.ToDecimal(mFoundItem.PriceLevel2);
                    else if ((lCustPriceLevel == 3) && (mFoundItem.PriceLevel3 != null))
                        return cConvert.ToDecimal(mFoundItem.PriceLevel3);
                    else if ((lCustPriceLevel == 4) && (mFoundItem.PriceLevel4 != null))
                        return cConvert.ToDecimal(mFoundItem.PriceLevel4);
                    else if ((lCustPriceLevel == 5) && (mFoundItem.PriceLevel5 != null))
                        return cConvert.ToDecimal(mFoundItem.PriceLevel5);
                }

            if (mFoundItem.StorePriceTemp != null)
            {
                if (cConvert.ToDecimal(mFoundItem.StorePriceTemp) > 0)
                {
                    cDebug.log_SalesScreen("CheckItemPrice (StorePrice greater that zero) Time: " + cConvert.ToTimeDuration(lTimerStart, System.DateTime.Now));
                    return mFoundItem.StorePriceTemp ?? 0;
                }
                else
                {
                    cDebug.log_SalesScreen("CheckItemPrice (StorePrice equals zero) Time: " + cConvert.ToTimeDuration(lTimerStart, System.DateTime.Now));
                    return mFoundItem.Price ?? 0;
                }
            }
            else
            {
                InvStoreQuantity lIQS = Helper_Classes.cInvStoreQuantity.getActive(mFoundItem.ItemNum, cCompany.currentInvGroupId);

                if (lIQS != null)
                {
                    if (lIQS.StorePrice != null)
                    {
                        cDebug.log_SalesScreen("CheckItemPrice (StorePrice) Time: " + cConvert.ToTimeDuration(lTimerStart, System.DateTime.Now));
                        return lIQS.StorePrice ?? 0;

                    }
                    else
                    {
                        cDebug.log_SalesScreen("CheckItemPrice (Price from InvQty) Time: " + cConvert.ToTimeDuration(lTimerStart, System.DateTime.Now));
                        return mFoundItem.Price ?? 0;
                    }
                }
                else
                {
                    cDebug.log_SalesScreen("CheckItemPrice (Price) Time: " + cConvert.ToTimeDuration(lTimerStart, System.DateTime.Now));
                    return mFoundItem.Price ?? 0;
                }

            }
        }


        private void HandleOverPay()
        {
            decimal lBalance = new decimal(0);
            // The balance is docHeader's total less finalizedHeader's deposits, and a negative
            // value means overpaid: a total of 80 with deposits of 100 gives -20.
            lBalance = docHeader.Total - finalizedHeader.TotalDeposits;
            if (lBalance < 0)
            {
                xChangeDue lForm;
                try
                {
                    // A cash payment (tender Id 1) of the negative balance records the change. If
                    // creating it fails, the error is logged and the change form still shows.
                    SOPayment lPayment = SOPayment.Create(Form1.mPersMgr, lBalance, cCompany.CompanyCode, docHeader.LocationId, docHeader.Id, 1, cCompanyConstants.Tender_Cash, 0);
                    mSoPayment.Add(lPayment);
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }

                lForm = new xChangeDue(lBalance);
                lForm.SetSavingLabel(false);
                lForm.ShowDialog();
            }
        }

        private void LoadHeaders()
        {

            mWorkstationTextEdit.Text = docHeader.WkstName;
            mSONumTextEdit.Text = cConvert.ToString(docHeader.DocNum);
        }

        /// <summary>
        /// Resets the customer and amount displays, leaving the discount box as it is.
        /// </summary>
        private void ClearTotals()
        {

            mCustomerName_TE.Text = "";
            labelCustomerInfo.Text = "";
            mSubTotalTextEdit.Text = "0.00";
            mTaxTextEdit.Text = "0.00";
            mTotalTextEdit.Text = "0.00";
        }

        private void UpdateTotals()
        {

            // CalcTotals runs first so the customer and the currency-formatted amounts shown are
            // current; the pole display is then updated from the same header.
            docHeader.CalcTotals();
            mCustomerName_TE.Text = docHeader.CustomerName;
            labelCustomerInfo.Text = docHeader.getCustInfo;

            mDiscounts_TE.Text = docHeader.TotalDiscounts.ToString("C");
            mSubTotalTextEdit.Text = docHeader.SubTotalAdj().ToString("C");
            mTaxTextEdit.Text = docHeader.Tax.ToString("C");
            mTotalTextEdit.Text = docHeader.Total.ToString("C");

            docHeader.UpdatePoleDisplay();

            // Set focus on master form
            this.Focus();
        }

        //Open Timeclock
        private void ShowTimeClock()
        {
            FrontEndV1_4.EmpForms.xTimeClock.ShowForm(false);
        }

        //Add Customer Info
        private void tileAddCustomer_ItemClick(object sender, TileItemEventArgs e)
        {
            //Opening the customer window only works while SO is being created
            if (isCreating)
            {
                FrontEndV1_4.CustForms.cCustSelectItem lRet;

                lRet = FrontEndV1_4.CustForms.xCustomerList.ShowForm();

                // A cancelled selection leaves the order's customer unchanged.
                if (lRet.isContinue)
                {
                    mCustomerName_TE.Text = lRet.Customer.FullName;
                    docHeader.Customer = lRet.Customer;
                    docHeader.CustomerCode = lRet.Customer.CustomerCode;

                    // Both address lookups are rebound to the chosen customer's addresses and
                    // refreshed to show them.
                    mCustAddressBS.DataSource = lRet.Customer.CustomerAddresses;
                    mShipToAddress_LUE.Refresh();
                    lookupBillTo.Refresh();
                }
            }
        }

        private void mSODetailGC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down || e.KeyCode == Keys.Left || e.KeyCode == Keys.Up || e.KeyCode == Keys.Right)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
