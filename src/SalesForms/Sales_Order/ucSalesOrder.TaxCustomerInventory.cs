/*
 * Computes the sales order's tax and totals, loads the customer's addresses and contact text into
 * the screen, adds order lines for the found item, takes sold quantities out of stock and
 * average-cost layers, and saves the persistence manager's changes. CalcTaxTotal calls
 * CalcTaxItemRate once per tax group item, and each call sums ExtPrice over mSODetail, so line
 * prices must be final before tax runs. LoadCustomerAddresses fills mCustAddress and the two
 * lookups, then UpdateBillToShipToAddresses seeds customerInfo and customerInfo2, and only then
 * does LoadCustomerInfo append phone and email and show them. UpdateInventory walks mSODetail for
 * finalizedHeader, collecting audit rows in mInvQtyAudit, before SaveAllChanges persists
 * everything.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Model;
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;

namespace FrontEndV1_4.SalesForms.Sales_Order
{
    public partial class ucSalesOrder : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// sums every tax group item's amount and writes Tax, Total and, in tax-inclusive mode,
        /// SubTotal on docHeader
        /// </summary>
        private void CalcTaxTotal()
        {
            DateTime startTime = DateTime.Now;
            decimal totalTax;
            totalTax = 0;
            decimal subTotal;
            subTotal = docHeader.SubTotalAdj();

            foreach (TaxGroupItems TaxItem in mTaxGroupItems)
            {
                totalTax += CalcTaxItemRate(TaxItem);
            }

            if (isTaxInclusive)
            {
                docHeader.isTaxInclusive = true;
                docHeader.Total = subTotal;
                // tax is rounded to cents first, so when subTotal has two decimals Tax plus
                // SubTotal equals Total
                totalTax = decimal.Round(totalTax, 2);
                docHeader.Tax = cDecimal.Truncate(totalTax, 2);
                docHeader.SubTotal = cDecimal.Truncate(subTotal - totalTax, 2);
            }
            else
            {
                // exclusive prices get tax added on top; each item amount was already rounded to
                // cents in CalcTaxItemRate
                docHeader.Tax = cDecimal.Truncate(totalTax, 2);
                docHeader.Total = subTotal + cDecimal.Truncate(totalTax, 2);
            }

            cDebug.log_SOCreateForm("CalcTaxTotal Time: " + cConvert.ToTimeDuration(startTime));
        }

        /// <summary>
        /// returns a tax amount, not a rate, for one tax group item over all lines in mSODetail
        /// </summary>
        private decimal CalcTaxItemRate(TaxGroupItems pTaxItem)
        {
            decimal taxItemRate;
            taxItemRate = 0;

            // a tax-exempt customer gets 0 for every item, so the order's tax is 0
            if (docHeader.CustomerCode != null && docHeader.Customer.IsTaxExempt == true)
            {
                return 0;
            }

            decimal taxRate;
            // Rate is a percentage, so 7 becomes 0.07
            taxRate = cConvert.ToDecimal(pTaxItem.Rate) / 100;

            if (isTaxInclusive)
            {
                // converts to the share of a gross price that is tax: 0.07 / 1.07 ≈ 0.06542, so
                // 107.00 gross holds 7.00 tax
                taxRate = taxRate / (1 + taxRate);
            }

            decimal taxableAmt;
            taxableAmt = 0;

            foreach (SODetail mSODetailRow in mSODetail)
            {
                if (mSODetailRow.Inventory.IsTaxable == true)
                {
                    // a line whose unit Price is below ExemptBelow is left out; a price equal to
                    // ExemptBelow is still taxed, and a null Price compares false and is taxed
                    bool taxThreshold = mSODetailRow.Price < cConvert.ToDecimal(pTaxItem.ExemptBelow);

                    if (!taxThreshold)
                    {
                        // ExtPrice is summed, so coupon discounts that lower ExtPrice also lower
                        // the taxable amount
                        taxableAmt += cConvert.ToDecimal(mSODetailRow.ExtPrice);
                    }
                }
            }

            if (isTaxInclusive)
            {
                // left unrounded; CalcTaxTotal rounds the inclusive total once
                taxItemRate = taxableAmt * taxRate;
            }
            else
            {
                // exclusive amounts are rounded half away from zero to cents: the ±0.005 shift and
                // the int cast, which truncates toward zero, give 1.234 → 1.23, 1.235 → 1.24 and
                // -1.235 → -1.24
                taxItemRate = taxableAmt * taxRate;
                int Base;

                decimal incrementNum;
                incrementNum = (decimal)0.005;
                if (taxItemRate > 0)
                {
                    Base = (int)((taxItemRate + incrementNum) * 100);
                }
                else
                {
                    // zero also takes this branch: -0.5 truncates to 0, so a zero amount stays 0
                    Base = (int)((taxItemRate - incrementNum) * 100);
                }
                taxItemRate = (decimal)Base / 100;
            }
            return taxItemRate;
        }

        /// <summary>
        /// appends phone and email to customerInfo, which UpdateBillToShipToAddresses must have
        /// seeded with the ship-to address, and shows it with the bill-to text
        /// </summary>
        private void LoadCustomerInfo()
        {
            if (docHeader != null)
            {
                if (docHeader.CustomerCode != null)
                {
                    // a newline is added only when text already exists, so the label never starts
                    // with a blank line
                    if (customerInfo != "")
                        customerInfo += Environment.NewLine;
                    if (docHeader.Customer.Phone != "")
                        customerInfo += docHeader.Customer.Phone;

                    if (customerInfo != "")
                        customerInfo += Environment.NewLine;
                    // the email is appended only when it is neither null nor empty; the newline
                    // before it is added either way
                    if (docHeader.Customer.Email != null & docHeader.Customer.Email != "")
                        customerInfo += docHeader.Customer.Email;

                    labelCustomerInfo.Text = customerInfo;
                    labelBillTo.Text = customerInfo2;
                    textCustNotes.Text = docHeader.CustNotes;
                    textCustTerms.Text = docHeader.CustTerms;
                    return;
                }
            }
            // with no header or no customer only the customer label is cleared; bill-to, notes and
            // terms keep their text
            labelCustomerInfo.Text = "";
        }

        /// <summary>
        /// mCustAddress and custAddressIds are parallel lists: index 0 is the customer's own
        /// address, then each secondary address in order, with a null AddressId stored as 0
        /// </summary>
        private void LoadCustomerAddresses()
        {
            if (docHeader.CustomerCode != null)
            {
                List<long> custAddressIds = new List<long>();
                mCustAddress.Clear();

                cCustomerAddress cCustomerRecordAddress = new cCustomerAddress(docHeader.Customer);

                mCustAddress.Add(cCustomerRecordAddress);
                custAddressIds.Add(docHeader.Customer.AddressId == null ? 0 : docHeader.Customer.AddressId.Value);

                int i = 1;

                var customerAddresses = new EntityList<CustomerAddress>();
                customerAddresses.ReplaceRange(cCustomerAddress.GetCustomerAddress(docHeader.CustomerCode));

                // secondary addresses are named by position: "Sec Address 1", "Sec Address 2", and
                // so on
                foreach (CustomerAddress pAddress in docHeader.Customer.CustomerAddresses)
                {
                    string AddressName = "Sec Address " + i;
                    cCustomerAddress cCustomerSecAddress = new cCustomerAddress(pAddress, AddressName);

                    mCustAddress.Add(cCustomerSecAddress);
                    custAddressIds.Add(pAddress.AddressId == null ? 0 : pAddress.AddressId.Value);

                    i = i + 1;
                }

                if (docHeader.ShipToAddressId != null)
                {
                    // IndexOf returns the first match, so when the main and a secondary address
                    // share an id the main entry wins; an id not in the list leaves the lookup
                    // unchanged
                    int idx = custAddressIds.IndexOf(docHeader.ShipToAddressId == null ? 0 : docHeader.ShipToAddressId.Value);
                    if (idx >= 0)
                    {
                        // the lookup is keyed by AddressId, so the entry's AddressId becomes its
                        // value
                        mShipToAddress_LUE.EditValue = mCustAddress[idx].AddressId;
                    }
                }
                if (docHeader.BillToAddressId != null)
                {
                    int idx = custAddressIds.IndexOf(docHeader.BillToAddressId == null ? 0 : docHeader.BillToAddressId.Value);
                    if (idx >= 0)
                    {
                        lookupBillTo.EditValue = mCustAddress[idx].AddressId;
                    }
                }
                // addresses must be rebuilt first, since LoadCustomerInfo appends to the text they
                // set
                UpdateBillToShipToAddresses();
                LoadCustomerInfo();
            }
            // runs whether or not a customer is set, so docHeader must not be null here
            mShipToCustomer_CE.Checked = cConvert.ToBool(docHeader.ShipToCustomer);
        }

        /// <summary>
        /// builds the ship-to text in customerInfo and the bill-to text in customerInfo2 from the
        /// entries chosen in the two lookups
        /// </summary>
        private void UpdateBillToShipToAddresses()
        {
            long? addressId = null;
            // the delegate captures addressId itself, not its value, so assigning addressId before
            // each Find changes what the same predicate matches
            Predicate<cCustomerAddress> pred = new Predicate<cCustomerAddress>(
            delegate (cCustomerAddress pAddress)
            {
                return pAddress.AddressId == addressId;
            });

            try
            {
                addressId = cConvert.ToInt64Var(mShipToAddress_LUE.EditValue);
                cCustomerAddress ShipToRec = mCustAddress.Find(pred);

                if (ShipToRec != null)
                {
                    // the text is replaced only when Address1 is non-empty; otherwise customerInfo
                    // keeps its earlier value
                    if (ShipToRec.Address1 != "")
                    {
                        customerInfo = ShipToRec.Address1;
                        if (ShipToRec.Address2 != "")
                            customerInfo = customerInfo + Environment.NewLine + ShipToRec.Address2;
                        // the last line reads "City, State Zip"; only City is checked for null
                        if (ShipToRec.City != null)
                           customerInfo = customerInfo + Environment.NewLine + ShipToRec.City + ", " + ShipToRec.State + " " + ShipToRec.Zip;
                    }
                }
            }
            catch (Exception exc)
            {
                // a failure here is logged and the bill-to block still runs
                cDebug.log_Exception(exc);
            }

            try
            {
                addressId = cConvert.ToInt64Var(lookupBillTo.EditValue);
                cCustomerAddress BillToRec = mCustAddress.Find(pred);

                if (BillToRec != null)
                {
                    if (BillToRec.Address1 != "")
                    {
                        customerInfo2 = BillToRec.Address1;
                        if (BillToRec.Address2 != "")
                            customerInfo2 = customerInfo2 + Environment.NewLine + BillToRec.Address2;
                        if (BillToRec.City != null)
                           customerInfo2 = customerInfo2 + Environment.NewLine + BillToRec.City + ", " + BillToRec.State + " " + BillToRec.Zip;
                    }
                }
            }
            catch (Exception exc)
            {
                cDebug.log_Exception(exc);
            }
        }

        /// <summary>
        /// adds mFoundItem to the order, or adds to an existing line's quantity, after the
        /// inactive, package, flash-item and unit-of-measure checks; a cancelled prompt adds
        /// nothing
        /// </summary>
        private void AddSoItem(long aItemNum, long aQuantity)
        {
            // binding sources are set up lazily; otherwise EndEdit commits any pending grid edit
            // before lines change
            if (mSODetail == null)
                ConfigureBindingSources();
            else
                mSODetailBS.EndEdit();

            cFlashItemPromptResult flashItemResult = null;
            if (mFoundItem.Inactive == true)
            {
                string aMsg = "This item is marked as Inactive and cannot be added to a Sales Order.";
                aMsg = aMsg + Environment.NewLine + "If you want to add this item, reactivate the item or use a Flash Item.";
                XtraMessageBox.Show(aMsg);
            }
            else
            {
                EntityList<Inventory> packageItems;
                packageItems = new EntityList<Inventory>();
                if (mFoundItem.IsPackage == true)
                {
                    packageItems = Prompts.xSoPackagePrompt.ShowForm(mPersMgr, mFoundItem);
                    // an empty package selection abandons the add
                    if (packageItems.Count <= 0)
                        return;
                }

                if (mFoundItem.IsFlashItem == true)
                {
                    // a flash item takes the description, second description and price typed in
                    // the prompt
                    flashItemResult = Prompts.xFlashItemPrompt.ShowForm(mFoundItem.Sku, mFoundItem.Description, cConvert.ToDecimal(mFoundItem.Price));
                    if (!flashItemResult.isContinue)
                        return;
                }

                if (mFoundItem.UseUnitOfMeasure == true)
                {
                    if (mFoundItem.UseUOMPrompt == true)
                    {
                        Inventory mUOMSubItem = Prompts.xUOMSubItemSelectPrompt.ShowForm(mPersMgr, mFoundItem);
                        if (mUOMSubItem == null)
                            return;

                        // the chosen unit-of-measure sub item replaces both the item number and
                        // mFoundItem for the rest of the method
                        aItemNum = mUOMSubItem.ItemNum;
                        mFoundItem = mUOMSubItem;
                    }
                }
                SODetail mSODetailRow;

                if (mSODetail == null)
                    ConfigureBindingSources();
                else
                    mSODetailBS.EndEdit();

                bool CreateNew = true;

                // with consolidation an existing line for the same ItemNum gets the quantity
                // added, e.g. 2 + 3 = 5; its price and ExtPrice are not recalculated here
                if (ConsolidateReceiptItems)
                {
                    SODetail mResults;
                    mResults = mSODetail.Find(x => x.ItemNum == aItemNum);
                    if (!cSODetail.isNullEntity(mResults))
                    {
                        mResults.Quantity = cConvert.ToInt64(mResults.Quantity) + aQuantity;
                        CreateNew = false;
                    }
                }

                if(CreateNew)
                {
                    mSODetailRow = SODetail.Create(Form1.mPersMgr, cCompany.CompanyCode, aItemNum, (decimal)aQuantity);


                    // OrigPrice and Price both start at the price CheckItemPriceAlt returns for
                    // this item and header
                    decimal itemPriceCheck = CheckItemPriceAlt(mSODetailRow.Inventory, docHeader);
                    mSODetailRow.OrigPrice = itemPriceCheck;
                    mSODetailRow.Price = itemPriceCheck;

                    // the item's Sku and Description become the default flash fields; a failure is
                    // logged and the line is still added
                    try
                    {
                        mSODetailRow.FlashItemNum = mSODetailRow.Inventory.Sku;
                        mSODetailRow.FlashDescription = mSODetailRow.Inventory.Description;
                    }
                    catch (Exception e)
                    {
                        cDebug.log_Exception(e);
                    }
                    if (flashItemResult != null)
                    {
                        mSODetailRow.FlashDescription = flashItemResult.Description;
                        mSODetailRow.FlashItemNum = flashItemResult.Description2;
                        mSODetailRow.Price = flashItemResult.Price;
                        mSODetailRow.OrigPrice = flashItemResult.Price;
                    }
                    mSODetailRow.Cost = cInventory.GetCost(mSODetailRow.Inventory);
                    mSODetailRow.SOId = docHeader.Id;
                    // ExtPrice is undiscounted: 4.50 × 3 = 13.50
                    mSODetailRow.ExtPrice = mSODetailRow.Price * aQuantity;
                    mSODetail.Add(mSODetailRow);
                }
                // logged for both new and consolidated lines
                cDebug.log_SOCreateForm("New SO Detail Created");
            }
        }

        /// <summary>
        /// returns false only when the line loop throws; with quantity tracking disabled it returns
        /// true and changes nothing
        /// </summary>
        private bool UpdateInventory()
        {
            // disable quantity tracking
            if (Settings.TestSettings.Default.DisableQtyTracking)
            {
                return true;
            }
            else
            {
                try
                {
                    InvStoreQuantity poActive = cInvStoreQuantity.getActive(finalizedHeader.Id, docHeader.InvGroupId);
                }
                catch (Exception exc)
                {
                    cDebug.log_Exception(exc);
                }

                cDebug.log_SOCreateForm("Updating Inventory");
                try
                {
                    bool SODropShip = false;
                    // a drop-ship order closes and deactivates its purchase orders and leaves
                    // on-hand and reserved quantities alone, though average-cost layers are still
                    // consumed below
                    if (cSOHeader.DropShip(finalizedHeader))
                    {
                        SODropShip = true;

                        EntityList<POHeader> mPOHeaders = new EntityList<POHeader>();
                        mPOHeaders.ReplaceRange(finalizedHeader.POHeaders);
                        foreach (POHeader mPORow in mPOHeaders)
                        {
                            mPORow.Inactive = true;
                            mPORow.Status = cPoHelper.Status_Closed;
                        }
                    }

                    foreach (SODetail pRow in mSODetail)
                    {
                        pRow.OrderCompleteDate = pRow.SOHeader.OrderCompleteDate;
                        // stock is tracked per item and inventory group
                        InvStoreQuantity invLocation = cInvStoreQuantity.getActive(pRow.ItemNum, pRow.InvGroupId);
                        if (invLocation != null)
                        {
                            if (invLocation.CompanyCode != null)
                            {
                                decimal aQty = cConvert.ToDecimal(pRow.Quantity);

                                // sub-item quantities are converted to base units: 2 cases with a
                                // multiplier of 12 become 24
                                if (pRow.Inventory.IsUOMSubItem == true)
                                    aQty = aQty * cConvert.ToDecimal(pRow.Inventory.UOMQtyMultiplyer);

                                if (SODropShip)
                                {
                                }
                                else if (docHeader.UseReserved)
                                {
                                    // reserved orders reduce reserved quantity; a non-null audit
                                    // row is kept in mInvQtyAudit
                                    InvQtyAudit auditQty = cInvStoreQuantity.Set_RsvdQty_Sub(invLocation, aQty, docHeader.DocNumFull, "SO Rsvd Qty Update");
                                    if (mInvQtyAudit == null)
                                        mInvQtyAudit = new EntityList<InvQtyAudit>();
                                    if (!cInvQtyAudit.isNullEntity(auditQty))
                                        mInvQtyAudit.Add(auditQty);
                                }
                                else
                                {
                                    if (TerminalSettings.Default.QtyUpdateStoredProc)
                                    {
                                        // the stored procedure gets a negative whole quantity; the
                                        // cast truncates, so 2.5 is sent as -2
                                        cQtyUpdate.UpdateQty(pRow.ItemNum, pRow.InvGroupId, 0 - (long)aQty, pRow.SOHeader.SoNumFull, "POS Sales Order");
                                    }
                                    else
                                    {
                                        // the audit row is created before on-hand is reduced, so
                                        // its old quantity is the stock before the sale
                                        CreateNewInvQtyAuditRecord(cConvert.ToInt64(aQty), invLocation);
                                        cInvStoreQuantity.Set_LocationOHQty_Sub(invLocation, aQty);
                                    }
                                }
                                UpdateInvAvgCostSale(cConvert.ToDecimal(aQty), invLocation);
                            }
                        }
                        else
                        {
                            // without an active quantity record only the stored-procedure path
                            // changes stock, with an empty document number; otherwise the line is
                            // skipped
                            decimal aQty = cConvert.ToDecimal(pRow.Quantity);
                            if (TerminalSettings.Default.QtyUpdateStoredProc)
                            {
                                long negQty = 0 - cConvert.ToInt64(aQty);
                                cQtyUpdate.UpdateQty(pRow.ItemNum, pRow.InvGroupId, negQty, "", "POS Sales Order");
                            }

                        }


                    }
                }
                catch (Exception exc)
                {
                    // any exception stops the remaining lines and reports failure
                    cDebug.log_SOCreateForm("Error Updating Inventory. Exception " + exc.Message);
                    return false;
                }
                return true;
            }

        }

        /// <summary>
        /// consumes cost layers for this quantity record oldest first, by RecTime
        /// </summary>
        private void UpdateInvAvgCostSale(decimal aQty, InvStoreQuantity pInvQty)
        {
            try
            {               
                
                EntityList<InvAvgCost> invAvgCosts = new EntityList<InvAvgCost>();
                RdbQuery mInvAvgCostsQuery = new RdbQuery(typeof(InvAvgCost));
                mInvAvgCostsQuery.AddClause("CompanyCode", EntityQueryOp.EQ, cCompany.CompanyCode);
                mInvAvgCostsQuery.AddClause("ItemNum", EntityQueryOp.EQ, pInvQty.ItemNum);
                mInvAvgCostsQuery.AddClause("InvStoreQtyId", EntityQueryOp.EQ, pInvQty.Id);
                mInvAvgCostsQuery.AddClause("CurQty", EntityQueryOp.GT, 0);
                // CacheOnly reads only layers already in the persistence manager cache
                invAvgCosts.ReplaceRange(mPersMgr.GetEntities<InvAvgCost>(mInvAvgCostsQuery, QueryStrategy.CacheOnly));
                invAvgCosts.ApplySort("RecTime", ListSortDirection.Ascending, false);
                if (aQty > 0)
                {
                    // layers of 5 and 10 with 7 sold: the first drops to 0, 2 remain, the second
                    // becomes 8; quantity beyond all layers is dropped, and zero or negative
                    // quantities change nothing
                    foreach (InvAvgCost pInvAvgCost in invAvgCosts)
                    {
                        if (aQty <= 0)
                        {
                            break;
                        }
                        else if (aQty > cConvert.ToDecimal(pInvAvgCost.CurQty))
                        {
                            aQty = aQty - cConvert.ToDecimal(pInvAvgCost.CurQty);
                            pInvAvgCost.CurQty = 0;
                        }
                        else
                        {
                            pInvAvgCost.CurQty = cConvert.ToDecimal(pInvAvgCost.CurQty) - aQty;
                            aQty = 0;
                            break;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                cDebug.log_SOCreateForm("Error on Update InvAvgCost. Exception: " + exc.Message);
            }
        }

        private void CreateNewInvQtyAuditRecord(long aQty, InvStoreQuantity pInvQty)
        {
            // uses the current on-hand as the old quantity, so it must run before on-hand is
            // reduced
            CreateNewInvQtyAuditRecord(aQty, pInvQty, cConvert.ToInt64(pInvQty.LocationOHQty));
        }


        private void CreateNewInvQtyAuditRecord(long aQty, InvStoreQuantity pInvQty, long oldQty)
        {
           cDebug.log_SOCreateForm("Creating New InvQtyAudit Record");
            try
            {                
                if (mInvQtyAudit == null)
                    mInvQtyAudit = new EntityList<InvQtyAudit>();
                // the audit records a decrease: 3 sold from 10 on hand is logged as old 10, change
                // -3
                long NegativeQty = 0 - aQty;
                 InvQtyAudit mInvQtyAuditRow = InvQtyAudit.Create(Form1.mPersMgr, pInvQty.Id, oldQty, NegativeQty, cCompany.CompanyCode, (long)cEmployee.EmployeeId);
                mInvQtyAuditRow.ModifiedBy = cEmployee.EmployeeId;
                mInvQtyAuditRow.Source = "POS Sales Order";
                if (docHeader != null)
                {
                    // the document number is set only when a header exists
                    string docNumFull = "SalesOrder: " + docHeader.DocNumFull;
                    mInvQtyAuditRow.DocumentNumFull = docNumFull;
                }
                mInvQtyAuditRow.LocationId = cCompany.currentWkst.LocationId;
                mInvQtyAuditRow.CreationPointId = "SO 1";
                mInvQtyAuditRow.UniqueKey = cCompany.GetUniqueKey();

               // the row is journaled, then kept in mInvQtyAudit
               cDebug.journal_QtyAudit(mPersMgr, mInvQtyAuditRow);                
                mInvQtyAudit.Add(mInvQtyAuditRow);
            }
            catch (Exception exc)
            {
                // errors are logged and not rethrown, so the caller carries on without the audit
                // row
                cDebug.log_SOCreateForm("Error creating new InvQtyAudit Record. Exception: " + exc.Message);
            }
        }

        /// <summary>
        /// saves pending changes while Form1's timer flag is stopped, writing a cache file of the
        /// changed entities
        /// </summary>
        private void SaveAllChanges()
        {
            Form1.timerControlStop = true;

            if (mPersMgr.HasChanges())
            {
                // captured before saving, while their changed state is still known, so the cache
                // file can list them
                EntityList<Entity> localEntitys = cEntity.GetChangedEntities(mPersMgr);
                xSOList.entitiesSaved = true;

                this.Cursor = Cursors.WaitCursor;
                if (mPersMgr.IsConnected)
                {
                    if (TerminalSettings.Default.isDemoVersion)
                    {
                        cPersMgr.BeginCheckpoint();
                        return;
                    }
                    else
                    {
                        try
                        {

                            // added entities go in first, then modified ones, both read before the
                            // save changes their state
                            if (TestSettings.Default.CacheAltSave)
                            {

                                changedEntities.ReplaceRange(mPersMgr.GetEntities(DataRowState.Added));
                                changedEntities.AddRange(mPersMgr.GetEntities(DataRowState.Modified));
                            }
                            // each call uses up one save attempt
                            SaveAttemptsLeft -= 1;
                            mPersMgr.DefaultSaveOptions.PersistenceOrder = cSave.FixPersistenceOrder();
                            SaveResult erroneousEntities = cSave.SaveChanges_Basic();
                            // a non-null EntitiesWithErrors marks failure; correction runs only
                            // when it holds at least one entity
                            if (erroneousEntities.EntitiesWithErrors != null)
                            {
                                cDebug.log_SOCreateForm("Error Saving SO. Exception: " + (erroneousEntities.Exception != null ? erroneousEntities.Exception.Message : ""));
                                // the cache file is written whether the save fails or succeeds
                                cSave.SaveCacheFile(localEntitys, DebugSettings.Default.SOCreateForm);
                                
                                if (erroneousEntities.EntitiesWithErrors.Count > 0)
                                {
                                    if (erroneousEntities.Exception != null)
                                    {
                                        string aMsg = erroneousEntities.Exception.ToString();
                                        cDebug.log(true, aMsg);
                                    }
                                    SaveErrorCorrect(erroneousEntities.EntitiesWithErrors);
                                }
                            }
                            else
                            {
                                cSave.SaveCacheFile(localEntitys, DebugSettings.Default.SOCreateForm);
                                cDebug.log_SOCreateForm("Save Completed Normally");
                            }
                        }
                        catch (PersistenceManagerSaveException e)
                        {
                            cDebug.log_SOCreateForm("Error Saving SO. Exception: " + e.Message);
                            string SaveError = "Save failed - This PersistenceManager is not currently connected - Reconnect before attempting to save";
                            string saveErrorText = e.SaveResult.Exception.ToString();
                            // the disconnection message gets a short notice; any other error shows
                            // its full text
                            if (e.SaveResult.Exception.Message == SaveError)
                                XtraMessageBox.Show("Exception Caught");
                            else
                                XtraMessageBox.Show("Errors saving changes to database: \n\n" + e.SaveResult.Exception.ToString());

                            // a duplicate-value error triggers a duplicate primary key check
                            // against the cache only
                            if (cRowErrorType.isValueAlreadyPresent(e.SaveResult.Exception.ToString()))
                                cPrimaryKey.CheckForDuplicatePrimaryKeys(cRowErrorType.ColumnConstrainedUnique_ID(e.SaveResult.Exception.ToString()), QueryStrategy.CacheOnly);
                            cSave.SaveCacheFile(localEntitys, DebugSettings.Default.SOCreateForm);
                        }
                    }
                }
                else
                {
                    // when not connected, changes are written to the cache file and a checkpoint
                    // begins instead of a save
                    cSave.SaveCacheFile(localEntitys, DebugSettings.Default.SOCreateForm);
                    cPersMgr.BeginCheckpoint();
                }
                this.Cursor = Cursors.Default;
            }
            Form1.timerControlStart = true;
        }
    }
}
