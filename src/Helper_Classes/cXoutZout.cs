/*
 * Builds the register's X-out and Z-out summaries. Each public Run method sets a window in
 * dateStart and dateEnd, creates a new cXZdata in reportData, and then runs four passes:
 * RetrieveTenderTotals3, RetrieveSalesTotals2, RetrieveCancelledReceipts2 and
 * RetrieveVoidedReceipts2. Each pass adds into that shared object. The passes never assign totals
 * outright, so reportData must be new for every window, or the figures from an earlier run would
 * be summed in. The finished data is printed through xrXout, shown in xZoutForm, or returned to
 * the caller. The other Retrieve methods follow the same accumulate-into-reportData pattern, but
 * work on full entity lists.
 */
namespace FrontEndV1_4.Helper_Classes
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;

    using FrontEndV1_4;
    using FrontEndV1_4.Helper_Classes.TempItems;
    using FrontEndV1_4.Reports;
    using FrontEndV1_4.SalesForms;
    using FrontEndV1_4.Prompts;

    using IdeaBlade.Persistence;

    using Model;

    /// <summary>
    /// The public fields carry the current window and the growing result between the Retrieve
    /// passes. A pass only sees the dates and the accumulator that its caller set just before it
    /// ran.
    /// </summary>
    public class cXoutZout
    {
        /// <summary>
        /// Window bounds read by every Retrieve pass. Every Run method sets both before it calls a
        /// pass.
        /// </summary>
        public DateTime dateStart;
        public DateTime dateEnd;

        /// <summary>
        /// Accumulator that every pass adds into. Each window gets a new instance, so counts and
        /// sums from one window never reach the next.
        /// </summary>
        public cXZdata reportData;

        #region Variables
        /// <summary>
        /// Entity buffers used by the entity-based passes. RunZout2 replaces each of them with an
        /// empty list before its passes run.
        /// </summary>
        private EntityList<ServiceTender> mServiceTender;
        private EntityList<ServiceTender> mServiceTenderTemp;

        private EntityList<SOPayment> mSOPayment;
        private EntityList<SOPayment> mSOPaymentTemp;

        private EntityList<ReceiptCharge> mReceiptCharge;

        private EntityList<ReceiptHeader> mReceiptHeader;
        private EntityList<ReceiptTender> mReceiptTender;
        #endregion

        #region datacount
        /// <summary>
        /// Running count of loaded rows. It is reset to zero at the start of each window and raised
        /// only by the entity-based sales and tender passes.
        /// </summary>
        private long dataCount = 0;
        #endregion

        /// <summary>
        /// Runs an X-out for today up to the current moment on a throwaway instance, then sends the
        /// result to print.
        /// </summary>
        public static void ProcessXout()
        {
            cXoutZout xz = new cXoutZout();
            xz.RunXout();
        }

        /// <summary>
        /// Runs the Z-out flow through RunZout2 on a new instance.
        /// </summary>
        public static void ProcessZout()
        {
            cXoutZout xz = new cXoutZout();
            xz.RunZout2();

            // This runs after RunZout2 returns on every path: when the drawer was not open, when
            // the user declined the no-receipts prompt, and when the form was shown. So a logout
            // is flagged in all of these cases whenever checkCashDrawer is set.
            if (Form1.checkCashDrawer)
                Form1.startLogout = true;
        }

        /// <summary>
        /// Covers midnight today up to now. For example, a run at 14:30 totals everything from
        /// 00:00 to 14:30 today and prints it.
        /// </summary>
        public void RunXout()
        {
            // Start time used only for the timing entry written to the debug log.
            DateTime iStart = DateTime.Now;

            dateStart = DateTime.Today;
            dateEnd = DateTime.Now;

            // A new accumulator is needed because every pass below adds to reportData instead of
            // assigning to it.
            reportData = new cXZdata(dateStart, dateEnd);
            dataCount = 0;

            // The four passes write to separate groups of fields: tender sums, sale and refund
            // totals, cancelled totals and void totals. Their order therefore changes only the
            // sequence of progress-box messages, not the result.
            RetrieveTenderTotals3();
            RetrieveSalesTotals2();
            RetrieveCancelledReceipts2();
            RetrieveVoidedReceipts2();

            // The drawer opening amount comes from workstation state, not from the date window.
            reportData.DrawerOpenAmount = cWkst.DrawerOpenAmt;

            cDebug.log_General("Run Xout", iStart);

            xrXout.PrintXout(reportData);
        }

        /// <summary>
        /// Same passes as the no-argument X-out, but over a caller-supplied range. The filled data
        /// is returned instead of printed.
        /// </summary>
        public cXZdata RunXout(Filters.cDateRange filters)
        {
            DateTime iStart = DateTime.Now;

            dateStart = filters.StartDate;
            // getEndDate is taken as given. Whether it already includes the whole last day is
            // decided by cDateRange.
            dateEnd = filters.getEndDate;

            reportData = new cXZdata(dateStart, dateEnd);
            dataCount = 0;

            RetrieveTenderTotals3();
            RetrieveSalesTotals2();
            RetrieveCancelledReceipts2();
            RetrieveVoidedReceipts2();

            reportData.DrawerOpenAmount = cWkst.DrawerOpenAmt;


            cDebug.log_General("Run Xout", iStart);

            return reportData;
        }

        /// <summary>
        /// Produces one cXZdata per day, walking backward from the end date. For example, a
        /// StartDate of 1 Mar 00:00 and an end of 3 Mar 00:00 give two windows: 2 Mar 00:00:00.001
        /// to 3 Mar 00:00, then 1 Mar 00:00:00.001 to 2 Mar 00:00. The list is ordered newest
        /// first. If the start is not before the end, the list is empty.
        /// </summary>
        public List<cXZdata> RunDailySales(Filters.cDateRange filters)
        {
            List<cXZdata> lNewData = new List<cXZdata>();

            DateTime iStart = DateTime.Now;

            dateEnd = filters.getEndDate;
            DateTime sTartDt = filters.StartDate;

            // Windows are always full 24-hour spans counted back from the end. When the range is
            // not a whole number of days, the last window begins before StartDate. For example, a
            // StartDate of 1 Mar 12:00 with an end of 3 Mar 00:00 still produces a window that
            // starts at 1 Mar 00:00:00.001.
            while (sTartDt < dateEnd)
            {
                // The window starts one millisecond after the boundary instant. That instant is
                // the end of the next, older window, so it belongs to that window and not to this
                // one.
                dateStart = dateEnd.AddDays(-1).AddMilliseconds(1);
                // A new cXZdata is created for each iteration, so every list entry is a separate
                // object. After the loop, reportData refers to the oldest day's data.
                reportData = new cXZdata(dateStart, dateEnd);
                dataCount = 0;

                RetrieveTenderTotals3();
                RetrieveSalesTotals2();
                RetrieveCancelledReceipts2();
                RetrieveVoidedReceipts2();

                reportData.DrawerOpenAmount = cWkst.DrawerOpenAmt;
                lNewData.Add(reportData);

                // Moving the end back one day feeds the next, older window and also drives the
                // loop condition.
                dateEnd = dateEnd.AddDays(-1);
            }

            //END While loop

            cDebug.log_General("Run Xout", iStart);

            // The timing log is written once for the whole loop, not per day.
            return lNewData;
        }

        /// <summary>
        /// Z-out over the span from the last recorded Z-out to now. The accumulator is created
        /// before the drawer check, so it exists even when no totals are computed.
        /// </summary>
        public void RunZout()
        {
            DateTime pStart = DateTime.Now;

            dateStart = cWkst.LastZoutDate();
            dateEnd = DateTime.Now;
            reportData = new cXZdata(dateStart, dateEnd);

            // If the drawer is not open, no pass runs and no form is shown, and reportData stays
            // empty. Otherwise the four passes run and the Z-out form is opened.
            if (cWkst.CheckDrawerIsNotOpen())
            {
                XtraMessageBox.Show("The Cash Drawer must be opened first.");
            }
            else
            {
                dataCount = 0;

                RetrieveTenderTotals3();
                RetrieveSalesTotals2();
                RetrieveCancelledReceipts2();
                RetrieveVoidedReceipts2();

                reportData.DrawerOpenAmount = cWkst.DrawerOpenAmt;

                cDebug.log_Zout("Run Zout", pStart);
                xZoutForm.ShowForm(reportData);
            }
        }

        /// <summary>
        /// The Z-out path used by ProcessZout. It adds a progress box, resets the entity buffers,
        /// and asks for confirmation when the period has no sale or return receipts.
        /// </summary>
        public void RunZout2()
        {
            #region prep
            DateTime pStart = DateTime.Now;
            DateTime iStart = DateTime.Now;

            // Step counter for the preparation phase. The Retrieve passes later drive the same
            // progress box with their own per-row counts.
            int cnt = 0;
            int endCnt = 3;

            //Start and show the progress box.
            cProgressBox.Show();
            //Set the initial progress.
            cProgressBox.UpdateProgress(cnt, endCnt, "Calculating Zout");
            #endregion
            #region When NE/PS triggers a Zout
            // This window is passed to the cXZdata constructor. The passes themselves read the
            // bounds as set again after the drawer check.
            dateStart = cWkst.LastZoutDate();
            dateEnd = DateTime.Now;
            reportData = new cXZdata(dateStart, dateEnd);

            // Empties the entity buffers so that nothing loaded by an earlier use of this instance
            // is counted again.
            mReceiptHeader = new EntityList<ReceiptHeader>();
            mReceiptTender = new EntityList<ReceiptTender>();
            mReceiptCharge = new EntityList<ReceiptCharge>();

            mSOPayment = new EntityList<SOPayment>();
            mSOPaymentTemp = new EntityList<SOPayment>();

            mServiceTender = new EntityList<ServiceTender>();
            mServiceTenderTemp = new EntityList<ServiceTender>();

            #endregion

            iStart = DateTime.Now;
            cnt++;
            cProgressBox.UpdateProgress(cnt, endCnt, "Calculating Zout");

            // The progress box is closed before any message box on both branches, so the prompt is
            // not left under an open progress display.
            if (cWkst.CheckDrawerIsNotOpen())
            {
                cProgressBox.Close();
                XtraMessageBox.Show("The Cash Drawer must be opened first");
            }
            else
            {
                // Logs how long the setup and drawer check took. iStart is then restarted for the
                // next timing span.
                cDebug.log_Zout("Check Cash Drawer is not open", iStart);
                iStart = DateTime.Now;
                cnt++;
                cProgressBox.UpdateProgress(cnt, endCnt, "Calculating Zout");

                // dateEnd is taken from the clock again here, so the passes count rows up to this
                // slightly later moment. reportData keeps the range that was captured when it was
                // constructed.
                dateStart = cWkst.LastZoutDate();
                dateEnd = DateTime.Now;

                cDebug.log_Zout("Load since last Zout", iStart);

                // Same four-pass sequence as the X-out. Each pass adds its own group of totals
                // into reportData.
                RetrieveTenderTotals3();
                RetrieveSalesTotals2();
                RetrieveCancelledReceipts2();
                RetrieveVoidedReceipts2();

                reportData.DrawerOpenAmount = cWkst.DrawerOpenAmt;

                cDebug.log_Zout("RunZout2", pStart);

                cProgressBox.Close();

                // Only sale and return receipts count toward this check. For example, a period
                // with only voided or cancelled receipts gives 0 and triggers the prompt.
                decimal zoutReceiptCount = reportData.ReceiptCount + reportData.ReturnCount;
                if (zoutReceiptCount <= 0)
                {
                    DialogResult dialogResult = XtraMessageBox.Show("There are no receipts for today. Do you want to continue?", "Confirm", MessageBoxButtons.YesNo);
                    // Any answer other than Yes leaves without showing the form. The computed
                    // totals are then discarded when this instance goes out of scope.
                    if (dialogResult != DialogResult.Yes)
                    {
                        return;
                    }
                }

                xZoutForm.ShowForm(reportData);
            }
        }

        /// <summary>
        /// Entity-based cancelled tally. It loads receipt headers of type 2 for the location and
        /// window, then adds one to the count and each header's SubTotal, Tax and Total to the
        /// Cancelled fields. cConvert.ToDecimal turns each stored value into a decimal before it is
        /// added.
        /// </summary>
        private void RetrieveCancelledReceipts()
        {
            DateTime iStart = DateTime.Now;

            string locId = cCompany.LocationId;
            int cnt = 0, endCnt = 1;

            // Shows 0 of 1 while loading, because the real row count is not known yet. endCnt is
            // replaced by the list size once it is loaded.
            cProgressBox.UpdateProgress(cnt, endCnt, "Loading Cancelled Receipts");

            EntityList<ReceiptHeader> lCancelled = new EntityList<ReceiptHeader>();

            // ReplaceRange swaps in the query result, so this local list holds only this window's
            // type 2 headers.
            lCancelled.ReplaceRange(cReceiptHeader.getType(locId, 2, dateStart, dateEnd));
            endCnt = lCancelled.Count;


            #region CANCELLED

            // An empty list leaves the Cancelled fields untouched and the progress box at its
            // loading message.
            foreach (ReceiptHeader iRCPT in lCancelled)
            {
                cnt++;
                cProgressBox.UpdateProgress(cnt, endCnt, "Processing Cancelled Receipts");

                reportData.CancelledCount +=  1;
                reportData.CancelledSubTotal  +=  cConvert.ToDecimal(iRCPT.SubTotal);
                reportData.CancelledTax  +=  cConvert.ToDecimal(iRCPT.Tax);
                reportData.CancelledTotal  +=  cConvert.ToDecimal(iRCPT.Total);
            }

            #endregion

            cDebug.log_Zout("RetrieveCancelledReceipts", iStart);
        }

        /// <summary>
        /// Same cancelled tally as the entity version. Here it reads cZoutCancelledReceipt rows
        /// built for type 2, whose totals are already decimals, so no conversion step is needed.
        /// </summary>
        private void RetrieveCancelledReceipts2()
        {
            DateTime iStart = DateTime.Now;

            string locId = cCompany.LocationId;
            int cnt = 0, endCnt = 1;

            cProgressBox.UpdateProgress(cnt, endCnt, "Loading Cancelled Receipts");

            List<cZoutCancelledReceipt> lCancelled = cZoutCancelledReceipt.buildList(locId, dateStart, dateEnd, 2);
            endCnt = lCancelled.Count;


            #region CANCELLED

            // Each row adds exactly one to CancelledCount, so the count equals the number of rows
            // returned.
            foreach (cZoutCancelledReceipt iRCPT in lCancelled)
            {
                cnt++;
                cProgressBox.UpdateProgress(cnt, endCnt, "Processing Cancelled Receipts");

                reportData.CancelledCount += 1;
                reportData.CancelledSubTotal += iRCPT.SubTotal;
                reportData.CancelledTax += iRCPT.Tax;
                reportData.CancelledTotal += iRCPT.Total;
            }

            #endregion

            cDebug.log_Zout("RetrieveCancelledReceipts", iStart);
        }

        /// <summary>
        /// Entity-based sales tally. Receipt type 1 goes to refunds, type 0 goes to sales, and
        /// every other type is skipped entirely. For example, a type 0 receipt with SubTotalAdj 20,
        /// Tax 1.60, Total 21.60 and detail quantities 2 and null adds 20 to Net, 1 to
        /// ReceiptCount, 2 to UnitsSold, 1.60 to TaxSum and 21.60 to SalesTotal.
        /// </summary>
        private void RetrieveSalesTotals()
        {
            DateTime iStart = DateTime.Now;

            string locId = cCompany.LocationId;

            int cnt = 0, endCnt = 1;

            cProgressBox.UpdateProgress(cnt, endCnt, "Loading Receipts");

            mReceiptHeader = new EntityList<ReceiptHeader>();

            mReceiptHeader.ReplaceRange(cReceiptHeader.getList(locId, dateStart, dateEnd));

            endCnt = mReceiptHeader.Count;
            // dataCount grows by the number of headers loaded, including types that the loop below
            // skips.
            dataCount += mReceiptHeader.Count;
            
            foreach (ReceiptHeader iRCPT in mReceiptHeader)
            {
                cnt++;
                cProgressBox.UpdateProgress(cnt, endCnt, "Processing Receipts");

                // Uses the adjusted subtotal, not SubTotal, for both Net and RefundSum.
                decimal iSubTotalAdj = cConvert.ToDecimal(iRCPT.SubTotalAdj);

                if (iRCPT.ReceiptType == 1)
                {
                    // Adds the value as stored. Whether refunds raise or lower RefundSum depends
                    // on the sign that SubTotalAdj carries.
                    reportData.RefundSum = reportData.RefundSum + iSubTotalAdj;
                    reportData.ReturnCount += 1;
                }
                else if (iRCPT.ReceiptType == 0)
                {
                    reportData.Net = reportData.Net + iSubTotalAdj;
                    reportData.ReceiptCount += 1;
                }

                decimal iUnits = 0;
                // Tax, total and units are gathered for both sales and refunds. Their stored signs
                // decide whether a refund reduces these totals.
                if (iRCPT.ReceiptType == 1 || iRCPT.ReceiptType == 0)
                {
                    #region units
                    try
                    {
                        // A null Quantity counts as 0. If reading the details throws, the
                        // exception is logged and this receipt adds no units, but its tax and
                        // total are still added below.
                        decimal totalQty = iRCPT.ReceiptDetails.Sum(x => x.Quantity ?? 0);
                        iUnits += totalQty;
                    }
                    catch (Exception ex)
                    {
                        cDebug.log_Exception(ex);
                    }
                    #endregion

                    reportData.UnitsSold = reportData.UnitsSold + iUnits;
                    reportData.TaxSum = reportData.TaxSum + cConvert.ToDecimal(iRCPT.Tax);
                    reportData.SalesTotal = reportData.SalesTotal + cConvert.ToDecimal(iRCPT.Total);
                }
            }

            cDebug.log_Zout("RetrieveSalesTotals", iStart);
        }

        /// <summary>
        /// Same sale and refund classification as RetrieveSalesTotals, but read from
        /// cZoutReceiptHeader rows. Each row already carries its total Quantity, so no detail lists
        /// are loaded and nothing is caught.
        /// </summary>
        private void RetrieveSalesTotals2()
        {
            DateTime iStart = DateTime.Now;

            string locId = cCompany.LocationId;

            int cnt = 0, endCnt = 1;

            // This pass posts no loading message before the query, unlike the cancelled and voided
            // passes.
            List<cZoutReceiptHeader> lRcpt = cZoutReceiptHeader.buildList(locId, dateStart, dateEnd);

            endCnt = lRcpt.Count;

            foreach (cZoutReceiptHeader iRCPT in lRcpt)
            {
                cnt++;
                cProgressBox.UpdateProgress(cnt, endCnt, "Processing Receipts");

                // The Net/ReceiptCount and RefundSum/ReturnCount split follows the same type 0 and
                // type 1 rule as the entity version.
                decimal iSubTotalAdj = iRCPT.SubTotalAdj;

                if (iRCPT.ReceiptType == 1)
                {
                    reportData.RefundSum = reportData.RefundSum + iSubTotalAdj;
                    reportData.ReturnCount += 1;
                }
                else if (iRCPT.ReceiptType == 0)
                {
                    reportData.Net = reportData.Net + iSubTotalAdj;
                    reportData.ReceiptCount += 1;
                }

                if (iRCPT.ReceiptType == 1 || iRCPT.ReceiptType == 0)
                {
                    #region units

                    // The row's Quantity is cast to decimal and added as is, so units from type 1
                    // receipts carry whatever sign they were stored with.
                    reportData.UnitsSold = reportData.UnitsSold + (decimal)iRCPT.Quantity;

                    #endregion

                    reportData.TaxSum = reportData.TaxSum + iRCPT.Tax;
                    reportData.SalesTotal = reportData.SalesTotal + iRCPT.Total;
                }
            }

            cDebug.log_Zout("RetrieveSalesTotals2", iStart);
        }

        /// <summary>
        /// Entity-based tender tally. It loads receipt tenders for the window plus the
        /// till-adjustment tenders, then adds each distinct tender's amount to the sum that matches
        /// its TenderType. A TenderType not listed in the switch goes to the custom-tender buckets.
        /// </summary>
        private void RetrieveTenderTotals()
        {
            DateTime iStart = DateTime.Now;

            string locId = cCompany.LocationId;

            mReceiptTender = new EntityList<ReceiptTender>();

            mReceiptTender.ReplaceRange(cReceiptTender.getWkstDate(locId, dateStart, dateEnd));
            
            // AddRange appends the till adjustments to the tenders already loaded, rather than
            // replacing them.
            mReceiptTender.AddRange(cReceiptTender.getWkstDate_tillAdjust(locId, dateStart, dateEnd));

            dataCount += mReceiptTender.Count;

            // Ids already counted. A tender that appears in both result sets, or twice in one,
            // adds its amount only once. The check is a linear Contains on each row.
            List<long> iIDs = new List<long>();

            foreach (ReceiptTender vTender in mReceiptTender)
            {
                long thisID = vTender.Id;

                if (!(iIDs.Contains(thisID)))
                {
                    iIDs.Add(thisID);

                    decimal iAmt = cConvert.ToDecimal(vTender.Amount);

                    // The match is an exact, case-sensitive string compare. For example, "cash" in
                    // lower case falls to the default case and becomes a custom tender.
                    switch (vTender.TenderType)
                    {
                        case "AR Charge":
                            reportData.ArChargeTotal = reportData.ArChargeTotal + iAmt;
                            break;
                        case "Cash":
                            reportData.CashSum = reportData.CashSum + iAmt;
                            break;
                        case "Cash Drop":
                            reportData.CashDropSum = reportData.CashDropSum + iAmt;
                            break;
                        case "Check":
                            reportData.CheckSum = reportData.CheckSum + iAmt;
                            break;
                        case "Credit Card":
                            TotalCreditCards(vTender, iAmt);
                            break;
                        case "Gift Card":
                            reportData.GiftCardSum = reportData.GiftCardSum + iAmt;
                            break;
                        case "Loyalty":
                            reportData.LoyaltySum = reportData.LoyaltySum + iAmt;
                            break;
                        case "Paid In":
                            reportData.PaidInSum = reportData.PaidInSum + iAmt;
                            break;
                        case "Paid Out":
                            reportData.PaidOutSum = reportData.PaidOutSum + iAmt;
                            break;
                        case "Store Credit":
                            reportData.StoreCreditSum = reportData.StoreCreditSum + iAmt;
                            break;
                        default:
                            TotalCustomTenders(vTender, iAmt);
                            break;
                    }
                }
            }

            cDebug.log_Zout("RetrieveTenderTotals", iStart);
        }

        /// <summary>
        /// Adds the amount to CustomTenderSum and to a per-type bucket in reportData.CustomTender,
        /// matched by exact TenderType. The bucket is created on first sight, and the Amount and
        /// Count steps below run for new and existing buckets alike. For example, two "Voucher"
        /// tenders of 5 and 7 give one bucket with Amount raised by 12 and Count by 2.
        /// </summary>
        private void TotalCustomTenders(ReceiptTender vTender, decimal tendAmt)
        {
            reportData.CustomTenderSum = reportData.CustomTenderSum + tendAmt;

            Predicate<cXZdataCustomTender> thisTender = delegate(cXZdataCustomTender pData) { return pData.TenderType == vTender.TenderType; };
            cXZdataCustomTender lTenders = reportData.CustomTender.Find(thisTender);

            if (lTenders == null)
            {
                lTenders = new cXZdataCustomTender(vTender);
                reportData.CustomTender.Add(lTenders);
            }

            lTenders.Amount = lTenders.Amount + tendAmt;
            lTenders.Count = lTenders.Count + 1;
        }

        /// <summary>
        /// Adds the amount to ChargeSum and then to one card brand. The brand comes from the first
        /// ReceiptCharge's CardType when any charges exist, and otherwise from OfflineCardType.
        /// </summary>
        private void TotalCreditCards(ReceiptTender vTender, decimal tendAmt)
        {
            reportData.ChargeSum = reportData.ChargeSum + tendAmt;

            // Only the first charge decides the brand, even when a tender has several charges.
            if (vTender.ReceiptCharges.Count > 0)
            {
                ReceiptCharge chrg = vTender.ReceiptCharges[0];
                // Charge card types are compared as upper-case codes. For example, "M/C" counts as
                // MasterCard, while "Mc" falls through to CreditOther.
                if (chrg.CardType == "VISA")
                {
                    reportData.VisaCount = reportData.VisaCount + 1;
                    reportData.VisaTotal = reportData.VisaTotal + tendAmt;
                }
                else if (chrg.CardType == "MC" || chrg.CardType == "M/C")
                {
                    reportData.MasterCount = reportData.MasterCount + 1;
                    reportData.MasterTotal = reportData.MasterTotal + tendAmt;
                }
                else if (chrg.CardType == "AMEX")
                {
                    reportData.AmexCount = reportData.AmexCount + 1;
                    reportData.AmexTotal = reportData.AmexTotal + tendAmt;
                }
                else if (chrg.CardType == "DISC" || chrg.CardType == "DCVR")
                {
                    reportData.DiscoverCount = reportData.DiscoverCount + 1;
                    reportData.DiscoverTotal = reportData.DiscoverTotal + tendAmt;
                }
                else
                {
                    reportData.CreditOtherCount = reportData.CreditOtherCount + 1;
                    reportData.CreditOtherTotal = reportData.CreditOtherTotal + tendAmt;
                }
            }
            else
            {
                // Offline types are compared as mixed-case names, also exactly. For example,
                // "MASTERCARD" falls through to CreditOther.
                if (vTender.OfflineCardType == "Visa")
                {
                    reportData.VisaCount = reportData.VisaCount + 1;
                    reportData.VisaTotal = reportData.VisaTotal + tendAmt;
                }
                else if (vTender.OfflineCardType == "MasterCard")
                {
                    reportData.MasterCount = reportData.MasterCount + 1;
                    reportData.MasterTotal = reportData.MasterTotal + tendAmt;
                }
                else if (vTender.OfflineCardType == "Amex")
                {
                    reportData.AmexCount = reportData.AmexCount + 1;
                    reportData.AmexTotal = reportData.AmexTotal + tendAmt;
                }
                else if (vTender.OfflineCardType == "Discover")
                {
                    reportData.DiscoverCount = reportData.DiscoverCount + 1;
                    reportData.DiscoverTotal = reportData.DiscoverTotal + tendAmt;
                }
                else
                {
                    reportData.CreditOtherCount = reportData.CreditOtherCount + 1;
                    reportData.CreditOtherTotal = reportData.CreditOtherTotal + tendAmt;
                }
            }
        }

        /// <summary>
        /// Wider entity-based tender tally. It reads receipt tenders from both Form1.localPersMgr
        /// and Form1.mPersMgr, plus till adjustments, SO payments and service tenders. Receipt
        /// tenders use the usual type split. SO payments also get the part of the order's subtotal
        /// and tax that each payment covers. Service tenders have their own rules for card, debit,
        /// loyalty and AR charge.
        /// </summary>
        private void RetrieveTenderTotals2()
        {
            DateTime iStart = DateTime.Now;
            int cnt = 0, endCnt = 4;
            string locId = cCompany.LocationId;

            cProgressBox.UpdateProgress(cnt, endCnt, "Loading Tenders");

            mReceiptTender = new EntityList<ReceiptTender>();

            // The first query replaces the buffer's contents, and the later queries append to it.
            // The same tender can therefore be loaded from both managers, which the Id check below
            // absorbs.
            mReceiptTender.ReplaceRange(cReceiptTender.getWkstDate(Form1.localPersMgr, locId, dateStart, dateEnd));
            
            EntityList<ReceiptTender> lTender = new EntityList<ReceiptTender>();
            mReceiptTender.AddRange(cReceiptTender.getWkstDate(Form1.mPersMgr, locId, dateStart, dateEnd));

            cnt++;
            cProgressBox.UpdateProgress(cnt, endCnt, "Loading Tenders");

            mReceiptTender.AddRange(cReceiptTender.getWkstDate_tillAdjust(locId, dateStart, dateEnd));

            cnt++;
            cProgressBox.UpdateProgress(cnt, endCnt, "Loading Tenders");

            // SO payments and service tenders replace their own buffers for this window.
            mSOPayment.ReplaceRange(cSOPayment.getList(dateStart, dateEnd));

            cnt++;
            cProgressBox.UpdateProgress(cnt, endCnt, "Loading Tenders");

            mServiceTender.ReplaceRange(cServiceTender.getList(dateStart, dateEnd));

            cnt++;
            cProgressBox.UpdateProgress(cnt, endCnt, "Loading Tenders");

            // endCnt is widened to all three row sets for the processing phase.
            endCnt = mReceiptTender.Count + mSOPayment.Count + mServiceTender.Count;
            // Only receipt tenders are added to dataCount. SO payment and service tender rows are
            // not counted.
            dataCount += mReceiptTender.Count;
            
            cProgressBox.UpdateProgress(cnt, endCnt, "Processing Tenders");

            // Receipt tenders are de-duplicated by Id. SO payments below are not, so a repeated
            // payment row would add its amount twice.
            List<long> iIDs = new List<long>();

            foreach (ReceiptTender vTender in mReceiptTender)
            {
                cnt++;
                cProgressBox.UpdateProgress(cnt, endCnt, "Processing Tenders");

                long thisID = vTender.Id;

                if (!(iIDs.Contains(thisID)))
                {
                    iIDs.Add(thisID);

                    decimal iAmt = cConvert.ToDecimal(vTender.Amount);

                    // Same per-type rules as the RetrieveTenderTotals switch, written inline with
                    // the same credit-card brand logic as TotalCreditCards.
                    if (vTender.TenderType == "AR Charge")
                    {
                        reportData.ArChargeTotal = reportData.ArChargeTotal + iAmt;
                    }
                    else if (vTender.TenderType == "Cash")
                    {
                        reportData.CashSum = reportData.CashSum + iAmt;
                    }
                    else if (vTender.TenderType == "Cash Drop")
                    {
                        reportData.CashDropSum = reportData.CashDropSum + iAmt;
                    }
                    else if (vTender.TenderType == "Check")
                    {
                        reportData.CheckSum = reportData.CheckSum + iAmt;
                    }
                    else if (vTender.TenderType == "Credit Card")
                    {
                        reportData.ChargeSum = reportData.ChargeSum + iAmt;

                        if (vTender.ReceiptCharges.Count > 0)
                        {
                            ReceiptCharge chrg = vTender.ReceiptCharges[0];
                            if (chrg.CardType == "VISA")
                            {
                                reportData.VisaCount = reportData.VisaCount + 1;
                                reportData.VisaTotal = reportData.VisaTotal + iAmt;
                            }
                            else if (chrg.CardType == "MC" || chrg.CardType == "M/C")
                            {
                                reportData.MasterCount = reportData.MasterCount + 1;
                                reportData.MasterTotal = reportData.MasterTotal + iAmt;
                            }
                            else if (chrg.CardType == "AMEX")
                            {
                                reportData.AmexCount = reportData.AmexCount + 1;
                                reportData.AmexTotal = reportData.AmexTotal + iAmt;
                            }
                            else if (chrg.CardType == "DISC" || chrg.CardType == "DCVR")
                            {
                                reportData.DiscoverCount = reportData.DiscoverCount + 1;
                                reportData.DiscoverTotal = reportData.DiscoverTotal + iAmt;
                            }
                            else
                            {
                                reportData.CreditOtherCount = reportData.CreditOtherCount + 1;
                                reportData.CreditOtherTotal = reportData.CreditOtherTotal + iAmt;
                            }
                        }
                        else
                        {
                            if (vTender.OfflineCardType == "Visa")
                            {
                                reportData.VisaCount = reportData.VisaCount + 1;
                                reportData.VisaTotal = reportData.VisaTotal + iAmt;
                            }
                            else if (vTender.OfflineCardType == "MasterCard")
                            {
                                reportData.MasterCount = reportData.MasterCount + 1;
                                reportData.MasterTotal = reportData.MasterTotal + iAmt;
                            }
                            else if (vTender.OfflineCardType == "Amex")
                            {
                                reportData.AmexCount = reportData.AmexCount + 1;
                                reportData.AmexTotal = reportData.AmexTotal + iAmt;
                            }
                            else if (vTender.OfflineCardType == "Discover")
                            {
                                reportData.DiscoverCount = reportData.DiscoverCount + 1;
                                reportData.DiscoverTotal = reportData.DiscoverTotal + iAmt;
                            }
                            else
                            {
                                reportData.CreditOtherCount = reportData.CreditOtherCount + 1;
                                reportData.CreditOtherTotal = reportData.CreditOtherTotal + iAmt;
                            }
                        }
                    }
                    else if (vTender.TenderType == "Gift Card")
                    {
                        reportData.GiftCardSum = reportData.GiftCardSum + iAmt;
                    }
                    else if (vTender.TenderType == "Loyalty")
                    {
                        reportData.LoyaltySum = reportData.LoyaltySum + iAmt;
                    }
                    else if (vTender.TenderType == "Paid In")
                    {
                        reportData.PaidInSum = reportData.PaidInSum + iAmt;
                    }
                    else if (vTender.TenderType == "Paid Out")
                    {
                        reportData.PaidOutSum = reportData.PaidOutSum + iAmt;
                    }
                    else if (vTender.TenderType == "Store Credit")
                    {
                        reportData.StoreCreditSum = reportData.StoreCreditSum + iAmt;
                    }
                    else
                    {
                        reportData.CustomTenderSum = reportData.CustomTenderSum + iAmt;

                        Predicate<cXZdataCustomTender> thisTender = delegate(cXZdataCustomTender pData) { return pData.TenderType == vTender.TenderType; };
                        cXZdataCustomTender lTenders = reportData.CustomTender.Find(thisTender);

                        if (lTenders == null)
                        {
                            lTenders = new cXZdataCustomTender(vTender);
                            reportData.CustomTender.Add(lTenders);
                        }

                        lTenders.Amount = lTenders.Amount + iAmt;
                        lTenders.Count = lTenders.Count + 1;
                    }
                }
            }

            // SO payments use the same tender-type split as receipt tenders, each added once per
            // row. After that, every payment except an AR Charge also gets its share of the
            // order's sales totals.
            foreach (SOPayment vTender in mSOPayment)
            {
                cnt++;
                cProgressBox.UpdateProgress(cnt, endCnt, "Processing Tenders");

                decimal iAmt = cConvert.ToDecimal(vTender.Amount);

                if (vTender.TenderType == "AR Charge")
                {
                    reportData.ArChargeTotal = reportData.ArChargeTotal + iAmt;
                }
                else if (vTender.TenderType == "Cash")
                {
                    reportData.CashSum = reportData.CashSum + iAmt;
                }
                else if (vTender.TenderType == "Cash Drop")
                {
                    reportData.CashDropSum = reportData.CashDropSum + iAmt;
                }
                else if (vTender.TenderType == "Check")
                {
                    reportData.CheckSum = reportData.CheckSum + iAmt;
                }
                else if (vTender.TenderType == "Credit Card")
                {
                    reportData.ChargeSum = reportData.ChargeSum + iAmt;

                    if (vTender.ReceiptCharges.Count > 0)
                    {
                        ReceiptCharge chrg = vTender.ReceiptCharges[0];
                        if (chrg.CardType == "VISA")
                        {
                            reportData.VisaCount = reportData.VisaCount + 1;
                            reportData.VisaTotal = reportData.VisaTotal + iAmt;
                        }
                        else if (chrg.CardType == "MC" || chrg.CardType == "M/C")
                        {
                            reportData.MasterCount = reportData.MasterCount + 1;
                            reportData.MasterTotal = reportData.MasterTotal + iAmt;
                        }
                        else if (chrg.CardType == "AMEX")
                        {
                            reportData.AmexCount = reportData.AmexCount + 1;
                            reportData.AmexTotal = reportData.AmexTotal + iAmt;
                        }
                        else if (chrg.CardType == "DISC" || chrg.CardType == "DCVR")
                        {
                            reportData.DiscoverCount = reportData.DiscoverCount + 1;
                            reportData.DiscoverTotal = reportData.DiscoverTotal + iAmt;
                        }
                        else
                        {
                            reportData.CreditOtherCount = reportData.CreditOtherCount + 1;
                            reportData.CreditOtherTotal = reportData.CreditOtherTotal + iAmt;
                        }
                    }
                    else
                    {
                        if (vTender.OfflineCardType == "Visa")
                        {
                            reportData.VisaCount = reportData.VisaCount + 1;
                            reportData.VisaTotal = reportData.VisaTotal + iAmt;
                        }
                        else if (vTender.OfflineCardType == "MasterCard")
                        {
                            reportData.MasterCount = reportData.MasterCount + 1;
                            reportData.MasterTotal = reportData.MasterTotal + iAmt;
                        }
                        else if (vTender.OfflineCardType == "Amex")
                        {
                            reportData.AmexCount = reportData.AmexCount + 1;
                            reportData.AmexTotal = reportData.AmexTotal + iAmt;
                        }
                        else if (vTender.OfflineCardType == "Discover")
                        {
                            reportData.DiscoverCount = reportData.DiscoverCount + 1;
                            reportData.DiscoverTotal = reportData.DiscoverTotal + iAmt;
                        }
                        else
                        {
                            reportData.CreditOtherCount = reportData.CreditOtherCount + 1;
                            reportData.CreditOtherTotal = reportData.CreditOtherTotal + iAmt;
                        }
                    }
                }
                else if (vTender.TenderType == "Gift Card")
                {
                    reportData.GiftCardSum = reportData.GiftCardSum + iAmt;
                }
                else if (vTender.TenderType == "Loyalty")
                {
                    reportData.LoyaltySum = reportData.LoyaltySum + iAmt;
                }
                else if (vTender.TenderType == "Paid In")
                {
                    reportData.PaidInSum = reportData.PaidInSum + iAmt;
                }
                else if (vTender.TenderType == "Paid Out")
                {
                    reportData.PaidOutSum = reportData.PaidOutSum + iAmt;
                }
                else if (vTender.TenderType == "Store Credit")
                {
                    reportData.StoreCreditSum = reportData.StoreCreditSum + iAmt;
                }
                else
                {
                    reportData.CustomTenderSum = reportData.CustomTenderSum + iAmt;

                    Predicate<cXZdataCustomTender> thisTender = delegate(cXZdataCustomTender pData) { return pData.TenderType == vTender.TenderType; };
                    cXZdataCustomTender lTenders = reportData.CustomTender.Find(thisTender);

                    if (lTenders == null)
                    {
                        lTenders = new cXZdataCustomTender(vTender);
                        reportData.CustomTender.Add(lTenders);
                    }

                    lTenders.Amount = lTenders.Amount + iAmt;
                    lTenders.Count = lTenders.Count + 1;
                }

                #region Sales Summary
                // Splits this payment into a subtotal part and a tax part by walking every payment
                // of the same order. Earlier payments use up the order subtotal first, and
                // whatever exceeds the subtotal counts as tax. Net receives the subtotal part,
                // TaxSum the tax part, and SalesTotal the whole payment amount.
                try
                {
                    // AR Charge payments skip the sales summary, so they only add to ArChargeTotal
                    // above.
                    if (vTender.TenderType != "AR Charge")
                    {
                        // remainder is the part of the order subtotal not yet covered by earlier
                        // payments in the walk. taxRemainder is read only to decide the zero-tax
                        // case.
                        decimal remainder = cConvert.ToDecimal(vTender.SOHeader.SubTotal);
                        decimal taxRemainder = cConvert.ToDecimal(vTender.SOHeader.Tax);
                        decimal adjustment = 0;

                        // When the order has no tax, the full Total is the amount to use up, so no
                        // tax part can arise. For example, Total 50 with one payment of 50 gives
                        // subTotal 50 and taxtot 0.
                        if (taxRemainder == 0)
                            remainder = cConvert.ToDecimal(vTender.SOHeader.Total);

                        // If anything in this block throws, the exception is logged. The
                        // tender-type sums for this payment stay counted, but Net, TaxSum and
                        // SalesTotal get nothing from it.
                        try
                        {
                            decimal subTotal = 0;
                            decimal taxtot = 0;

                            #region Finding Positive ST
                            // Loads every payment of this order. The walk stops at this payment's
                            // own Id, so only payments listed before it affect its split.
                            EntityList<SOPayment> lTemp = new EntityList<SOPayment>();
                            lTemp.ReplaceRange(cSOPayment.getList(vTender.SOHeader));

                            foreach (var p in lTemp)
                            {
                                decimal totalAmt = cConvert.ToDecimal(p.Amount);

                                if (totalAmt < 0)
                                {
                                    // A negative payment met while no positive overflow is pending
                                    // is booked wholly to the subtotal. For example, a single
                                    // payment of -20 gives subTotal -20, tax 0 and SalesTotal -20.
                                    if (adjustment <= 0)
                                    {
                                        if (p.Id == vTender.Id)
                                        { subTotal = totalAmt; break; }
                                    }

                                    if (totalAmt < adjustment)
                                    {
                                        if (p.Id == vTender.Id)
                                        {
                                            totalAmt = totalAmt + adjustment;
                                            if (totalAmt > 0) adjustment = adjustment - totalAmt;
                                            taxtot = 0 - adjustment;
                                            if (totalAmt < 0) subTotal = totalAmt;
                                        }
                                        else
                                        {
                                            if (totalAmt < 0)
                                            {
                                                if (adjustment > 0) totalAmt = totalAmt + adjustment;
                                                remainder = remainder - totalAmt;
                                            }
                                        }
                                        adjustment = 0;
                                    }
                                    else if (totalAmt < 0)
                                    {
                                        // Negative amounts are gathered in adjustment so that
                                        // later rows in the same order can offset them.
                                        adjustment = adjustment + totalAmt;
                                        if (p.Id == vTender.Id) { taxtot = totalAmt; break; }
                                    }
                                    else
                                    {
                                        if (p.Id == vTender.Id) { taxtot = totalAmt; break; }
                                    }
                                }

                                // Once the subtotal has been fully covered, this payment's whole
                                // amount is tax. For example, with order subtotal 100 and tax 8,
                                // paid as 100 and then 8, the 8 payment gives subTotal 0 and
                                // taxtot 8.
                                if (remainder <= 0)
                                {
                                    if (p.Id == vTender.Id)
                                    {
                                        taxtot = totalAmt;
                                        adjustment = adjustment + totalAmt;
                                        break;
                                    }
                                }

                                // The payment that crosses the remaining subtotal is split at that
                                // point. For example, with order subtotal 100 and tax 8 paid as 60
                                // then 48: the 60 leaves remainder 40, and the 48 gives subTotal
                                // 40 and taxtot 8. The two payments together add 100 to Net and 8
                                // to TaxSum.
                                if (totalAmt > remainder)
                                {
                                    totalAmt = totalAmt - remainder;
                                    adjustment = adjustment + totalAmt;
                                    if (p.Id == vTender.Id)
                                    {
                                        if (vTender.TenderType != "AR Charge") subTotal = remainder;

                                        if (totalAmt > 0)
                                        {
                                            taxtot = totalAmt;
                                            if (vTender.TenderType == "AR Charge") subTotal = 0 - totalAmt;
                                        }
                                        break;
                                    }

                                    // A payment other than this one has used up the rest of the
                                    // subtotal, so every later payment counts toward tax.
                                    remainder = 0;
                                }
                                else if (totalAmt > 0)
                                {
                                    // A payment that fits inside the remaining subtotal is all
                                    // subtotal. For example, the 60 payment in the earlier case
                                    // adds 60 to Net and 0 to TaxSum.
                                    remainder = remainder - totalAmt;
                                    if (p.Id == vTender.Id)
                                    {
                                        if (vTender.TenderType != "AR Charge") subTotal = totalAmt;
                                        break;
                                    }
                                }
                                else
                                {
                                    if (p.Id == vTender.Id)
                                    {
                                        if (vTender.TenderType != "AR Charge") subTotal = totalAmt;
                                        break;
                                    }
                                }
                            }

                            #endregion

                            // The split parts go to Net and TaxSum, while SalesTotal gets the full
                            // payment amount.
                            reportData.Net = reportData.Net + subTotal;
                            reportData.TaxSum = reportData.TaxSum + taxtot;
                            reportData.SalesTotal = reportData.SalesTotal + iAmt;
                        }
                        catch (Exception ex)
                        {
                            cDebug.log_Exception(ex);
                        }
                    }
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }

                #endregion
            }

            // Service tenders are de-duplicated by Id through an ArrayList. Contains compares the
            // boxed values by Equals, so equal Ids match.
            var iIDtest = new ArrayList();
            foreach (ServiceTender vTender in mServiceTender)
            {
                cnt++;
                cProgressBox.UpdateProgress(cnt, endCnt, "Processing Tenders");

                if (!(iIDtest.Contains(vTender.Id)))
                {
                    iIDtest.Add(vTender.Id);

                    decimal iAmt = cConvert.ToDecimal(vTender.Amount);

                    if (vTender.TenderType == "Cash")
                        reportData.CashSum = reportData.CashSum + iAmt;

                    else if (vTender.TenderType == "Credit Card")
                    {
                        reportData.ChargeSum = reportData.ChargeSum + iAmt;

                        // The offline type is upper-cased and trimmed, and the first charge's
                        // CardType replaces it when charges exist. For example, an offline "Visa "
                        // becomes "VISA" and matches, while "MASTERCARD" still falls to
                        // CreditOther.
                        string cType = cString.ToUpperTrim(vTender.OfflineCardType);
                        if (vTender.ReceiptCharges.Count > 0)
                            cType = cString.ToUpperTrim(vTender.ReceiptCharges[0].CardType);

                        if (cType == "VISA")
                        {
                            reportData.VisaCount = reportData.VisaCount + 1;
                            reportData.VisaTotal = reportData.VisaTotal + iAmt;
                        }
                        else if (cType == "AMEX")
                        {
                            reportData.AmexCount = reportData.AmexCount + 1;
                            reportData.AmexTotal = reportData.AmexTotal + iAmt;
                        }
                        else if (cType == "DISC" || cType == "DCVR")
                        {
                            reportData.DiscoverCount = reportData.DiscoverCount + 1;
                            reportData.DiscoverTotal = reportData.DiscoverTotal + iAmt;
                        }
                        else if (cType == "MC" || cType == "M/C")
                        {
                            reportData.MasterCount = reportData.MasterCount + 1;
                            reportData.MasterTotal = reportData.MasterTotal + iAmt;
                        }
                        else
                        {
                            reportData.CreditOtherCount = reportData.CreditOtherCount + 1;
                            reportData.CreditOtherTotal = reportData.CreditOtherTotal + iAmt;
                        }
                    }
                    else if (vTender.TenderType == "Debit")
                    {
                        reportData.ChargeSum = reportData.ChargeSum + iAmt;
                        reportData.CreditOtherCount = reportData.CreditOtherCount + 1;
                        reportData.CreditOtherTotal = reportData.CreditOtherTotal + iAmt;
                    }
                    else if (vTender.TenderType == "Check")
                    {
                        reportData.CheckSum = reportData.CheckSum + iAmt;
                    }
                    else if (vTender.TenderType == "Gift Card")
                    {
                        reportData.GiftCardSum = reportData.GiftCardSum + iAmt;
                    }
                    else if (vTender.TenderType == "Store Credit")
                    {
                        reportData.StoreCreditSum = reportData.StoreCreditSum + iAmt;
                    }
                    else if (vTender.TenderType == "AR Charge")
                    {
                        // An AR Charge service tender adds to ArChargeTotal and is taken off
                        // SalesTotal and Net. For example, a 30 AR charge raises ArChargeTotal by
                        // 30 and lowers SalesTotal and Net by 30.
                        reportData.ArChargeTotal = reportData.ArChargeTotal + iAmt;
                        reportData.SalesTotal = reportData.SalesTotal - iAmt;
                        reportData.Net = reportData.Net - iAmt;
                    }
                    else if (vTender.TenderType == "Loyalty")
                    {
                        reportData.CustomTenderSum = reportData.CustomTenderSum + iAmt;

                        Predicate<cXZdataCustomTender> thisTender = delegate(cXZdataCustomTender pData) { return pData.TenderType == vTender.TenderType; };
                        cXZdataCustomTender lTenders = reportData.CustomTender.Find(thisTender);

                        if (lTenders == null)
                        {
                            lTenders = new cXZdataCustomTender(vTender);
                            reportData.CustomTender.Add(lTenders);
                        }

                        lTenders.Amount = lTenders.Amount + iAmt;
                        lTenders.Count = lTenders.Count + 1;
                    }
                    else
                    {
                        reportData.CustomTenderSum = reportData.CustomTenderSum + iAmt;

                        Predicate<cXZdataCustomTender> thisTender = delegate(cXZdataCustomTender pData) { return pData.TenderType == vTender.TenderType; };
                        cXZdataCustomTender lTenders = reportData.CustomTender.Find(thisTender);

                        if (lTenders == null)
                        {
                            lTenders = new cXZdataCustomTender(vTender);
                            reportData.CustomTender.Add(lTenders);
                        }

                        lTenders.Amount = lTenders.Amount + iAmt;
                        lTenders.Count = lTenders.Count + 1;
                    }

                    // Every other service tender adds its amount to SalesTotal but not to Net. For
                    // example, 30 in cash raises CashSum and SalesTotal by 30 each.
                    if (vTender.TenderType != "AR Charge")
                        reportData.SalesTotal = reportData.SalesTotal + iAmt;
                }
            }

            cDebug.log_Zout("RetrieveTenderTotals", iStart);
        }

        /// <summary>
        /// Tender tally used by every Run method. It reads cZoutReceiptTender rows for the window
        /// and adds each amount to the sum for its TenderType, with no Id check. The card brand
        /// comes from the row's single CardType field, and TenderTypes not listed below go to
        /// custom-tender buckets.
        /// </summary>
        private void RetrieveTenderTotals3()
        {
            DateTime iStart = DateTime.Now;
            int cnt = 0, endCnt = 4;
            string locId = cCompany.LocationId;
            List<cZoutReceiptTender> lZoutTenders = cZoutReceiptTender.buildList(locId, dateStart, dateEnd);
            // The placeholder step count of 4 is replaced by the row count before any progress
            // update.
            endCnt = lZoutTenders.Count;

            foreach (cZoutReceiptTender vTender in lZoutTenders)
            {
                cnt++;
                cProgressBox.UpdateProgress(cnt, endCnt, "Processing Tenders");

                decimal iAmt = vTender.Amount;

                // TenderType is compared exactly and case-sensitively. For example, "Cash Drop"
                // goes to CashDropSum, while "cash drop" would become a custom tender.
                if (vTender.TenderType == "AR Charge")
                {
                    reportData.ArChargeTotal = reportData.ArChargeTotal + iAmt;
                }
                else if (vTender.TenderType == "Cash")
                {
                    reportData.CashSum = reportData.CashSum + iAmt;
                }
                else if (vTender.TenderType == "Cash Drop")
                {
                    reportData.CashDropSum = reportData.CashDropSum + iAmt;
                }
                else if (vTender.TenderType == "Check")
                {
                    reportData.CheckSum = reportData.CheckSum + iAmt;
                }
                else if (vTender.TenderType == "Credit Card")
                {
                    reportData.ChargeSum = reportData.ChargeSum + iAmt;
                    // Each brand accepts both the upper-case code and the mixed-case name, for
                    // example "VISA" and "Visa". Any other spelling, such as "visa", counts as
                    // CreditOther.
                    if (vTender.CardType == "Visa" || vTender.CardType == "VISA")

                    {
                        reportData.VisaCount = reportData.VisaCount + 1;
                        reportData.VisaTotal = reportData.VisaTotal + iAmt;
                    }
                    else if (vTender.CardType == "MC" || vTender.CardType == "M/C" || vTender.CardType == "MasterCard")
                    {
                        reportData.MasterCount = reportData.MasterCount + 1;
                        reportData.MasterTotal = reportData.MasterTotal + iAmt;
                    }
                    else if (vTender.CardType == "Amex" || vTender.CardType == "AMEX")
                    {
                        reportData.AmexCount = reportData.AmexCount + 1;
                        reportData.AmexTotal = reportData.AmexTotal + iAmt;
                    }
                    else if (vTender.CardType == "Discover" || vTender.CardType == "DISC" || vTender.CardType == "DCVR")
                    {
                        reportData.DiscoverCount = reportData.DiscoverCount + 1;
                        reportData.DiscoverTotal = reportData.DiscoverTotal + iAmt;
                    }
                    else
                    {
                        reportData.CreditOtherCount = reportData.CreditOtherCount + 1;
                        reportData.CreditOtherTotal = reportData.CreditOtherTotal + iAmt;
                    }
                }
                else if (vTender.TenderType == "Gift Card")
                {
                    reportData.GiftCardSum = reportData.GiftCardSum + iAmt;
                }
                else if (vTender.TenderType == "Loyalty")
                {
                    reportData.LoyaltySum = reportData.LoyaltySum + iAmt;
                }
                else if (vTender.TenderType == "Paid In")
                {
                    reportData.PaidInSum = reportData.PaidInSum + iAmt;
                }
                else if (vTender.TenderType == "Paid Out")
                {
                    reportData.PaidOutSum = reportData.PaidOutSum + iAmt;
                }
                else if (vTender.TenderType == "Store Credit")
                {
                    reportData.StoreCreditSum = reportData.StoreCreditSum + iAmt;
                }
                else
                {
                    reportData.CustomTenderSum = reportData.CustomTenderSum + iAmt;

                    Predicate<cXZdataCustomTender> thisTender = delegate(cXZdataCustomTender pData) { return pData.TenderType == vTender.TenderType; };
                    cXZdataCustomTender lTenders = reportData.CustomTender.Find(thisTender);

                    if (lTenders == null)
                    {
                        // The bucket is built from the zout tender row. The Amount and Count steps
                        // below then run for new and existing buckets alike.
                        lTenders = new cXZdataCustomTender(vTender);
                        reportData.CustomTender.Add(lTenders);
                    }

                    lTenders.Amount = lTenders.Amount + iAmt;
                    lTenders.Count = lTenders.Count + 1;
                }
            }

            cDebug.log_Zout("RetrieveTenderTotals3", iStart);
        }

        /// <summary>
        /// Entity-based void tally. It loads receipt headers of type 3 and adds one to VoidCount
        /// and each header's converted SubTotal, Tax and Total to the Void fields.
        /// </summary>
        private void RetrieveVoidedReceipts()
        {
            DateTime iStart = DateTime.Now;
            string locId = cCompany.LocationId;

            int cnt = 0, endCnt = 1;
            cProgressBox.UpdateProgress(cnt, endCnt, "Loading Voided Receipts");

            EntityList<ReceiptHeader> lVoids = new EntityList<ReceiptHeader>();

            lVoids.ReplaceRange(cReceiptHeader.getType(locId, 3, dateStart, dateEnd));
            // An empty result leaves the Void fields unchanged and the progress box at its loading
            // text.
            endCnt = lVoids.Count;

            foreach (ReceiptHeader iRCPT in lVoids)
            {
                cnt++;
                
                cProgressBox.UpdateProgress(cnt, endCnt, "Processing Voided Receipts");

                reportData.VoidCount = reportData.VoidCount + 1;
                reportData.VoidSubTotal = reportData.VoidSubTotal + cConvert.ToDecimal(iRCPT.SubTotal);
                reportData.VoidTax = reportData.VoidTax + cConvert.ToDecimal(iRCPT.Tax);
                reportData.VoidTotal = reportData.VoidTotal + cConvert.ToDecimal(iRCPT.Total);
            }

            cDebug.log_Zout("RetrieveVoidedReceipts", iStart);
        }

        /// <summary>
        /// Void tally used by every Run method. It reuses cZoutCancelledReceipt rows but asks for
        /// type 3 and adds into the Void fields. The progress text and log label are the same as
        /// the cancelled pass, so both passes look alike in the progress box and the debug log.
        /// </summary>
        private void RetrieveVoidedReceipts2()
        {
            DateTime iStart = DateTime.Now;

            string locId = cCompany.LocationId;
            int cnt = 0, endCnt = 1;

            cProgressBox.UpdateProgress(cnt, endCnt, "Loading Cancelled Receipts");

            List<cZoutCancelledReceipt> lCancelled = cZoutCancelledReceipt.buildList(locId, dateStart, dateEnd, 3);
            endCnt = lCancelled.Count;


            #region CANCELLED

            foreach (cZoutCancelledReceipt iRCPT in lCancelled)
            {
                cnt++;
                cProgressBox.UpdateProgress(cnt, endCnt, "Processing Cancelled Receipts");

                // Each row adds one to VoidCount and its already-decimal SubTotal, Tax and Total
                // to the matching Void sums.
                reportData.VoidCount += 1;
                reportData.VoidSubTotal += iRCPT.SubTotal;
                reportData.VoidTax += iRCPT.Tax;
                reportData.VoidTotal += iRCPT.Total;
            }

            #endregion

            cDebug.log_Zout("RetrieveCancelledReceipts", iStart);
        }
    }
}
