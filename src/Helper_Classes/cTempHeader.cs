using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using Newtonsoft.Json;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.EpsClasses.EConduit;
using FrontEndV1_4.EpsClasses.Gift_Card;
using FrontEndV1_4.InvForms;
using FrontEndV1_4.LoyaltyForms;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.SalesForms;
using FrontEndV1_4.ZalvatiaClasses;
using FrontEndV1_4.Settings;
using Model;
using Model.Unmapped.Layaways;
using IdeaBlade.Persistence.Rdb;
using System.ComponentModel;

namespace FrontEndV1_4.Helper_Classes
{
    /// <summary>
    /// Members used here but not declared here, such as DocType, Customer, CustomerCode,
    /// TenderList, StaffList, TaxDetails, SubTotal, Tax, Total and TotalDue, come from
    /// cDocHeaderBase. DocType decides the save path in GenerateReceipt: 101 goes to
    /// GenerateSalesOrder, 102 goes to GenerateServiceOrder, and any other value builds a
    /// ReceiptHeader.
    /// </summary>
    public class cTempHeader : cDocHeaderBase
    {
        /// <summary>
        /// Every constructor except the parameterless one sets this. In the (ReceiptHeader, type)
        /// constructor it is the only value taken from the arguments.
        /// </summary>
        public eTempHeaderType Type;

        /// <summary>
        /// At most one of these stored headers is set by a given constructor. A null header means
        /// the matching Generate method has to create a new row, and after it does, it stores that
        /// row back here so a later call updates the row instead of creating a second one.
        /// </summary>
        public ReceiptHeader ReceiptHeader;
        public SOHeader SOHeader;
        public ServiceHeader ServiceHeader;
        public ServiceObject ServiceObject;

        /// <summary>
        /// These sales-order fields are copied from the SOHeader in its constructor and written
        /// back unchanged by GenerateSalesOrder. OrderComplete also decides AllowUpdateInventory
        /// when DocType is 101, and the service constructor reuses OrderDateStartDate and
        /// OrderDueDateEstCompleteDate for its start and estimated-complete dates.
        /// </summary>
        public long? BillToAddressId;
        public bool IsInvoice;
        public bool OrderComplete;
        public DateTime? OrderCompleteDate;
        public DateTime? OrderDateStartDate;
        public DateTime? OrderDueDateEstCompleteDate;
        public string ShipStationRefId;
        public string ShipStationTrackingNum;
        public string ShipStationUrl;
        public long? ShipToAddressId;
        public bool? ShipToCustomer;

        /// <summary>
        /// UpdateInventory_Delivery adds a delivery note to this list, and GenerateReceipt adds the
        /// whole list to the returned entities on every DocType path, so a note is saved together
        /// with the document that produced it.
        /// </summary>
        public List<DocComment> DocComments = new List<DocComment>();

        //Price Override
        private long pricelevel;
        /// <summary>
        /// pricelevel holds a manual price-level override, and 0 means no override, so the
        /// PriceLevel getter then falls back to the customer. The PriceLevel setter raises
        /// pricelevelChanged when the value changes, and CalcTotals reads the flag to reprice every
        /// line and then clears it.
        /// </summary>
        private bool pricelevelChanged;

        private DateTime _lastCheckStatus;

        /// <summary>
        /// Only the layaway constructor sets this.
        /// </summary>
        private LayawayContract LayawayContract;
        /// <summary>
        /// RemoveTender and AddTender query this only when a card processor returns no reply.
        /// </summary>
        private cEConduit eConduit = new cEConduit();

        /// <summary>
        /// This constructor calls no header-based base constructor. The static receipt-number
        /// methods create an instance this way only to read LocationId.
        /// </summary>
        public cTempHeader()
        {
            ReceiptHeader = null;
            OrderComplete = false;
            OrderCompleteDate = null;
            OrderDueDateEstCompleteDate = null;
            ShipStationRefId = "";
            ShipStationTrackingNum = "";
            ShipStationUrl = "";

            StaffList = new List<cDocStaffItem>();
            DetailList = new List<cTempReceiptDetail>();
            pricelevelChanged = false;
        }

        /// <summary>
        /// Only Type is taken from the arguments. ReceiptHeader stays null, so GenerateReceipt will
        /// create a new header for this document.
        /// </summary>
        public cTempHeader(ReceiptHeader rh, eTempHeaderType type)
        {
            ReceiptHeader = null;
            OrderComplete = false;
            OrderCompleteDate = null;
            OrderDueDateEstCompleteDate = null;
            ShipStationRefId = "";
            ShipStationTrackingNum = "";
            ShipStationUrl = "";

            StaffList = new List<cDocStaffItem>();
            DetailList = new List<cTempReceiptDetail>();
            pricelevelChanged = false;
            Type = type;
        }

        /// <summary>
        /// The base constructor receives the receipt first. Then each stored ReceiptDetail is
        /// wrapped as a cTempReceiptDetail, and the wrapper keeps a link to its row so
        /// GenerateReceipt updates that row instead of creating a new one.
        /// </summary>
        public cTempHeader(ReceiptHeader pHeader)
            : base(pHeader)
        {
            ReceiptHeader = pHeader;
            OrderComplete = false;
            OrderCompleteDate = null;
            OrderDueDateEstCompleteDate = null;
            ShipStationRefId = "";
            ShipStationTrackingNum = "";
            ShipStationUrl = "";

            ReceiptDiscAmt = pHeader.ReceiptDiscAmt;
            SaleCouponId = pHeader.SaleCouponId;
            DetailList = new List<cTempReceiptDetail>();

            // The detail rows go through an EntityList, filled by ReplaceRange from
            // cReceiptDetail.getList, and are then read from it one by one.
            EntityList<ReceiptDetail> list = new EntityList<ReceiptDetail>();
            list.ReplaceRange(cReceiptDetail.getList(pHeader));
            foreach (ReceiptDetail aItem in list)
            {
                DetailList.Add(new cTempReceiptDetail(aItem));
            }

            // The receipt's staff rows are added only while StaffList is still empty, so rows that
            // the base constructor may already have put there are not added a second time.
            if (StaffList.Count == 0)
            {
                foreach (ReceiptStaff aItem in pHeader.ReceiptStaffs)
                {
                    StaffList.Add(new cDocStaffItem(aItem));
                }
            }

            pricelevelChanged = false;
            Type = eTempHeaderType.Receipt;
        }

        /// <summary>
        /// Loads a stored sales order. Header fields are copied one by one, and each SODetail and
        /// SOPayment is wrapped so GenerateSalesOrder can update those rows later.
        /// </summary>
        public cTempHeader(SOHeader pHeader)
            : base(pHeader)
        {
            SOHeader = pHeader;
            CompanyLocation = pHeader.CompanyLocation;
            OrderComplete = cConvert.ToBool(pHeader.OrderComplete);
            OrderCompleteDate = pHeader.OrderCompleteDate;
            OrderDueDateEstCompleteDate = pHeader.OrderDueDate;
            ShipStationRefId = pHeader.ShipStationRefId;
            ShipStationTrackingNum = pHeader.ShipStationTrackingNum;
            ShipStationUrl = pHeader.ShipStationUrl;
            ShipToCustomer = pHeader.ShipToCustomer;
            ShipToAddressId = pHeader.ShipToAddressId;
            BillToAddressId = pHeader.BillToAddressId;
            CustNotes = pHeader.CustNotes;
            CustTerms = pHeader.CustTerms;

            // An order without an SONum gets the next number for its location through the
            // passthrough query.
            DocNum = pHeader.SONum ?? cSOHeader.GetNextDocNum_passthru(pHeader.LocationId);
            DetailList = new List<cTempReceiptDetail>();
            TenderList = new List<cTempReceiptTenderItem>();

            // When online, payments are read from the data source first, so deposits recorded on
            // another terminal are picked up. Offline, the Normal strategy is used. Detail lines
            // use cSODetail's default strategy.
            IdeaBlade.Persistence.QueryStrategy strategy = IdeaBlade.Persistence.QueryStrategy.Normal;
            if (cPersMgr.IsOnline())
                strategy = IdeaBlade.Persistence.QueryStrategy.DataSourceThenCache;

            // Details are loaded before tenders, and both lists are new here, so any lines the
            // base constructor set up are replaced.
            DetailList.AddRange(cSODetail.getList(pHeader).Select(x => new cTempReceiptDetail(x)));
            TenderList.AddRange(cSOPayment.getList(pHeader, strategy).Select(x => new cTempReceiptTenderItem(x)));

            pricelevelChanged = false;
            Type = eTempHeaderType.SalesOrder;
        }

        /// <summary>
        /// Loads a stored service order. Nullable flags on the header become false, and a null
        /// PriorityLevel becomes 0.
        /// </summary>
        public cTempHeader(ServiceHeader pHeader)
            : base(pHeader)
        {
            ServiceHeader = pHeader;
            ServiceObject = pHeader.ServiceObject;
            CompanyLocation = pHeader.CompanyLocation;
            ModifyDate = pHeader.ModifyDate;
            OrderDateStartDate = pHeader.StartDate;
            OrderDueDateEstCompleteDate = pHeader.EstCompleteDate;
            ShipStationRefId = "";
            ShipStationTrackingNum = "";
            ShipStationUrl = "";

            DocNum = pHeader.ServiceNum ?? cServiceHeader.GetNextDocNum(pHeader.LocationId);
            CompleteDate = pHeader.CompleteDate;

            // Each of these coalesces a nullable column: a header with IsComplete null loads as
            // not complete, and one with PriorityLevel null loads as priority 0.
            IsComplete = pHeader.IsComplete ?? false;
            ServiceObjectId = pHeader.ServiceObjectId;
            TechnicianCode = pHeader.TechnicianCode;
            Status = pHeader.Status;
            PriorityLevel = pHeader.PriorityLevel ?? 0;
            IsTaxInclusive = pHeader.IsTaxInclusive ?? false;
            IsVoided = pHeader.IsVoided ?? false;
            StatusModifyDate = pHeader.StatusModifyDate;
            IsPOGenerated = pHeader.IsPoGenerated ?? false;

            DetailList = new List<cTempReceiptDetail>();
            TenderList = new List<cTempReceiptTenderItem>();

            // Parts (ServiceDetails) are added first and labor (ServiceWorks) after them, so labor
            // lines always follow part lines here. GenerateServiceOrder tells them apart again by
            // each line's IsLabor.
            DetailList.AddRange(pHeader.ServiceDetails.Select(x => new cTempReceiptDetail(x)));
            DetailList.AddRange(pHeader.ServiceWorks.Select(x => new cTempReceiptDetail(x)));
            TenderList.AddRange(pHeader.ServiceTenders.Select(x => new cTempReceiptTenderItem(x)));

            Type = eTempHeaderType.ServiceOrder;

            // pHeader.ServiceObject is read without a null check, so the service header must have
            // a service object attached.
            ItemDescriptor1 = pHeader.ServiceObject.ItemDescriptor1;
            ItemDescriptor2 = pHeader.ServiceObject.ItemDescriptor2;
            ItemDescriptor3 = pHeader.ServiceObject.ItemDescriptor3;
            ItemDescriptor4 = pHeader.ServiceObject.ItemDescriptor4;
            ItemDescriptor5 = pHeader.ServiceObject.ItemDescriptor5;
        }

        /// <summary>
        /// Builds a one-line display document for a single layaway payment: one detail line
        /// describing the contract and the tenders used for this payment. The location comes from
        /// the contract's Location_Id.
        /// </summary>
        public cTempHeader(LayawayContract layawayContract, LayawayInventory layawayInventory, LayawayPayment layawayPayment)
        {
            LayawayContract = layawayContract;

            CompanyLocation = cCompanyAddress.getSingle(Form1.mPersMgr, layawayContract.Location_Id);

            ModifyDate = layawayPayment.PaymentDate;
            DocNum = layawayContract.SequenceNumber;
            IsComplete = layawayContract.PaidOff;
            // Completed is checked before PaidOff. A contract that is both completed and paid off
            // shows "Complete", one that is paid off but not completed shows the pending-pickup
            // text, and anything else shows the balance-remaining text.
            Status = layawayContract.Completed ? "Complete" : layawayContract.PaidOff ? "PAID FOR PENDING PICKUP" : "CURRENT ON PAYMENTS;BALANCE REMAINING";
            isTaxInclusive = true;
            IsPOGenerated = false;

            DetailList = new List<cTempReceiptDetail>();
            TenderList = new List<cTempReceiptTenderItem>();

            // ADD ONLY OF ONE DETAIL LINE DESCRIBING THE LAY AWAY
            Inventory oItem = cInventory.getSingle(layawayInventory.ItemNum);
            // The detail line is built from the contract, the layaway item, the payment, the
            // looked-up inventory row and the current user, so its amounts come from
            // cTempReceiptDetail's layaway constructor and not from GetPrice.
            DetailList.Add(new cTempReceiptDetail(layawayContract, layawayInventory, layawayPayment, oItem, cEmployee.currentUser));

            // AND THEN BUILD A TENDER LINE ITEM
            List<LayawayTenderLineItem> tenderLines = JsonConvert.DeserializeObject<List<LayawayTenderLineItem>>(layawayPayment.PaymentTypes);
            // PaymentTypes holds a JSON array of tender lines, and each deserialized entry becomes
            // one tender item.
            TenderList.AddRange(tenderLines.Select(x => new cTempReceiptTenderItem(x)));

            Type = eTempHeaderType.LayawayPayment;
        }

        /// <summary>
        /// The customer's own flag decides first: a null DisableCash allows cash, and otherwise
        /// cash is allowed only when DisableCash is false. So a customer with DisableCash true gets
        /// false whatever the inventory group says. Only when there is no customer, or reading the
        /// flag throws, does the inventory-group setting decide.
        /// </summary>
        public bool AllowCash
        {
            get
            {
                if (CustomerCode != null && !cCustomer.isNullEntity(Customer))
                {
                    if (Customer.DisableCash == null)
                        return true;

                    try
                    {
                        return Customer.DisableCash == false;
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                        //Don't return on error, try to use invgroup setting
                    }
                }
                //Split next two functions in anticipation of a setting for no returns.
                if (DocType == 1)
                {
                    // When DocType is 1, cash depends on DisallowCashReturn instead of AllowCash,
                    // and failing to read that setting disallows cash. On the other path a failed
                    // read allows cash.
                    try
                    {
                        if (cCompany.currentInvGroup.DisallowCashReturn == true)
                            return false;
                        else
                            return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    try
                    {
                        // With no explicit group setting, cash is allowed.
                        return cCompany.currentInvGroup.AllowCash ?? true;
                    }
                    catch
                    {
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same rule as AllowCash, with the customer's DisableCheck deciding first, but
        /// there is no DocType split here: the group's AllowCheck decides, null or a failed read
        /// allows checks.
        /// </summary>
        public bool AllowCheck
        {
            get
            {
                if (CustomerCode != null && !cCustomer.isNullEntity(Customer))
                {
                    if (Customer.DisableCheck == null)
                        return true;

                    try
                    {
                        return Customer.DisableCheck == false;
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                        //Don't return on error, try to use invgroup setting
                    }
                }
                try
                {
                    return cCompany.currentInvGroup.AllowCheck ?? true;
                }
                catch
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Follows the same rule as AllowCash, using DisableCreditCard for the customer and
        /// DisallowCreditReturn or AllowCredit for the group. When DocType is 1 and the setting
        /// cannot be read, credit is refused.
        /// </summary>
        public bool AllowCredit
        {
            get
            {
                if (CustomerCode != null && !cCustomer.isNullEntity(Customer))
                {
                    if (Customer.DisableCreditCard == null)
                        return true;

                    try
                    {
                        return Customer.DisableCreditCard == false;
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                        //Don't return on error, try to use invgroup setting
                    }
                }
                if (DocType == 1)
                {
                    try
                    {
                        if (cCompany.currentInvGroup.DisallowCreditReturn == true)
                            return false;
                        else
                            return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    try
                    {
                        return cCompany.currentInvGroup.AllowCredit ?? true;
                    }
                    catch
                    {
                        return true;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same rule as AllowCheck, using DisableGiftCard and the group's
        /// AllowGiftCard, with null or a failed read allowing gift cards.
        /// </summary>
        public bool AllowGiftCard
        {
            get
            {
                if (CustomerCode != null && !cCustomer.isNullEntity(Customer))
                {
                    if (Customer.DisableGiftCard == null)
                        return true;

                    try
                    {
                        return Customer.DisableGiftCard == false;
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                        //Don't return on error, try to use invgroup setting
                    }
                }
                try
                {
                    return cCompany.currentInvGroup.AllowGiftCard ?? true;
                }
                catch
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// There is no group fallback here. On-account is allowed only for a loaded customer whose
        /// AllowOnAccount converts to true, and a document with no customer always gets false.
        /// </summary>
        public bool AllowOnAccount
        {
            get
            {
                if (CustomerCode != null && !cCustomer.isNullEntity(Customer))
                {
                    if (!cCustomer.isNullEntity(Customer))
                    {
                        return cConvert.ToBool(Customer.AllowOnAccount);
                     }
                }
                return false;
            }
        }

        /// <summary>
        /// Customer flags are not checked. When DocType is 1 the inventory group's
        /// DisallowStoreCredit decides; otherwise the company's AllowStoreCredit decides, with null
        /// meaning allowed. Unlike the other Allow properties, a failed read refuses store credit
        /// on both paths.
        /// </summary>
        public bool AllowStoreCredit
        {
            get
            {
                if (DocType == 1)
                {
                    try
                    {
                        if (cCompany.currentInvGroup.DisallowStoreCredit == true)
                            return false;
                        else
                            return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
                else
                {
                    try
                    {
                        return cCompany.aCurrentCompany.AllowStoreCredit ?? true;
                    }
                    catch
                    {
                        return false;
                    }
                }
               
            }
        }

        /// <summary>
        /// True only when DocType is 0.
        /// </summary>
        public bool AllowOverpay
        {
            get
            {
                if (DocType == 0)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// UpdateInventory reads this. DocTypes 0 and 1 always post stock, 101 posts only once
        /// OrderComplete is set, 102 posts only once IsComplete is set, and any other DocType posts
        /// nothing.
        /// </summary>
        public bool AllowUpdateInventory
        {
            get
            {
                if (DocType == 0) return true;
                else if (DocType == 1) return true;
                else if (DocType == 101) return OrderComplete;
                else if (DocType == 102) return IsComplete;
                else return false;
            }
        }

        /// <summary>
        /// Adds the header discount to every line's DiscAmt. For example, a header discount of 5
        /// with lines discounted 1 and 2 gives 8.
        /// </summary>
        public decimal TotalDiscounts
        {
            get
            {
                decimal result = cConvert.ToDecimal(ReceiptDiscAmt);

                foreach (cTempReceiptDetail detail in DetailList)
                {
                    decimal amt = cConvert.ToDecimal(detail.DiscAmt);
                    result += amt;
                }
                return result;
            }
        }

        /// <summary>
        /// Change is reported as the negative TotalDue itself, and only when Total is positive.
        /// With Total 18.50 and TotalDue -1.50 the result is -1.50, while a document with Total 0
        /// or below reports 0 even when TotalDue is negative.
        /// </summary>
        public decimal ChangeDue
        {
            get
            {
                decimal result;

                result = 0.0M;

                if (Total > 0 & TotalDue < 0)
                    result = TotalDue;

                return result;
            }
        }

        /// <summary>
        /// The service constructor fills the properties from here down to IsPOGenerated, and
        /// GenerateServiceOrder copies them onto the ServiceHeader. The layaway constructor reuses
        /// ModifyDate, IsComplete and Status for its payment date and contract state.
        /// </summary>
        public DateTime? ModifyDate { get; set; }

        public DateTime? CompleteDate { get; set; }

        public bool IsComplete { get; set; }

        public long? ServiceObjectId { get; set; }

        public long? TechnicianCode { get; set; }

        public string Status { get; set; }

        public int PriorityLevel { get; set; }

        public bool IsTaxInclusive { get; set; }

        public bool IsVoided { get; set; }

        public DateTime? StatusModifyDate { get; set; }

        public bool IsPOGenerated { get; set; }

        

        /// <summary>
        /// These describe the serviced object. The service constructor copies them from the
        /// ServiceObject, and GenerateServiceOrder creates a new ServiceObject from them when none
        /// is attached and at least one descriptor is non-empty.
        /// </summary>
        public string ItemDescriptor1 { get; set; }
        public string ItemDescriptor2 { get; set; }
        public string ItemDescriptor3 { get; set; }
        public string ItemDescriptor4 { get; set; }
        public string ItemDescriptor5 { get; set; }

        /// <summary>
        /// Each constructor except the parameterless one assigns a new list here, and every total,
        /// promo, tender and save routine in the class works over this list in order.
        /// </summary>
        public List<cTempReceiptDetail> DetailList { get; set; }

        /// <summary>
        /// Adds a return line priced at the original sale's Price. OrigRecDetId links it to the
        /// original row, so GenerateReceipt can raise that row's ReturnQty and set ReturnDetailId.
        /// CalcTotals is not called, so the caller has to recalculate.
        /// </summary>
        public void AddDetail(ReceiptDetail returnDetail, decimal returnQty)
        {
            DateTime docStart = DateTime.Now;
            cTempReceiptDetail detail = null;

            decimal origPrice = cConvert.ToDecimal(returnDetail.Price);

            // The line is built from the original row's Inventory and Barcode with weighing off,
            // price level 0 and the original price, so current price levels and promotions do not
            // affect a return.
            detail = new cTempReceiptDetail(returnDetail.Inventory, returnDetail.Barcode, returnQty, false, 0, origPrice);
            detail.FlashItemDescription = "";
            detail.FlashItemNum = "";
            detail.OrigRecDetId = returnDetail.Id;

            DetailList.Add(detail);
            cDebug.log_SalesDoc("Add Return Detail", docStart);
        }

        /// <summary>
        /// Looks up a SKU or barcode and adds it as a line. Style items, blocked items, stock
        /// limits, serial numbers, open-amount items and flash items can each stop the add, and
        /// each of those stops returns without adding anything.
        /// </summary>
        public void AddDetail(string mSearchSku, QueryStrategy queryStrategy, decimal quantity, bool showError, long? employeeId = null)
        {
            DateTime docStart = DateTime.Now;

            // A null, empty or whitespace-only SKU returns before any lookup and before the timing
            // log.
            if (mSearchSku == null)
                return;

            if (mSearchSku == "")
                return;

            if (mSearchSku.Trim() == "")
                return;

            cTempReceiptDetail detail = null;
            // Barcode lookup comes first. If that finds nothing and the description-search setting
            // is on, a description search runs, and the SKU is replaced with the found item's Sku
            // so the new line records the real SKU instead of the typed text.
            Inventory aItem = cBarcode.FindInventoryItem(mSearchSku, queryStrategy);

            if (cInventory.isNullEntity(aItem) && TestSettings.Default.SalesScreenSearchDescription)
            {
                aItem = xInvSelectListSingle.SearchDescription(mSearchSku, 0);
                if (aItem != null)
                    mSearchSku = aItem.Sku;
            }                

            if (!cInventory.isNullEntity(aItem))
            {
                // A style main item is never added itself. The style picker returns the chosen
                // variants, and each one with a nonzero quantity is added through a recursive call
                // with Normal strategy and no error popups, each recursive add calculating its own
                // totals. After this block, items not allowed for the current DocType (sales order
                // 101, service order 102, or AllowSales for 0 and 1) return silently.
                if (aItem.IsStyleMainItem == true)
                {
                    List<cInvSelect> Styles = new List<cInvSelect>();
                    Styles.AddRange(xSalesStyleItem.ShowFormList(cPersMgr.mPersMgr, aItem, true));

                    foreach (cInvSelect aStyle in Styles)
                    {
                        decimal sQty = aStyle.Qty;
                        if (sQty != 0)
                            AddDetail(aStyle.Sku, QueryStrategy.Normal, sQty, false);
                    }
                    return;
                }
                else if (DocType == 101 && aItem.AllowSalesOrder == false)
                    return;
                else if (DocType == 102 && aItem.AllowServiceOrder == false)
                    return;
                else if (DocType == 0 && aItem.AllowSales == false)
                    return;
                else if (DocType == 1 && aItem.AllowSales == false)
                    return;

                bool consolidated = false;

                // The prompt result starts with isContinue true, so non-flash items go ahead. A
                // flash item goes through the flash prompt, where the user can cancel, and its
                // price, cost and descriptions come from that prompt.
                cFlashItemPromptResult flashResult = new cFlashItemPromptResult() { isContinue = true };
                if (aItem.IsFlashItem == true)
                {
                    flashResult = xFlashItemPrompt.ShowForm(aItem.Sku, aItem.Description, aItem.Sku, cConvert.ToDecimal(aItem.Price), cConvert.ToDecimal(aItem.Cost));
                }


                if (flashResult.isContinue)
                {
                    // With selling below on hand turned off, the new quantity is clamped to what
                    // is left. For example, with 5 on hand, 3 already on this document and 4
                    // scanned, the quantity becomes 2; with 5 already on the document the
                    // remaining 0 aborts the add, showing a message only when showError is set.
                    if (!TerminalSettings.Default.AllowSellBelowOnHand && aItem.IsFlashItem != true)
                    {
                        decimal tQty = DetailList.Where(x => x.ItemNum == aItem.ItemNum).Sum(x => x.Quantity);

                        long iCode = aItem.ItemNum;
                        decimal? ohQty = decimal.Zero;
                        decimal ohQtyNN = 0;

                        // This text is passed to the passthrough query as the on-hand expression.
                        // With OnHandExcludeRsvd set, reserved quantity, treated as 0 when null,
                        // is subtracted from location stock.
                        string onHandQty = "LocationOHQty";
                        if (TerminalSettings.Default.OnHandExcludeRsvd)
                            onHandQty = "LocationOHQty - ISNULL(RsvdQty, 0)";

                        Dictionary<long, decimal?> ohDict = cInvStoreQuantity.getOnHand_passthru(cPersMgr.mPersMgr, cCompany.currentInvGroupId, onHandQty, iCode);
                        if (ohDict.ContainsKey(iCode))
                            ohQty = ohDict[iCode];

                        // An item missing from the on-hand result counts as 0 on hand, so any
                        // quantity above what is already on the document is refused.
                        ohQtyNN = ohQty ?? 0;

                        decimal rQty = quantity + tQty;
                        if (rQty > ohQtyNN)
                        {
                            decimal dQty = ohQtyNN - tQty;
                            quantity = dQty;
                            if (dQty <= 0)
                            {
                                if (showError)
                                {
                                    XtraMessageBox.Show("Not Enough Quantity On Hand.");
                                }
                                return;
                            }
                        }
                    }

                    // A unit-of-measure item lets the user pick a sub-item. If the user picks one,
                    // the sub-item and its SKU replace the scanned item for the rest of the add;
                    // cancelling keeps the original item.
                    if (aItem.UseUOMPrompt == true)
                    {
                        Inventory uItem = xUOMSubItemSelectPrompt.ShowForm(cPersMgr.mPersMgr, aItem);
                        if (uItem != null)
                        {
                            mSearchSku = uItem.Sku;
                            aItem = uItem;
                        }
                    }

                    // With consolidation on, the first line with the same ItemNum that allows
                    // consolidation just gets the extra quantity. That path skips the on-hand
                    // check, serial numbers, pricing and customer discount below. If the search
                    // throws, it is logged and a new line is added instead.
                    if (TerminalSettings.Default.ConsolidateLikeItems)
                    {
                        Predicate<cTempReceiptDetail> predicate = delegate(cTempReceiptDetail pData)
                        {
                            if (!pData.canConsolidate)
                                return false;
                            return pData.ItemNum == aItem.ItemNum;
                        };

                        try
                        {
                            cTempReceiptDetail preExistingDetail = DetailList.Find(predicate);
                            if (preExistingDetail != null)
                            {
                                if (preExistingDetail.canConsolidate)
                                {
                                    preExistingDetail.Quantity += quantity;
                                    consolidated = true;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }

                    if (!consolidated)
                    {
                        // Weighing is always off on this path. The price level comes from the
                        // PriceLevel property, meaning the manual override if one is set and
                        // otherwise the customer's level.
                        bool isWeighedItem = false;
                        long priceLevel = PriceLevel;

                        List<cDocPackItem> packItems = new List<cDocPackItem>();
                        // A package line carries its component list so GenerateReceipt can write
                        // ReceiptPackItem rows. cInventory.CheckOnHand then has the final say and
                        // can stop the add even after the clamp above.
                        if (aItem.IsPackage == true)
                        {
                            packItems = cDocPackItem.buildList(aItem);
                        }

                        //Checking QOH
                        //Issues with packages and flash items.
                        if (!cInventory.CheckOnHand(aItem, quantity, InvGroupId))
                            return;

                        // Serial numbers are asked for only when DocType is 0. A missing
                        // store-quantity row or an empty selection aborts the add; for other
                        // DocTypes the line gets no serial numbers.
                        EntityList<InvSN> validSNs = new EntityList<InvSN>();
                        if (aItem.EnforceSN == true)
                        {
                            EntityList<InvSN> recSNs = new EntityList<InvSN>();
                            if (DocType == 0)
                            {
                                InvStoreQuantity qItem = cInvStoreQuantity.getSingleByItemNum(aItem.ItemNum);
                                if (!cInvStoreQuantity.isNullEntity(qItem))
                                {
                                    recSNs.ReplaceRange(xSalesSNForm.ShowForm2(qItem, quantity, DocType));

                                    if (recSNs.Count > 0)
                                    {
                                        foreach (InvSN sn in recSNs)
                                        {
                                            // Each chosen serial is detached from any earlier
                                            // receipt line here, and GenerateReceipt later points
                                            // it at the new ReceiptDetail's Id.
                                            sn.ReceiptDetailId = null;
                                        }
                                        validSNs.AddRange(recSNs);
                                    }
                                    else
                                    {
                                        //SN list is empty need to abort item process.
                                        return;
                                    }
                                }
                                else
                                    return;
                            }
                        }

                        // The catalog price can be replaced later in this method, in this order:
                        // by the AR payment amount, by a lotto payout amount, and finally by the
                        // flash prompt's price, so for a flash item the flash price wins.
                        decimal price = cInventory.GetPrice(aItem, isWeighedItem, priceLevel);

                        // An AR payment needs a customer whose AllowOnAccount is true, and its
                        // price is whatever amount the user accepts in the AR prompt. Any missing
                        // condition, a cancel or an exception aborts the add.
                        if (aItem.IsARPayment == true)
                        {
                            try
                            {
                                if (CustomerCode == null)
                                {
                                    XtraMessageBox.Show("AR Payment requires a customer.");
                                    return;
                                }
                                if (Customer.AllowOnAccount != true)
                                {
                                    XtraMessageBox.Show("This customer does not allow AR.");
                                    return;
                                }

                                cOpenAmountResult result = xArPaymentAmt.ShowForm(Customer);
                                if (result.Accepted)
                                    price = result.Amount;
                                else
                                    return;
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                                return;
                            }
                        }

                        // A lotto payout takes its price from an open-amount prompt started at 0,
                        // and cancelling the prompt aborts the add.
                        if (aItem.IsLottoPayout == true)
                        {
                            
                            cOpenAmountResult result = xOpenAmount.ShowForm(0, true);
                            if (result.Accepted)
                                price = result.Amount;
                            else
                                return;
                        }

                        if (aItem.IsFlashItem == true)
                            price = flashResult.Price;

                        // The line is built with the possibly replaced SKU, the clamped quantity
                        // and the final price. A non-null employeeId then marks the line with that
                        // employee.
                        detail = new cTempReceiptDetail(aItem, mSearchSku, quantity, isWeighedItem, priceLevel, price);

                        if (employeeId != null)
                            detail.EmployeeId = employeeId;

                        detail.FlashItemDescription = flashResult.Description;
                        detail.FlashItemNum = flashResult.Description2;

                        // Non-empty flash descriptions replace the line's Description and Barcode,
                        // so a flash line shows the text entered in the prompt.
                        if (flashResult.Description != "")
                            detail.Description = flashResult.Description;
                        if (flashResult.Description2 != "")
                            detail.Barcode = flashResult.Description2;

                        detail.SnList.ReplaceRange(validSNs);

                        if (aItem.IsFlashItem == true)
                            detail.FlashCost = flashResult.Cost;

                        if (packItems.Count > 0)
                            detail.PackItems = packItems;

                        //Automatic customer discount
                        if (CustomerCode != null && !cCustomer.isNullEntity(Customer))
                        {
                            // Applies an automatic customer discount. A global discount only
                            // raises a line's percentage, never lowers it, and it prices from
                            // OrigPrice: at 15% a 20.00 item becomes 17.00. AR payment lines are
                            // skipped, and an exception is logged while the line is still added.
                            try
                            {
                                if (Customer.IsGlobalDisc == true)
                                {
                                    decimal gDiscPerc = cConvert.ToDecimal(Customer.globalDiscPerc);
                                    if (!detail.IsArPayment && detail.DiscPerc < gDiscPerc)
                                    {
                                        detail.DiscPerc = gDiscPerc;
                                        decimal gDiscAmt = detail.OrigPrice * (gDiscPerc / 100);
                                        detail.Price = detail.OrigPrice - gDiscAmt;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                cDebug.log_Exception(ex);
                            }
                        }

                        DetailList.Add(detail);
                    }
                }
                // Totals are recalculated whenever an item was found, including when the flash
                // prompt was cancelled or the line was merged.
                CalcTotals();
            }
            else if (DocType == 102)
            {
                // Only for DocType 102, a SKU with no inventory match is looked up as a service
                // item before "Item Not Found" is shown.
                Model.ServiceItem sItem = cServiceItem.getItem(mSearchSku);
                if (sItem != null)
                {
                    AddServiceDetail(sItem, quantity, showError);
                }
                else if(showError)
                {
                    if (TerminalSettings.Default.BeepItemNotFound) cProgram.Beep();
                    XtraMessageBox.Show("Item Not Found");
                }
            }
            else if (showError)
            {
                if (TerminalSettings.Default.BeepItemNotFound) cProgram.Beep();
                XtraMessageBox.Show("Item Not Found");
            }
            // The timing entry is logged only on paths that reach the end of the method; the early
            // returns above skip it.
            cDebug.log_SalesDoc("Add Detail", docStart);
        }

        /// <summary>
        /// Adds a service item as a line, or, with consolidation on, adds one to the first line
        /// whose Barcode equals the item's ServiceNum and that allows consolidation. A null-entity
        /// item shows "Item Not Found" only when showError is set.
        /// </summary>
        public void AddServiceDetail(ServiceItem aItem, decimal quantity, bool showError)
        {
            DateTime docStart = DateTime.Now;
            cTempReceiptDetail detail = null;
            if (!aItem.IsNullEntity)
            {
                bool consolidated = false;

                if (TerminalSettings.Default.ConsolidateLikeItems)
                {
                    try
                    {
                        cTempReceiptDetail preExistingDetail = DetailList.FirstOrDefault(x => x.Barcode == aItem.ServiceNum && x.canConsolidate);
                        if (preExistingDetail != null)
                        {
                            if (preExistingDetail.canConsolidate)
                            {
                                preExistingDetail.Quantity += 1;
                                consolidated = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }

                // A new service line takes its values from cTempReceiptDetail's service-item
                // constructor, and CalcTotals runs after either the merge or the add.
                if (!consolidated)
                {
                    decimal prc = aItem.PriceEstimate ?? 0;

                    detail = new cTempReceiptDetail(aItem);
                    DetailList.Add(detail);
                }

                CalcTotals();
            }
            else if (showError)
            {
                XtraMessageBox.Show("Item Not Found");
            }
            cDebug.log_SalesDoc("Add Service Detail", docStart);
        }

        /// <summary>
        /// Adds one unit for a coupon. If a line already has this coupon and barcode, another unit
        /// of that line's item is added, by merging or as a new line with stock and serial checks.
        /// Otherwise a copy of the given detail is appended with the coupon id.
        /// </summary>
        public void AddDetail(cTempReceiptDetail detail, long saleCouponId)
        {
            DateTime docStart = DateTime.Now;
            cTempReceiptDetail otherDetail = null;
            // Looks for a line already carrying this coupon with the same barcode, which decides
            // between adding another unit and copying the supplied detail.
            cTempReceiptDetail otherCoupon = DetailList.FirstOrDefault(x => x.SaleCouponId == saleCouponId && x.Barcode == detail.Barcode);
            if (otherCoupon != null)
            {
                bool consolidated = false;

                //consolidate with a like item
                //check we want to consolidate items
                if (TerminalSettings.Default.ConsolidateLikeItems)
                {
                    // Merging goes by the found line's ItemNum, not by the supplied detail, and a
                    // merge adds exactly one unit.
                    Predicate<cTempReceiptDetail> predicate = delegate(cTempReceiptDetail pData)
                    {
                        if (!pData.canConsolidate)
                            return false;
                        return pData.ItemNum == otherCoupon.ItemNum;
                    };

                    try
                    {
                        cTempReceiptDetail preExistingDetail = DetailList.Find(predicate);
                        if (preExistingDetail != null)
                        {
                            if (preExistingDetail.canConsolidate)
                            {
                                preExistingDetail.Quantity += 1;
                                consolidated = true;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }

                if (!consolidated)
                {
                    //WEIGHED ITEMS
                    bool isWeighedItem = false;

                    //Pricelevel Stuff
                    long priceLevel = PriceLevel;

                    // The new unit repeats the main AddDetail rules on a smaller scale: package
                    // components, the CheckOnHand gate for quantity 1, and serial selection when
                    // DocType is 0, where an empty selection or a missing store row aborts.
                    List<cDocPackItem> packItems = new List<cDocPackItem>();
                    if (otherCoupon.Inventory.IsPackage == true)
                    {
                        packItems = cDocPackItem.buildList(otherCoupon.Inventory);
                    }

                    //Checking QOH
                    //Issues with packages and flash items.
                    if (!cInventory.CheckOnHand(otherCoupon.Inventory, 1, InvGroupId))
                        return;

                    EntityList<InvSN> validSNs = new EntityList<InvSN>();
                    if (otherCoupon.Inventory.EnforceSN == true)
                    {
                        EntityList<InvSN> recSNs = new EntityList<InvSN>();
                        if (DocType == 0)
                        {
                            InvStoreQuantity qItem = cInvStoreQuantity.getSingleByItemNum(otherCoupon.Inventory.ItemNum);
                            if (!cInvStoreQuantity.isNullEntity(qItem))
                            {
                                recSNs.ReplaceRange(xSalesSNForm.ShowForm2(qItem, (decimal)1, DocType));
                                if (recSNs.Count > 0)
                                {
                                    foreach (InvSN sn in recSNs)
                                    {
                                        sn.ReceiptDetailId = null;
                                    }
                                    validSNs.AddRange(recSNs);
                                }
                                else
                                {
                                    //SN list is empty need to abort item process.
                                    return;
                                }
                            }
                            else
                                return;
                        }
                    }

                    decimal price = cInventory.GetPrice(otherCoupon.Inventory, isWeighedItem, priceLevel);

                    // The new unit is priced from the catalog at the current price level; the
                    // coupon id is not set on this line.
                    otherDetail = new cTempReceiptDetail(otherCoupon.Inventory, detail.Barcode.Trim(), (decimal)1, isWeighedItem, priceLevel, price);
                    otherDetail.SnList.ReplaceRange(validSNs);

                    if (packItems.Count > 0)
                        otherDetail.PackItems = packItems;

                    DetailList.Add(otherDetail);
                }
                CalcTotals();
            }
            else
            {
                // The copy is appended without recalculating, so the caller runs CalcTotals
                // afterwards.
                DetailList.Add(new cTempReceiptDetail(detail) { SaleCouponId = saleCouponId });
            }
            cDebug.log_SalesDoc("Add Detail", docStart);
        }

        /// <summary>
        /// Adds an approved gift-card activation or reload as a line. The processor response is
        /// kept on the line, because voiding it later needs the response's amount, invoice number
        /// and auth code. CalcTotals is not called here.
        /// </summary>
        public void AddDetail_GiftCard(cGiftCardGetAmount rAmount, cCardResponse aResponse, string barcode, int attemptCount)
        {
            // The description shows only the card's last four digits.
            string desc = "Gift Card XXX" + aResponse.CardNumLast4;

            cTempReceiptDetail tempDetail = new cTempReceiptDetail(rAmount, desc, barcode);
            tempDetail.giftCardResponse = aResponse;
            tempDetail.FlashItemDescription = desc;
            tempDetail.FlashItemNum = barcode;

            DetailList.Add(tempDetail);
        }

        public void CalcCommissions()
        {
            if (cCompany.CommissionType == "Advanced")
            {

            }
            else if (cCompany.CommissionType == "Simple")
            {

            }
        }

        /// <summary>
        /// Recalculates every line's discount share and tax, then the header SubTotal, Tax and
        /// Total. Line prices are reset from the catalog only when the price level has changed
        /// since the last run.
        /// </summary>
        public void CalcTotals()
        {
            decimal subTot;
            decimal tTax;
            decimal aTotal;

            subTot = 0.0M;
            tTax = 0.0M;
            aTotal = 0.0M;

            long priceLevel = PriceLevel;

            decimal receiptDiscAmt = 0;
            if (ReceiptDiscAmt != null)
                receiptDiscAmt = cConvert.ToDecimal(ReceiptDiscAmt);

            // The header discount is spread evenly per unit: a discount of 6 over lines with
            // quantities 2 and 1 gives 2 per unit. A total quantity of 0 leaves the share at 0 and
            // so avoids dividing by zero.
            decimal qtySum = DetailList.Sum(x => x.Quantity);
            decimal avgDiscAmt = 0;
            if (qtySum != 0)
                avgDiscAmt = receiptDiscAmt / qtySum;

            foreach (cTempReceiptDetail pItem in DetailList)
            {
                pItem.avgDiscAmt = avgDiscAmt;

                // After a price-level change, every line is repriced at the new level with
                // weighing on, and its coupon, discount amount and discount percentage are
                // cleared, so promotions have to be processed again afterwards.
                if (pricelevelChanged)
                {
                    decimal newPrice = cInventory.GetPrice(pItem.Inventory, true, priceLevel);
                    pItem.OrigPrice = newPrice;
                    pItem.Price = newPrice;
                    pItem.SaleCouponId = null;
                    pItem.DiscAmt = 0;
                    pItem.DiscPerc = 0;
                }

                // SubTotal adds up each line's ExtPrice as calculated by the detail class.
                subTot = subTot + pItem.ExtPrice;

                pItem.Tax = 0.0M;
                string itemTaxString = "";
                // Each tax in TaxDetails adds its amount to the line's Tax and one entry to a
                // semicolon-joined TaxRateItems string, which the Generate methods store on the
                // saved detail rows.
                foreach (cDocTaxItem taxItem in TaxDetails)
                {
                    decimal itemTax = taxItem.FindTaxAmt(pItem);
                    if (itemTaxString != "")
                        itemTaxString += ";";
                    itemTaxString += cTaxRateInfo.build_string(taxItem, itemTax);
                    pItem.Tax = pItem.Tax + itemTax;
                }
                tTax += pItem.Tax;

                pItem.TaxRateItems = itemTaxString;
            }
            // The flag is cleared only after the loop, so every line has been repriced before
            // later calls see it as false.
            pricelevelChanged = false;

            // SubTotal and Tax are each cut to 2 decimals through cDecimal.Truncate before Total
            // is built from SubTotalAdj() plus Tax, and Total goes through the same truncate.
            SubTotal = cDecimal.Truncate(subTot, 2);
            Tax = cDecimal.Truncate(tTax, 2);

            decimal preTotal = SubTotalAdj() + Tax;

            Total = cDecimal.Truncate(preTotal, 2);
        }

        /// <summary>
        /// Restores each line to OrigPrice and clears line and header coupons along with the header
        /// discount. DiscAmt and DiscPerc stay as they are, and totals are not recalculated here.
        /// </summary>
        public void CancelDiscounts()
        {
            foreach (cTempReceiptDetail detail in DetailList)
            {
                detail.Price = detail.OrigPrice;
                detail.SaleCouponId = null;
            }

            SaleCouponId = null;
            ReceiptDiscAmt = 0;
        }

        /// <summary>
        /// A nonzero override wins. Otherwise a loaded customer with usePriceLevel set supplies
        /// custPriceLevel, and in every other case the level is 0.
        /// </summary>
        public long PriceLevel
        {
            get
            {
                if (pricelevel != 0)
                {
                    return pricelevel;
                }
                else
                {
                    long result = 0;

                    if (CustomerCode != null && !cCustomer.isNullEntity(Customer))
                    {
                        if (!cCustomer.isNullEntity(Customer))
                        {
                            if (Customer.usePriceLevel == true)
                                result = cConvert.ToInt64(Customer.custPriceLevel);
                        }
                    }
                    return result;
                }
            }
            set
            {
                // Only a real change raises the flag, so setting the same level again does not
                // reprice. Setting 0 clears the override, and the next CalcTotals reprices at the
                // customer's level.
                if (pricelevel != value)
                    pricelevelChanged = true;

                pricelevel = value;
            }
        }

        /// <summary>
        /// Applies one chosen coupon header. A whole-receipt coupon sets the header discount; an
        /// item coupon discounts matching lines on a working copy and pushes each change back into
        /// DetailList straight away through UpdateDetail.
        /// </summary>
        private void ProcessPromos_Single(SaleCouponHeader vHeader)
        {
            List<cDocListItem> WorkingItemList = cDocListItem.BuildList(DetailList);

            // A missing or non-positive MaxApplyCount still allows one pass.
            long maxApply = cConvert.ToInt64(vHeader.MaxApplyCount);
            if (!(maxApply > 0))
                maxApply = 1;

            // A coupon that fails the day-of-week check does nothing at all.
            bool isValidTime = cSaleCouponHeader.AllowDayOfWeekPriceLevels(vHeader, this);

            if (isValidTime)
            {
                if (vHeader.IsWholeReceipt == true)
                {
                    Predicate<cTempReceiptDetail> predicate = delegate(cTempReceiptDetail pData)
                    {
                        if (pData.IsArPayment)
                            return false;
                        else if (pData.DiscAmt > 0)
                            return false;
                        else
                            return true;
                    };

                    // The qualifying subtotal leaves out AR payments and lines that already have a
                    // positive discount.
                    List<cTempReceiptDetail> Items = DetailList.FindAll(x => !x.IsArPayment && x.DiscAmt <= 0);
                    decimal sTotal = 0;
                    foreach (cTempReceiptDetail aItem in Items)
                    {
                        sTotal = sTotal + aItem.ExtPrice;
                    }

                    // The subtotal must be strictly greater than MinAmt. The discount is then a
                    // percentage of the whole SubTotal: SubTotal 80 with Amount 10 gives a header
                    // discount of 8.
                    if (sTotal > vHeader.MinAmt)
                    {
                        decimal rDiscAmt = cConvert.ToDecimal(SubTotal) * (cConvert.ToDecimal(vHeader.Amount) / 100);
                        ReceiptDiscAmt = rDiscAmt;
                        SaleCouponId = vHeader.Id;
                        // Coupons that are not auto-applied are marked as coupons, and
                        // ProcessPromos keeps a header discount marked this way instead of
                        // clearing it.
                        if (vHeader.IsAutoApply == false)
                            SaleCouponIsCoupon = true;
                    }
                }
                else
                {
                    List<cDocListItem> copyList = new List<cDocListItem>();
                    List<cDocListItem> comboList = new List<cDocListItem>();

                    // Each pass starts again from working items that have no coupon yet, and it
                    // stops early when fewer items than MinQty are left.
                    for (int tMax = 0; tMax < maxApply; tMax++)
                    {
                        copyList = WorkingItemList.FindAll(x => x.SaleCouponId == null);

                        long minQty = cConvert.ToInt64(vHeader.MinQty);
                        if (copyList.Count < vHeader.MinQty)
                        {
                            break;
                        }

                        // A non-positive ItemLimit means no limit on discounted items.
                        long itemLimit = cConvert.ToInt64(vHeader.ItemLimit);
                        if (!(itemLimit > 0))
                            itemLimit = long.MaxValue;

                        decimal amt = cConvert.ToDecimal(vHeader.Amount);
                        bool isPerc = cConvert.ToBool(vHeader.IsPerc);


                        // For a mix-and-match coupon, qualifying items after the base quantity are
                        // tested against the second filter list, and ComboDiscQty replaces
                        // ItemLimit as the limit.
                        bool IsMixAndMatch = cConvert.ToBool(vHeader.IsMixAndMatch);
                        bool ApplyToComboBase = IsMixAndMatch && cConvert.ToBool(vHeader.ComboDiscApplyBase);


                        EntityList<SaleCouponFilter> filterlist = new EntityList<SaleCouponFilter>();
                        EntityList<SaleCouponFilter> filterlist_1 = new EntityList<SaleCouponFilter>();

                        filterlist.ReplaceRange(cSaleCouponFilter.getList(vHeader));
                        if (IsMixAndMatch)
                        {
                            filterlist_1.ReplaceRange(cSaleCouponFilter.getList_1(vHeader));

                            itemLimit = cConvert.ToInt64(vHeader.ComboDiscQty);
                            if (!(itemLimit > 0))
                                itemLimit = long.MaxValue;
                        }


                        DateTime staticDebug = DateTime.Now;
                        foreach (cDocListItem aItem in copyList)
                        {
                            DateTime docStart = DateTime.Now;


                            // The first MinQty qualifying items only count down minQty and are not
                            // discounted; after that, qualifying items are discounted until the
                            // limit runs out. With MinQty 2, limit 1 and 50%, items A and B count
                            // and C is sold at half its OrigPrice.
                            if (IsMixAndMatch && minQty <= 0)
                            {
                                if (cSaleCouponFilter.ItemIsValid(filterlist_1, aItem))
                                {
                                    if (!(minQty > 0))
                                    {
                                        if (itemLimit > 0)
                                        {
                                            // A percentage coupon takes its cut from OrigPrice, so
                                            // 10% of 30.00 gives 27.00; a fixed coupon subtracts
                                            // Amount directly.
                                            decimal adj = amt;
                                            if (isPerc)
                                                adj = aItem.OrigPrice * (adj / 100);

                                            aItem.Price = aItem.OrigPrice - adj;
                                            aItem.SaleCouponId = vHeader.Id;
                                            itemLimit--;

                                            // UpdateDetail copies the change back to the real line
                                            // and can return an extra detail, which is appended to
                                            // DetailList.
                                            cTempReceiptDetail newItem = aItem.UpdateDetail();
                                            if (newItem != null)
                                            {
                                                DetailList.Add(newItem);
                                            }
                                        }
                                    }
                                    if (minQty > 0)
                                    {
                                        minQty--;
                                        if (ApplyToComboBase)
                                            comboList.Add(aItem);
                                    }
                                }
                            }
                            else
                            {
                                // A plain coupon applies the same base-then-discount rule, using
                                // only the main filter list.
                                if (cSaleCouponFilter.ItemIsValid(filterlist, aItem))
                                {
                                    if (!(minQty > 0))
                                    {
                                        if (itemLimit > 0)
                                        {
                                            decimal adj = amt;
                                            if (isPerc)
                                                adj = aItem.OrigPrice * (adj / 100);

                                            aItem.Price = aItem.OrigPrice - adj;
                                            aItem.SaleCouponId = vHeader.Id;
                                            itemLimit--;

                                            cTempReceiptDetail newItem = aItem.UpdateDetail();
                                            if (newItem != null)
                                            {
                                                DetailList.Add(newItem);
                                            }
                                        }
                                    }

                                    if (minQty > 0)
                                    {
                                        minQty--;
                                        if (ApplyToComboBase)
                                            comboList.Add(aItem);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick a coupon and applies it only when it passes the checks below. Totals
        /// are recalculated and the picked header is returned in every case, even when it was
        /// rejected.
        /// </summary>
        public SaleCouponHeader ApplyCoupon()
        {
            SaleCouponHeader Result = xSelectCoupon.ShowForm();
            if (!cSaleCouponHeader.isNullEntity(Result))
            {
                // A coupon already used on the header or on any line is rejected.
                bool Valid = true;
                if (SaleCouponId == Result.Id)
                    Valid = false;

                List<long?> applyIDList = DetailList.Select(x => x.SaleCouponId).ToList();
                if (applyIDList.Contains(Result.Id))
                    Valid = false;

                // A coupon that needs validation is rejected unless the prompt goes ahead and the
                // typed code matches, both sides compared as strings.
                if (
                    (Result.UseValidation == true)
                    && Valid
                )
                {
                    Valid = false;
                    cSaleCouponValidationResult Validresult = xSaleCouponValidationPrompt.ShowForm();
                    if (Validresult.IsContinue)
                    {
                        string c1 = Result.ValidationCode?.ToString();
                        string c2 = Validresult.ValidationCode?.ToString();

                        if (c1 == c2)
                            Valid = true;
                    }
                }

                if (Valid)
                {
                    ProcessPromos_Single(Result);
                }
            }
            CalcTotals();
            return Result;
        }

        /// <summary>
        /// Reverses one tender. Online card tenders are refunded through the processor, while store
        /// credit and AR charges undo the customer balance change that AddTender saved. Every other
        /// path returns true.
        /// </summary>
        public bool RemoveTender(cDocTenderItem aItem)
        {
            decimal amt = aItem.Amount;
            
            // For an online card tender, true means the processor approved the return with code
            // "1". No reply, together with a failed status check, is logged and shown as an error,
            // and any other outcome, including an exception, gives false.
            if (aItem.TenderType == "Credit Card")
            {
                if (cEpsSettings.UseOnline())
                {
                    try
                    {
                        cCardResponse result = null;

                        cCardTransaction _transaction = new cCardTransaction();

                        result = _transaction.RunReturn(amt, aItem, String.Format("Receipt: {0}", DocNumFull), DocNum);

                        if (result == null && !eConduit.checkStatus())
                        {
                            cEpsLogging.WriteLogEntry("No Reply from Processor");
                            XtraMessageBox.Show("No reply from processor!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else if (result != null && result.Code == "1")
                        {
                            return true;
                        }

                    } catch (Exception ex)
                    {
                        cDebug.log_Eps(String.Format("Exception voiding EPS transaction. Message: {0}", ex.Message));
                    }
                    return false;
                }
            }

            // Store credit goes back onto the customer, so a balance of 10 with a 4.00 tender
            // becomes 14. The audit row and the customer are saved at once; a failed save is
            // logged, and the method still ends by returning true.
            if (aItem.TenderType == "Store Credit")
            {
                if (CustomerCode != null && !cCustomer.isNullEntity(Customer))
                {
                    if (!cCustomer.isNullEntity(Customer))
                    {
                        try
                        {
                            EntityList<Entity> list = new EntityList<Entity>();

                            decimal tTotal = aItem.Amount;
                            decimal prevStoreCreditBalance = cConvert.ToDecimal(Customer.StoreCredit);
                            decimal newStoreCreditBalance = prevStoreCreditBalance + tTotal;

                            AccountAudit aAudit = cAccountAudit.createNew(Customer, "Store Credit", "Remove Tender 1",
                                DocNumFull, DocTypeString, tTotal, newStoreCreditBalance, prevStoreCreditBalance);

                            Customer.StoreCredit = newStoreCreditBalance;

                            list.Add(Customer);
                            list.Add(aAudit);

                            cPersMgr.SaveChanges_base(list);
                            return true;
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }

                    }
                }
            }

            // An AR charge is taken back off the on-account balance and saved at once with an
            // audit row, the reverse of the addition made in AddTender.
            if (aItem.TenderType == "AR Charge")
            {
                if (CustomerCode != null && !cCustomer.isNullEntity(Customer))
                {
                    if (!cCustomer.isNullEntity(Customer))
                    {
                        try
                        {
                            EntityList<Entity> list = new EntityList<Entity>();

                            decimal tTotal = aItem.Amount;
                            decimal prevOnAccountBalance = cConvert.ToDecimal(Customer.onAccountBalance);
                            decimal newOnAccountBalance = prevOnAccountBalance - tTotal;

                            AccountAudit aAudit = cAccountAudit.createNew(Customer, "AR Charge", "Remove Tender 2",
                                DocNumFull, DocTypeString, tTotal, newOnAccountBalance, prevOnAccountBalance);

                            Customer.onAccountBalance = newOnAccountBalance;

                            list.Add(Customer);
                            list.Add(aAudit);

                            cPersMgr.SaveChanges_base(list);

                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                }
            }
            // Offline card tenders, and tenders of any other type, reach here and count as
            // removed.
            return true;
        }


        /// <summary>
        /// Redraws the customer-facing display: clears it, shows each line's description and price
        /// in order, then shows the header discount.
        /// </summary>
        public void UpdatePoleDisplay()
        {
            cPoleDisplaySwitch.Clear_Full();
            foreach (cTempReceiptDetail pItem in DetailList)
            {
                cPoleDisplaySwitch.Show_DescAndPrice(pItem);
            }
            cPoleDisplaySwitch.Show_ReceiptDiscAmt(this);
        }

        /// <summary>
        /// GenerateReceipt copies this onto a receipt header only when it creates a new header and
        /// the value is set.
        /// </summary>
        public long? OrigRecId { get; set; }

        /// <summary>
        /// Re-runs every active promotion for this inventory group over the whole document. Item
        /// coupons are first marked on a sorted working list, results are copied back afterwards,
        /// then automatic customer discounts and totals are applied.
        /// </summary>
        public void ProcessPromos()
        {
            DateTime functionStarted = DateTime.Now;

            DateTime debugCounter = DateTime.Now;

            // Sales and service orders that already have a stored header return before promotions
            // run, so their prices stay as saved.
            if (DocType == 101 && SOHeader != null)
                return;
            else if (DocType == 102 && ServiceHeader != null)
                return;

            cProgressBox.Show();
            cProgressBox.UpdateProgress(0, 1, "Processing Promos");

            List<cSCDetailTemp> scDetailTempList = new List<cSCDetailTemp>();
            // An auto-applied header discount is cleared so it can be worked out again, while a
            // manually applied coupon is kept. CalcTotals then refreshes SubTotal for the
            // whole-receipt checks.
            if (SaleCouponId != null)
            {
                if (!SaleCouponIsCoupon)
                {
                    SaleCouponId = null;
                    ReceiptDiscAmt = 0;
                }
            }
            CalcTotals();

            EntityList<SaleCouponHeader> tempSCH = new EntityList<SaleCouponHeader>();
            // Promotions are loaded for the document's inventory group and docStartTime, which
            // comes from the base class.
            tempSCH.ReplaceRange(cSaleCouponHeader.getList(InvGroupId, docStartTime));
            cDebug.log_General("Load Promos", debugCounter);
            debugCounter = DateTime.Now;

            // The working list is sorted with cDocListSort before any header runs, so the same
            // items are offered in the same order on each run.
            List<cDocListItem> WorkingItemList = cDocListItem.BuildList(DetailList);

            cDebug.log_General("Build Temp Item List", debugCounter);
            debugCounter = DateTime.Now;

            WorkingItemList.Sort(new cDocListSort());
            cDebug.log_General("Sort Temp Item List", debugCounter);
            debugCounter = DateTime.Now;

            string promoListString = "Loaded Coupons:";
            int PromoStartCounter = 0;
            int PromoListCount = tempSCH.Count;

            TimeSpan tSpan1 = new TimeSpan();
            TimeSpan tSpan2 = new TimeSpan();
            TimeSpan tSpan3 = new TimeSpan();
            TimeSpan tSpan4 = new TimeSpan();
            TimeSpan tSpan5 = new TimeSpan();
            TimeSpan tSpan6 = new TimeSpan();

            foreach (SaleCouponHeader vHeader in tempSCH)
            {
                promoListString += Environment.NewLine + vHeader.DisplayName;
                PromoStartCounter++;

                cProgressBox.UpdateProgress(PromoStartCounter, PromoListCount, "Processing Promos");

                long maxApply = cConvert.ToInt64(vHeader.MaxApplyCount);
                if (!(maxApply > 0))
                    maxApply = 1;

                bool isValidTime = cSaleCouponHeader.AllowDayOfWeekPriceLevels(vHeader, this);

                if (isValidTime)
                {
                    // This uses a different line set from ProcessPromos_Single: it adds up lines
                    // that are not AR payments or that have a negative discount. A later
                    // qualifying header overwrites an earlier header's discount, and the coupon
                    // flag is not set here.
                    if (vHeader.IsWholeReceipt == true)
                    {
                        var ItemSet = DetailList.Where(x => !x.IsArPayment || x.DiscAmt < 0);

                        decimal sTotal = 0;
                        foreach (cTempReceiptDetail aItem in ItemSet)
                        {
                            sTotal = sTotal + aItem.ExtPrice;
                        }

                        if (sTotal > vHeader.MinAmt)
                        {
                            decimal rDiscAmt = cConvert.ToDecimal(SubTotal) * (cConvert.ToDecimal(vHeader.Amount) / 100);
                            ReceiptDiscAmt = rDiscAmt;
                            SaleCouponId = vHeader.Id;
                        }
                    }
                    else
                    {
                        List<cDocListItem> copyList = new List<cDocListItem>();
                        List<cDocListItem> comboList = new List<cDocListItem>();

                        // Unlike ProcessPromos_Single, changes stay on the working list until
                        // every header has run. An item claimed by an earlier header has a
                        // SaleCouponId, so later headers do not see it.
                        for (int tMax = 0; tMax < maxApply; tMax++)
                        {
                            Predicate<cDocListItem> predicate = delegate(cDocListItem pItem)
                            {
                                if (pItem.SaleCouponId == null)
                                    return true;
                                return false;
                            };

                            copyList = WorkingItemList.FindAll(predicate);

                            // Before each pass, candidates are sorted by DiscAmt from largest to
                            // smallest.
                            copyList.Sort((p, q) => q.DiscAmt.CompareTo(p.DiscAmt));

                            long minQty = cConvert.ToInt64(vHeader.MinQty);
                            if (copyList.Count < vHeader.MinQty)
                            {
                                break;
                            }

                            long itemLimit = cConvert.ToInt64(vHeader.ItemLimit);
                            if (!(itemLimit > 0))
                                itemLimit = long.MaxValue;

                            decimal amt = cConvert.ToDecimal(vHeader.Amount);
                            bool isPerc = cConvert.ToBool(vHeader.IsPerc);


                            bool IsMixAndMatch = cConvert.ToBool(vHeader.IsMixAndMatch);
                            bool ApplyToComboBase = IsMixAndMatch && cConvert.ToBool(vHeader.ComboDiscApplyBase);


                            EntityList<SaleCouponFilter> filterlist = new EntityList<SaleCouponFilter>();
                            EntityList<SaleCouponFilter> filterlist_1 = new EntityList<SaleCouponFilter>();

                            filterlist.ReplaceRange(cSaleCouponFilter.getList(vHeader));
                            if (IsMixAndMatch)
                            {
                                filterlist_1.ReplaceRange(cSaleCouponFilter.getList_1(vHeader));

                                itemLimit = cConvert.ToInt64(vHeader.ComboDiscQty);
                                if (!(itemLimit > 0))
                                    itemLimit = long.MaxValue;
                            }


                            DateTime staticDebug = DateTime.Now;
                            foreach (cDocListItem aItem in copyList)
                            {
                                DateTime docStart = DateTime.Now;


                                // The rules match ProcessPromos_Single's base-then-discount
                                // counting, and results are not copied back to DetailList here.
                                if (IsMixAndMatch && minQty <= 0)
                                {
                                    if (cSaleCouponFilter.ItemIsValid(filterlist_1, aItem))
                                    {
                                        if (!(minQty > 0))
                                        {
                                            if (itemLimit > 0)
                                            {
                                                decimal adj = amt;
                                                if (isPerc)
                                                    adj = aItem.OrigPrice * (adj / 100);

                                                aItem.Price = aItem.OrigPrice - adj;
                                                aItem.SaleCouponId = vHeader.Id;
                                                itemLimit--;
                                            }
                                        }
                                        if (minQty > 0)
                                        {
                                            minQty--;
                                        }
                                    }
                                }
                                else
                                {
                                    if (cSaleCouponFilter.ItemIsValid(filterlist, aItem))
                                    {
                                        if (!(minQty > 0))
                                        {
                                            if (itemLimit > 0)
                                            {
                                                decimal adj = amt;
                                                if (isPerc)
                                                    adj = aItem.OrigPrice * (adj / 100);

                                                aItem.Price = aItem.OrigPrice - adj;
                                                aItem.SaleCouponId = vHeader.Id;
                                                itemLimit--;
                                            }
                                        }
                                        if (minQty > 0)
                                        {
                                            minQty--;
                                            if (ApplyToComboBase)
                                                comboList.Add(aItem);
                                        }
                                    }
                                }
                                tSpan2 = tSpan2.Add(DateTime.Now.Subtract(docStart));
                            }
                            tSpan3 = tSpan3.Add(DateTime.Now.Subtract(staticDebug));
                        }
                    }
                }
            }
            cDebug.log_General("Remove Temp Item from List", tSpan1);
            cDebug.log_General("Process Temp Item", tSpan2);
            cDebug.log_General("Process Temp Item List", tSpan3);
            cDebug.log_General("Process Promo Headers", debugCounter);

            debugCounter = DateTime.Now;
            // Copies every working item's coupon price back to its detail line. An extra detail
            // returned by UpdateDetail, where one is returned, is appended to DetailList.
            foreach (cDocListItem wItem in WorkingItemList)
            {
                cTempReceiptDetail newItem = wItem.UpdateDetail();
                if (newItem != null)
                {
                    Predicate<cTempReceiptDetail> newPredicate = delegate(cTempReceiptDetail pData)
                    {
                        if (pData.ItemNum == newItem.ItemNum && pData.SaleCouponId == newItem.SaleCouponId)
                            return true;
                        return false;
                    };

                    DetailList.Add(newItem);
                }
            }

            cDebug.log_General("Update detailList", debugCounter);
            debugCounter = DateTime.Now;

            //Automatic customer discount
            if (CustomerCode != null && DocType != 1)
            {
                // Applies the customer discount after promotions, when DocType is not 1. It only
                // raises percentages below the customer's global one, reprices from OrigPrice, and
                // skips AR payments. Any exception is logged and the remaining steps still run.
                try
                {
                    if (Customer.IsGlobalDisc == true)
                    {
                        decimal gDiscPerc = cConvert.ToDecimal(Customer.globalDiscPerc);
                        foreach (cTempReceiptDetail detail in DetailList)
                        {
                            if (detail.IsArPayment)
                            {
                                //do nothing
                            }
                            else if (detail.DiscPerc < gDiscPerc)
                            {
                                detail.DiscPerc = gDiscPerc;
                                decimal gDiscAmt = detail.OrigPrice * (gDiscPerc / 100);
                                detail.Price = detail.OrigPrice - gDiscAmt;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
            }
            cDebug.log_General("Process Customer Discounts", debugCounter);
            debugCounter = DateTime.Now;

            // Final totals, after which the progress box is closed.
            CalcTotals();
            cProgressBox.Close();
            cDebug.log_General("ProcessPromos", functionStarted);
        }

        /// <summary>
        /// Posts stock reductions for each line through the stored row attached to it: a receipt
        /// detail first, then a sales-order detail, then a service detail. Lines with no stored row
        /// are ignored, so this must run after the Generate methods have attached rows. A failure
        /// on one line is logged and the next line is still processed.
        /// </summary>
        public void UpdateInventory()
        {
            if (AllowUpdateInventory)
            {
                string buildComment = "";
                foreach (cTempReceiptDetail i in DetailList)
                {
                    try
                    {
                        // Receipt lines remove their quantity as a negative adjustment, so a
                        // negative line quantity gives a positive adjustment. Non-inventory and
                        // lotto-payout lines change no stock.
                        if (i.ReceiptDetail != null)
                        {
                            ReceiptDetail aItem = i.ReceiptDetail;
                            if (aItem.Inventory.IsNonInventory == true)
                            {
                                buildComment += "Non Inventory Item Processed.";
                            }
                            else if (aItem.isLottoPayout == true)
                            {
                                buildComment += "Lotto Payout Processed.";
                            }
                            else if (aItem.Inventory.IsPackage == true)
                            {
                                // A package removes each component's quantity times the line
                                // quantity: a component of 2 in a package sold 3 times gives -6
                                // for that component.
                                EntityList<ReceiptPackItem> list = new EntityList<ReceiptPackItem>();
                                list.ReplaceRange(cReceiptPackItem.getList(aItem));

                                foreach (ReceiptPackItem rPackItem in aItem.ReceiptPackItems)
                                {
                                    // Both quantities go through cConvert.ToInt64 before they are
                                    // multiplied.
                                    long quantity = cConvert.ToInt64(rPackItem.Quantity);
                                    quantity = quantity * cConvert.ToInt64(aItem.Quantity);
                                    long removeQty = 0 - quantity;

                                    cQtyUpdate.UpdateQty(rPackItem.ItemNum, aItem.InvGroupId, removeQty, String.Format("Receipt: {0}", DocNumFull), "POS Sales");
                                }
                            }
                            else if (aItem.Inventory.IsUOMSubItem == true)
                            {
                                //Do subitem qty update
                                Inventory parent = cInventory.getSingle(aItem.Inventory.UOMParentItemNum);
                                // A unit-of-measure sub-item removes stock from its parent item,
                                // scaled by the multiplier: 2 units at multiplier 12 remove 24
                                // from the parent. If the parent cannot be found, nothing is
                                // posted.
                                if (parent != null)
                                {
                                    decimal updateQty = cConvert.ToDecimal(aItem.Quantity);
                                    decimal multiplyer = cConvert.ToDecimal(aItem.Inventory.UOMQtyMultiplyer);
                                    updateQty = updateQty * multiplyer;

                                    long removeQty = 0 - cConvert.ToInt64(updateQty);

                                    cQtyUpdate.UpdateQty(parent.ItemNum, aItem.InvGroupId, removeQty, String.Format("Receipt: {0}", DocNumFull), "POS Sales");
                                }
                            }
                            else
                            {
                                // A plain item removes its own quantity from its own inventory
                                // group.
                                long removeQty = 0 - cConvert.ToInt64(aItem.Quantity);

                                cQtyUpdate.UpdateQty(aItem.ItemNum, aItem.InvGroupId, removeQty, String.Format("Receipt: {0}", DocNumFull), "POS Sales");
                            }
                        }
                        else if (i.SODetail != null)
                        {
                            // Sales-order lines remove QtyDeliverable instead of the ordered
                            // quantity, under a sales-order reference.
                            SODetail aItem = i.SODetail;
                            if (aItem.Inventory.IsNonInventory == true)
                            {
                                buildComment += "Non Inventory Item Processed.";
                            }
                            else if (aItem.Inventory.IsUOMSubItem == true)
                            {
                                //Do subitem qty update
                                Inventory parent = cInventory.getSingle(aItem.Inventory.UOMParentItemNum);
                                if (parent != null)
                                {
                                    decimal updateQty = cConvert.ToDecimal(aItem.QtyDeliverable);
                                    decimal multiplyer = cConvert.ToDecimal(aItem.Inventory.UOMQtyMultiplyer);
                                    updateQty = updateQty * multiplyer;

                                    long removeQty = 0 - cConvert.ToInt64(updateQty);

                                    cQtyUpdate.UpdateQty(parent.ItemNum, aItem.InvGroupId, removeQty, String.Format("SalesOrder: {0}", DocNumFull), "POS Sales Order");
                                }
                            }
                            else
                            {
                                long removeQty = 0 - cConvert.ToInt64(aItem.QtyDeliverable);
                                cQtyUpdate.UpdateQty(aItem.ItemNum, aItem.InvGroupId, removeQty, String.Format("SalesOrder: {0}", DocNumFull), "POS Sales Order");
                            }
                        }
                        else if (i.ServiceDetail != null)
                        {
                            // Service lines post against the service header's inventory group and
                            // do not handle packages.
                            ServiceDetail aItem = i.ServiceDetail;
                            if (aItem.Inventory.IsNonInventory == true)
                            {
                                buildComment += "Non Inventory Item Processed.";
                            }
                            else if (aItem.Inventory.IsUOMSubItem == true)
                            {
                                //Do subitem qty update
                                Inventory parent = cInventory.getSingle(aItem.Inventory.UOMParentItemNum);
                                if (parent != null)
                                {
                                    decimal updateQty = cConvert.ToDecimal(aItem.Quantity);
                                    decimal multiplyer = cConvert.ToDecimal(aItem.Inventory.UOMQtyMultiplyer);
                                    updateQty = updateQty * multiplyer;

                                    long removeQty = 0 - cConvert.ToInt64(updateQty);

                                    cQtyUpdate.UpdateQty(parent.ItemNum, aItem.InvGroupId_ServiceHeader, removeQty, String.Format("Service Order: {0}", DocNumFull), "POS Service Order");
                                }
                            }
                            else
                            {
                                long removeQty = 0 - cConvert.ToInt64(aItem.Quantity);
                                cQtyUpdate.UpdateQty(aItem.ItemNum, aItem.InvGroupId_ServiceHeader, removeQty, String.Format("Service Order: {0}", DocNumFull), "POS Service Order");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                }
            }
        }

        /// <summary>
        /// Posts stock for sales-order quantities delivered in this session and moves them into the
        /// delivered totals. It also builds a delivery note listing what went out.
        /// </summary>
        public void UpdateInventory_Delivery()
        {
            string buildComment = "The following items were delivered to the customer:";
            foreach (cTempReceiptDetail i in DetailList)
            {
                if (i.SODetail != null)
                {
                    long soDelivered = i.QtyDelivered;
                    long soDeliveredTemp = i.QtyDeliveredTemp;
                    long soNewQty = soDelivered + soDeliveredTemp;

                    // Only lines with a pending delivered quantity are processed. With 2 already
                    // delivered and 3 pending, stock drops by 3, QtyDelivered becomes 5 and the
                    // pending count goes back to 0.
                    if (soDeliveredTemp != 0)
                    {
                        SODetail aItem = i.SODetail;
                        // A non-inventory line changes no stock but still has its delivered count
                        // moved and is listed in the note.
                        if (aItem.Inventory.IsNonInventory == true)
                        {
                            
                        }
                        else if (aItem.Inventory.IsUOMSubItem == true)
                        {
                            //Do subitem qty update
                            Inventory parent = cInventory.getSingle(aItem.Inventory.UOMParentItemNum);
                            if (parent != null)
                            {
                                decimal updateQty = cConvert.ToDecimal(soDeliveredTemp);
                                decimal multiplyer = cConvert.ToDecimal(aItem.Inventory.UOMQtyMultiplyer);
                                updateQty = updateQty * multiplyer;

                                long removeQty = 0 - cConvert.ToInt64(updateQty);

                                cQtyUpdate.UpdateQty(parent.ItemNum, aItem.InvGroupId, removeQty, String.Format("SalesOrder: {0}", DocNumFull), "POS Sales Order");
                            }
                        }
                        else
                        {
                            long removeQty = 0 - soDeliveredTemp;
                            cQtyUpdate.UpdateQty(aItem.ItemNum, aItem.InvGroupId, removeQty, String.Format("SalesOrder: {0}", DocNumFull), "POS Sales Order");
                        }

                        i.QtyDelivered = soNewQty;
                        i.QtyDeliveredTemp = 0;

                        buildComment += String.Format("\r\n{0} {1} Qty:{2}", i.Sku.Trim(), i.Description.Trim(), soDeliveredTemp);
                    }
                   
                }
            }

            // The note is added only when cDocComments returns an entry, and GenerateReceipt saves
            // it with the rest of the document.
            DocComment commentEntry = cDocComments.createSoDelivery(this, buildComment);
            if (commentEntry != null)
                DocComments.Add(commentEntry);
        }

        /// <summary>
        /// Builds or updates the sales order's header, lines and payments as a list of entities for
        /// the caller to save; nothing is saved here.
        /// </summary>
        public EntityList<Entity> GenerateSalesOrder()
        {
            EntityList<Entity> list = new EntityList<Entity>();

            SOHeader sHeader = null;
            // A new order header is stamped with the current date and time; an existing header
            // keeps its own OrderDate.
            if (cSOHeader.isNullEntity(SOHeader))
            {
                sHeader = SOHeader.Create(Form1.mPersMgr, CompanyCode, EmployeeId, InvGroupId, LocationId);
                sHeader.OrderDate = DateTime.Now;
            }
            else
                sHeader = SOHeader;

            sHeader.BillToAddressId = BillToAddressId;
            sHeader.CashierId = EmployeeId;
            sHeader.CustNotes = CustNotes;
            sHeader.Customer = Customer;
            // Customer is read without a null check, so a customer must be set before generating a
            // sales order.
            sHeader.CustomerCode = Customer.CustomerCode;
            sHeader.CustTerms = CustTerms;
            sHeader.DropShip = false;
            sHeader.EmployeeId = EmployeeId;
            sHeader.EstimateHeaderId = null;
            sHeader.FillThroughPO = false;
            sHeader.inStock = false;
            sHeader.IsInvoice = IsInvoice;
            sHeader.IsVoided = null;
            sHeader.Notes1 = Notes1;
            sHeader.Notes2 = Notes2;
            sHeader.Notes3 = Notes3;
            sHeader.Notes4 = Notes4;
            sHeader.NotesLong = NotesLong;
            sHeader.OrderComplete = OrderComplete;
            sHeader.OrderCompleteDate = OrderCompleteDate;
            sHeader.OrderDueDate = OrderDueDateEstCompleteDate;
            sHeader.ReceiptDiscAmt = ReceiptDiscAmt;
            sHeader.RequestFill = false;
            sHeader.SaleCouponId = SaleCouponId;
            sHeader.ShipStationRefId = ShipStationRefId;
            sHeader.ShipStationTrackingNum = ShipStationTrackingNum;
            sHeader.ShipStationUrl = ShipStationUrl;
            sHeader.ShipToAddressId = ShipToAddressId;
            sHeader.ShipToCustomer = ShipToCustomer;
            sHeader.SoDiscAmt = 0;
            sHeader.SONum = DocNum;
            sHeader.SubTotal = SubTotal;
            sHeader.Tax = Tax;
            sHeader.TaxGroupId = TaxGroupId;
            sHeader.Total = Total;
            sHeader.TotalDeposits = TotalPayments; // a refunded (voided) deposit and its refund cancel out
            sHeader.UseReserved = cCompany.UseReserved;
            sHeader.VendorId = null;

            list.Add(sHeader);
            // The header is stored back, so a second call updates this row instead of creating
            // another.
            SOHeader = sHeader;

            // Lines without a stored SODetail get a new row, and every line's values are copied
            // over again. QtyDue is set from the line quantity, and ReturnQty is reset to 0.
            foreach (cTempReceiptDetail detail in DetailList)
            {
                SODetail sDetail = null;

                if (detail.SODetail == null)
                {
                    sDetail = SODetail.Create(Form1.mPersMgr, CompanyCode, cConvert.ToInt64(detail.ItemNum), detail.Quantity);
                }
                else
                {
                    sDetail = detail.SODetail;
                }

                sDetail.Cost = detail.Cost;
                sDetail.DiscAmt = detail.DiscAmt;
                sDetail.DiscPerc = detail.DiscPerc;
                sDetail.EmployeeId = detail.EmployeeId;
                sDetail.ExtPrice = detail.ExtPrice;
                sDetail.FlashDescription = detail.FlashItemDescription;
                sDetail.FlashItemNum = detail.FlashItemNum;
                sDetail.Notes = detail.Notes;
                sDetail.OrderCompleteDate = OrderCompleteDate;
                sDetail.OrigPrice = detail.OrigPrice;
                sDetail.Price = detail.Price;
                sDetail.QtyDue = cConvert.ToInt64((Decimal?)detail.Quantity);
                sDetail.ReturnQty = 0;
                sDetail.SaleCouponId = detail.SaleCouponId;
                sDetail.SOId = sHeader.Id;
                sDetail.QtyDelivered = detail.QtyDelivered;
                sDetail.TaxRateItems = detail.TaxRateItems;

                detail.SODetail = sDetail;

                // Whenever a line is new or changed, an unchanged header is marked modified so it
                // is saved along with its lines.
                if (sDetail.RowState == System.Data.DataRowState.Added || sDetail.RowState == System.Data.DataRowState.Modified)
                {
                    if (sHeader.RowState == System.Data.DataRowState.Unchanged)
                        sHeader.SetModified();
                }

                list.Add(sDetail);
            }
            
            // Only tenders without a stored payment create rows. Existing payments only have
            // IsVoided updated and are added to the list again.
            foreach (cTempReceiptTenderItem mTender in TenderList)
            {
                if (mTender.SOPayment == null)
                {
                    SOPayment sPayment = SOPayment.Create(Form1.mPersMgr, mTender.Amount, CompanyCode,
                        LocationId, sHeader.Id, mTender.TenderId, mTender.TenderType, 0);

                    sPayment.IsVoided = mTender.IsVoided;
                    sPayment.OfflineCardType = mTender.CardType;
                    sPayment.PaymentDate = mTender.TimeStamp;

                    if (mTender.TenderType == "Credit Card")
                    {
                        // A card charge record is added only when an auth code is present, and it
                        // links to the payment through SOPaymentId.
                        if (mTender.AuthCode != "")
                        {
                            ReceiptCharge rCharge = ReceiptCharge.Create(Form1.mPersMgr, cCompany.CompanyCode, LocationId);
                            rCharge.SOPaymentId = sPayment.Id;
                            rCharge.AcqRefData = mTender.AcqRefData;
                            rCharge.AID = mTender.AID;
                            rCharge.AppLabel = mTender.ApplicationLabel;
                            rCharge.ApprovalCode = mTender.AuthCode;
                            rCharge.ARC = mTender.ARC;
                            rCharge.CardHolderName = mTender.CardHolderName;
                            rCharge.CardType = mTender.CardType;
                            rCharge.CVM = mTender.CVM;
                            rCharge.Date = mTender.Date;
                            rCharge.EntryMethod = mTender.EntryMethod;
                            if (mTender.SignatureImage != null)
                            {
                            }
                            rCharge.IAD = mTender.IAD;
                            rCharge.InvoiceNumber = mTender.InvoiceNumber;
                            rCharge.MaskedCardNumber = mTender.CardNum;
                            rCharge.MerchantId = "";
                            rCharge.ProcessData = mTender.ProcessData;
                            rCharge.TerminalId = "";
                            rCharge.TextResponse = mTender.ReasonText;
                            rCharge.Time = mTender.Time;
                            rCharge.TimeStamp = mTender.TimeStamp;
                            rCharge.TimeStampUTC = mTender.TimeStampUtc;
                            rCharge.Token = mTender.Token;
                            rCharge.TransNum = mTender.RefNum;
                            rCharge.TSI = mTender.TSI;
                            rCharge.TVR = mTender.TVR;
                            rCharge.Voided = false;

                            list.Add(rCharge);
                        }
                    }

                    if (sPayment.RowState == System.Data.DataRowState.Added || sPayment.RowState == System.Data.DataRowState.Modified)
                    {
                        if (sHeader.RowState == System.Data.DataRowState.Unchanged)
                            sHeader.SetModified();
                    }

                    list.Add(sPayment);
                }
                else
                {
                    SOPayment aSopayment = mTender.SOPayment;
                    aSopayment.IsVoided = mTender.IsVoided;

                    list.Add(aSopayment);
                }
                
            }
            return list;
        }

        /// <summary>
        /// Builds or updates the service order's header, object, intake, part and labor rows, and
        /// tenders as entities for the caller to save.
        /// </summary>
        public EntityList<Entity> GenerateServiceOrder()
        {
            EntityList<Entity> list = new EntityList<Entity>();

            //If the service object is null and a descriptor fields are not blank create a new service object
            if (this.ServiceObject == null || this.ServiceObject.IsNullEntity)
            {
                if ((this.ItemDescriptor1 != "" && this.ItemDescriptor1 != null) || (this.ItemDescriptor2 != "" && this.ItemDescriptor2 != null) || (this.ItemDescriptor3 != "" && this.ItemDescriptor3 != null) || (this.ItemDescriptor4 != "" && this.ItemDescriptor4 != null) || (this.ItemDescriptor5 != "" && this.ItemDescriptor5 != null))
                {
                    // The new object gets the five descriptors and the long notes, and it is added
                    // to the list ahead of the header.
                    this.ServiceObject = ServiceObject.Create(Form1.mPersMgr, cCompany.CompanyCode, this.CustomerCode, this.ItemDescriptor1, this.ItemDescriptor2, this.ItemDescriptor3, this.ItemDescriptor4, this.ItemDescriptor5);
                    this.ServiceObject.ItemDescriptor1 = this.ItemDescriptor1;
                    this.ServiceObject.ItemDescriptor2 = this.ItemDescriptor2;
                    this.ServiceObject.ItemDescriptor3 = this.ItemDescriptor3;
                    this.ServiceObject.ItemDescriptor4 = this.ItemDescriptor4;
                    this.ServiceObject.ItemDescriptor5 = this.ItemDescriptor5;
                    this.ServiceObject.Comments = this.NotesLong;
                    list.Add(this.ServiceObject);
                }
            }

            //If the service header is null create a new one
            if (this.ServiceHeader == null || this.ServiceHeader.IsNullEntity)
            {
                // A new header is created with the company's current inventory group and location,
                // not values taken from this document.
                this.ServiceHeader = ServiceHeader.Create(Form1.mPersMgr, cCompany.CompanyCode, cCompany.currentInvGroupId, cCompany.LocationId, this.DocNum);
            }

            //Set all the values for the new service header, or existing service header (could be from a converted estimate)
            this.ServiceHeader.CustomerCode = this.CustomerCode;
            this.ServiceHeader.ModifyDate = this.ModifyDate;
            this.ServiceHeader.StartDate = this.OrderDateStartDate;
            this.ServiceHeader.EstCompleteDate = this.OrderDueDateEstCompleteDate;
            this.ServiceHeader.CompleteDate = this.CompleteDate;
            this.ServiceHeader.IsComplete = this.IsComplete;
            this.ServiceHeader.EmployeeId = this.EmployeeId;
            this.ServiceHeader.Comments = this.NotesLong;
            this.ServiceHeader.SubTotalEstimate = this.SubTotal;
            this.ServiceHeader.SubTotalActual = this.SubTotal;
            this.ServiceHeader.TaxEstimate = this.Tax;
            this.ServiceHeader.TaxActual = this.Tax;
            this.ServiceHeader.TotalEstimate = this.Total;
            this.ServiceHeader.TotalActual = this.Total;
            // This value is replaced just below by the attached object's Id, or by null when there
            // is no object.
            this.ServiceHeader.ServiceObjectId = this.ServiceObjectId;
            this.ServiceHeader.TechnicianCode = this.TechnicianCode;
            this.ServiceHeader.Status = this.Status;
            this.ServiceHeader.PriorityLevel = this.PriorityLevel;
            this.ServiceHeader.IsTaxInclusive = this.IsTaxInclusive;
            this.ServiceHeader.ReceiptDiscAmt = this.ReceiptDiscAmt;
            this.ServiceHeader.SaleCouponId = this.SaleCouponId;
            this.ServiceHeader.IsVoided = this.IsVoided;
            this.ServiceHeader.StatusModifyDate = this.StatusModifyDate;
            this.ServiceHeader.IsPoGenerated = this.IsPOGenerated;
            this.ServiceHeader.TaxGroupId = TaxGroupId;
            
            //If the service object is not null, set the service object id
            if (!cServiceObject.isNullEntity(this.ServiceObject))
                this.ServiceHeader.ServiceObjectId = this.ServiceObject.Id;
            else
                this.ServiceHeader.ServiceObjectId = null;

            //Add the service header to the phyiscal list of records to save
            list.Add(this.ServiceHeader);

            //The order's intake: its lines carry its id, by which the service ticket prints them
            ServiceIntake intake = this.ServiceHeader.ServiceIntakes.FirstOrDefault() ?? ServiceIntake.Create(Form1.mPersMgr, this.ServiceHeader.Id);
            // The intake row is added even when it already existed, so each line below can carry
            // its Id.
            list.Add(intake);

            //Go through all detail objects
            foreach (cTempReceiptDetail detail in this.DetailList)
            {
                // Every line is tagged with the intake before it is split into labor and part
                // rows.
                detail.ServiceIntakeId = intake.Id;
                //If its a labor item, aka service work item
                if (detail.IsLabor)
                {
                    //If the service work item is null or doesn't exist, create a new one
                    if (detail.ServiceWork == null || detail.ServiceWork.IsNullEntity)
                    {
                        detail.ServiceWork = ServiceWork.Create(Form1.mPersMgr, cCompany.CompanyCode);
                    }

                    //Set all the values
                    detail.ServiceWork.Comments = detail.Notes;
                    detail.ServiceWork.DateCompleted = detail.DateCompleted;
                    detail.ServiceWork.DateEstComplete = detail.DateCompleted;
                    detail.ServiceWork.DateRequested = detail.DateRequested;
                    detail.ServiceWork.Description = detail.Description;
                    detail.ServiceWork.ExtPrice = detail.ExtPrice;
                    detail.ServiceWork.ExtPriceEstimate = detail.ExtPrice;
                    // Labor quantity is stored as both actual and estimated hours, and the price
                    // is stored the same way as both actual and estimate.
                    detail.ServiceWork.HoursActual = detail.Quantity;
                    detail.ServiceWork.HoursEstimate = detail.Quantity;
                    detail.ServiceWork.IsCompleted = detail.IsCompleted;
                    detail.ServiceWork.IsRequested = detail.IsRequested;
                    detail.ServiceWork.LaborCost = detail.LaborCost;
                    detail.ServiceWork.PriceActual = detail.Price;
                    detail.ServiceWork.PriceEstimate = detail.Price;
                    detail.ServiceWork.ServiceHeaderId = this.ServiceHeader.Id;
                    detail.ServiceWork.ServiceIntakeId = detail.ServiceIntakeId;
                    detail.ServiceWork.ServiceNum = this.DocNum.ToString();

                    //Add it to the list of objects to save
                    list.Add(detail.ServiceWork);
                }
                //If its a non labor item
                else
                {
                    //if its null or doesn't exist, create a new one
                    if (detail.ServiceDetail == null || detail.ServiceDetail.IsNullEntity)
                    {
                        detail.ServiceDetail = ServiceDetail.Create(Form1.mPersMgr, cCompany.CompanyCode, this.ServiceHeader.Id);
                    }

                    //Set all the values
                    detail.ServiceDetail.ItemNum = detail.ItemNum;
                    detail.ServiceDetail.Description = detail.Description;
                    detail.ServiceDetail.Price = detail.Price;
                    detail.ServiceDetail.PriceOriginal = detail.OrigPrice;
                    // The (long) cast drops any fraction, so a quantity of 1.5 is stored as 1.
                    detail.ServiceDetail.Quantity = (long)detail.Quantity;
                    detail.ServiceDetail.ExtPrice = detail.ExtPrice;
                    detail.ServiceDetail.Barcode = detail.Barcode;
                    detail.ServiceDetail.DiscPerc = detail.DiscPerc;
                    detail.ServiceDetail.Cost = detail.Cost;
                    detail.ServiceDetail.FlashItemNum = detail.FlashItemNum;
                    detail.ServiceDetail.SaleCouponId = detail.SaleCouponId;
                    detail.ServiceDetail.Comments = detail.Notes;
                    detail.ServiceDetail.ServiceIntakeId = detail.ServiceIntakeId;
                    detail.ServiceDetail.TaxRateItems = detail.TaxRateItems;

                    //Add it to the list of objects to save
                    list.Add(detail.ServiceDetail);
                }
            }

            //generate tender objects
            //Go through all the tender items
            foreach (cTempReceiptTenderItem tender in this.TenderList)
            {
                //if the service tender object on this tender is null or doesn't exist, create it
                if (tender.ServiceTender == null || tender.ServiceTender.IsNullEntity)
                {
                    // Only new tenders get a ServiceTender row; existing ones are added again
                    // unchanged.
                    tender.ServiceTender = ServiceTender.Create(Form1.mPersMgr, tender.Amount, cCompany.CompanyCode, cEmployee.EmployeeId, cCompany.LocationId, this.ServiceHeader.Id, tender.TenderId, tender.TenderType, tender.TimeStamp);
                }

                //add it to the list
                list.Add(tender.ServiceTender);
            }

            //return all the records
            return list;
        }

        /// <summary>
        /// Builds a receipt header and its detail rows for a layaway, and only when DocType is 103;
        /// any other DocType returns null. The header takes its number from the contract's
        /// SequenceNumber, while the detail rows are created with the docNum argument.
        /// </summary>
        public ReceiptHeader GenerateReceiptForLayaway(LayawayContract layawayContract, string locationId, long docNum)
        {
            EntityList<Entity> list = new EntityList<Entity>();

            if (this.DocType == 103)
            {
                ReceiptHeader rh = ReceiptHeader.Create(Form1.mPersMgr, layawayContract.CompanyCode, locationId,
                                                            layawayContract.SequenceNumber, this.DocType, cEmployee.EmployeeId);
                rh.ReceiptDateTime = DateTime.Now;
                rh.ChangeDue = 0;
                // SubTotal is the amount to collect minus its taxes: 110 to collect with 10 in
                // taxes gives a subtotal of 100 and a total of 110.
                rh.SubTotal = layawayContract.TotalToBeCollected - layawayContract.TotalTaxesToBeCollected;
                rh.Tax = layawayContract.TotalTaxesToBeCollected;
                rh.Total = layawayContract.TotalToBeCollected;

                rh.CustomerCode = layawayContract.CustomerCode;
                rh.Notes1 = layawayContract.Notes;

                rh.ReceiptDiscAmt = 0;
                decimal totalRecQty = 0;

                foreach (cTempReceiptDetail detail in DetailList)
                {
                    ReceiptDetail aReceiptDetail = null;

                    if (detail.ReceiptDetail == null)
                    {
                        // New rows are created in the current inventory group. A line that came
                        // from an earlier receipt raises that receipt row's ReturnQty by this
                        // line's quantity.
                        aReceiptDetail = ReceiptDetail.Create(Form1.mPersMgr, layawayContract.CompanyCode, cCompany.currentInvGroupId, locationId, docNum);

                        aReceiptDetail.ItemNum = detail.ItemNum;
                        aReceiptDetail.Barcode = detail.Barcode;
                        aReceiptDetail.Description = detail.Description;
                        aReceiptDetail.ReturnQty = detail.Quantity;

                        detail.ReceiptDetail = aReceiptDetail;

                        if (detail.OrigRecDetId != null)
                        {
                            ReceiptDetail origDetail = cReceiptDetail.getSingle(Form1.mPersMgr, detail.OrigRecDetId);
                            if (origDetail != null)
                            {
                                origDetail.ReturnQty = cConvert.ToDecimal(origDetail.ReturnQty) + detail.Quantity;
                            }
                        }
                    }
                    else
                    {
                        aReceiptDetail = detail.ReceiptDetail;
                    }

                    aReceiptDetail.Cost = detail.Cost;
                    aReceiptDetail.OrigPrice = detail.OrigPrice;
                    aReceiptDetail.Price = detail.Price;
                    aReceiptDetail.Quantity = detail.Quantity;
                    aReceiptDetail.ExtPrice = detail.ExtPrice;
                    aReceiptDetail.ReturnType = detail.ReturnTypeString;
                    aReceiptDetail.EmployeeId = detail.EmployeeId;
                    aReceiptDetail.SaleDate = DateTime.Now;
                    aReceiptDetail.ReceiptType = DocType;
                    aReceiptDetail.Tax = detail.Tax;
                    aReceiptDetail.TaxRateItems = detail.TaxRateItems;

                    if (detail.OrigRecDetId != null)
                        aReceiptDetail.ReturnDetailId = detail.OrigRecDetId;

                    list.Add(aReceiptDetail);

                    totalRecQty = totalRecQty + detail.Quantity;

                    if (detail.IsPackage)
                    {
                        foreach (cDocPackItem pItem in detail.PackItems)
                        {
                            ReceiptPackItem aRpack = null;

                            if (pItem.ReceiptPackItem == null)
                            {
                                aRpack = ReceiptPackItem.Create(Form1.mPersMgr, cCompany.CompanyCode, pItem.InvGroupId,
                                    pItem.ItemNum, pItem.PackagesGroup.Id, aReceiptDetail.Id);
                                aRpack.Quantity = cConvert.ToInt64((decimal?)pItem.Quantity);
                                pItem.ReceiptPackItem = aRpack;
                                list.Add(aRpack);
                            }
                        }
                    }

                    // An AR payment line lowers the customer's on-account balance by its ExtPrice
                    // on the entity only; nothing is saved here.
                    if (detail.IsArPayment)
                    {
                        decimal tTotal = detail.ExtPrice;
                        decimal prevOnAccountBalance = cConvert.ToDecimal(Customer.onAccountBalance);
                        decimal newOnAccountBalance = prevOnAccountBalance - tTotal;
                        Customer.onAccountBalance = newOnAccountBalance;
                    }

                    try
                    {
                        if (detail.Inventory.EnforceSN == true)
                        {
                            foreach (InvSN sn in detail.SnList)
                            {
                                sn.ReceiptDetailId = aReceiptDetail.Id;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }

                rh.TotalRecQty = totalRecQty;
                list.Add(rh);

                // The new header is stored on the document before it is returned.
                ReceiptHeader = rh;
                return rh;
            }

            return null;
        }

        /// <summary>
        /// Turns the document into entities for the caller to save. DocType 101 and 102 hand off to
        /// their own generators; any other DocType builds or updates a ReceiptHeader with staff,
        /// tenders and workstation totals. Delivery notes are appended on every path.
        /// </summary>
        public EntityList<Entity> GenerateReceipt()
        {
            DateTime docStart = DateTime.Now;

            EntityList<Entity> list = new EntityList<Entity>();

            if (DocType == 101)
            {
                //return only 101 type data
                list.AddRange(GenerateSalesOrder());
            }
            else if (DocType == 102)
            {
                //return only 102 type data
                list.AddRange(GenerateServiceOrder());
            }
            else
            {
                ReceiptHeader rh = null;

                // A new header and an existing header get the same values. Only a new one takes
                // OrigRecId, and both are stamped with the current time.
                if (cReceiptHeader.isNullEntity(ReceiptHeader))
                {
                    rh = ReceiptHeader.Create(Form1.mPersMgr, CompanyCode, LocationId, DocNum, DocType, EmployeeId);
                    rh.ReceiptDateTime = DateTime.Now;
                    rh.ChangeDue = ChangeDue;
                    rh.SubTotal = SubTotal;
                    rh.Tax = Tax;
                    rh.Total = Total;
                    rh.CustomerCode = CustomerCode;
                    rh.Notes1 = Notes1;
                    rh.Notes2 = Notes2;
                    rh.Notes3 = Notes3;
                    rh.Notes4 = Notes4;
                    rh.NotesLong = NotesLong;
                    rh.ReceiptDiscAmt = ReceiptDiscAmt;
                    rh.VoidReason = VoidReason;
                    rh.LoyaltyId = LoyaltyId;

                    if (OrigRecId != null)
                        rh.OrigRecId = OrigRecId;

                    list.Add(rh);

                    ReceiptHeader = rh;
                }
                else
                {
                    rh = ReceiptHeader;
                    rh.ReceiptDateTime = DateTime.Now;
                    rh.ChangeDue = ChangeDue;
                    rh.SubTotal = SubTotal;
                    rh.Tax = Tax;
                    rh.Total = Total;
                    rh.CustomerCode = CustomerCode;
                    rh.Notes1 = Notes1;
                    rh.Notes2 = Notes2;
                    rh.Notes3 = Notes3;
                    rh.Notes4 = Notes4;
                    rh.NotesLong = NotesLong;
                    rh.ReceiptDiscAmt = ReceiptDiscAmt;
                    rh.VoidReason = VoidReason;
                    rh.LoyaltyId = LoyaltyId;

                    list.Add(rh);
                }

                // Records the current inventory group as the customer's last one. Any failure,
                // such as a missing customer entity, is ignored.
                if (rh.CustomerCode != null)
                {
                    try
                    {
                        rh.Customer.InvGroupIdLast = cCompany.currentInvGroupId;
                        list.Add(rh.Customer);
                    }
                    catch
                    {
                    }
                }

                // Change due is stored as a negative cash tender before the tender loop below, so
                // it is saved as one of the receipt's tenders.
                if (rh.ChangeDue != 0M)
                {
                    AddTender_ChangeDue();
                }

                decimal totalRecQty = 0;
                foreach (cTempReceiptDetail detail in DetailList)
                {
                    ReceiptDetail aReceiptDetail = null;

                    if (detail.ReceiptDetail == null)
                    {
                        aReceiptDetail = ReceiptDetail.Create(Form1.mPersMgr, CompanyCode, InvGroupId,
                                                                   LocationId, DocNum);

                        aReceiptDetail.ItemNum = detail.ItemNum;
                        aReceiptDetail.Barcode = detail.Barcode;
                        aReceiptDetail.Description = detail.Description;
                        aReceiptDetail.ReturnQty = detail.Quantity;

                        detail.ReceiptDetail = aReceiptDetail;

                        // For a new gift-card activation or reload line, a ReceiptGiftCard row
                        // linked to the detail is added.
                        cCardResponse gc = detail.giftCardResponse;
                        if (gc != null)
                            list.Add(ReceiptGiftCard.Create(Form1.mPersMgr, aReceiptDetail.Id, null, gc.CardNum, gc.AuthCode, gc.InvoiceNumber, gc.TransId, cConvert.ToDecimal(gc.Amount), cConvert.ToDecimal(gc.Balance)));

                        // A return line raises the original row's ReturnQty by the returned
                        // quantity: an original with 1 already returned and a new return of 2 ends
                        // at 3.
                        if (detail.OrigRecDetId != null)
                        {
                            ReceiptDetail origDetail = cReceiptDetail.getSingle(Form1.mPersMgr, detail.OrigRecDetId);
                            if (origDetail != null)
                            {
                                origDetail.ReturnQty = cConvert.ToDecimal(origDetail.ReturnQty) + detail.Quantity;
                            }
                        }
                    }
                    else
                    {
                        aReceiptDetail = detail.ReceiptDetail;
                    }

                    aReceiptDetail.Cost = detail.Cost;
                    aReceiptDetail.OrigPrice = detail.OrigPrice;
                    aReceiptDetail.Price = detail.Price;
                    aReceiptDetail.Quantity = detail.Quantity;
                    aReceiptDetail.ExtPrice = detail.ExtPrice;
                    aReceiptDetail.ReturnType = detail.ReturnTypeString;
                    aReceiptDetail.EmployeeId = detail.EmployeeId;
                    aReceiptDetail.SaleDate = DateTime.Now;
                    aReceiptDetail.ReceiptType = DocType;
                    aReceiptDetail.Tax = detail.Tax;
                    aReceiptDetail.TaxRateItems = detail.TaxRateItems;
                    aReceiptDetail.IsGCActivation = detail.isGCActivate;

                    if (detail.OrigRecDetId != null)
                        aReceiptDetail.ReturnDetailId = detail.OrigRecDetId;

                    list.Add(aReceiptDetail);

                    totalRecQty = totalRecQty + detail.Quantity;

                    // Package component rows are created only for components that do not have one
                    // yet.
                    if (detail.IsPackage)
                    {
                        foreach (cDocPackItem pItem in detail.PackItems)
                        {
                            ReceiptPackItem aRpack = null;

                            if (pItem.ReceiptPackItem == null)
                            {
                                aRpack = ReceiptPackItem.Create(Form1.mPersMgr, cCompany.CompanyCode, pItem.InvGroupId,
                                    pItem.ItemNum, pItem.PackagesGroup.Id, aReceiptDetail.Id);
                                aRpack.Quantity = cConvert.ToInt64((decimal?)pItem.Quantity);
                                pItem.ReceiptPackItem = aRpack;

                                list.Add(aRpack);
                            }
                        }
                    }

                    // An AR payment line lowers the customer's on-account balance in memory. The
                    // customer is added to the list above only when the header has a customer
                    // code.
                    if (detail.IsArPayment)
                    {
                        decimal tTotal = detail.ExtPrice;
                        decimal prevOnAccountBalance = cConvert.ToDecimal(Customer.onAccountBalance);
                        decimal newOnAccountBalance = prevOnAccountBalance - tTotal;
                        Customer.onAccountBalance = newOnAccountBalance;
                    }

                    try
                    {
                        if (detail.Inventory?.EnforceSN == true)
                        {
                            foreach (InvSN sn in detail.SnList)
                            {
                                sn.ReceiptDetailId = aReceiptDetail.Id;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }

                }

                rh.TotalRecQty = totalRecQty;

                // Staff without a stored row get a new one; existing rows have their employee
                // updated. Both kinds are added to the list.
                foreach (cDocStaffItem staffItem in StaffList)
                {
                    if (staffItem.ReceiptStaff == null)
                    {
                        ReceiptStaff aStaff = ReceiptStaff.Create(Form1.mPersMgr, CompanyCode, LocationId, DocNum, staffItem.EmployeeId);
                        list.Add(aStaff);
                    }
                    else
                    {
                        ReceiptStaff aStaff = staffItem.ReceiptStaff;
                        aStaff.EmployeeId = staffItem.EmployeeId;
                        list.Add(aStaff);
                    }
                }

                // Only tenders without a stored ReceiptTender create rows; tenders that already
                // have one are not added to the list again.
                foreach (cTempReceiptTenderItem mTender in TenderList)
                {
                    if (mTender.ReceiptTender == null)
                    {
                        ReceiptTender rt = ReceiptTender.Create(Form1.mPersMgr, CompanyCode,
                                LocationId, DocNum, rh.ReceiptDateTime, EmployeeId);

                        rt.Amount = mTender.Amount;
                        rt.TenderId = mTender.TenderId;
                        rt.TenderType = mTender.TenderType;
                        rt.DateTime = DateTime.Now;
                        rt.OfflineCardType = mTender.CardType;
                        rt.CheckNumber = mTender.CheckNumber;

                        // Gift-card tenders get a ReceiptGiftCard row linked to the tender's Id.
                        if (mTender.TenderType == "Gift Card")
                            list.Add(ReceiptGiftCard.Create(Form1.mPersMgr, null, rt.Id, mTender.CardNum, mTender.AuthCode, mTender.InvoiceNumber, mTender.TransId, mTender.Amount, cConvert.ToDecimal(mTender.Balance)));

                        if (mTender.TenderType == "Credit Card")
                        {
                            if (mTender.AuthCode != "")
                            {
                                // Card tenders with an auth code get a charge record linked
                                // through TenderID.
                                ReceiptCharge rCharge = ReceiptCharge.Create(Form1.mPersMgr, cCompany.CompanyCode, LocationId);
                                rCharge.TenderID = rt.Id;
                                rCharge.AcqRefData = mTender.AcqRefData;
                                rCharge.AID = mTender.AID;
                                rCharge.AppLabel = mTender.ApplicationLabel;
                                rCharge.ApprovalCode = mTender.AuthCode;
                                rCharge.ARC = mTender.ARC;
                                rCharge.CardHolderName = mTender.CardHolderName;
                                rCharge.CardType = mTender.CardType;
                                rCharge.CVM = mTender.CVM;
                                rCharge.Date = mTender.Date;
                                rCharge.EntryMethod = mTender.EntryMethod;
                                if (mTender.SignatureImage != null)
                                {
                                }
                                rCharge.IAD = mTender.IAD;
                                rCharge.InvoiceNumber = mTender.InvoiceNumber;
                                rCharge.MaskedCardNumber = mTender.CardNum;
                                rCharge.MerchantId = "";
                                rCharge.ProcessData = mTender.ProcessData;
                                rCharge.TerminalId = "";
                                rCharge.TextResponse = mTender.ReasonText;
                                rCharge.Time = mTender.Time;
                                rCharge.TimeStamp = mTender.TimeStamp;
                                rCharge.TimeStampUTC = mTender.TimeStampUtc;
                                rCharge.Token = mTender.Token;
                                rCharge.TransNum = mTender.RefNum;
                                rCharge.TSI = mTender.TSI;
                                rCharge.TVR = mTender.TVR;
                                rCharge.Voided = false;

                                list.Add(rCharge);
                            }
                        }

                        list.Add(rt);
                    }
                }


                // Workstation totals are updated from the header as it is generated, before the
                // caller saves the list.
                cWkstTotals.UpdateWkstTotalsReceipt(rh);
            }

            if (DocComments.Count > 0)
            {
                list.AddRange(DocComments);
            }

            cDebug.log_SalesDoc("Generate Receipt", docStart);
            return list;
        }

        /// <summary>
        /// Only the first receipt number since start-up is asked from the server, and only when
        /// online. Every later call uses the cache.
        /// </summary>
        private static bool firstReceipt = true;

        /// <summary>
        /// Returns the next receipt number for this terminal's location. If the result carries an
        /// exception, the number is taken again from the cache.
        /// </summary>
        public static Model.cReceiptNum GenerateReceiptNum()
        {
            // This throwaway document is used only to read LocationId from the base class.
            cTempHeader doc = new cTempHeader();
            object flargle = null;
            if (firstReceipt)
            {
                firstReceipt = false;
                if (cPersMgr.IsOnline()) {
                    flargle = Form1.mPersMgr.InvokeServerMethod(ReceiptHeader.getNextReceiptNum, 
                        new object[] { cCompany.CompanyCode, doc.LocationId });
                } else {
                    cDebug.log_General("Main Peristence Manager not connected");
                    flargle = GetLastReceiptNumFromCache(doc);
                }
            }
            else
            {
                flargle = GetLastReceiptNumFromCache(doc);
            }

            // A server result that is not a cReceiptNum makes this cast throw.
            Model.cReceiptNum thing = (Model.cReceiptNum)flargle;

            if (thing.Exception != null)
            {
                cDebug.log_Exception(thing.Exception, "GenerateReceiptNum");
                thing = GetLastReceiptNumFromCache(doc);
            }

            return thing;
        }

        /// <summary>
        /// Works out the next receipt number with fallbacks: the server query when online,
        /// otherwise the cache. A result at or below the starting receipt number is treated as
        /// suspect and checked against the cache.
        /// </summary>
        public static Model.cReceiptNum GenerateReceiptNum2()
        {
            Model.cReceiptNum thing = new Model.cReceiptNum();

            cTempHeader doc = new cTempHeader();
            try
            {
                if (cPersMgr.IsOnline())
                {
                    thing.DocNum = cReceiptHeader.GetNextReceiptNum_PassThruQuery(doc.LocationId);
                    cDebug.log_SalesDoc_GenDocNum(string.Format("PassThruQuery Result {0}", thing.DocNum));
                }
                else
                {
                    cDebug.log_SalesDoc_GenDocNum("PM is Offline");
                    thing = GetLastReceiptNumFromCache(doc);
                }

                // With a starting number of 1000, a server result of 0 or 1000 falls back to the
                // cache.
                if (thing.DocNum <= TerminalSettings.Default.StartingDocNumReceipt)
                {
                    cDebug.log_SalesDoc_GenDocNum("GenerateReceiptNum2. Potentially Bad Result from checking Remote. Checking Cache.");
                    thing = GetLastReceiptNumFromCache(doc);
                }

                // If the number is still suspect, the local database is asked, but only when the
                // local persistence manager is in use and its initial fill has finished.
                if (thing.DocNum <= TerminalSettings.Default.StartingDocNumReceipt
                    && cPersMgr.useLocalPM && CompanySettings.Default.isDoneWithLocalDBFill )
                {
                        cDebug.log_SalesDoc_GenDocNum("GenerateReceiptNum2. Potentially Bad Result from checking Cache. Checking LocalPM.");
                        thing.DocNum = cReceiptHeader.GetNextReceiptNum_PassThruQuery_local(doc.LocationId);
                }

            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex, "GenerateReceiptNum2");
                thing.Exception = ex;
                thing = GetLastReceiptNumFromCache(doc);
            }

            return thing;
        }


        /// <summary>
        /// Computes the highest cached receipt number for the document's location plus one. If
        /// nothing is cached, it asks the local database, and failing that the server.
        /// </summary>
        private static Model.cReceiptNum GetLastReceiptNumFromCache(cTempHeader aItem)
        {
            object result = null;

            // The CacheOnly strategy reads only entities already loaded in memory, with no
            // database round trip.
            EntityList<ReceiptHeader> list = Form1.mPersMgr.GetEntities<Model.ReceiptHeader>(QueryStrategy.CacheOnly);
            List<ReceiptHeader> filterlist = list.FindAll(x => x.LocationId == aItem.LocationId);
            ReceiptHeader aQuery = filterlist.OrderByDescending(x => x.ReceiptNum).FirstOrDefault();

            // With 1042 as the highest cached receipt number for the location, the result is 1043.
            if (aQuery != null)
            {
                result = new Model.cReceiptNum() { DocNum = aQuery.ReceiptNum + 1 };
                cDebug.log_SalesDoc_GenDocNum(string.Format("Last ReceiptNum + 1 = {0}",
                    ((Model.cReceiptNum)result).DocNum));
            }
            else
            {
                cDebug.log_SalesDoc_GenDocNum("Cannot Retrieve ReceiptHeaders");
                // The local query filters by the company's LocationId, not by the document's, and
                // a page size of 1 returns only the highest number.
                if (Form1.localPersMgr != null && Form1.IsLocalDbMounted && Form1.UseLocalDB)
                {
                    cDebug.log_SalesDoc_GenDocNum("PM is Online and LocalDB is available");
                    RdbQuery q = new RdbQuery(typeof(Model.ReceiptHeader));
                    q.AddClause(Model.ReceiptHeaderDataRow.CompanyCodeEntityColumn,
                        EntityQueryOp.EQ, cCompany.CompanyCode);
                    q.AddClause(Model.ReceiptHeaderDataRow.LocationIdEntityColumn,
                        EntityQueryOp.EQ, cCompany.LocationId);
                    q.AddOrderBy(Model.ReceiptHeaderDataRow.ReceiptNumEntityColumn,
                        ListSortDirection.Descending);

                    PagedRdbQuery pq = new PagedRdbQuery(q) { PageSize = 1 };
                    aQuery = Form1.localPersMgr.GetEntity<ReceiptHeader>(pq, QueryStrategy.Normal);
                    result = new Model.cReceiptNum() { DocNum = aQuery.ReceiptNum + 1 };
                    cDebug.log_SalesDoc_GenDocNum(string.Format("Last ReceiptNum + 1 = {0}",
                        ((Model.cReceiptNum)result).DocNum));
                }
                else
                {
                    cDebug.log_SalesDoc_GenDocNum("PM is Offlne or LocalDB not available");
                    // Without a usable local database, the server method is called directly.
                    result = Form1.mPersMgr.InvokeServerMethod(ReceiptHeader.getNextReceiptNum,
                        new object[] { cCompany.CompanyCode, aItem.LocationId });

                    cDebug.log_SalesDoc_GenDocNum(string.Format("RCP Call Result = {0}",
                        ((Model.cReceiptNum)result).DocNum));
                }
            }
            
            return (Model.cReceiptNum)result;
        }

        #region gift card

        /// <summary>
        /// Gets all gift card detail lines in this transaction.
        /// </summary>
        /// <returns></returns>
        public List<cTempReceiptDetail> getGiftCards()
        {
            // Always returns a list, which is empty when there are no gift-card lines.
            List<cTempReceiptDetail> result = DetailList.FindAll(x => x.isGiftCard);
            return result;
        }

        /// <summary>
        /// Checks the DetailList for items marked as isGiftCard
        /// </summary>
        /// <returns></returns>
        public bool hasGiftCards()
        {
            // True when at least one line is marked as a gift card.
            bool result = false;

            List<cTempReceiptDetail> giftCardList = getGiftCards();
            if (giftCardList != null)
                if (giftCardList.Count > 0)
                    result = true;

            return result;
        }


        /// <summary>
        /// Voids one gift-card line with the configured processor. Only one processor setting leads
        /// to an actual void; the others, and unknown values, return false.
        /// </summary>
        public bool RemoveGiftCard(cTempReceiptDetail tempReceiptDetail)
        {
            bool result = false;
            if (cEpsSettings.GiftCard_Processor == "Valutec")
            {
            }
            else if (cEpsSettings.GiftCard_Processor == "Mercury TranSentry")
            {
            }
            else if (cEpsSettings.GiftCard_Processor == "DataCap")
            {
                result = DataCap_VoidGiftCard(tempReceiptDetail);
            }
            return result;
        }

        /// <summary>
        /// Voids each gift-card line in order and stops at the first failure, leaving cards already
        /// voided in that state. With no gift-card lines the result is true.
        /// </summary>
        public bool RemoveGiftCard_All()
        {
            bool result = true;

            List<cTempReceiptDetail> giftDetailList = getGiftCards();
            foreach (cTempReceiptDetail aDetail in giftDetailList)
            {
                result = RemoveGiftCard(aDetail);
                if (result == false)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Shows the gift-card action menu for one configured processor. Only activate, add value
        /// and balance do anything; every other choice returns without changes.
        /// </summary>
        public void ShowGiftCardSalePrompt()
        {
            if (cEpsSettings.GiftCard_Processor == "Valutec")
            {
            }
            else if (cEpsSettings.GiftCard_Processor == "Mercury TranSentry")
            {
            }
            else if (cEpsSettings.GiftCard_Processor == "DataCap")
            {
                GiftCardTrans gpResult = xGiftCardSalePrompt.ShowForm();

                switch (gpResult)
                {
                    case GiftCardTrans.GiftActivate:
                        DataCap_AddGiftCardActivation();
                        break;
                    case GiftCardTrans.GiftAddValue:
                        DataCap_AddValueGiftCard();
                        break;
                    case GiftCardTrans.GiftBalance:
                        DataCap_BalanceGiftCard();
                        break;
                    case GiftCardTrans.GiftReplace:
                        break;
                    case GiftCardTrans.GiftDeactivate:
                        break;
                    case GiftCardTrans.GiftVoid:
                        break;
                    case GiftCardTrans.GiftHostTotals:
                        break;
                    case GiftCardTrans.Cancel:
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Asks for an amount, issues the card, and on approval adds a line and prints a slip. A
        /// declined request with a status shows the response, and an empty status shows nothing.
        /// </summary>
        public void DataCap_AddGiftCardActivation()
        {
            string desc = cCompanyConstants.GcActivateString;

            cGiftCardGetAmount rAmount = xAmountsWindow.ShowForm2();
            if (rAmount.Proceed)
            {
                cCardResponse aResponse = new cCardResponse();

                aResponse = cDataCap.Process_PrePaidIssue(rAmount.Amount, DocNum);
                if (aResponse.CmdStatus == "Approved")
                {
                    // The activation constant is passed as the line's barcode, which is how the
                    // void method later tells an activation from a reload.
                    AddDetail_GiftCard(rAmount, aResponse, desc, 5);
                    cGiftCard.PrintGiftCardChit(aResponse, "Gift Card Activate", cCompany.currentInvGroup);
                }
                else if (aResponse.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(aResponse);
                }
            }
        }

        /// <summary>
        /// Works like activation, but reloads an existing card and tags the line with the add-value
        /// constant.
        /// </summary>
        public void DataCap_AddValueGiftCard()
        {
            string desc = cCompanyConstants.GcAddValue;

            cGiftCardGetAmount rAmount = xAmountsWindow.ShowForm2();
            if (rAmount.Proceed)
            {
                cCardResponse aResponse = new cCardResponse();

                aResponse = cDataCap.Process_PrePaidReload(rAmount.Amount, DocNum);
                if (aResponse.CmdStatus == "Approved")
                {
                    AddDetail_GiftCard(rAmount, aResponse, desc, 5);
                    cGiftCard.PrintGiftCardChit(aResponse, "Gift Card Add Value", cCompany.currentInvGroup);
                }
                else if (aResponse.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(aResponse);
                }
            }
        }

        /// <summary>
        /// The amount prompt must be confirmed before the balance is looked up. The balance is
        /// shown with the company's currency symbol and printed, and no line is added.
        /// </summary>
        public void DataCap_BalanceGiftCard()
        {
            string desc = cCompanyConstants.GcActivateString;

            cGiftCardGetAmount rAmount = xAmountsWindow.ShowForm2();
            if (rAmount.Proceed)
            {
                cCardResponse aResponse = new cCardResponse();

                aResponse = cDataCap.Process_PrePaidBalance();
                if (aResponse.CmdStatus == "Approved")
                {
                    string bal = "Current Card Balance:" + Environment.NewLine;
                    bal += cCompanyInfo.CurrencySymbol + aResponse.Balance;
                    XtraMessageBox.Show(bal);

                    cGiftCard.PrintGiftCardChit(aResponse, "Gift Card Balance", cCompany.currentInvGroup);
                }
                else if (aResponse.CmdStatus != "")
                {
                    xEPSResponseBox.ShowForm(aResponse);
                }
            }
        }

        /// <summary>
        /// Chooses the matching processor void from the line's barcode constant, using the amount,
        /// invoice number and auth code saved from the original response. Only an "Approved" status
        /// returns true.
        /// </summary>
        public bool DataCap_VoidGiftCard(cTempReceiptDetail tempReceiptDetail)
        {
            bool result = false;

            cCardResponse aResponse = new cCardResponse();

            // An activation line without a saved response skips the processor call, so its status
            // comes from a fresh response object.
            if (tempReceiptDetail.Barcode == cCompanyConstants.GcActivateString)
            {
                if (tempReceiptDetail.giftCardResponse != null)
                {
                    cCardResponse pResponse = tempReceiptDetail.giftCardResponse;

                    aResponse = cDataCap.Process_PrePaidVoidIssue(cConvert.ToDecimal(pResponse.Amount), pResponse.InvoiceNumber, pResponse.AuthCode);
                }
            }
            else if (tempReceiptDetail.Barcode == cCompanyConstants.GcAddValue)
            {
                cCardResponse pResponse = tempReceiptDetail.giftCardResponse;
                aResponse = cDataCap.Process_PrePaidVoidReload(cConvert.ToDecimal(pResponse.Amount), pResponse.InvoiceNumber, pResponse.AuthCode);
            }

            if (aResponse.CmdStatus == "Approved")
            {
                result = true;
            }
            else if (aResponse.CmdStatus != "")
            {
                xEPSResponseBox.ShowForm(aResponse);
            }

            return result;
        }


        #endregion

        /// <summary>
        /// Gets an accepted amount for one tender type, by prompting or by running the card
        /// processor, then passes it to the two-argument AddTender, which adds the tender only when
        /// accepted.
        /// </summary>
        public cTempReceiptTenderItem AddTender(TenderType pTender)
        {
            DateTime docStart = DateTime.Now;

            // The processor reference text combines "Receipt:" with DocNumFull.
            string refStr = "Receipt:" + DocNumFull;
            decimal tDue = TotalDue;
            cOpenAmountResult openAmount = new cOpenAmountResult();

            if (pTender.TenderType == "Cash")
            {
                // When DocType is 1 and the amount due is negative, the whole negative amount is
                // accepted with no prompt. The check, gift card, store credit and offline card
                // branches below do the same.
                if (DocType == 1 && tDue < 0)
                {
                    openAmount = new cOpenAmountResult(tDue, true);
                }
                else
                    openAmount = xCashAmtPrompt.ShowForm(tDue, true);
            }
            else if (pTender.TenderType == "Credit Card")
            {
                if (cEpsSettings.UseOnline())
                {

                    cCardResponse result = null;

                    cCardTransaction _transaction = new cCardTransaction();
                    // Online card sales charge the full amount due with no amount prompt, and a
                    // negative return when DocType is 1 is refunded through the processor. No
                    // reply means not accepted, and only code "1" is accepted.
                    if (DocType == 1 & tDue < 0)
                    {
                        result = _transaction.RunReturn(tDue, tDue, "", "", refStr, DocNum);
                    }
                    else
                    {
                        result = _transaction.RunSale(tDue, refStr, DocNum);
                    }

                    if (result == null)
                    {
                        cEpsLogging.WriteLogEntry("No Reply from Processor");

                        openAmount = new cOpenAmountResult();
                        openAmount.Accepted = false;

                        if (eConduit.checkStatus())
                        {
                        }
                    }
                    else if (result.Code == "1")
                    {
                        openAmount = new cOpenAmountResult(result);
                        openAmount.Accepted = true;
                    }
                }
                else if (cEpsSettings.UseOfflineCredit())
                {
                    // Offline cards are recorded without a processor, through the card-type prompt
                    // when that setting is on or otherwise through a plain amount prompt.
                    if (cEpsSettings.RecordOfflineCreditType())
                    {
                        if (DocType == 1 && tDue < 0)
                            openAmount = new cOpenAmountResult() { Amount = tDue, Accepted = true };
                        else
                            openAmount = xCreditOfflinePrompt.ShowForm(tDue);
                    }
                    else
                    {
                        if (DocType == 1 && tDue < 0)
                            openAmount = new cOpenAmountResult() { Amount = tDue, Accepted = true };
                        else
                            openAmount = xOpenAmount.ShowForm(tDue);
                    }
                }
            }
            else if (pTender.TenderType == "Gift Card")
            {
                // Gift cards go through an amount prompt first and then the processor. Only code
                // "1" is accepted and prints a redeem slip. With online gift processing off, the
                // default result is passed on.
                if (cEpsSettings.Gift_Online)
                {
                    if (DocType == 1 && tDue < 0)
                        openAmount = new cOpenAmountResult() { Amount = tDue, Accepted = true };
                    else
                        openAmount = xOpenAmount.ShowForm(tDue);

                    if (openAmount.Accepted)
                    {

                        cCardResponse result = null;

                        cCardTransaction _transaction = new cCardTransaction();
                        // A return when DocType is 1 refunds the full negative amount due, not the
                        // prompt's amount.
                        if (DocType == 1 & tDue < 0)
                        {
                            result = _transaction.RunGiftReturn(tDue, tDue, "", "", refStr, DocNum);
                        }
                        else
                            result = _transaction.RunGiftSale(openAmount.Amount, refStr, DocNum);

                        if (result == null)
                        {
                            cEpsLogging.WriteLogEntry("No Reply from Processor");

                            openAmount = new cOpenAmountResult();
                            openAmount.Accepted = false;
                        }
                        else if (result.Code == "1")
                        {
                            openAmount = new cOpenAmountResult(result);

                            cGiftCard.PrintGiftCardChit(result , "Gift Card Redeem", cCompany.currentInvGroup);

                            openAmount.Accepted = true;
                        }
                        else
                        {
                            openAmount = new cOpenAmountResult();
                            openAmount.Accepted = false;
                        }
                    }
                }
            }
            else if (pTender.TenderType == "Check")
            {
                if (DocType == 1 && tDue < 0)
                    openAmount = new cOpenAmountResult() { Amount = tDue, Accepted = true };
                else
                    openAmount = xCheckAmtPrompt.ShowForm(tDue, false, false);
            }
            else if (pTender.TenderType == "Loyalty")
            {
                // Loyalty may first send an issue request to the processor, then find the loyalty
                // id if none is set, and accept only what the redeem prompt returns for that id.
                if (cEpsSettings.Loyalty_Online)
                {
                    if (cEpsSettings.Loyalty_Processor == "DataCap")
                    {
                        if (DataCapSettings.Default.Loyalty_isFactor4)
                        {
                            // The phone-or-scan prompt appears only when the customer has a phone
                            // number; otherwise the scan path is used.
                            string ftype = "**SCAN**";
                            if (CustomerCode != null)
                            {
                                if (Customer.Phone != null && Customer.Phone != "")
                                    ftype = xLoyaltyF4issuePrompt.ShowForm();
                            }
                            if (ftype == "**SCAN**")
                            {
                                cCardResponse aResponse = cDataCap.Process_LoyaltyIssue(tDue, DocNum);
                            }
                            else if (ftype == "**PHONE**")
                            {
                                cCardResponse aResponse = cDataCap.Process_LoyaltyIssue(tDue, DocNum, cString.alphaNumOnly(Customer.Phone));
                            }
                        }
                        else
                        {
                        }
                    }
                    else if (cEpsSettings.Loyalty_Processor == "Valutec")
                    {
                    }
                }

                // LoyaltyId is kept on the document, so a later loyalty tender skips the lookup.
                if (!LoyaltyId.HasValue)
                    LoyaltyId = xLoyaltyLookup.ShowForm(LoyaltyId);

                if (LoyaltyId.HasValue)
                {
                    openAmount = xLoyaltyRedeem.ShowForm(LoyaltyId, tDue);
                }
            }
            else if (pTender.TenderType == "AR Charge")
            {
                // The AR prompt starts at no more than the customer's remaining credit: with 50
                // remaining and 80 due it opens at 50. When DocType is 1 the cap is the current
                // on-account balance instead.
                if (this.Customer.AllowOnAccount == true)
                {
                    decimal arRemaining = cCustomer.ArRemaining(this.Customer);
                    if (DocType == 1)
                        arRemaining = Customer.onAccountBalance ?? 0;
                    if (arRemaining < tDue)
                        tDue = arRemaining;
                    openAmount = xOpenAmount.ShowForm(tDue);
                }
            }
            else if (pTender.TenderType == "Store Credit")
            {
                // Store credit is offered only when the inventory group does not disallow it and a
                // customer is loaded. Outside DocType 1 the prompt starts at no more than the
                // balance: 25 of credit against 40 due opens at 25.
                if (InvGroup.DisallowStoreCredit != true)
                {
                    if (CustomerCode != null && !cCustomer.isNullEntity(Customer))
                    {
                        if (!cCustomer.isNullEntity(Customer))
                        {
                            decimal scBal = cConvert.ToDecimal(Customer.StoreCredit);
                            if (scBal < tDue && DocType != 1)
                                tDue = scBal;
                            if (DocType == 1 && tDue < 0)
                                openAmount = new cOpenAmountResult() { Amount = tDue, Accepted = true };
                            else
                                openAmount = xOpenAmount.ShowForm(tDue);
                        }
                    }
                }
            }
            else // Other
            {
                // Any other tender type asks for a check number only when the tender type requires
                // one.
                if (pTender.UseCheckNumber == true)
                {
                    openAmount = xCheckAmtPrompt.ShowForm(tDue, false, true);
                }
                else
                    openAmount = xOpenAmount.ShowForm(tDue);
            }

            

            // The timing entry is logged whether or not a tender was added.
            cTempReceiptTenderItem result2 = AddTender(pTender, openAmount);
            cDebug.log_SalesDoc("Add Tender", docStart);

            return result2;
        }

        /// <summary>
        /// Returns null without changes when the amount was not accepted. Otherwise it builds the
        /// tender item, applies any customer balance change, and appends the item to TenderList.
        /// </summary>
        public cTempReceiptTenderItem AddTender(TenderType pTender, cOpenAmountResult openAmount)
        {
            if (openAmount.Accepted)
            {
                cDebug.log_DocProcessing("Tender Accepted");
                cTempReceiptTenderItem result = new cTempReceiptTenderItem(pTender, openAmount.Amount);
                result.CheckNumber = openAmount.CheckNumber;

                result.TimeStamp = DateTime.Now;

                // Card and gift-card tenders copy the processor fields from the result so
                // GenerateReceipt can write charge and gift-card rows.
                if (pTender.TenderType == "Credit Card" || pTender.TenderType == "Gift Card")
                {
                    result.SetEpsFields(openAmount);
                }

                // Store credit is taken off the customer and saved at once with an audit row: a
                // 25.00 balance used for 25.00 becomes 0. RemoveTender puts it back. A failed save
                // is logged, and the tender is still added.
                if (pTender.TenderType == "Store Credit")
                {
                    try
                    {
                        EntityList<Entity> list = new EntityList<Entity>();

                        decimal tTotal = result.Amount;
                        decimal prevOnAccountBalance = cConvert.ToDecimal(Customer.StoreCredit);
                        decimal newOnAccountBalance = prevOnAccountBalance - tTotal;

                        AccountAudit aAudit = cAccountAudit.createNew(Customer, "Store Credit", "Add Tender 1",
                            DocNumFull, DocTypeString, tTotal, newOnAccountBalance, prevOnAccountBalance);

                        Customer.StoreCredit = newOnAccountBalance;

                        list.Add(Customer);
                        list.Add(aAudit);

                        cPersMgr.SaveChanges_base(list);

                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }

                // An AR charge is added to the on-account balance and saved at once, but only when
                // the customer allows on-account; otherwise the tender is still added with no
                // balance change.
                if (pTender.TenderType == "AR Charge")
                {
                    try
                    {
                        if (Customer.AllowOnAccount == true)
                        {

                            EntityList<Entity> list = new EntityList<Entity>();

                            decimal tTotal = result.Amount;
                            decimal prevOnAccountBalance = cConvert.ToDecimal(Customer.onAccountBalance);
                            decimal newOnAccountBalance = prevOnAccountBalance + tTotal;

                            AccountAudit aAudit = cAccountAudit.createNew(Customer, "AR Charge", "Add Tender 2",
                                DocNumFull, DocTypeString, tTotal, newOnAccountBalance, prevOnAccountBalance);

                            Customer.onAccountBalance = newOnAccountBalance;

                            list.Add(Customer);
                            list.Add(aAudit);

                            cPersMgr.SaveChanges_base(list);
                        }
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                }

                TenderList.Add(result);

                if (pTender.TenderType == "Credit Card")
                {
                }


                return result;
            }
            return null;
        }

        /// <summary>
        /// Accepts only positive amounts and adds the item to TenderList only when the tender type
        /// is "Voucher". The created item is returned for any positive amount.
        /// </summary>
        public cTempReceiptTenderItem AddVoucherTender(TenderType pTender, decimal amount)
        {
            if (amount > 0)
            {
                cDebug.log_DocProcessing("Tender Accepted");
                cTempReceiptTenderItem result = new cTempReceiptTenderItem(pTender, amount);

                result.TimeStamp = DateTime.Now;

                if (pTender.TenderType == "Voucher")
                {
                    TenderList.Add(result);
                }

                return result;
            }
            return null;
        }

        public void AddTender_ChangeDue()
        {
            try
            {
                // Uses the same condition as ChangeDue: a positive total with a TotalDue of -1.50
                // adds a cash tender of -1.50. Any exception is logged and no tender is added.
                if (Total > 0 & TotalDue < 0)
                {
                    TenderType tT = cTenderType.getCash();
                    cTempReceiptTenderItem result = new cTempReceiptTenderItem(tT, TotalDue);
                    TenderList.Add(result);
                }
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Sums each line's deliverable quantity. The Delivered and DeliveredTemp totals below
        /// follow the same pattern with their own line fields.
        /// </summary>
        public long QtyDeliverable
        {
            get
            {
                return DetailList.Sum(x => x.QtyDeliverable);
            }
        }

        /// <summary>
        /// Adds tax to the line prices at the document's effective rate and rounds the result: with
        /// a 0.08 rate, 50.00 deliverable gives 54.00.
        /// </summary>
        public decimal QtyDeliverablePrice
        {
            get
            {
                decimal subTotal = DetailList.Sum(x => x.QtyDeliverablePrice);
                decimal taxPerc = TaxEffectivePerc;
                decimal tax = subTotal * taxPerc;
                subTotal += tax;

                // Decimal.Round with two places rounds a midpoint to the even digit, so 2.345
                // becomes 2.34.
                subTotal = Decimal.Round(subTotal, 2);
                return subTotal;
            }
        }

        public long QtyDelivered
        {
            get
            {
                return DetailList.Sum(x => x.QtyDelivered);
            }
        }

        public decimal QtyDeliveredPrice
        {
            get
            {
                decimal subTotal = DetailList.Sum(x => x.QtyDeliveredPrice);
                decimal taxPerc = TaxEffectivePerc;
                decimal tax = subTotal * taxPerc;
                subTotal += tax;

                subTotal = Decimal.Round(subTotal, 2);
                return subTotal;
            }
        }

        public long QtyDeliveredTemp
        {
            get
            {
                return DetailList.Sum(x => x.QtyDeliveredTemp);
            }
        }

        public decimal QtyDeliveredTempPrice
        {
            get
            {
                decimal subTotal = DetailList.Sum(x => x.QtyDeliveredTempPrice);
                decimal taxPerc = TaxEffectivePerc;
                decimal tax = subTotal * taxPerc;
                subTotal += tax;

                subTotal = Decimal.Round(subTotal, 2);
                return subTotal;
            }
        }

        /// <summary>
        /// Returns tax as a fraction of the subtotal, for example 8 on 100 gives 0.08. A zero
        /// subtotal gives 0 and so avoids dividing by zero.
        /// </summary>
        public decimal TaxEffectivePerc
        {
            get
            {
                decimal subTotal = SubTotal;
                decimal tax = Tax;

                if (subTotal == 0)
                    return 0;

                decimal result = tax / subTotal;

                return result;
            }
        }

        /// <summary>
        /// Reloads stored payments from the database while keeping tenders that are not saved yet.
        /// Stored payments come first in the rebuilt list and unsaved ones follow.
        /// </summary>
        public void UpdateTenderList()
        {
            if (SOHeader != null)
            {
                // A tender counts as unsaved when it has no stored payment or its payment row is
                // still newly added; those are kept before the list is cleared.
                List<cTempReceiptTenderItem> NotCreatedYet = new List<cTempReceiptTenderItem>();

                foreach (cTempReceiptTenderItem tender in TenderList)
                {
                    if (tender.SOPayment != null)
                    {
                        tender.SOPayment.IsVoided = tender.IsVoided; // a deposit refunded in the tender form stays voided when the list is rebuilt
                        if (tender.SOPayment.RowState == System.Data.DataRowState.Added)
                            NotCreatedYet.Add(tender);
                    }
                    else
                        NotCreatedYet.Add(tender);
                }

                TenderList.Clear();

                // Stored payments are read again with the company's query strategy, so payments
                // and void changes made elsewhere appear in the rebuilt list.
                TenderList.AddRange(cSOPayment.getList(SOHeader, cCompany.StrategyVar)
                    .Select(x => new cTempReceiptTenderItem(x)));
                TenderList.AddRange(NotCreatedYet);
            }

            // Service tenders are rebuilt the same way, without copying the voided state.
            if (ServiceHeader != null)
            {
                List<cTempReceiptTenderItem> NotCreatedYet = new List<cTempReceiptTenderItem>();

                foreach (cTempReceiptTenderItem tender in TenderList)
                {
                    if (tender.ServiceTender != null)
                    {
                        if (tender.ServiceTender.RowState == System.Data.DataRowState.Added)
                            NotCreatedYet.Add(tender);
                    }
                    else
                        NotCreatedYet.Add(tender);
                }

                TenderList.Clear();

                TenderList.AddRange(cServiceTender.getList(ServiceHeader, cCompany.StrategyVar)
                    .Select(x => new cTempReceiptTenderItem(x)));
                TenderList.AddRange(NotCreatedYet);
            }
        }
    }
}
