/*
 * Wraps a tender line for a receipt, built from a tender type and amount, or from a saved receipt
 * tender, sales order payment, service tender or layaway tender line. The base class takes the
 * values, and each constructor keeps its source object in the matching property or field.
 */
namespace FrontEndV1_4.Helper_Classes
{
    using EpsClasses; using Model;
    using Model.Unmapped.Layaways;

    public class cTempReceiptTenderItem : cDocTenderItem
    {
        private LayawayTenderLineItem tenderLineItem;

        #region Constructor

        public cTempReceiptTenderItem(Model.TenderType pTender, decimal amount)
            : base(pTender, amount)
        {
            // A tender made from a type and amount has no saved receipt tender yet.
            ReceiptTender = null;

        }

        public cTempReceiptTenderItem(Model.ReceiptTender pTender)
            : base(pTender)
        {
            ReceiptTender = pTender;
        }

        public cTempReceiptTenderItem(Model.SOPayment soPayment)
            : base(soPayment)
        {
            SOPayment = soPayment;
        }

        public cTempReceiptTenderItem(Model.ServiceTender serviceTender)
            : base(serviceTender)
        {
            ServiceTender = serviceTender;
        }

        public cTempReceiptTenderItem(LayawayTenderLineItem x)
            : base(x)
        {
            this.tenderLineItem = x;
        }

        #endregion

        #region Properties

        #region Model objects for tender line items
        public ReceiptTender ReceiptTender { get; set; }
        public SOPayment SOPayment { get; set; }
        public ServiceTender ServiceTender { get; set; }
        #endregion



        #endregion
    }
}
