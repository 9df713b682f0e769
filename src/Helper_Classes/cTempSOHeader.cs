/*
 * Keeps a sales order in memory as a header with lines (DetailList) and payments (PaymentList),
 * builds it up as items and tenders are entered, and turns it into persisted SOHeader, SODetail
 * and SOPayment rows. Create_SO gets a new document number from the server. AddDetail looks up an
 * item, merges it into a matching line or prices a new one, and recalculates totals through
 * CalcTotals. AddTender prompts or charges for an amount by tender type and records it in both
 * TenderList and PaymentList. Generate_SalesOrder writes to the model, creating only rows not yet
 * linked to saved ones.
 */
namespace FrontEndV1_4.Helper_Classes
{
    using System;
    using System.Collections.Generic;
    using System.Linq;


    public class cTempSOHeader : cDocHeaderBase
    {
        #region constructor

        /// <summary>
        /// A fresh order: Id 0, address ids of 0 rather than null, no dates, and empty line and
        /// payment lists.
        /// </summary>
        public cTempSOHeader()
        {     
            this.Id = 0;
            ShipToCustomer = false;
            ShipToAddressId = new Nullable<long>(0);
            this.BillToAddressId = new Nullable<long>(0);
            this.CustTerms = string.Empty;
            this.CustNotes = string.Empty;
            this.OrderDate = null;
            this.OrderDueDate = null;
            this.RequestFill = false;
            this.FillThroughPO = false;
            this.UseReserved = false;

            this.DetailList = new List<cTempSODetail>();
            this.PaymentList = new List<cTempSOTenderItem>();

        }

        /// <summary>
        /// Loads header fields from a saved order; nullable flags read as false when null, and
        /// OrderComplete is true only when the saved value is true. Lines and payments start empty
        /// here and are not read from the header.
        /// </summary>
        public cTempSOHeader(Model.SOHeader header)
            : base(header)
        {
            this.Id = header.Id;
            this.ShipToCustomer = header.ShipToCustomer ?? false;
            this.ShipToAddressId = header.ShipToAddressId;
            this.BillToAddressId = header.BillToAddressId;
            this.CustTerms = header.CustTerms;
            this.CustNotes = header.CustNotes;
            this.OrderDate = header.OrderDate;
            this.OrderDueDate = header.OrderDueDate;
            this.RequestFill = header.RequestFill ?? false;
            this.FillThroughPO = header.FillThroughPO ?? false;
            this.UseReserved = header.UseReserved;
            this.OrderComplete = header.OrderComplete == true;

            this.TotalDeposits = header.TotalDeposits;

            this.DetailList = new List<cTempSODetail>();
            this.PaymentList = new List<cTempSOTenderItem>();

        }
        #endregion

        #region Create
        /// <summary>
        /// Asks the server, through the persistence manager, for the next document number for the
        /// company and the new header's LocationId, and marks the document as a sale. The RPC
        /// result is cast to cReceiptNum, so any other return type throws.
        /// </summary>
        public static cTempSOHeader Create_SO()
        {
            cTempSOHeader receipt = new cTempSOHeader();
            object oReceiptNum = Form1.mPersMgr.InvokeServerMethod(new IdeaBlade.Persistence.ServerRpcPersistenceDelegate(Model.SOHeader.getNextDocNum), new object[] { cCompany.CompanyCode, receipt.LocationId });
            Model.cReceiptNum receiptNum = (Model.cReceiptNum)oReceiptNum;
            receipt.DocNum = receiptNum.DocNum;

            receipt.DocType = (long)Model.DocTypes.SAL;
            return receipt;
        }
        /// <summary>
        /// Copies header fields onto a model SOHeader: a new one when finalHeader is a null entity,
        /// otherwise finalHeader itself, so a header already saved is updated rather than
        /// duplicated. Both branches copy the same fields.
        /// </summary>
        public Model.SOHeader Generate_SalesOrder()
        {
            Model.SOHeader cHeader = null;

            if (cSOHeader.isNullEntity(finalHeader))
            {
                cHeader = Model.SOHeader.Create(Form1.mPersMgr, cCompany.CompanyCode, cEmployee.EmployeeId, cCompany.currentInvGroupId, cCompany.LocationId);
                                cHeader.CreateDate = DateTime.Now;

                cHeader.SubTotal = this.SubTotal;
                cHeader.Tax = this.Tax;
                cHeader.Total = this.Total;
                cHeader.Customer = this.Customer;
                cHeader.CustomerCode = this.CustomerCode;
                cHeader.Notes1 = this.Notes1;
                cHeader.Notes2 = this.Notes2;
                cHeader.Notes3 = this.Notes3;
                cHeader.Notes4 = this.Notes4;
                cHeader.NotesLong = this.NotesLong;
                cHeader.ShipToCustomer = this.ShipToCustomer;
                cHeader.ShipToAddressId = this.ShipToAddressId;
                cHeader.BillToAddressId = this.BillToAddressId;
                cHeader.CustTerms = this.CustTerms;
                cHeader.CustNotes = this.CustNotes;
                cHeader.OrderComplete = this.OrderComplete;
                cHeader.OrderDate = this.OrderDate;
                cHeader.OrderDueDate = this.OrderDueDate;
                cHeader.RequestFill = this.RequestFill;
                cHeader.FillThroughPO = this.FillThroughPO;
             }
            else
            {
                cHeader = this.finalHeader;

                cHeader.SubTotal = this.SubTotal;
                cHeader.Tax = this.Tax;
                cHeader.Total = this.Total;
                cHeader.Customer = this.Customer;
                cHeader.CustomerCode = this.CustomerCode;
                cHeader.Notes1 = this.Notes1;
                cHeader.Notes2 = this.Notes2;
                cHeader.Notes3 = this.Notes3;
                cHeader.Notes4 = this.Notes4;
                cHeader.NotesLong = this.NotesLong;
                cHeader.ShipToCustomer = this.ShipToCustomer;
                cHeader.ShipToAddressId = this.ShipToAddressId;
                cHeader.BillToAddressId = this.BillToAddressId;
                cHeader.CustTerms = this.CustTerms;
                cHeader.CustNotes = this.CustNotes;
                cHeader.OrderComplete = this.OrderComplete;
                cHeader.OrderDate = this.OrderDate;
                cHeader.OrderDueDate = this.OrderDueDate;
                cHeader.RequestFill = this.RequestFill;
                cHeader.FillThroughPO = this.FillThroughPO;

            }

            // Only lines whose SODetail is null get a new model row; lines already linked to a
            // saved SODetail are not touched here. SOId comes from cHeader.Id, so the header is
            // chosen or created first.
            foreach (cTempSODetail x in this.DetailList)
            {
                Model.SODetail newDetail = null;
                if(x.SODetail == null)
                {

             
                    // ItemNum.Value throws if the line has no item number.
                    newDetail = Model.SODetail.Create(Form1.mPersMgr, cCompany.CompanyCode, x.ItemNum.Value, x.Quantity);
                    newDetail.SOId = cHeader.Id;
                    newDetail.QtyReceived = x.QtyReceived;
                    newDetail.QtyReturned = x.QtyReturned;
                    newDetail.QtyDue = x.QtyDue;
                    newDetail.Price = x.Price;
                    newDetail.CreateDate = DateTime.Now;
                    newDetail.ModifyDate = DateTime.Now;

                    newDetail.OrderCompleteDate = x.OrderCompleteDate;
                    newDetail.EmployeeId = x.EmployeeId;
                    newDetail.DiscAmt = x.DiscAmt;
                    newDetail.DiscPerc = x.DiscPerc;

                    newDetail.ReturnQty = x.ReturnQty;
                    newDetail.Notes = x.Notes;
                    newDetail.FlashDescription = x.FlashDescription;
                    newDetail.FlashItemNum = x.FlashItemNum;
                    newDetail.SaleCouponId = x.SaleCouponId;

                }
            }
            // Payments follow the same rule: a model SOPayment is created only for items whose
            // SOPayment is null, tied to the header by cHeader.Id.
            foreach (cTempSOTenderItem p in this.PaymentList)
            {
                Model.SOPayment newPayment = null;
                if (p.SOPayment == null)
                {
                    newPayment = Model.SOPayment.Create(Form1.mPersMgr, p.Amount, cCompany.CompanyCode, cCompany.LocationId, cHeader.Id, p.TenderId, p.TenderType, 0);
                    newPayment.PaymentDate = p.PaymentDate;
                    newPayment.CreateDate = DateTime.Now;
                    newPayment.ModifyDate = DateTime.Now;


                }

            }



            return cHeader;
        }

        #endregion

        #region Properties

        public long Id { get; set; }
        public bool ShipToCustomer { get; set; }
        public long? ShipToAddressId { get; set; }
        public long? BillToAddressId { get; set; }
        public string CustTerms { get; set; }
        public string CustNotes { get; set; }
        public bool OrderComplete { get; set; }
        public DateTime? OrderDate { get; set; }
        public DateTime? OrderDueDate { get; set; }
        public bool RequestFill { get; set; }
        public bool FillThroughPO { get; set; }
        public bool UseReserved { get; set; }
        public decimal TotalDiscounts { get; set; }
        public decimal TotalDeposits { get; set; }



        /// <summary>
        /// Saved header to update; Generate_SalesOrder creates a new one when this is a null
        /// entity.
        /// </summary>
        public Model.SOHeader finalHeader { get; set; }
        public List<cTempSODetail> DetailList { get; set; }
        public List<cTempSOTenderItem> PaymentList { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds every line's Tax by summing FindTaxAmt over all header tax items, then sets
        /// SubTotal and Tax truncated, not rounded, to two places: 12.3456 becomes 12.34. Total is
        /// SubTotalAdj() plus the truncated Tax, not SubTotal plus Tax.
        /// </summary>
        public void CalcTotals()
        {
            decimal cPreTax = 0;
            decimal cTax = 0;

            foreach (cTempSODetail iDetail in this.DetailList)
            {
                cPreTax = cPreTax + iDetail.ExtPrice;
                // Reset before summing so that repeated calls do not add a line's tax twice.
                iDetail.Tax = 0;

                foreach (cDocTaxItem cHeaderTax in this.TaxDetails)
                {
                    iDetail.Tax = iDetail.Tax + cHeaderTax.FindTaxAmt(iDetail);
                }
                cTax = cTax + iDetail.Tax;
            }

            this.SubTotal = cDecimal.Truncate(cPreTax, 2);
            this.Tax = cDecimal.Truncate(cTax, 2);
            this.Total = SubTotalAdj() + cDecimal.Truncate(Tax, 2);
        }

        /// <summary>
        /// Clears the pole display, shows each line's description and price, then the order
        /// discount.
        /// </summary>
        public void UpdatePoleDisplay()
        {
            FrontEndV1_4.SalesForms.cPoleDisplaySwitch.Clear_Full();

            foreach (cTempSODetail iDetail in this.DetailList)
            {
                FrontEndV1_4.SalesForms.cPoleDisplaySwitch.Show_DescAndPrice(iDetail);
            }

            FrontEndV1_4.SalesForms.cPoleDisplaySwitch.Show_ReceiptDiscAmt(this);
        }

        /// <summary>
        /// Adds the given quantity of the item found for mSearchSku. When the terminal's
        /// ConsolidateLikeItems setting is on, a line with the same ItemNum takes the quantity;
        /// otherwise a new line is priced and added after a stock check and any prompts. Totals are
        /// recalculated on both paths. An early return for stock, AR or prompt reasons skips both
        /// CalcTotals and the timing log.
        /// </summary>
        public void AddDetail(string mSearchSku, IdeaBlade.Persistence.QueryStrategy queryStrategy, decimal quantity, bool showError)
        {
            DateTime mStart = DateTime.Now;
            cTempSODetail mNewDetail = null;

            //Search by SKU (SearchSKU will change this.  We will search anyway)
            Model.Inventory mItem = FrontEndV1_4.Helper_Classes.cBarcode.FindInventoryItem(mSearchSku, queryStrategy);

            if (! cInventory.isNullEntity(mItem))
            {
                #region Consolidate like items
                bool consolidate = false;
                if (FrontEndV1_4.Settings.TerminalSettings.Default.ConsolidateLikeItems)
                {
                    try
                    {
                        // Find returns the first line with the same ItemNum. A merge skips the
                        // stock check, pricing and prompts below, and keeps that line's price. An
                        // exception here is logged and consolidate stays false.
                        cTempSODetail detail = DetailList.Find(x => x.ItemNum == mItem.ItemNum);

                        if (detail != null)
                        {
                            detail.Quantity = detail.Quantity + quantity;
                            consolidate = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                }
                #endregion

                #region
                if (! consolidate)
                {
                    // isQty is always false here, so GetPrice is never asked for a quantity price.
                    // priceLevel stays 0 unless there is a customer code, a loaded customer, and
                    // usePriceLevel is true.
                    bool isQty = false;
                    long priceLevel = 0;
                    if (CustomerCode != null)
                    {
                        if (!cCustomer.isNullEntity(Customer))
                        {
                            if (Customer.usePriceLevel != null && Customer.usePriceLevel == true)
                                priceLevel = cConvert.ToInt64(Customer.custPriceLevel);
                        }
                    }


                    List<cDocPackItem> packItems = new List<cDocPackItem>(); 

                    // Package items carry their component list; it is attached to the line only
                    // when it is non-empty.
                    if (mItem.IsPackage == true)
                    {
                        packItems = cDocPackItem.buildList(mItem);
                    }

                    // Stock check against the order's InvGroupId; on failure nothing is added.
                    if (!cInventory.CheckOnHand(mItem, quantity, InvGroupId))
                        return;



                    decimal priceFinal = cInventory.GetPrice(mItem, isQty, priceLevel);

                    #region Item Specific Prices
                    // AR payment items need a customer that allows on-account, and their price is
                    // replaced by the amount entered in the AR payment prompt. Declining the
                    // prompt, failing either customer rule, or any exception ends the method
                    // without adding a line.
                    if (mItem.IsARPayment == true)
                    {
                        try
                        {
                            if (CustomerCode == null)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("AR Payment requires a customer.");
                                return;
                            }

                            if (Customer.AllowOnAccount != true)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("This customer does not allow AR.");
                                return;
                            }

                            FrontEndV1_4.Prompts.cOpenAmountResult mResult = new FrontEndV1_4.Prompts.cOpenAmountResult();

                            mResult = FrontEndV1_4.Prompts.xArPaymentAmt.ShowForm(this.Customer);

                            if (mResult.Accepted)
                            {
                                priceFinal = mResult.Amount;
                            }
                            else
                                return;


                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                            return;
                        }
                    }

                    // Lotto payout items take their price from an open-amount prompt starting at
                    // 0; declining adds nothing.
                    if (mItem.IsLottoPayout == true)
                    {
                        FrontEndV1_4.Prompts.cOpenAmountResult mResult = FrontEndV1_4.Prompts.xOpenAmount.ShowForm(0, true);
                        if (mResult.Accepted)
                        {
                            priceFinal = mResult.Amount;
                        }
                        else
                            return;
                    }
                    #endregion

                    // The line's price is priceFinal, after any AR or lotto prompt has replaced
                    // the looked-up price.
                    mNewDetail = new cTempSODetail(mItem, mSearchSku, quantity, isQty, priceLevel, priceFinal);

                    if(packItems.Count > 0)
                        mNewDetail.PackItems = packItems;
                    DetailList.Add(mNewDetail);
                }

                #endregion

                this.CalcTotals();
            }
            else
            {
                if (showError)
                    DevExpress.XtraEditors.XtraMessageBox.Show("Item Not Found");
            }
            // Runs for found and not-found items alike, but not after an early return.
            cDebug.log_SalesDoc("Add Detail", mStart);
        }

        /// <summary>
        /// Gets an amount for one tender of type pTender, starting from TotalDue, and records it
        /// only if mResult.Accepted. For Loyalty, and for branches whose conditions fail, mResult
        /// stays as first constructed.
        /// </summary>
        public void AddTender(Model.TenderType pTender)
        {
            //Log
            DateTime mStart = DateTime.Now;
            string mDescription = "Receipt:" + DocNumFull;
            decimal mAmtPrompt = TotalDue;

            FrontEndV1_4.Prompts.cOpenAmountResult mResult = new FrontEndV1_4.Prompts.cOpenAmountResult();

            if (pTender.TenderType == "Cash")
            {
                if (DocType == (long)Model.DocTypes.RET)
                {
                    // Cash on a return is taken for the full amount due without a prompt.
                    mResult = new FrontEndV1_4.Prompts.cOpenAmountResult(mAmtPrompt, true);
                }
                else
                    mResult = FrontEndV1_4.Prompts.xCashAmtPrompt.ShowForm(mAmtPrompt, true);
            }
            else if (pTender.TenderType == "Credit Card")
            {
                if (FrontEndV1_4.EpsClasses.cEpsSettings.UseOnline())
                {
                    FrontEndV1_4.EpsClasses.cCardResponse mReply = null;

                    FrontEndV1_4.EpsClasses.cCardTransaction mTrans = new FrontEndV1_4.EpsClasses.cCardTransaction();

                    // Online card processing runs a return only on a return document with a
                    // negative amount due; everything else runs a sale for that amount.
                    if (DocType == (long)Model.DocTypes.RET && mAmtPrompt < 0)
                    {
                        mReply = mTrans.RunReturn(mAmtPrompt, mAmtPrompt, "", "", mDescription, DocNum);
                    }
                    else
                        mReply = mTrans.RunSale(mAmtPrompt, mDescription, DocNum);


                    // Only a reply code of "1" is accepted. A null reply is logged, and any other
                    // code leaves mResult as first constructed.
                    if (mReply == null) //we haven't heard back 
                        FrontEndV1_4.EpsClasses.cEpsLogging.WriteLogEntry("No Reply from Processor");
                    else if (mReply.Code == "1")
                    {
                        mResult = new FrontEndV1_4.Prompts.cOpenAmountResult(mReply);
                        mResult.Accepted = true;
                    }
                }
                else if (FrontEndV1_4.EpsClasses.cEpsSettings.UseOfflineCredit())
                {
                    if (FrontEndV1_4.EpsClasses.cEpsSettings.RecordOfflineCreditType())
                        mResult = FrontEndV1_4.Prompts.xCreditOfflinePrompt.ShowForm(mAmtPrompt);
                    else
                        mResult = FrontEndV1_4.Prompts.xOpenAmount.ShowForm(mAmtPrompt);
                }
            }
            else if (pTender.TenderType == "Loyalty")
            {
                // Loyalty is not accepted as payment
            }
            else if (pTender.TenderType == "AR Charge")
            {
                /*
                 * This insures we never go over the AR Limit
                 */
                if (Customer.AllowOnAccount == true)
                {
                    // The prompt is capped at what the customer can still charge, or on a return
                    // at the current on-account balance: 150.00 due with 100.00 available prompts
                    // for 100.00.
                    decimal mAvail = cCustomer.ArRemaining(this.Customer) ;

                    if (this.DocType == (long)Model.DocTypes.RET)
                        mAvail = cConvert.ToDecimal(this.Customer.onAccountBalance);

                    if (mAvail < mAmtPrompt)
                        mAmtPrompt = mAvail;

                    mResult = FrontEndV1_4.Prompts.xOpenAmount.ShowForm(mAmtPrompt);
                }
            }
            else if (pTender.TenderType == "Store Credit")
            {
                /*
                 * This insures we never go negative on the Store Credit Value
                 */
                if (InvGroup.DisallowStoreCredit != true)
                {
                    if (CustomerCode != null)
                    {
                        if (!cCustomer.isNullEntity(Customer))
                        {
                            // On sales the prompt is capped at the customer's store credit: 40.00
                            // due with 25.00 credit prompts for 25.00. Returns keep the full
                            // amount due.
                            decimal mAvail = cConvert.ToDecimal(this.Customer.StoreCredit);

                            if (mAvail < mAmtPrompt)
                                if (this.DocType != (long)Model.DocTypes.RET)
                                    mAmtPrompt = mAvail;

                            mResult = FrontEndV1_4.Prompts.xOpenAmount.ShowForm(mAmtPrompt);
                        }
                    }
                }
            }
            else
                mResult = FrontEndV1_4.Prompts.xOpenAmount.ShowForm(mAmtPrompt);

            if (mResult.Accepted)
            {
                cDebug.log_DocProcessing("Tender Accepted");

                cTempReceiptTenderItem newTender = new cTempReceiptTenderItem(pTender, mResult.Amount);

                if (pTender.TenderType == "Credit Card")
                {
                    // Card tenders take their processor fields from the prompt or reply result.
                    newTender.SetEpsFields(mResult);
                }

                if (pTender.TenderType == "Store Credit")
                {
                    try
                    {
                        // Deducts the tender from the customer's store credit in memory: 25.00
                        // credit less a 20.00 tender leaves 5.00, and a negative tender amount
                        // raises it. A failure is logged and the tender is still added.
                        decimal mStoreCred = cConvert.ToDecimal(this.Customer.StoreCredit) - newTender.Amount;
                        this.Customer.StoreCredit = mStoreCred;

                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }

                // Each accepted tender goes into TenderList and, as a cTempSOTenderItem with no
                // saved payment, into PaymentList, which Generate_SalesOrder later writes out.
                TenderList.Add(newTender);
                PaymentList.Add(new cTempSOTenderItem(pTender, newTender.Amount, this.Id));

                if (pTender.TenderType == "Credit Card")
                {
                    // Card tenders print either an itemized merchant copy or a card slip,
                    // depending on the EpsPrintItemized setting.
                    if (FrontEndV1_4.Settings.PrintingSettings.Default.EpsPrintItemized)
                        FrontEndV1_4.SalesForms.xrReceipt.PrintReceipt_MerchantCopy(this, false); // prints itemized receipt so as not to require a signature line
                    else
                        FrontEndV1_4.SalesForms.xrEpsSlip.PrintSlip(this, newTender);
                }
            }

            cDebug.log_SalesDoc("Add Tender", mStart);

        }

        /// <summary>
        /// When a positive total is overpaid, records the change as a cash tender for the negative
        /// TotalDue: TotalDue of -2.00 adds a cash tender of -2.00 to both lists. Exceptions are
        /// logged and nothing else happens.
        /// </summary>
        public void AddTender_ChangeDue()
        {
            try
            {
                if (Total > 0 && TotalDue < 0)
                {
                    Model.TenderType mTender = cTenderType.getCash();

                    cTempReceiptTenderItem newTender = new cTempReceiptTenderItem(mTender, TotalDue);
                    TenderList.Add(newTender);
                    PaymentList.Add(new cTempSOTenderItem(mTender, newTender.Amount, this.Id));
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        #endregion

    }
}
