/*
 * Saves related sales-order data and applies deposits and sale coupons on the sales order control.
 * SaveErrorCorrect reads the errors of entities that failed to save. It relinks SODetail and
 * SOPayment rows to the current SOHeader or rebuilds the persistence order, then calls
 * SaveAllChanges again while attempts remain. CheckSNs and ReverseSNs mark and unmark serial
 * numbers as sold through the shared mSelectedSNs list. LoadSaleCoupons fills mSaleCoupon from the
 * cache, and the CheckSaleCoupon methods walk that list highest amount first, sending
 * whole-receipt coupons to SaleCouponWholeReceipt and the rest to SaleCouponFilterItemsV2;
 * mSaleCoupon is not created in those methods, so LoadSaleCoupons has to run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

using Model;
using FrontEndV1_4.SalesForms.SalesOrder;
using FrontEndV1_4.Helper_Classes;
using IdeaBlade.Util;
using FrontEndV1_4.Settings;
using FrontEndV1_4.Prompts;
using DevExpress.XtraReports.UI;
using System.Collections;
using System.Threading;

namespace FrontEndV1_4.SalesForms.Sales_Order
{
    public partial class ucSalesOrder : DevExpress.XtraEditors.XtraUserControl
    {
        # region Event Methods

        /// <summary>
        /// Gets a list of entities that failed to save, fixes what it can, and either calls
        /// SaveAllChanges again or reports the failure to the user.
        /// </summary>
        private void SaveErrorCorrect(IList<Entity> entitiesWithErrors)
        {
            // Set when any entity got a fix; a retry happens only if it ends up true.
            bool applyCorrection = false;
            foreach (Entity entity in entitiesWithErrors)
            {
                // Only foreign-key errors are handled here. Every other error sends the whole list
                // to cSave.SaveErrorCorrect, once for each such entity.
                if (entity.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                {
                    cDebug.log(true, "Entity Save Error: " + entity.RowError);

                    // The type is matched exactly, so subclasses of SODetail or SOPayment skip
                    // both branches, and a foreign-key error on any other type gets no fix.
                    if (entity.GetType() == typeof(SODetail))
                    {
                        try
                        {
                            SODetail s = (SODetail)entity;

                            #region SODetail Foregin Key collision
                            if (s.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (s.RowError.Contains("FK_SODetail_SOHeader"))
                                {
                                    #region If SOHeader FK collision
                                    // Without docHeader there is no current header to compare
                                    // against, so the row is left as is and no retry is asked for.
                                    if (docHeader != null)
                                    {
                                        // If the line already points at the current header, its
                                        // link is right and the header was probably saved too
                                        // late, so only the persistence order is rebuilt;
                                        // otherwise the line is moved onto the current header.
                                        if (s.SOId == mSOHeader[0].Id)
                                            mPersMgr.DefaultSaveOptions.PersistenceOrder = cSave.FixPersistenceOrder();
                                        else
                                            s.SOId = mSOHeader[0].Id; //keep the SODetail w/ its current SOHeader

                                        // A retry is requested in both cases. If the cast or an
                                        // assignment above throws, the flag stays unset for this
                                        // entity.
                                        applyCorrection = true;
                                    }
                                    #endregion
                                }
                            }
                            #endregion SODetail Foregin Key collision
                        }
                        catch (Exception ex)
                        {
                            // Exceptions are logged and swallowed so the remaining entities are
                            // still checked.
                            cDebug.log_Exception(ex);
                        }
                    }
                    else if (entity.GetType() == typeof(SOPayment))
                    {
                        try
                        {
                            SOPayment p = (SOPayment)entity;

                            #region SOPayment Foregin Key collision
                            if (p.RowError.Contains("conflicted with the FOREIGN KEY constraint"))
                            {
                                if (p.RowError.Contains("FK_SOPayment_SOHeader"))
                                {
                                    #region If SOHeader FK collision
                                    if (docHeader != null)
                                    {
                                        if (p.SOId == mSOHeader[0].Id)
                                            mPersMgr.DefaultSaveOptions.PersistenceOrder = cSave.FixPersistenceOrder();
                                        else
                                            p.SOId = mSOHeader[0].Id; //keep the SOPayment w/ its current SOHeader

                                        applyCorrection = true;
                                    }
                                    #endregion
                                }
                            }
                            #endregion SOPayment Foregin Key collision
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                }
                else
                {
                    // The cSave call is placed before the || so it still runs when an earlier
                    // entity has already set the flag.
                    applyCorrection = cSave.SaveErrorCorrect(mPersMgr, entitiesWithErrors) || applyCorrection;
                }
            }

            // This method never changes SaveAttemptsLeft. A value of zero is the only thing that
            // stops the retry through SaveAllChanges.
            if (applyCorrection)
            {
                // Once no attempts are left, the persistence order is logged for diagnosis and the
                // user is told the save failed.
                if (SaveAttemptsLeft == 0)
                {
                    cDebug.LogPersistenceOrder(mPersMgr);

                    string msg = "Problems saving reciept to database.";
                    msg += Environment.NewLine + "Contact your system administrator for assistance.";
                    XtraMessageBox.Show(msg);
                }
                else
                {
                    // Retries the whole save after the fixes above.
                    SaveAllChanges();
                }
            }
        }

        /// <summary>
        /// Copies the ship-to flag and the chosen ship-to and bill-to addresses from the lookups
        /// onto docHeader.
        /// </summary>
        private void SaveShipTo()
        {
            cDebug.log_SOCreateForm("Saving Ship to Address");

            try
            {
                // The ship-to flag is copied before the address check, so it is saved even when no
                // address is picked.
                docHeader.ShipToCustomer = mShipToCustomer_CE.Checked;
                // An empty lookup or one showing its NullText means nothing is picked, and the
                // stored address id is left alone. Otherwise ItemIndex is used as an index into
                // mCustAddress, so the two must stay in the same order.
                if (mShipToAddress_LUE.Text != "" && mShipToAddress_LUE.Text != mShipToAddress_LUE.Properties.NullText)
                {
                    docHeader.ShipToAddressId = mCustAddress[mShipToAddress_LUE.ItemIndex].AddressId;
                }
            }
            catch (Exception ex)
            {
                cDebug.log_SOCreateForm("Error Setting Ship to Address. Exception: " + ex.Message);
            }

            // Bill-to is in its own try block, so a failure on ship-to does not stop the bill-to
            // address from being set.
            try
            {
                // Uses the same no-selection test as ship-to; ItemIndex again indexes
                // mCustAddress.
                if (lookupBillTo.Text != "" & lookupBillTo.Text != lookupBillTo.Properties.NullText)
                    docHeader.BillToAddressId = mCustAddress[this.lookupBillTo.ItemIndex].AddressId;
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }


        // 01282019 assumes that each inv item has inv group enforce_sn settings. all items are from the same inv group

        private Boolean CheckSNs()
        {
            #region Check If Serialized
            // Finalized lines whose item enforces serial numbers get them picked in a form. The
            // method returns true as soon as one such line gets no serials back, and false when
            // every line is satisfied. Serials picked for earlier lines stay marked sold, which
            // ReverseSNs undoes.
            foreach (SODetail sod in finalizedHeader.SODetails)
            {
                if (sod.Inventory.EnforceSN == true)
                {
                    // Looks up the active store quantity for the item in the header's inventory
                    // group. If there is none, the line is skipped without asking for serials.
                    var xStoreItem = cInvStoreQuantity.getActive(sod.ItemNum, docHeader.InvGroupId);

                    if (xStoreItem != null)
                    {
                        // A null Quantity is treated as zero serials required.
                        decimal reqQty = new decimal(0);
                        if (sod.Quantity != null)
                            reqQty = Convert.ToDecimal(sod.Quantity);

                        InvStoreQuantity x = xStoreItem;
                        // The form gets the store record and the required count, and returns the
                        // serial numbers that were picked.
                        var iSNList = xSalesSNForm.ShowForm2(x, reqQty);

                        // Each picked serial is remembered in mSelectedSNs, linked to this line
                        // and flagged sold.
                        if (iSNList.Count > 0)
                        {
                            foreach (InvSN s in iSNList)
                            {
                                mSelectedSNs.Add(s);
                                s.SODetail = sod;
                                s.IsSold = true;
                            }
                        }
                        else
                        {
                            // An empty list ends the whole check at once with true, and later
                            // lines are not visited.
                            return true;
                        }
                    }

                    continue;
                }
            }
            #endregion Check If Serialized

            return false;
        }

        /// <summary>
        /// Undoes CheckSNs by unlinking every remembered serial and clearing its sold flag. The
        /// mSelectedSNs list itself is not emptied.
        /// </summary>
        private void ReverseSNs()
        {
            foreach (InvSN s in mSelectedSNs)
            {
                s.SODetail = null;
                s.IsSold = false;
            }
        }

        # endregion
        # region Deposit
        /// <summary>
        /// Shows docHeader's deposit total and amount due using the default ToString formatting.
        /// </summary>
        private void LoadDepositInfo()
        {
            mTotalDepositsTextEdit.Text = docHeader.TotalDeposits.ToString();
            mTotalDue_TE.Text = docHeader.TotalDue.ToString();
        }

        /// <summary>
        /// Does nothing while the order is being created. Otherwise it asks for deposits against
        /// mSOHeader[0] and then prints, refreshes and records them.
        /// </summary>
        private void AddDeposit()
        {
            if (!this.isCreating)
            {
                cDebug.log_SOCreateForm("Deposit Add Button Pressed");

                // Get minimum deposit amount from either the settings or the ask qty form.

                decimal iAmountMin = new decimal(0);
                // The suggested minimum is the unpaid balance, for example Total 100 minus
                // TotalDeposits 30 gives 70. Total.Value requires Total to have a value.
                iAmountMin = mSOHeader[0].Total.Value - mSOHeader[0].TotalDeposits;

                // A null or empty result means nothing was entered, and all the steps below are
                // skipped.
                EntityList<SOPayment> iSOPaymentList = xSOMinDepositForm.ShowForm(mPersMgr, mSOHeader[0], iAmountMin, mSOHeader[0].Customer);

                if (iSOPaymentList != null)
                {
                    if (iSOPaymentList.Count > 0)
                    {
                        // A negative payment stands for money handed back, so the change-due
                        // dialog is shown.
                        List<SOPayment> iNegativePayments = iSOPaymentList.FindAll(x => x.Amount < 0);

                        if (iNegativePayments.Count > 0)
                        {
                            xChangeDue iChangeDueForm = new xChangeDue(0);

                            decimal iPayback = new decimal(0);
                            // The shown change is the negated setting, for example ChangeDue 5
                            // gives -5.
                            iPayback -= SalesSettings.Default.ChangeDue;

                            iChangeDueForm.SetChangeDue(iPayback);
                            iChangeDueForm.ShowDialog();
                        }

                        // The receipt and the deposit display are refreshed before the new
                        // payments are added to mSoPayment.
                        PrintReceiptAlt(finalizedHeader);
                        LoadDepositInfo();

                        // Add deposit to deposit display and to deposit list
                        mSoPayment.AddRange(iSOPaymentList);

                        try
                        {
                            // Flags the finalized header as modified so the next save writes it.
                            // Failures are only logged.
                            finalizedHeader.SetModified();
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as AddDeposit, but the balance and the form use finalizedHeader, and Total is
        /// read through cConvert.ToDecimal instead of .Value. The customer still comes from
        /// mSOHeader[0].
        /// </summary>
        private void AddDepositAlt()
        {
            if (!isCreating)
            {
                cDebug.log_SOCreateForm("Deposit Add Button Pressed");

                // Get minimum deposit amount from either the settings or the ask qty form.
                decimal iAmountMin = new decimal(0);
                iAmountMin = cConvert.ToDecimal(finalizedHeader.Total) - finalizedHeader.TotalDeposits;

                EntityList<SOPayment> iSOPaymentList = xSOMinDepositForm.ShowForm(mPersMgr, finalizedHeader, iAmountMin, mSOHeader[0].Customer);

                if (iSOPaymentList != null)
                {
                    if (iSOPaymentList.Count > 0)
                    {
                        // Matches payments with a negative amount, which stand for money handed
                        // back.
                        Predicate<SOPayment> negNumber = delegate (SOPayment sPayment)
                        {
                            if (sPayment.Amount < 0)
                                return true;
                            else
                                return false;
                        };

                        List<SOPayment> iNegativePayments = iSOPaymentList.FindAll(negNumber);

                        if (iNegativePayments.Count > 0)
                        {
                            xChangeDue iChangeDueForm = new xChangeDue(0);

                            decimal iPayback = new decimal(0);
                            iPayback -= SalesSettings.Default.ChangeDue;

                            iChangeDueForm.SetChangeDue(iPayback);
                            iChangeDueForm.ShowDialog();
                        }

                        // The receipt prints before LoadDepositInfo refreshes the totals from
                        // docHeader.
                        PrintReceiptAlt(finalizedHeader);
                        LoadDepositInfo();

                        // Add deposit to deposit display and to deposit list
                        mSoPayment.AddRange(iSOPaymentList);

                        try
                        {
                            finalizedHeader.SetModified();
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                }
            }
        }

        #endregion
        #region SaleCoupon

        /// <summary>
        /// Turns the add/view deposits tile on only for an order that is not voided and still has a
        /// balance. For example Total 50 with deposits 50 gives 0, so the tile is disabled.
        /// </summary>
        private void CheckAllowAddDeposit()
        {
            decimal iBalanceAmount = new decimal(0);

            if (mSOHeader[0].IsVoided == true)
            {
                tileAddViewDeposits.Enabled = false;
            }
            else
            {
                // Requires Total to have a value. The balance must be strictly positive to enable
                // the tile.
                iBalanceAmount = mSOHeader[0].Total.Value - mSOHeader[0].TotalDeposits;

                if (iBalanceAmount > decimal.Zero)
                    tileAddViewDeposits.Enabled = true;
                else
                    tileAddViewDeposits.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads mSaleCoupon with auto-apply coupons that are enabled and valid today. It creates
        /// the coupon lists if missing and logs how long the load took.
        /// </summary>
        private void LoadSaleCoupons()
        {
            #region Start Timer
            DateTime iStart = DateTime.Now;
            #endregion Start Timer

            if (mSaleCoupon == null)
                mSaleCoupon = new EntityList<SaleCouponHeader>();

            if (mEligableCoupons == null)
                mEligableCoupons = new EntityList<SaleCouponHeader>();

            // First query: coupons tied directly to the current inventory group, with both start
            // and end dates inclusive of today.
            RdbQuery mSaleCouponQuery = new RdbQuery(typeof(SaleCouponHeader));
            mSaleCouponQuery.AddClause("InvGroupId", EntityQueryOp.EQ, cCompany.currentInvGroupId);
            mSaleCouponQuery.AddClause("isAutoApply", EntityQueryOp.EQ, true);
            mSaleCouponQuery.AddClause("IsEnabled", EntityQueryOp.EQ, true);
            mSaleCouponQuery.AddClause("StartDate", EntityQueryOp.LE, DateTime.Today);
            mSaleCouponQuery.AddClause("EndDate", EntityQueryOp.GE, DateTime.Today);

            // Second query: coupons with no inventory group of their own that have a
            // SaleCouponStore row for the current group.
            RdbQuery mSaleCouponInGroupQuery = new RdbQuery(typeof(SaleCouponHeader));
            mSaleCouponInGroupQuery.AddClause(SaleCouponHeaderDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, null);
            mSaleCouponInGroupQuery.AddClause(SaleCouponHeaderDataRow.IsAutoApplyEntityColumn, EntityQueryOp.EQ, true);
            mSaleCouponInGroupQuery.AddClause(SaleCouponHeaderDataRow.IsEnabledEntityColumn, EntityQueryOp.EQ, true);
            mSaleCouponInGroupQuery.AddClause(SaleCouponHeaderDataRow.StartDateEntityColumn, EntityQueryOp.LE, DateTime.Today);
            mSaleCouponInGroupQuery.AddClause(SaleCouponHeaderDataRow.EndDateEntityColumn, EntityQueryOp.GE, DateTime.Today);
            // The subquery follows the coupon-to-store relation, so a coupon matches if any of its
            // store rows has the current group.
            RdbSubquery mSaleCouponStoreQuery = mSaleCouponInGroupQuery.AddSubquery(EntityRelations.SaleCouponHeader_SaleCouponStore);
            mSaleCouponStoreQuery.AddClause(SaleCouponStoreDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, cCompany.currentInvGroupId);

            // ReplaceRange and then AddRange, so the list ends up holding both result sets.
            // CacheOnly returns only coupons already loaded into the persistence manager, with no
            // database trip.
            mSaleCoupon.ReplaceRange(mPersMgr.GetEntities<SaleCouponHeader>(mSaleCouponQuery, QueryStrategy.CacheOnly));
            mSaleCoupon.AddRange(mPersMgr.GetEntities<SaleCouponHeader>(mSaleCouponInGroupQuery, QueryStrategy.CacheOnly));

            // Resets the per-pass counters on each coupon before evaluation.
            foreach (SaleCouponHeader m in mSaleCoupon)
            {
                m.TempQtyFilters = 0;
                m.TempQtyItems = 0;
            }

            #region Check Duration
            // Logs the elapsed time since iStart.
            cDebug.log_SalesScreen("LoadSaleCoupons Time: " + cConvert.ToTimeDuration(iStart, DateTime.Now));
            #endregion
        }

        /// <summary>
        /// Evaluates every loaded coupon against the current order after resetting the shared
        /// result lists. Coupons that are disabled or fail the day-of-week and price-level check
        /// are skipped.
        /// </summary>
        private void CheckSaleCoupon()
        {
            // Clear Lists.
            if (mCouponFiltered == null)
                mCouponFiltered = new EntityList<SODetail>();
            // Filtered lines and eligible coupons are cleared on each pass. This lets
            // SaleCouponWholeReceipt choose a whole-receipt coupon again from scratch.
            mCouponFiltered.Clear();

            if (mEligableCoupons == null)
                mEligableCoupons = new EntityList<SaleCouponHeader>();
            mEligableCoupons.Clear();

            if (scAllItems == null)
                scAllItems = new EntityList<SODetail>();

            if (scRequired == null)
                scRequired = new EntityList<SODetail>();

            if (scElligable == null)
                scElligable = new EntityList<SODetail>();

            if (scDiscounted == null)
                scDiscounted = new EntityList<SODetail>();

            // Add all items to a checkeditems list.
            scAllItems.ReplaceRange(mSODetail);

            // Sort Sale coupons by Amount so the highest is applied first.
            mSaleCoupon.ApplySort("Amount", System.ComponentModel.ListSortDirection.Descending, false);

            foreach (SaleCouponHeader vHeader in mSaleCoupon)
            {
                if (vHeader.IsEnabled == true)
                {
                    // Asks cSaleCouponHeader whether the coupon is allowed for today and this
                    // order's price level.
                    bool isOk = cSaleCouponHeader.CheckAllowDayOfWeekPriceLevels(vHeader, docHeader);

                    if (isOk) // dont want to check this when if day of week price levels are valid
                    {
                        // if it’s whole receipt, it’s easy.  Check the receipt total and the applied coupons to see where they fall
                        if (vHeader.IsWholeReceipt == true)
                        {
                            SaleCouponWholeReceipt(vHeader);
                        }
                        else
                        {
                            // The per-coupon item lists are emptied so each item coupon is
                            // filtered from a clean state; scAllItems keeps its full copy of the
                            // lines.
                            scRequired.Clear();
                            scElligable.Clear();
                            scDiscounted.Clear();

                            SaleCouponFilterItemsV2(vHeader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same as CheckSaleCoupon, except that a coupon already referenced by any order line is
        /// skipped so it is not applied a second time.
        /// </summary>
        private void CheckSaleCouponV2()
        {
            // Clear Lists.
            if (mCouponFiltered == null)
                mCouponFiltered = new EntityList<SODetail>();
            mCouponFiltered.Clear();

            if (mEligableCoupons == null)
                mEligableCoupons = new EntityList<SaleCouponHeader>();
            mEligableCoupons.Clear();

            if (scAllItems == null)
                scAllItems = new EntityList<SODetail>();

            if (scRequired == null)
                scRequired = new EntityList<SODetail>();

            if (scElligable == null)
                scElligable = new EntityList<SODetail>();

            if (scDiscounted == null)
                scDiscounted = new EntityList<SODetail>();

            // Add all items to a checkeditems list.
            scAllItems.ReplaceRange(mSODetail);

            // Sort Sale coupons by Amount so the highest is applied first.
            mSaleCoupon.ApplySort("Amount", System.ComponentModel.ListSortDirection.Descending, false);

            foreach (SaleCouponHeader vHeader in mSaleCoupon)
            {
                if (vHeader.IsEnabled == true)
                {
                    bool isOk = cSaleCouponHeader.CheckAllowDayOfWeekPriceLevels(vHeader, docHeader);

                    // The predicate captures the current coupon and matches lines whose
                    // SaleCouponId equals its Id.
                    Predicate<SODetail> ApplyEachCoupon = delegate (SODetail pDetail)
                    {
                        if (pDetail.SaleCouponId == vHeader.Id)
                            return true;
                        else
                            return false;
                    };

                    // #Prevent Applying DayOfweek Coupons more than once
                    List<SODetail> iGetListOfCoupons = mSODetail.FindAll(ApplyEachCoupon);
                    // A single matching line is enough to skip the coupon, even when the day and
                    // price check passed.
                    if (iGetListOfCoupons.Count > 0)
                        isOk = false;


                    if (isOk) // dont want to check this when if day of week price levels are valid
                    {
                        // if it’s whole receipt, it’s easy.  Check the receipt total and the applied coupons to see where they fall
                        if (vHeader.IsWholeReceipt == true)
                        {
                            SaleCouponWholeReceipt(vHeader);
                        }
                        else
                        {
                            scRequired.Clear();
                            scElligable.Clear();
                            scDiscounted.Clear();

                            SaleCouponFilterItemsV2(vHeader);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Runs the checks for just one given coupon, without sorting and without checking
        /// IsEnabled.
        /// </summary>
        private void CheckSaleCouponSingleV2(SaleCouponHeader vHeader)
        {
            // Clear Lists.
            if (mCouponFiltered == null)
                mCouponFiltered = new EntityList<SODetail>();
            mCouponFiltered.Clear();

            if (mEligableCoupons == null)
                mEligableCoupons = new EntityList<SaleCouponHeader>();
            mEligableCoupons.Clear();

            if (scAllItems == null)
                scAllItems = new EntityList<SODetail>();

            if (scRequired == null)
                scRequired = new EntityList<SODetail>();

            if (scElligable == null)
                scElligable = new EntityList<SODetail>();

            if (scDiscounted == null)
                scDiscounted = new EntityList<SODetail>();

            // Add all items to a checkeditems list.
            scAllItems.ReplaceRange(mSODetail);

            // The coupon still has to pass the day-of-week and price-level check.
            bool isOk = cSaleCouponHeader.CheckAllowDayOfWeekPriceLevels(vHeader, docHeader);

            if (isOk) // dont want to check this when if day of week price levels are valid
            {
                // if it’s whole receipt, it’s easy.  Check the receipt total and the applied coupons to see where they fall
                if (vHeader.IsWholeReceipt == true)
                {
                    SaleCouponWholeReceipt(vHeader);
                }
                else
                {
                    // Unlike the full passes, scDiscounted is not cleared here, so it keeps its
                    // earlier contents.
                    scRequired.Clear();
                    scElligable.Clear();
                    SaleCouponFilterItemsV2(vHeader);
                }
            }
        }

        /// <summary>
        /// Applies a whole-receipt coupon as the receipt discount if the order qualifies and no
        /// other whole-receipt coupon has been taken in this pass. Otherwise it zeroes the discount
        /// if it belonged to this coupon.
        /// </summary>
        private void SaleCouponWholeReceipt(SaleCouponHeader vHeader)
        {
            // Recomputes the totals first, so the check uses the current lines.
            ComputeTotal();
            decimal iTotalAmt = 0;
            iTotalAmt = cConvert.ToDecimal(docHeader.Total);

            // Adds back an existing receipt discount to get the pre-discount total, for example
            // Total 90 with ReceiptDiscAmt 10 gives 100. Without this, a coupon could disqualify
            // itself.
            if (docHeader.ReceiptDiscAmt > decimal.Zero)
                iTotalAmt += cConvert.ToDecimal(docHeader.ReceiptDiscAmt);

            // the coupons come highest amount first: the first whole-receipt coupon the order qualifies for stays
            if (iTotalAmt > vHeader.MinAmt && mEligableCoupons.Count == 0)
            {
                // The total must be strictly greater than MinAmt. Adding the coupon here blocks
                // the rest of this pass from taking a whole-receipt coupon.
                mEligableCoupons.Add(vHeader);
                #region Check Is Percent
                if (vHeader.IsPerc == true)
                {
                    // A percent coupon is taken from SubTotal, for example SubTotal 200 with
                    // Amount 15 gives 200 * 0.15 = 30.
                    decimal iSaleCouponPercent = cConvert.ToDecimal(docHeader.SubTotal);
                    decimal iDiscountPercent = cConvert.ToDecimal(vHeader.Amount) / 100;
                    decimal iSaleCouponAmount = iSaleCouponPercent * iDiscountPercent;
                    docHeader.ReceiptDiscAmt = iSaleCouponAmount;
                    docHeader.SaleCouponId = vHeader.Id;
                }
                else
                {
                    // A fixed coupon uses its Amount directly as the receipt discount.
                    docHeader.ReceiptDiscAmt = vHeader.Amount;
                    docHeader.SaleCouponId = vHeader.Id;
                }
                #endregion
            }
            else
            {
                #region Check Sale Coupon Match
                // Check if the coupons are a match.
                if (docHeader.SaleCouponId == vHeader.Id)
                {
                    // The order no longer qualifies for the coupon it holds, or another coupon has
                    // already been taken. The discount amount is cleared, but SaleCouponId still
                    // holds this coupon's id.
                    docHeader.ReceiptDiscAmt = decimal.Zero;
                }
                #endregion
            }
        }

        #endregion
    }
}
