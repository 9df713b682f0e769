/*
 * Holds every field that a card, gift or loyalty reply may carry. Each string starts empty, so
 * readers need not test for null, and each processor fills only what its reply contains.
 * CardNumLast4 and SetMaskedCardNum both work on CardNum, so that only the last four digits stay
 * readable.
 */
using System;
using System.Drawing;

namespace FrontEndV1_4.EpsClasses
{
    // The reply of any card, gift or loyalty processor, as the tender and receipt code reads it.
    public class cCardResponse
    {
        public string AcqRefData = "";
        public string AID = "";
        public string Amount = "";
        public string AmountDue = "";
        public string ApplicationLabel = "";
        public string ARC = "";
        public string AuthCode = "";
        public string Balance = "";
        public string CardHolderName = "";
        public string CardNum = "";
        public string CardType = "";
        public string CmdStatus = "";
        public string Code = "";
        public string CVM = "";
        public string Date = "";
        public string EntryMethod = "";
        public string FullAmount = "";
        public int GatewayRspCode;
        public string IAD = "";
        public string InvoiceNumber = "";
        public bool IsSwipe;
        public string PointsBalance = "";
        public string PrintDataString = "";
        public string ProcessData = "";
        public string ReasonCode = "";
        public string ReasonText = "";
        public string RefNum = "";
        public Bitmap SignatureImage;
        public string Time = "";
        /// <summary>
        /// Both timestamps are taken when the object is constructed, not when the reply is parsed.
        /// </summary>
        public DateTime TimeStamp = DateTime.Now;
        public DateTime TimeStampUtc = DateTime.UtcNow;
        public string Token = "";
        public string TransId = "";
        public string TSI = "";
        public string TVR = "";

        /// <summary>
        /// A value longer than four characters gives its last four. A value of four or fewer gives
        /// itself, and null gives empty.
        /// </summary>
        public string CardNumLast4 { get { return CardNum != null && CardNum.Length > 4 ? CardNum.Substring(CardNum.Length - 4) : CardNum ?? ""; } }

        // Keeps only the last four digits of the account number.
        public void SetMaskedCardNum(string pAccount)
        {
            string acct = (pAccount ?? "").Trim();
            // The input is trimmed first. For example, "4111111111111111" becomes twelve X
            // followed by "1111"; four or fewer characters are stored unmasked.
            CardNum = acct.Length > 4 ? new string('X', acct.Length - 4) + acct.Substring(acct.Length - 4) : acct;
        }
    }
}
