using System;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // One card charge of a Z-out period, as xrZout lists it by workstation and card type.
    public class cZoutCharge
    {
        public cZoutCharge(ReceiptCharge pCharge)
        {
            LocationId = pCharge.LocationId;
            CardType = pCharge.CardType;
            CardNum = string.IsNullOrEmpty(pCharge.MaskedCardNumber) ? "XXXXXXXXXXXX" + pCharge.CardLast4 : pCharge.MaskedCardNumber;
            Amount = pCharge.Amount;
            TimeStamp = pCharge.TimeStamp;
        }

        public string LocationId { get; set; }
        public string CardType { get; set; }
        public string CardNum { get; set; }
        public decimal Amount { get; set; }
        public DateTime? TimeStamp { get; set; }
    }
}
