/*
 * Turns a tender from one of four sources (ReceiptTender, SOPayment, ServiceTender or
 * cDocTenderItem) into one flat set of amount and card fields for printing. The first three
 * constructors read card data only from the tender's first ReceiptCharge. When a tender has no
 * charges, they set only Amount and an empty ApprovalCode. Only the ReceiptTender constructor
 * copies the EMV tags. EMV_Label and EMV_Data build matching newline-separated columns, so label
 * line n belongs to value line n.
 */
using System;
using System.Drawing;

using Model;

namespace FrontEndV1_4.Helper_Classes
{
    public class cPrintTender
    {
        /// <summary>
        /// Defaults to empty so EMV_Data and EMV_Label treat the tag as absent. Only the
        /// ReceiptTender constructor ever assigns it.
        /// </summary>
        public string AID { get; set; } = "";
        public cPrintTender(ReceiptTender pTender)
        {
            this.Amount = cConvert.ToDecimal(pTender.Amount);
            // Only the first charge is read, and any further charges on the tender are ignored.
            // With no charges, every card field stays null except ApprovalCode, which becomes "".
            if (pTender.ReceiptCharges.Count > 0)
            {
                ReceiptCharge aCharge = pTender.ReceiptCharges[0];
                this.ApprovalCode = aCharge.ApprovalCode;
                this.CardHolderName = aCharge.CardHolderName;
                this.CardLast4 = aCharge.CardLast4;
                this.CardType = aCharge.CardType;
                this.StoreName = aCharge.StoreName;
                this.TimeStamp = aCharge.TimeStamp;
                this.TransNum = aCharge.TransNum;
                this.Voided = cConvert.ToBool(aCharge.Voided);
                this.WkstName = aCharge.WkstName;
                // Null tags are turned into "" because EMV_Data and EMV_Label decide whether to
                // emit a line by comparing each tag with "".
                this.AID = aCharge.AID ?? "";
                this.TVR = aCharge.TVR ?? "";
                this.IAD = aCharge.IAD ?? "";
                this.TSI = aCharge.TSI ?? "";
                this.CVM = aCharge.CVM ?? "";
            }
            else
            {
                this.ApprovalCode = "";
            }
        }
        /// <summary>
        /// Same mapping as the ReceiptTender constructor but without the EMV tags, which keep their
        /// "" defaults, so EMV_Data and EMV_Label come out empty.
        /// </summary>
        public cPrintTender(SOPayment pTender)
        {
            this.Amount = cConvert.ToDecimal(pTender.Amount);
            if (pTender.ReceiptCharges.Count > 0)
            {
                ReceiptCharge aCharge = pTender.ReceiptCharges[0];
                this.ApprovalCode = aCharge.ApprovalCode;
                this.CardHolderName = aCharge.CardHolderName;
                this.CardLast4 = aCharge.CardLast4;
                this.CardType = aCharge.CardType;
                this.StoreName = aCharge.StoreName;
                this.TimeStamp = aCharge.TimeStamp;
                this.TransNum = aCharge.TransNum;
                this.Voided = cConvert.ToBool(aCharge.Voided);
                this.WkstName = aCharge.WkstName;
            }
            else
            {
                this.ApprovalCode = "";
            }
        }

        /// <summary>
        /// Same mapping as the SOPayment constructor, so its EMV output is also empty.
        /// </summary>
        public cPrintTender(ServiceTender pTender)
        {
            this.Amount = cConvert.ToDecimal(pTender.Amount);
            if (pTender.ReceiptCharges.Count > 0)
            {
                ReceiptCharge aCharge = pTender.ReceiptCharges[0];
                this.ApprovalCode = aCharge.ApprovalCode;
                this.CardHolderName = aCharge.CardHolderName;
                this.CardLast4 = aCharge.CardLast4;
                this.CardType = aCharge.CardType;
                this.StoreName = aCharge.StoreName;
                this.TimeStamp = aCharge.TimeStamp;
                this.TransNum = aCharge.TransNum;
                this.Voided = cConvert.ToBool(aCharge.Voided);
                this.WkstName = aCharge.WkstName;
            }
            else
            {
                this.ApprovalCode = "";
            }
        }

        /// <summary>
        /// Store and workstation names come from the arguments. AuthCode maps to ApprovalCode and
        /// RefNum to TransNum, and Voided is always false here.
        /// </summary>
        public cPrintTender(cDocTenderItem pTender, string storeName, string wkstName)
        {
            this.Amount = cConvert.ToDecimal(pTender.Amount);
            this.ApprovalCode = pTender.AuthCode;
            this.CardHolderName = pTender.CardHolderName;
            this.CardLast4 = pTender.CardLast4;
            this.CardType = pTender.CardType;
            this.StoreName = storeName;
            this.TimeStamp = pTender.TimeStamp;
            this.TransNum = pTender.RefNum;
            this.Voided = false;
            this.WkstName = wkstName;
        }
        public string WkstName { get; set; }
        public string StoreName { get; set; }
        public decimal Amount { get; set; }
        public string CardLast4 { get; set; }
        /// <summary>
        /// Masks the number as twelve X's followed by CardLast4; for example, "1234" gives
        /// "XXXXXXXXXXXX1234". A null CardLast4 concatenates as empty, leaving only the X's.
        /// </summary>
        public string CardNum
        {
            get
            {
                string retVal = "";
                try
                {
                    retVal = "XXXXXXXXXXXX" + this.CardLast4;
                }
                catch (Exception ex)
                {
                    cDebug.log_Exception(ex);
                }
                return retVal;
            }
        }
        public bool Voided { get; set; }
        public string CardType { get; set; }
        public string TransNum { get; set; }
        public string CardHolderName { get; set; }
        public string ApprovalCode { get; set; }
        public DateTime? TimeStamp { get; set; }
        public Bitmap Signature { get; set; }

        public string TVR { get; set; } = "";
        public string IAD { get; set; } = "";
        public string TSI { get; set; } = "";
        public string CVM { get; set; } = "";

        /// <summary>
        /// Joins the non-empty tags in the fixed order AID, TVR, IAD, TSI, CVM. A newline goes in
        /// only before the second and later entries, so there is no leading or trailing break. With
        /// only AID and CVM set, the result is the AID value, a newline, then the CVM value.
        /// </summary>
        public string EMV_Data
        {
            get
            {
                string retVal = "";
                if (this.AID != "") { if (retVal != "") retVal += Environment.NewLine; retVal += this.AID; }
                if (this.TVR != "") { if (retVal != "") retVal += Environment.NewLine; retVal += this.TVR; }
                if (this.IAD != "") { if (retVal != "") retVal += Environment.NewLine; retVal += this.IAD; }
                if (this.TSI != "") { if (retVal != "") retVal += Environment.NewLine; retVal += this.TSI; }
                if (this.CVM != "") { if (retVal != "") retVal += Environment.NewLine; retVal += this.CVM; }
                return retVal;
            }
        }

        /// <summary>
        /// Uses the same skip rules and order as EMV_Data, so printing the two side by side lines
        /// each label up with its value. Any change to one must be made to both.
        /// </summary>
        public string EMV_Label
        {
            get
            {
                string retVal = "";
                if (this.AID != "") { if (retVal != "") retVal += Environment.NewLine; retVal += "AID:"; }
                if (this.TVR != "") { if (retVal != "") retVal += Environment.NewLine; retVal += "TVR:"; }
                if (this.IAD != "") { if (retVal != "") retVal += Environment.NewLine; retVal += "IAD:"; }
                if (this.TSI != "") { if (retVal != "") retVal += Environment.NewLine; retVal += "TSI:"; }
                if (this.CVM != "") { if (retVal != "") retVal += Environment.NewLine; retVal += "CVM:"; }
                return retVal;
            }
        }
        
    }
}
