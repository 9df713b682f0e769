/*
 * Holds the totals of one X-out or Z-out period. The constructor sets the period bounds and copies
 * the company, store and workstation names and address as they are at creation time. The remaining
 * settable properties start at zero for the filling code to add into, and three computed
 * properties derive combined totals and an average on each read. cXZdataCustomTender carries one
 * named tender's amount and count, taking only TenderType from whichever tender record it is built
 * from.
 */
using System;
using System.Collections.Generic;
using FrontEndV1_4.Helper_Classes.TempItems;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // The totals of one X-out or Z-out period (cXoutZout fills them; xrXout, XtraXReport and xZoutForm show them).
    public class cXZdata
    {
        public cXZdata(DateTime pStart, DateTime pEnd)
        {
            dateStart = pStart;
            dateEnd = pEnd;
            // These are copies, so switching the current workstation afterwards does not change an
            // existing object.
            CompanyName = cCompany.CompanyName;
            StoreName = cCompany.StoreName;
            WkstName = cWkst.Name;
            WkstAddressInfo = cWkst.AddressInfo;
        }

        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
        public string CompanyName { get; set; }
        public string StoreName { get; set; }
        public string WkstName { get; set; }
        public string WkstAddressInfo { get; set; }

        public decimal CashSum { get; set; }
        public decimal ChargeSum { get; set; }
        public decimal CheckSum { get; set; }
        public decimal GiftCardSum { get; set; }
        public decimal LoyaltySum { get; set; }
        public decimal StoreCreditSum { get; set; }
        public decimal ArChargeTotal { get; set; }
        public decimal CustomTenderSum { get; set; }
        /// <summary>
        /// Get-only and created once, so callers add entries but cannot replace the list.
        /// TenderTotal reads CustomTenderSum, not this list, so these amounts reach the total only
        /// through that property.
        /// </summary>
        public List<cXZdataCustomTender> CustomTender { get; } = new List<cXZdataCustomTender>();

        public int VisaCount { get; set; }
        public decimal VisaTotal { get; set; }
        public int MasterCount { get; set; }
        public decimal MasterTotal { get; set; }
        public int AmexCount { get; set; }
        public decimal AmexTotal { get; set; }
        public int DiscoverCount { get; set; }
        public decimal DiscoverTotal { get; set; }
        public int CreditOtherCount { get; set; }
        public decimal CreditOtherTotal { get; set; }

        public decimal PaidInSum { get; set; }
        public decimal PaidOutSum { get; set; }
        public decimal CashDropSum { get; set; }
        /// <summary>
        /// A separate figure; neither TillAdjustTotal nor TenderTotal includes it.
        /// </summary>
        public decimal DrawerOpenAmount { get; set; }

        public decimal Net { get; set; }
        public decimal TaxSum { get; set; }
        public decimal SalesTotal { get; set; }
        public int ReceiptCount { get; set; }
        public int ReturnCount { get; set; }
        public decimal RefundSum { get; set; }
        public decimal UnitsSold { get; set; }

        public int CancelledCount { get; set; }
        public decimal CancelledSubTotal { get; set; }
        public decimal CancelledTax { get; set; }
        public decimal CancelledTotal { get; set; }
        public int VoidCount { get; set; }
        public decimal VoidSubTotal { get; set; }
        public decimal VoidTax { get; set; }
        public decimal VoidTotal { get; set; }

        // Paid in, paid out and cash drops together (paid outs and drops are kept as negative amounts).
        public decimal TillAdjustTotal { get { return PaidInSum + PaidOutSum + CashDropSum; } }
        /// <summary>
        /// Sums the eight tender sums only. Till adjustments and the drawer open amount are left
        /// out.
        /// </summary>
        public decimal TenderTotal { get { return CashSum + ChargeSum + CheckSum + GiftCardSum + LoyaltySum + StoreCreditSum + ArChargeTotal + CustomTenderSum; } }
        /// <summary>
        /// Zero receipts give 0 instead of a division by zero. For example, SalesTotal 250.00 over
        /// 3 receipts gives 83.33. Math.Round rounds midpoints to even, so 0.125 becomes 0.12.
        /// </summary>
        public decimal ReceiptAvg { get { return ReceiptCount == 0 ? 0m : Math.Round(SalesTotal / ReceiptCount, 2); } }
    }

    // The total of one tender type that has no column of its own.
    public class cXZdataCustomTender
    {
        /// <summary>
        /// Amount and Count start at 0; each constructor copies only TenderType.
        /// </summary>
        public cXZdataCustomTender(ReceiptTender pTender) { TenderType = pTender.TenderType; }
        public cXZdataCustomTender(SOPayment pTender) { TenderType = pTender.TenderType; }
        public cXZdataCustomTender(ServiceTender pTender) { TenderType = pTender.TenderType; }
        public cXZdataCustomTender(cZoutReceiptTender pTender) { TenderType = pTender.TenderType; }
        public string TenderType { get; set; }
        public decimal Amount { get; set; }
        public int Count { get; set; }
    }
}
