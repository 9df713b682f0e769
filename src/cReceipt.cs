/*
 * Sends a receipt to print, preview, gift print or email through the report class that matches the
 * configured receipt layout, and voids a completed receipt. VoidReceipt runs the checks on whether
 * a receipt may be voided, then HandleVoidReceipt asks for a preview and a confirmation.
 * HandleVoidReceiptTender then reverses each tender through its card processor or customer
 * balance, and HandleVoidReceiptDetail restores inventory for each line. The touched entities are
 * gathered into one list that VoidReceipt saves in a single call. Card and gift card charges that
 * a processor has voided are saved at once, apart from that list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;
using System.Windows.Forms;
using System.ComponentModel;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors;
using System.IO;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.SalesForms;
using System.Xml.Linq;
using FrontEndV1_4.EpsClasses;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4
{
    /// <summary>
    /// Every member is static and the class keeps no state. Each call reads the layout and other
    /// options from cPrinter and the settings classes, so a settings change takes effect on the
    /// next call.
    /// </summary>
    public class cReceipt
    {
        public enum DocType : long { SALE = 0, RETURN = 1, ORDER = 101, RESERVATION = 103 }

        /// <summary>
        /// Returns the logo path only when logo use is switched on, the path is not empty and the
        /// file exists on disk. In every other case it returns an empty string.
        /// </summary>
        public static string getAttachFileName()
        {
            string sAsStr = "";
            if (TerminalSettings.Default.LogoFile_Use)
                if (TerminalSettings.Default.LogoFile != "")
                    if (File.Exists(TerminalSettings.Default.LogoFile))
                        sAsStr = TerminalSettings.Default.LogoFile;
            return sAsStr;
        }

        /// <summary>
        /// Fills the prompt in advance with the customer's email when the receipt has a customer
        /// code and that customer's address is not empty. Otherwise the prompt opens blank.
        /// </summary>
        public static void EmailReceipt(ReceiptHeader pHeader)
        {
            string sAdr = "";
            if (pHeader.CustomerCode.HasValue)
            {
                if (pHeader.Customer.Email != "")
                {
                    sAdr = pHeader.Customer.Email;
                }
            }

            // The address the user confirms or types replaces the one filled in; an empty result
            // sends nothing.
            sAdr = Prompts.xEmailAddressPrompt.ShowForm(sAdr);
            if (sAdr != "")
            {
                EmailReceipt(pHeader, sAdr);
            }
        }

        /// <summary>
        /// Sends the receipt to the address given without prompting. The "Letter" layout uses the
        /// letter report, and "40col" or any other value uses the 40-column report.
        /// </summary>
        public static void EmailReceipt(ReceiptHeader pHeader, string emailAddress)
        {
            if (cPrinter.ReceiptLayout == "40col")
                xrReceipt.EmailReceipt(pHeader, true, emailAddress);
            else if (cPrinter.ReceiptLayout == "Letter")
                xrReceipt_Letter.EmailReceipt(pHeader, true, emailAddress);
            else
                xrReceipt.EmailReceipt(pHeader, true, emailAddress);
        }

        /// <summary>
        /// Uses the same layout choice as EmailReceipt: "Letter" picks the letter report, and any
        /// other value falls back to the 40-column one.
        /// </summary>
        public static void PreviewReceipt(ReceiptHeader pHeader, bool isReprint)
        {
            if (cPrinter.ReceiptLayout == "40col")
                xrReceipt.PreviewReceipt(pHeader, isReprint);
            else if (cPrinter.ReceiptLayout == "Letter")
                xrReceipt_Letter.PreviewReceipt(pHeader, isReprint);
            else
                xrReceipt.PreviewReceipt(pHeader, isReprint);
        }

        /// <summary>
        /// Prints only the detail lines passed in, not all of the header's lines. It picks the gift
        /// report by the same layout rule as the other output methods.
        /// </summary>
        public static void PrintGift(ReceiptHeader pHeader, EntityList<ReceiptDetail> pDetails)
        {
            if (cPrinter.ReceiptLayout == "40col")
                xrReceiptGift.PrintGiftReceipt(pHeader, pDetails);
            else if (cPrinter.ReceiptLayout == "Letter")
                xrReceiptGiftLetter.PrintGiftReceipt(pHeader, pDetails);
            else
                xrReceiptGift.PrintGiftReceipt(pHeader, pDetails);
        }

        /// <summary>
        /// Decides whether to print, email or both, then calls PrintReceipt and the prompting
        /// EmailReceipt overload in that order.
        /// </summary>
        public static void PrintReceiptPrompt(ReceiptHeader pHeader, bool isReprint)
        {
            var rslt = new cPrintReceiptResult();

            // With auto-print on, the receipt is printed without asking, and email is never
            // offered.
            if (cPrinter.ReceiptAutoPrint)
                rslt.PrintReceipt = true;
            else
            {
                // When this setting is on, a dialog lets the user choose print and email
                // separately. Otherwise a Yes/No box asks only about printing, and email stays
                // off.
                if (PrintingSettings.Default.EmailWithoutCustEmail)
                    rslt = xPrintReceiptDialog.ShowForm();
                else
                    rslt.PrintReceipt = XtraMessageBox.Show("Print Receipt?", "", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes;
            }

            // A null result from the dialog means nothing is printed or emailed.
            if (rslt != null)
            {
                if (rslt.PrintReceipt)
                    PrintReceipt(pHeader, isReprint);
                if (rslt.EmailReceipt)
                    EmailReceipt(pHeader);
            }
        }

        /// <summary>
        /// Holds the single layout switch for printing: "Letter" goes to the letter report, and
        /// "40col" or anything else goes to the 40-column report.
        /// </summary>
        public static void PrintReceipt_Base(ReceiptHeader pHeader, bool isReprint)
        {
            if (cPrinter.ReceiptLayout == "40col")
                xrReceipt.PrintReceipt(pHeader, isReprint);
            else if (cPrinter.ReceiptLayout == "Letter")
                xrReceipt_Letter.PrintReceipt(pHeader, isReprint);
            else
                xrReceipt.PrintReceipt(pHeader, isReprint);
        }

        public static void PrintReceipt(ReceiptHeader pHeader, bool isReprint)
        {
            var originalTendeCount = pHeader.ReceiptTenders.Count;
            var originalDetailCount = pHeader.ReceiptDetails.Count;

            // Added additional check for receipts where original amount tendered was equal to due back
            if (originalTendeCount < pHeader.ReceiptTenders.Count)
                if (pHeader.ReceiptTenders.Count == 2)
                {
                    ReceiptTender tender1 = pHeader.ReceiptTenders[0];
                    ReceiptTender tender2 = pHeader.ReceiptTenders[1];
                    bool sameTndr =  Object.Equals(tender1, tender2);
                    if (sameTndr)
                    {
                        pHeader.ReceiptTenders.Remove(tender2);
                    }
                }
                

            // Printing goes through PrintReceipt_Base, so the layout choice is made in one place.
            PrintReceipt_Base(pHeader, isReprint);
        }

        private static void ReceiptTenders_ListChanged(object sender, ListChangedEventArgs e)
        {
            string ListChangedType = string.Format("ListChangedType: {0}", e.ListChangedType);

        }

        // Retained original (used in WO) for possible future use
        public static void PrintReceipt(ReceiptHeader pHeader, bool print, bool isReprint)
        {
            // Prints only when the caller passes true; otherwise the call does nothing.
            if (print)
            {
                PrintReceipt_Base(pHeader, isReprint);
            }
        } 

        /// <summary>
        /// Returns true only when the void was confirmed and the save of all changed entities
        /// succeeded. Each refusal shows a message and returns false, except the one for a missing
        /// connection.
        /// </summary>
        public static bool VoidReceipt(ReceiptHeader pHeader)
        {
            DateTime Today = DateTime.Today;

            // Card voids and the save need a connection, so without one the method returns false
            // at once and shows no message.
            if (Form1.HasInternectConnection == false)
            {
                return false;
            }

            // Cancelled, already voided and lost-sale receipts are refused before any form opens.
            if (Helper_Classes.cReceiptHeader.isType_Cancelled(pHeader))
            {
                string sMsg = "Cannot void a cancelled receipt";
                XtraMessageBox.Show(sMsg);
                return false;
            }

            if (Helper_Classes.cReceiptHeader.isType_Void(pHeader))
            {
                string sMsg = "Cannot void an already voided receipt";
                XtraMessageBox.Show(sMsg);
                return false;
            }

            if (Helper_Classes.cReceiptHeader.isType_LostSale(pHeader))
            {
                string sMsg = "Cannot void a lost sale receipt";
                XtraMessageBox.Show(sMsg);
                return false;
            }

            //cannot void receipts with GiftCards

            IEnumerable<ReceiptDetail> ReceiptDetailGCQuery = pHeader.ReceiptDetails.Where(x => x.IsGCActivation == true || x.Barcode == cCompanyConstants.GcActivateString || x.Barcode == cCompanyConstants.GcAddValue);
            // A receipt that has any gift card activation or add-value line is refused, checked by
            // the flag or by either barcode.
            if (ReceiptDetailGCQuery.Count() > 0)
            {
                string sMsg = "Cannot void a receipt that contains Gift Cards";
                XtraMessageBox.Show(sMsg);
                return false;
            }

            // DateTime.Today is midnight, so a receipt from 09:15 today passes but one from 23:59
            // yesterday does not. A receipt with no detail lines passes on any date.
            if ((pHeader.ReceiptDateTime >= Today) | (pHeader.ReceiptDetails.Count == 0))
            {
                // The void works in a new PersistenceManager built from the main one. The entities
                // it changes are saved through the returned list.
                List<Entity> ObjList = HandleVoidReceipt(new PersistenceManager(Form1.mPersMgr), pHeader);

                // A null list means the user backed out or a tender could not be voided. In that
                // case it returns false without a further message.
                if (ObjList != null)
                {
                    SaveResult rslt = Helper_Classes.cSave.SaveChanges_Basic(ObjList);
                    return rslt.Ok;
                }
            }
            else
            {
                string sMsg = "Cannot void a receipt from a previous day";
                XtraMessageBox.Show(sMsg);
            }

            return false;
        }

        /// <summary>
        /// Returns the header, its tenders and details, and any audits and customer changes, ready
        /// for one save. It returns null if either form is declined or any tender void fails.
        /// </summary>
        private static List<Entity> HandleVoidReceipt(PersistenceManager pPersMgr, ReceiptHeader pHeader)
        {
            // Both the preview and the confirmation must be accepted; declining either leaves the
            // receipt untouched.
            if (xReceiptVoidPreview.ShowForm(pPersMgr, pHeader))
            {
                cVoidConfirm confirm = xReceiptVoidConfirm.ShowForm_Void();
                if (confirm.Confirmed)
                {
                    List<Entity> Results = new List<Entity>();

                    // The header goes into the list first, so it is saved together with every
                    // change below.
                    Results.Add(pHeader);

                    // Workstation totals are adjusted before any tender is reversed.
                    cWkstHelper.UpdateWkstTotalsVoidReceipt(pPersMgr, pHeader);

                    ReadOnlyEntityList<ReceiptDetail> Details = pHeader.ReceiptDetails;
                    ReadOnlyEntityList<ReceiptTender> Tenders = pHeader.ReceiptTenders;

                    // Walks a copy of the tender list made with ToList, so changes made while
                    // voiding a tender do not disturb the loop.
                    foreach (ReceiptTender pTender in Tenders.ToList())
                    {

                        Results.Add(pTender);

                        cEpsLogging.WriteLogEntry("Start Tender Void. Tender Count: " + Tenders.Count().ToString());

                        // A null result stops the whole void and returns null. Charges already
                        // voided and saved for earlier tenders stay voided.
                        IEnumerable<Entity> TenderResults = HandleVoidReceiptTender(pPersMgr, pTender);

                        if (TenderResults != null)
                        {
                            Results.AddRange(TenderResults);
                        }
                        else
                            return null;
                    }

                    // Each detail is added even when its handler failed and returned null. Only
                    // the extra audit entities from that line are then missing.
                    foreach (ReceiptDetail Detail in Details)
                    {
                        Results.Add(Detail);

                        IEnumerable<Entity> DetailResults = HandleVoidReceiptDetail(pPersMgr, Detail);
                        if (DetailResults != null)
                        {
                            Results.AddRange(DetailResults);
                        }
                    }

                    // Customer totals are reversed only when the receipt has a customer. Any error
                    // here is swallowed, so the void still goes ahead.
                    if (pHeader.CustomerCode != null)
                    {
                        try
                        {
                            Customer cust = pHeader.Customer;
                            if (cReceiptHeader.isType_Sale(pHeader))
                            {
                                // reversal of values saved in FEshareholderPop()
                                if (!cust.TotalSales.HasValue) cust.TotalSales = 0M;
                                // A missing total counts as zero before the receipt is taken off.
                                // For example, null TotalSales and a receipt Total of 25 leave
                                // TotalSales at -25.
                                cust.TotalSales = cust.TotalSales - cConvert.ToDecimal(pHeader.Total);
                                if (!cust.TotalSalesCount.HasValue) cust.TotalSalesCount = 0;
                                cust.TotalSalesCount = cust.TotalSalesCount - 1;
                                if (!cust.TotalItemsSold.HasValue) cust.TotalItemsSold = 0M;
                                cust.TotalItemsSold = cust.TotalItemsSold - cConvert.ToDecimal(pHeader.TotalItemCount);
                            }
                            else if (cReceiptHeader.isType_Return(pHeader))
                            {
                                // reversal of values saved in FEshareholderPop()
                                if (!cust.TotalReturns.HasValue) cust.TotalReturns = 0M;
                                cust.TotalReturns = cust.TotalReturns - cConvert.ToDecimal(pHeader.Total);
                                if (!cust.TotalReturnsCount.HasValue) cust.TotalReturnsCount = 0;
                                cust.TotalReturnsCount = cust.TotalReturnsCount - 1;
                                if (!cust.TotalItemsReturned.HasValue) cust.TotalItemsReturned = 0M;
                                cust.TotalItemsReturned = cust.TotalItemsReturned - cConvert.ToDecimal(pHeader.TotalItemCount);
                            }

                            // The overall receipt total and count drop for every receipt type, on
                            // top of the sale or return figures above.
                            if (!cust.TotalReceipts.HasValue) cust.TotalReceipts = 0M;
                            cust.TotalReceipts = cust.TotalReceipts - cConvert.ToDecimal(pHeader.Total);
                            if (!cust.TotalReceiptsCount.HasValue) cust.TotalReceiptsCount = 0;
                            cust.TotalReceiptsCount = cust.TotalReceiptsCount - 1;

                            // saved with the receipt: these totals, and the store credit and on-account balance the tenders and lines gave back
                            if (!Results.Contains(cust)) Results.Add(cust);
                        }
                        catch { }

                    }

                    // The links to an original receipt and to a sales order are cleared on the
                    // voided header.
                    if (pHeader.OrigRecId != null)
                    {
                        pHeader.OrigRecId = null;
                    }

                    if (pHeader.OrigSoId != null)
                    {
                        pHeader.OrigSoId = null;
                    }

                    try
                    {
                        // If reading the reason throws, an empty reason is stored so the void can
                        // still be recorded.
                        pHeader.VoidReason = confirm.Reason;
                    }
                    catch
                    {
                        pHeader.VoidReason = "";
                    }

                    pHeader.VoidBy = cEmployee.EmployeeId;
                    pHeader.VoidTime = System.DateTime.Now;

                    // The header gets type 3, the same value HandleVoidReceiptDetail gives to each
                    // line.
                    cReceiptHeader.set_ReceiptType(pHeader, 3);
 
                    cDebug.ReceiptToJournal(pHeader);

                    return Results;
                }
            }

            return null;
        }

        /// <summary>
        /// changing return types in receiptDetails screen sometimes resets inventory quantities. that is why this procedure is slightly different then the one used when return types are cancelled.
        /// </summary>
        private static IEnumerable<Entity> HandleVoidReceiptDetail(PersistenceManager pPersMgr, ReceiptDetail pDetail)
        {
            // Returns the inventory audit and on-account audit created for one line. It returns an
            // empty list when no store quantity record is found, and null when an exception is
            // caught and logged.
            EntityList<Entity> Results;
            long qtyItemNum;
            decimal qtyQty;
            try
            {
                Results = new EntityList<Entity>();

                // The line is given type 3 before any inventory work, so it is marked even if no
                // quantity record is found.
                cReceiptDetail.Set_ReceiptType(pDetail, 3);

                qtyItemNum = (long)pDetail.ItemNum;
                // A null quantity counts as zero, so inventory figures stay as they are.
                qtyQty = pDetail.Quantity.HasValue ? (decimal)pDetail.Quantity : 0;

                // A unit-of-measure sub-item is restored on its parent item. For example, 2 of a
                // sub-item with a multiplier of 12 becomes 24 on the parent.
                if (pDetail.Inventory.IsUOMSubItem == true)
                {
                    qtyItemNum = (long)pDetail.Inventory.UOMParentItemNum;

                    decimal qty = cConvert.ToDecimal(pDetail.Inventory.UOMQtyMultiplyer);

                    qtyQty = qtyQty * qty;
                }

                // Without a store quantity record, no inventory, return link or on-account change
                // is made for this line.
                InvStoreQuantity qtyRecord = Helper_Classes.cInvStoreQuantity.getSingleByItemNum(qtyItemNum);

                if (qtyRecord != null)
                {
                    // Flash items skip the demo, defective and on-hand restore below. The
                    // header-type adjustments after it still apply to them.
                    if (pDetail.Inventory.IsFlashItem == true)
                    {

                    }
                    else
                    {
                        // Return type "1" adds the quantity to the demo count and "2" to the
                        // defective count. Any other value restores on-hand stock.
                        if (pDetail.ReturnType == "1")
                        {
                            qtyRecord.DemoQty = qtyRecord.DemoQty + cConvert.ToInt64(qtyQty);
                        }
                        else if (pDetail.ReturnType == "2")
                        {
                            qtyRecord.DefectiveQty = qtyRecord.DefectiveQty + cConvert.ToInt64(qtyQty);
                        }
                        else
                        {
                            // With the stored-procedure option on, on-hand stock is updated
                            // through cQtyUpdate and no audit is added here. Otherwise an audit
                            // record is built and the on-hand quantity is changed locally.
                            if (Settings.TerminalSettings.Default.QtyUpdateStoredProc == true)
                            {
                                cQtyUpdate.UpdateQty(qtyItemNum, pDetail.ReceiptHeader.CompanyLocation.InvGroupId, System.Convert.ToInt64(qtyQty), pDetail.ReceiptHeader.ReceiptNumFull, "POS Sales Void");
                            }
                            else
                            {
                                // The audit is created before the on-hand change, so it records
                                // the on-hand figure from before the void.
                                Results.Add(CreateVoidInvQtyAudit(pPersMgr, pDetail, qtyRecord, qtyQty));

                                cInvStoreQuantity.Set_LocationOHQty_Add(qtyRecord, qtyQty);
                            }
                        }
                    }

                    // Defective and demo receipts also take the quantity back off the matching
                    // count.
                    if (cReceiptHeader.isType_Defective(pDetail.ReceiptHeader))
                    {
                        qtyRecord.DefectiveQty = qtyRecord.DefectiveQty - cConvert.ToInt64(qtyQty);
                    }
                    else if (cReceiptHeader.isType_Demo(pDetail.ReceiptHeader))
                    {
                        qtyRecord.DemoQty = qtyRecord.DemoQty - cConvert.ToInt64(qtyQty);
                    }

                    // A return line linked to an original line takes its quantity off that line's
                    // ReturnQty, then drops the link. For example, ReturnQty 3 minus Quantity 1
                    // leaves 2. The raw line quantity is used here, not the unit-of-measure scaled
                    // one.
                    if (pDetail.ReturnDetailId != null)
                    {
                        cReceiptDetail.Set_ReturnQty(pDetail.ReceiptDetail, cConvert.ToDecimal(pDetail.ReceiptDetail.ReturnQty) - cConvert.ToDecimal(pDetail.Quantity));
                        cReceiptDetail.Set_ReturnDetailId(pDetail, null);                   
                    }

                    // For an on-account payment line, ExtPrice is added back to the customer's
                    // balance and an audit is recorded with the AR charge account type. The
                    // customer itself is added to the save list by HandleVoidReceipt.
                    if (pDetail.IsARPayment == true)
                    {
                        try
                        {
                            Customer cust = pDetail.ReceiptHeader.Customer;

                            // Refetch protects against crashes when the EntityManager
                            // doesn't clean out it's cache.
                            try { pPersMgr.RefetchEntity(cust, MergeStrategy.OverwriteChanges); }
                            catch { }

                            // OldBalance 50 and ExtPrice -20 would give a NewBalance of 30, and
                            // the same sum is then written to the customer.
                            decimal OldBalance = cConvert.ToDecimal(cust.OnAccountBalance);           // moved to here so that we could get an updated value for the audit record
                            decimal ChangeValue = cConvert.ToDecimal(pDetail.ExtPrice);
                            decimal NewBalance = OldBalance + ChangeValue;

                            Results.Add(CreateOnAccountAuditRecord(pPersMgr, pDetail.ReceiptHeader, OldBalance, ChangeValue, NewBalance, cCompanyConstants.Tender_ArCharge));
        
                            //"voids" the on-account amount that was charged by performing the opposite action using the non-void method. this will keep the audit record congruent.               
                            cust.OnAccountBalance = cConvert.ToDecimal(cust.OnAccountBalance) + cConvert.ToDecimal(pDetail.ExtPrice);
                        }
                        catch { }
                    }
                }

                // Any exception in the customer update above is swallowed, so the line's other
                // changes are still returned.
                return Results;
            }
            catch (Exception ee)
            {
                // A null return lets the caller keep the detail itself while skipping its extra
                // audit entities.
                cEpsLogging.WriteLogEntry("Exception voiding ReceiptDetail. Message: " + ee.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the customer and audit entities for an on-account tender, and an empty list for
        /// other tenders. It returns null when a card or gift card processor refuses a void, which
        /// makes HandleVoidReceipt abort.
        /// </summary>
        private static IEnumerable<Entity> HandleVoidReceiptTender(PersistenceManager pPersMgr, ReceiptTender pTender)
        {
            EntityList<Entity> Results = new EntityList<Entity>();

            ReceiptHeader pHeader = pTender.ReceiptHeader;

            // The note passed to the card transaction names the receipt by its full number.
            string sTransNote = "Receipt:" + pHeader.ReceiptNumFull;

            // Each charge on a credit card tender is voided one at a time. The first failure stops
            // the work and returns null, and charges voided before it stay voided.
            if (pTender.TenderType == cCompanyConstants.Tender_CreditCard)
            {
                if (pTender.ReceiptCharges.Count > 0)
                {
                    cEpsLogging.WriteLogEntry("ReceiptCharge Count: " + pTender.ReceiptCharges.Count.ToString());

                    foreach (ReceiptCharge pCharge in pTender.ReceiptCharges)
                    {
                        cCardTransaction trans = new cCardTransaction();
                        cCardResponse rslt = null;

                        // The gift card processor setting also chooses the credit path: DataCap
                        // uses its EMV or non-EMV void. Otherwise a batched charge is reversed as
                        // a return and an unbatched one as a void.
                        if (Settings.EpsSettings.Default.GiftCard_Processor == "DataCap")
                        {
                            cEpsLogging.WriteLogEntry("Attempting Credit Void DataCap");

                            if (cDataCapSecureDevice.isEMV())
                                rslt = cDataCap.Process_EMVVoidSale(pCharge.Amount, null, pCharge.TransNum, pCharge.ApprovalCode, pCharge.AcqRefData, pCharge.ProcessData);
                            else
                                rslt = cDataCap.Process_CreditVoidSale(pCharge.Amount, pCharge.TransNum, pCharge.ApprovalCode, pHeader.ReceiptNum);
                        }
                        else if (trans.ChargeIsBatched(pCharge))
                        {
                            // RunReturn takes a list, so the single charge is wrapped in a
                            // one-item list.
                            cEpsLogging.WriteLogEntry("Attempting Credit Void Batched");
                            EntityList<ReceiptCharge> tmpList = new EntityList<ReceiptCharge>();
                            tmpList.Add(pCharge);
                            rslt = trans.RunReturn(pCharge.Amount, tmpList, sTransNote);
                        }
                        else
                        {
                            cEpsLogging.WriteLogEntry("Attempting Credit Void Unbatched");
                            rslt = trans.RunVoid(pCharge, pCharge.Amount, sTransNote);
                        }

                        cEpsLogging.WriteLogEntry("Void Response Code: " + rslt.Code);
                        // Only response code "1" counts as success.
                        if (rslt.Code == "1")
                        {
                            // the processor has voided the charge: it is saved as voided now, even if a later tender's void fails
                            pCharge.Voided = true;
                            Helper_Classes.cSave.SaveChanges_Basic(new[] { pCharge });
                            pTender.Amount = 0M;
                        }
                        else
                        {
                            cEpsLogging.WriteLogEntry("Cannot Void Credit Card");
                            // Returning null here also skips the rest of the charges on this
                            // tender.
                            return null;
                        }
                    }
                }
                else
                {
                    // A credit card tender with no charges needs no processor call and is simply
                    // zeroed.
                    pTender.Amount = 0M;
                }
            }
            else if (pTender.TenderType == "Gift Card")
            {
                // The gift card type is matched by the literal "Gift Card" rather than a company
                // constant.
                if (pTender.ReceiptGiftCards.Count > 0)
                {
                    foreach (ReceiptGiftCard pGCCharge in pTender.ReceiptGiftCards)
                    {
                        // When online gift card processing is off, or the processor is none of the
                        // three below, charges are left as they are and the tender amount is not
                        // zeroed.
                        if (Settings.EpsSettings.Default.GiftCard_Online)
                        {

                            // The three processor checks are separate ifs, but the setting can
                            // equal only one name, so at most one runs per charge.
                            if (Settings.EpsSettings.Default.GiftCard_Processor == "Mercury TranSentry")
                            {
                                cCardResponse rslt = cMercuryPaymentSwitch.ProcessGiftVoidSale(pGCCharge);

                                if (rslt.Code == "1")
                                {
                                    pGCCharge.Voided = true;
                                    Helper_Classes.cSave.SaveChanges_Basic(new[] { pGCCharge });
                                    pTender.Amount = 0M;
                                }
                                else
                                    return null;
                            }

                            if (Settings.EpsSettings.Default.GiftCard_Processor == "Valutec")
                            {
                                // Valutec needs the card swiped again. If the swipe returns null
                                // or empty, this charge is passed over with no void and no
                                // failure.
                                string returnValue = xSwipeCard.ShowFormGC();

                                if (returnValue != "" && returnValue != null)
                                {
                                    cValutec valutec = new cValutec();
                                    cValutecResponse rslt = valutec.Void_GiftCard(returnValue, pGCCharge.AuthorizationCode);

                                    // a declined or failed void comes back null
                                    if (rslt != null)
                                    {
                                        pGCCharge.Voided = true;
                                        Helper_Classes.cSave.SaveChanges_Basic(new[] { pGCCharge });
                                        pTender.Amount = 0M;
                                    }
                                    else
                                        return null;
                                }
                            }

                            if (Settings.EpsSettings.Default.GiftCard_Processor == "DataCap")
                            {
                                // DataCap voids the prepaid charge for its authorised amount,
                                // using the stored invoice number and authorisation code.
                                cCardResponse rslt = cDataCap.Process_PrePaidVoidSale(cConvert.ToDecimal(pGCCharge.AuthAmount), pGCCharge.InvoiceNum, pGCCharge.AuthorizationCode, pTender.ReceiptNum);

                                if (rslt.Code == "1")
                                {
                                    pGCCharge.Voided = true;
                                    Helper_Classes.cSave.SaveChanges_Basic(new[] { pGCCharge });
                                    pTender.Amount = 0M;
                                }
                                else
                                    return null;
                            }
                        }
                    }
                }
                else
                {
                    pTender.Amount = 0M;
                }
            }
            else
            {
                // Non-card tenders need no processor. Store credit and on-account tenders give
                // their amount back to the customer, and every kind is zeroed.
                if (pTender.TenderType == cCompanyConstants.Tender_StoreCredit)
                {
                    if ((pHeader.CustomerCode.HasValue) && (pHeader.CustomerCode != 0))
                    {
                        Customer cust = pHeader.Customer;
                        // Store credit goes back to the customer only when a customer code is
                        // present and not zero. The customer is saved through the list built in
                        // HandleVoidReceipt.
                        cust.StoreCredit = cust.StoreCredit + cConvert.ToDecimal(pTender.Amount);
                    }

                    pTender.Amount = 0M;
                }
                else if (pTender.TenderType == cCompanyConstants.Tender_ArCharge)
                {
                    // The customer is refetched before reading the balance, so the audit's old
                    // balance is the stored value. For example, an old balance of 100 and a tender
                    // of 40 give a change of -40 and a new balance of 60.
                    if ((pHeader.CustomerCode.HasValue) && (pHeader.CustomerCode != 0))
                    {

                        // Refetch protects against crashes when the EntityManager
                        // doesn't clean out it's cache.
                        try { pPersMgr.RefetchEntity(pHeader.Customer, MergeStrategy.OverwriteChanges); }
                        catch { }

                        //get the old balance from the customer, so it can be used for the audit record
                        decimal OldBalance = cConvert.ToDecimal(pHeader.Customer.OnAccountBalance);

                        //have to negate the tender amount to reflect the void
                        decimal ChangeValue = decimal.Zero - cConvert.ToDecimal(pTender.Amount);

                        decimal NewBalance = OldBalance + ChangeValue;

                        pHeader.Customer.OnAccountBalance = NewBalance;
                        
                        cReceiptARCharge arStruc = new cReceiptARCharge(pHeader);
                        arStruc.OldBalance = cConvert.ToDecimal(OldBalance);
                        arStruc.ChargeAmount = ChangeValue;
                        arStruc.NewBalance = cConvert.ToDecimal(NewBalance);

                        // The audit uses the tender's own type as its account type.
                        AccountAudit audit = CreateOnAccountAuditRecord(pPersMgr, pHeader, OldBalance, ChangeValue, NewBalance, pTender.TenderType);

                        try
                        {
                            Results.Add(pHeader.Customer);
                            Results.Add(audit);
                        }
                        catch
                        {
                            // suppress errors, since it should only occur when an entity already exists in Results
                        }
                    }

                    pTender.Amount = 0M;
                }
                else
                {
                    pTender.Amount = 0M;
                }
            }

            // Every path except a processor refusal ends with the tender amount set to zero,
            // unless the gift card tender was left alone as described above.
            return Results;
        }

        /// <summary>
        /// Builds an on-account audit tied to the receipt's customer, the current workstation's
        /// store and the signed-in employee, tagged as a void receipt. It returns null if any step
        /// throws, for example when the receipt has no customer.
        /// </summary>
        private static AccountAudit CreateOnAccountAuditRecord(PersistenceManager pPersMgr, ReceiptHeader pHeader, decimal valueOld, decimal valueChange, decimal valueNew, string accountType)
        {
            try
            {

            // The location fields come from the current workstation, not from the receipt's own
            // location.
            CompanyLocation loc = cCompany.currentWkst;
            AccountAudit rec = AccountAudit.Create(pPersMgr,
                cCompany.CompanyCode, pHeader.Customer.CustomerCode, pHeader.Customer.Last_FirstName,
                cCompany.currentInvGroupId, loc.StoreName, loc.LocationId, loc.StoreNum,
                cEmployee.EmployeeId, cEmployee.Username, "FrontEnd");
            rec.DocNameFull = pHeader.ReceiptNumFull;
            rec.DocType = "Void Receipt";
            rec.ValueOld = valueOld;
            rec.ValueChange = valueChange;
            rec.ValueNew = valueNew;
            rec.CreationPointId = "Void Receipt 1";
            rec.UniqueKey = cCompany.GetUniqueKey();
            rec.AccountType = accountType;

            return rec;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the inventory audit for a voided line from the quantity record's current on-hand
        /// figure and the scaled quantity passed in. Source and document number show that it came
        /// from a receipt void.
        /// </summary>
        private static InvQtyAudit CreateVoidInvQtyAudit(PersistenceManager pPersMgr, ReceiptDetail pDetail, InvStoreQuantity pQty, decimal quantity)
        {
            // Need to negated quantity for void, to make it congruent with normal void(negation)
            long negQuantity = 0 - cConvert.ToInt64(pDetail.Quantity);

            // The quantity recorded is the scaled amount passed in by the caller, not the line's
            // raw Quantity.
            InvQtyAudit rec = InvQtyAudit.Create(pPersMgr,
                                                pQty.Id,
                                                cConvert.ToInt64(pQty.LocationOHQty),
                                                cConvert.ToInt64(quantity),
                                                cCompany.CompanyCode,
                                                cEmployee.EmployeeId.Value
                                                );

            rec.ModifiedBy = cEmployee.EmployeeId;
            rec.Source = "POS Sales Void";

            // Defective receipts are logged with a losses source instead of the sales source.
            if (cReceiptHeader.isType_Defective(pDetail.ReceiptHeader))
                rec.Source = "POS Losses Void";

            // The document number is set only when the line still has a header.
            if (pDetail.ReceiptHeader != null)
            {
                string sDocName = "Receipt Void: " + pDetail.ReceiptHeader.ReceiptNumFull;
                rec.DocumentNumFull = sDocName;
            }

            // The location is the current workstation's, whatever location the receipt came from.
            rec.LocationId = cCompany.currentWkst.LocationId;
            rec.CreationPointId = "ImportPI 3";
            rec.UniqueKey = cCompany.GetUniqueKey();

            return rec;
        }
    }
}
