/*
 * Routes each card and gift-card payment operation to one of two back ends, cMercuryPayment_64Bit
 * or cMercuryPayment, choosing by Wow.Is64BitOperatingSystem. Every method is static and keeps no
 * state. Each call reads the flag afresh, forwards its arguments to the same-named method of the
 * chosen class, and returns that method's cCardResponse unchanged. No call order is required, so
 * callers can use any method on its own. Nothing here catches exceptions, so an exception thrown
 * by either back end reaches the caller directly.
 */
using System.Xml.Serialization;
using System.Windows.Forms;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using IdeaBlade.Util;
using FrontEndV1_4.EpsClasses;
using MercuryShield;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.EpsClasses
{ 
    /// <summary>
    /// Holds no fields. Each member is a two-way branch with the 64-bit class on the true side and
    /// cMercuryPayment otherwise, so adding an operation here means adding a matching method to
    /// both back ends.
    /// </summary>
    public class cMercuryPaymentSwitch    {
        #region New64-Bit Switch

        /// <summary>
        /// Charges pAmount as a card sale. The amount is passed as given, with no check here for
        /// zero or negative values.
        /// </summary>
        public static cCardResponse ProcessSale(decimal pAmount)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessSale(pAmount);
            else
                return cMercuryPayment.ProcessSale(pAmount);
        }
        /// <summary>
        /// Voids an earlier charge by handing both the stored ReceiptCharge and the amount to the
        /// chosen back end.
        /// </summary>
        public static cCardResponse ProcessVoid(ReceiptCharge pCharge, decimal amount)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessVoid(pCharge, amount);
            else
                return cMercuryPayment.ProcessVoid(pCharge, amount);
        }
        public static cCardResponse ProcessReturn(decimal pAmount, string pToken)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessReturn(pAmount);
            else
                return cMercuryPayment.ProcessReturn(pAmount, pToken);
        }
        /// <summary>
        /// Overload resolution picks this one when a caller supplies only an amount, and both
        /// branches call the one-argument ProcessReturn.
        /// </summary>
        public static cCardResponse ProcessReturn(decimal pAmount)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessReturn(pAmount);
            else
                return cMercuryPayment.ProcessReturn(pAmount);
        }
        /// <summary>
        /// Whatever the chosen back end returns, including null, comes back to the caller, so
        /// callers must handle the response themselves.
        /// </summary>
        public static cCardResponse ProcessVoiceAuth(decimal pAmount)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessVoiceAuth(pAmount);
            else
                return cMercuryPayment.ProcessVoiceAuth(pAmount);
        }

        public static cCardResponse ProcessGiftIssue(decimal pAmount)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftIssue(pAmount);
            else
                return cMercuryPayment.ProcessGiftIssue(pAmount);
        }
        /// <summary>
        /// Identifies the original issue by its GiftCardHeader. The next overload takes the
        /// authorisation code and transaction id as plain strings instead.
        /// </summary>
        public static cCardResponse ProcessGiftVoidIssue(decimal pAmount, GiftCardHeader pOriginal)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftVoidIssue(pAmount, pOriginal);
            else
                return cMercuryPayment.ProcessGiftVoidIssue(pAmount, pOriginal);
        }
        public static cCardResponse ProcessGiftVoidIssue(decimal pAmount, string authCode, string transId)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftVoidIssue(pAmount, authCode, transId);
            else
                return cMercuryPayment.ProcessGiftVoidIssue(pAmount, authCode, transId);
        }
        public static cCardResponse ProcessGiftSale(decimal pAmount)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftSale(pAmount);
            else
                return cMercuryPayment.ProcessGiftSale(pAmount);
        }
        /// <summary>
        /// This overload and the next differ only in receipt type, ReceiptGiftCard versus
        /// cReceiptGiftCard. The compiler chooses between them by the argument's static type, and
        /// both back ends must offer both.
        /// </summary>
        public static cCardResponse ProcessGiftVoidSale(ReceiptGiftCard pOriginal)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftVoidSale(pOriginal);
            else
                return cMercuryPayment.ProcessGiftVoidSale(pOriginal);
        }
        public static cCardResponse ProcessGiftVoidSale(cReceiptGiftCard pOriginal)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftVoidSale(pOriginal);
            else
                return cMercuryPayment.ProcessGiftVoidSale(pOriginal);
        }
        /// <summary>
        /// Forwards only the amount. Like ProcessGiftSale, it takes no card or token argument.
        /// </summary>
        public static cCardResponse ProcessGiftNoNSFSale(decimal pAmount)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftNoNSFSale(pAmount);
            else
                return cMercuryPayment.ProcessGiftNoNSFSale(pAmount);
        }
        public static cCardResponse ProcessGiftReturn(decimal pAmount, string pToken)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftReturn(pAmount, pToken);
            else
                return cMercuryPayment.ProcessGiftReturn(pAmount, pToken);
        }
        public static cCardResponse ProcessGiftReload(decimal pAmount)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftReload(pAmount);
            else
                return cMercuryPayment.ProcessGiftReload(pAmount);
        }
        /// <summary>
        /// This is the first of three overloads that void a reload, identifying the original by
        /// GiftCardHeader, by auth code and transaction id, or by ReceiptGiftCard. Each one
        /// forwards pAmount along with it.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, GiftCardHeader pHeader)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftVoidReload(pAmount, pHeader);
            else
                return cMercuryPayment.ProcessGiftVoidReload(pAmount, pHeader);
        }
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, string authCode, string transId)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftVoidReload(pAmount, authCode, transId);
            else
                return cMercuryPayment.ProcessGiftVoidReload(pAmount, authCode, transId);
        }
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, ReceiptGiftCard pOriginal)
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftVoidReload(pAmount, pOriginal);
            else
                return cMercuryPayment.ProcessGiftVoidReload(pAmount, pOriginal);
        }
        /// <summary>
        /// Takes no arguments, so which card's balance is read is left entirely to the chosen back
        /// end.
        /// </summary>
        public static cCardResponse ProcessGiftBalance()
        {
            if (Wow.Is64BitOperatingSystem)
                return cMercuryPayment_64Bit.ProcessGiftBalance();
            else
                return cMercuryPayment.ProcessGiftBalance();
        }
        #endregion
    }
}
