/*
 * Holds one sales order payment. Built from a tender type, it is new, stamped with the current
 * time, and not yet saved (SOPayment null). Built from a saved SOPayment, a null SOId becomes 0
 * and a null date becomes DateTime's default.
 */
namespace FrontEndV1_4.Helper_Classes
{
    using System;

    public class cTempSOTenderItem : cDocTenderItem
    {
        public Model.SOPayment SOPayment;

        public cTempSOTenderItem(Model.TenderType pTenderType, decimal amount, long soID)
            : base(pTenderType, amount)
        {
            SOId = soID;
            PaymentDate = DateTime.Now;
            SOPayment = null;
        }

        public cTempSOTenderItem(Model.SOPayment pPayment)
            : base(pPayment)
        {
            SOId = pPayment.SOId ?? 0;
            PaymentDate = pPayment.PaymentDate ?? new DateTime(); ;
            SOPayment = pPayment;
        }

        #region Properties

        public DateTime PaymentDate { get; set; }
        public long SOId { get; set; }
        #endregion
    }
}
