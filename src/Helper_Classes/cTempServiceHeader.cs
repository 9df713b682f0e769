/*
 * Carries a service order header's values as plain settable properties, with no logic: identity
 * and location, customer, dates, status and priority, comments, estimate and actual money totals,
 * and coupon and tax settings.
 */
namespace FrontEndV1_4.Helper_Classes
{
    using System;

    using Model;

    public class cTempServiceHeader
    {
        #region Properties
        public long CompanyCode { get; set; }
        public string LocationId { get; set; }
        public long ServiceNum { get; set; }
        public long InvGroupId { get; set; }
        public long CustomerCode { get; set; }
        /// <summary>
        /// Dates are non-nullable, so an unset one holds DateTime's default value rather than null.
        /// </summary>
        public DateTime ModifyDate { get; set; }
        public DateTime StartDate { get; set; }

        public DateTime CompleteDate { get; set; }
        public bool IsComplete { get; set; }

        public long EmployeeId { get; set; }
        public string Comments { get; set; }

        /// <summary>
        /// Estimate and actual amounts are kept side by side for subtotal, tax and total; nothing
        /// here derives one from another.
        /// </summary>
        public decimal SubTotalEstimate { get; set; }
        public decimal SubTotalActual { get; set; }
        public decimal TaxEstimate { get; set; }
        public decimal TaxActual { get; set; }
        public decimal TotalEstimate { get; set; }
        public decimal TotalActual { get; set; }

        public long ServiceObjectId { get; set; }
        public long EstaimteHeaderId { get; set; }
        public long TechnicianCode { get; set; }

        public DateTime EstCompleteDate { get; set; }
        public string Status { get; set; }
        public int PriorityLevel { get; set; }

        public bool IsTaxInclusive { get; set; }
        public decimal ReceiptDiscAmt { get; set; }
        public long SaleCouponId { get; set; }
        public bool IsVoided { get; set; }
        public DateTime StatusModifyDate { get; set; }

        public bool IsPOGenerated { get; set; }
        public long TaxGroupId { get; set; }

        #endregion
    }
}
