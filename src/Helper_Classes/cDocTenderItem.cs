/*
 * Represents one payment line on a document, built either from a tender type with an amount or
 * from a saved receipt, sales-order, service or layaway tender. Every constructor records the
 * current employee from cEmployee rather than any employee on the source record. SetEpsFields
 * copies a payment reply's card, authorization and print data onto the line, and BuildList wraps
 * each tender of a receipt header.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using IdeaBlade.Persistence;

using Model;
using Model.Unmapped.Layaways;
using FrontEndV1_4.Prompts;

namespace FrontEndV1_4.Helper_Classes {
    public class cDocTenderItem {
        #region Fields (32)

        /// <summary>
        /// Payment-reply fields; only SetEpsFields fills them, and otherwise they keep their
        /// defaults.
        /// </summary>
        public string AcqRefData;
        public string AID;
        public string ApplicationLabel;
        public string ARC;
        public string AuthCode;
        public string Balance;
        public string CardNum;
        public string CmdStatus;
        public string Code;
        public string CVM;
        public string Date;
        public string EntryMethod;
        public string FullAmount;
        public Int32 GateWayRspCode;
        public string IAD;
        public string InvoiceNumber;
        public Boolean IsSwipe;
        public Boolean IsVoided;
        public string PrintDataString;
        public string ProcessData;
        public string ReasonCode;
        public string ReasonText;
        public string RefNum;
        public Bitmap SignatureImage;
        public string Time;
        public DateTime TimeStamp;
        public DateTime TimeStampUtc;
        public string Token;
        public string TransId;
        public string TSI;
        public string TVR;
        LayawayTenderLineItem x;

        #endregion Fields

        #region Constructors (5)

        /// <summary>
        /// Used for a new payment: TenderType takes the tender type's name and TenderId its Id.
        /// </summary>
        public cDocTenderItem(TenderType pTender, decimal amount) {
            this.TenderType = pTender.TenderType;
            this.TenderId = pTender.Id;
            this.Amount = amount;
            this.EmployeeId = cEmployee.EmployeeId;
            this.IsVoided = false;
        }

        /// <summary>
        /// Receipt tenders are always loaded as not voided, while the sales-order, service and
        /// layaway constructors read the source's voided flag.
        /// </summary>
        public cDocTenderItem(ReceiptTender pTender) {
            this.TenderType = pTender.TenderType;
            this.TenderId = pTender.TenderId;
            this.Amount = cConvert.ToDecimal(pTender.Amount);
            this.EmployeeId = cEmployee.EmployeeId;
            this.IsVoided = false;
        }

        public cDocTenderItem(SOPayment pTender) {
            this.TenderType = pTender.TenderType;
            this.TenderId = pTender.TenderId;
            this.Amount = cConvert.ToDecimal(pTender.Amount);
            this.EmployeeId = cEmployee.EmployeeId;
            this.IsVoided = cConvert.ToBool(pTender.IsVoided);
        }

        public cDocTenderItem(ServiceTender pTender) {
            this.TenderType = pTender.TenderType;
            this.TenderId = pTender.TenderId;
            this.Amount = cConvert.ToDecimal(pTender.Amount);
            this.EmployeeId = cEmployee.EmployeeId;
            this.IsVoided = cConvert.ToBool(pTender.IsVoided);
        }

        /// <summary>
        /// Layaway lines carry the tender name in TenderTypeName and an Amount that is already
        /// decimal, so no conversion is needed.
        /// </summary>
        public cDocTenderItem(LayawayTenderLineItem x) {
            this.TenderType = x.TenderTypeName;
            this.TenderId = x.TenderId;
            this.Amount = x.Amount;
            this.EmployeeId = cEmployee.EmployeeId;
            this.IsVoided = cConvert.ToBool(x.Voided);
        }

        #endregion Constructors

        #region Properties (9)

        public decimal Amount { get; set; }

        /// <summary>
        /// CardLast4, CheckNumber and TransTime are not set by any constructor or by SetEpsFields;
        /// CardHolderName and CardType are set only from a payment reply.
        /// </summary>
        public string CardHolderName { get; set; }

        public string CardLast4 { get; set; }

        public string CardType { get; set; }

        public string CheckNumber { get; set; }

        public long? EmployeeId { get; set; }

        public long? TenderId { get; set; }

        public string TenderType { get; set; }

        public DateTime? TransTime { get; set; }

        #endregion Properties

        #region Methods (2)

        /// <summary>
        /// Each ReceiptTender of the header becomes one line, in the order cReceiptTender.getList
        /// returns them.
        /// </summary>
        public static List<cDocTenderItem> BuildList(ReceiptHeader pHeader) {
            List<cDocTenderItem> list = new List<cDocTenderItem>();
            IdeaBlade.Persistence.EntityList<ReceiptTender> eTender = new IdeaBlade.Persistence.EntityList<ReceiptTender>();
            eTender.ReplaceRange(cReceiptTender.getList(pHeader));
            foreach (ReceiptTender eitem in eTender) {
                list.Add(new cDocTenderItem(eitem));
            }
            return list;
        }

        /// <summary>
        /// Overwrites every reply field, including the string Balance and FullAmount, without
        /// touching Amount, TenderType or IsVoided, so the line's Amount can differ from the
        /// reply's FullAmount.
        /// </summary>
        public void SetEpsFields(cOpenAmountResult aReply) {
            this.CardType = aReply.CardType;
            this.AcqRefData = aReply.AcqRefData;
            this.AID = aReply.AID;
            this.ApplicationLabel = aReply.ApplicationLabel;
            this.ARC = aReply.ARC;
            this.AuthCode = aReply.AuthCode;
            this.Balance = aReply.Balance;
            this.CardHolderName = aReply.CardHolderName;
            this.CardNum = aReply.CardNum;
            this.CmdStatus = aReply.CmdStatus;
            this.Code = aReply.Code;
            this.CVM = aReply.CVM;
            this.Date = aReply.Date;
            this.EntryMethod = aReply.EntryMethod;
            this.FullAmount = aReply.FullAmount;
            this.GateWayRspCode = aReply.GateWayRspCode;
            this.IAD = aReply.IAD;
            this.InvoiceNumber = aReply.InvoiceNumber;
            this.IsSwipe = aReply.IsSwipe;
            this.PrintDataString = aReply.PrintDataString;
            this.ProcessData = aReply.ProcessData;
            this.ReasonCode = aReply.ReasonCode;
            this.ReasonText = aReply.ReasonText;
            this.RefNum = aReply.RefNum;
            this.SignatureImage = aReply.SignatureImage;
            this.Time = aReply.Time;
            this.TimeStamp = aReply.TimeStamp;
            this.TimeStampUtc = aReply.TimeStampUtc;
            this.Token = aReply.Token;
            this.TransId = aReply.TransId;
            this.TSI = aReply.TSI;
            this.TVR = aReply.TVR;
        }

        #endregion Methods
    }

}
