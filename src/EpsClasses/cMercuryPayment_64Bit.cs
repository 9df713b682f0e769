/*
 * Runs credit card and prepaid (gift) card operations against a remote payment web service, with
 * one modal card capture per call. Each public method calls SetupTransaction, which shows the
 * swipe form and fills the shared static card fields. BuildTransaction then combines those fields
 * with merchant, invoice and amount into a nested request dictionary, advances and saves the
 * invoice counter, and blanks the card data. ProcessCreditTransaction or ProcessGiftTransaction
 * turns the request into XML, posts it over SOAP with one retry on a secondary server, and parses
 * the reply, which ProcessResponse maps onto a cCardResponse. The card fields and flags are
 * static, so calls must run one at a time, and SetupTransaction must run before BuildTransaction.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.MercuryPay64Bit;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.Settings;
using Model;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace FrontEndV1_4.EpsClasses
{
    /// <summary>
    /// Every member is static. The static fields carry one transaction's card data from capture to
    /// request, and no instance state is kept.
    /// </summary>
    public class cMercuryPayment_64Bit

    {
        /// <summary>
        /// Read from cMercurySettings.WebPassword when the type initialises, so later changes to
        /// that setting do not reach this field; the request methods pass
        /// cMercurySettings.WebPassword directly.
        /// </summary>
        static string password = cMercurySettings.WebPassword;
        /// <summary>
        /// Holds the card data the swipe form writes in SetupTransaction. BuildTransaction copies
        /// it into the request and blanks its fields, and every public method sets it to null
        /// before returning.
        /// </summary>
        static cCardInfo aCardInfo;
        /// <summary>
        /// True when SetupTransaction found any card data: a track, a keyed number, or an encrypted
        /// block with its key. When false, the public methods send nothing and return a blank
        /// response.
        /// </summary>
        static bool validSwipe;
        /// <summary>
        /// True unless the card number was keyed by hand. It selects the Swiped or Keyed account
        /// layout in BuildTransaction and is copied into each response's IsSwipe.
        /// </summary>
        static bool isSwipe;
        #region Standard Transaction Processors
        /// <summary>
        /// Credit sale for pAmount on the credit merchant ID and credit invoice counter. If no card
        /// data was captured, or the call throws, the result is the freshly created cCardResponse
        /// with no gateway fields filled, apart from IsSwipe.
        /// </summary>
        public static cCardResponse ProcessSale(decimal pAmount)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe)
            {
                // InvoiceNumber is read here, before BuildTransaction increments it, so the
                // request carries the pre-increment value. For example, a stored 41 is sent as
                // InvoiceNo and RefNo 41, and the setting becomes 42.
                var dict = BuildTransaction(cMercurySettings.MerchantId, "Credit", "Sale", cMercurySettings.InvoiceNumber, pAmount);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessCreditTransaction(dict, cMercurySettings.WebPassword, cMercurySettings.ServerPriFormated, cMercurySettings.ServerSecFormated);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    // A failure from the web service call or from reply parsing is logged and
                    // shown to the operator, not rethrown; the method then returns the blank
                    // response.
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            // IsSwipe is set on every path, including no card and a failed call, from the flag
            // SetupTransaction left.
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }

        /// <summary>
        /// Voids an earlier credit charge. The original's TransNum goes out as RefNo through the
        /// six-argument BuildTransaction, and its ApprovalCode goes out as AuthCode. A fresh card
        /// capture is still required because SetupTransaction runs first.
        /// </summary>
        public static cCardResponse ProcessVoid(ReceiptCharge pCharge, decimal amount)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe == true)
            {
                Dictionary<string, object> dict = BuildTransaction(cMercurySettings.MerchantId, "Credit", "VoidSale", cMercurySettings.InvoiceNumber, Convert.ToDecimal(amount), pCharge.TransNum);
                dict.Add("AuthCode", pCharge.ApprovalCode);
                // AcqRefData and ProcessData from the original reply are sent back only when both
                // differ from the empty string; the non-short-circuit & evaluates both
                // comparisons.
                if (pCharge.AcqRefData != "" & pCharge.ProcessData != "")
                {
                    dict.Add("AcqRefData", pCharge.AcqRefData);
                    dict.Add("ProcessData", pCharge.ProcessData);
                }
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessCreditTransaction(dict, cMercurySettings.WebPassword, cMercurySettings.ServerPriFormated, cMercurySettings.ServerSecFormated);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg); 
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }

        /// <summary>
        /// Credit return of pAmount; the request carries pAmount exactly as given, sign included.
        /// </summary>
        public static cCardResponse ProcessReturn(decimal pAmount)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe == true)
            {
                Dictionary<string, object> dict = BuildTransaction(cMercurySettings.MerchantId, "Credit", "Return", cMercurySettings.InvoiceNumber, Convert.ToDecimal(pAmount));
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessCreditTransaction(dict, cMercurySettings.WebPassword, cMercurySettings.ServerPriFormated, cMercurySettings.ServerSecFormated);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                    // On approval with a negative requested amount, the authorised amount text is
                    // negated to match the caller's sign. For example, a reply of 15.00 for
                    // pAmount -15.00 is stored as 0 - 15.00, that is -15.00, formatted by
                    // cConvert.ToString.
                    if (aGatewayResponse.Code == "1" & pAmount < 0)
                        aGatewayResponse.Amount = cConvert.ToString(0 - cConvert.ToDecimal(aGatewayResponse.Amount));
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }

        /// <summary>
        /// Records an authorisation code entered by the operator. After the card is captured,
        /// xVoiceAuthCodePrompt asks for the code, which is sent as AuthCode with a VoiceAuth
        /// request for pAmount.
        /// </summary>
        public static cCardResponse ProcessVoiceAuth(decimal pAmount)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe == true)
            {
                //Grab Authorization
                string AuthorizationCode = xVoiceAuthCodePrompt.ShowForm();
                // An empty code or the configured cancel string ends the call without a request.
                // BuildTransaction is then never reached, so no invoice number is used up; the
                // response stays blank but IsSwipe is still set.
                if (AuthorizationCode != "" & AuthorizationCode != cMercurySettings.VoiceAuthCancelString)
                {
                    Dictionary<string, object> dict = BuildTransaction(cMercurySettings.MerchantId, "Credit", "VoiceAuth", cMercurySettings.InvoiceNumber, pAmount);
                    dict.Add("AuthCode", AuthorizationCode);
                    try
                    {
                        Dictionary<string, string> medResponseDictionary = ProcessCreditTransaction(dict, cMercurySettings.WebPassword, cMercurySettings.ServerPriFormated, cMercurySettings.ServerSecFormated);
                        aGatewayResponse = ProcessResponse(medResponseDictionary);
                    }
                    catch (Exception e)
                    {
                        string msg = GetExceptionDisplayText(e);
                        cEpsLogging.WriteLogEntry(msg);
                        XtraMessageBox.Show(msg);
                    }
                }
            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }
        #endregion

        #region Gift Transaction Processors

        /// <summary>
        /// Issues a prepaid card for pAmount under the gift merchant ID and gift invoice counter;
        /// ProcessGiftTransaction sends it to the gift servers.
        /// </summary>
        public static cCardResponse ProcessGiftIssue(decimal pAmount)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe)
            {
                Dictionary<string, object> dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "Issue", cMercurySettings.Gift_InvoiceNumber, pAmount);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            // Unlike most methods here, this one shows the command status in a message box on
            // every path, including when no card was read and when the call failed.
            XtraMessageBox.Show(aGatewayResponse.CmdStatus);
            return aGatewayResponse;
        }

        /// <summary>
        /// Reverses an issue using the TransId and AuthorizationCode stored on the original
        /// GiftCardHeader; the other overload takes the same two values as strings.
        /// </summary>
        public static cCardResponse ProcessGiftVoidIssue(decimal pAmount, GiftCardHeader pOriginal)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe)
            {
                // The sixth argument becomes RefNo, so the void names the original transaction's
                // reference rather than the new invoice number.
                Dictionary<string, object> dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidIssue", cMercurySettings.Gift_InvoiceNumber, pAmount, pOriginal.TransId);
                dict.Add("AuthCode", pOriginal.AuthorizationCode);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }

        /// <summary>
        /// Builds the same request as the GiftCardHeader overload, for callers that hold only the
        /// authorisation code and transaction ID.
        /// </summary>
        public static cCardResponse ProcessGiftVoidIssue(decimal pAmount, string authCode, string transId)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe)
            {
                Dictionary<string, object> dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidIssue", cMercurySettings.Gift_InvoiceNumber, pAmount, transId);
                dict.Add("AuthCode", authCode);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }

        /// <summary>
        /// Prepaid sale for pAmount. BuildTransaction sends PartialAuth as Allow, and
        /// ProcessResponse keeps the reply's Authorize value in Amount, separate from Purchase in
        /// FullAmount.
        /// </summary>
        public static cCardResponse ProcessGiftSale(decimal pAmount)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe)
            {
                var dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "Sale", cMercurySettings.Gift_InvoiceNumber, pAmount);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }


        /// <summary>
        /// Voids a prepaid sale from a stored receipt line. The amount comes from the original's
        /// AuthAmount text through cConvert.ToDecimal, not from a parameter, and TransId and
        /// AuthorizationCode identify the original.
        /// </summary>
        public static cCardResponse ProcessGiftVoidSale(ReceiptGiftCard pOriginal)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe == true)
            {
                Dictionary<string, object> dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidSale", cMercurySettings.Gift_InvoiceNumber, cConvert.ToDecimal(pOriginal.AuthAmount), pOriginal.TransId);
                dict.Add("AuthCode", pOriginal.AuthorizationCode);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }
        /// <summary>
        /// Builds the same request from the Helper_Classes receipt type, reading its AuthAmount,
        /// TransId and AuthorizationCode members.
        /// </summary>
        public static cCardResponse ProcessGiftVoidSale(FrontEndV1_4.Helper_Classes.cReceiptGiftCard pOriginal)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe == true)
            {
                Dictionary<string, object> dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidSale", cMercurySettings.Gift_InvoiceNumber, cConvert.ToDecimal(pOriginal.AuthAmount), pOriginal.TransId);
                dict.Add("AuthCode", pOriginal.AuthorizationCode);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }
        /// <summary>
        /// Prepaid request with TranCode NoNSFSale for pAmount. Apart from the TranCode it is built
        /// and sent like ProcessGiftSale.
        /// </summary>
        public static cCardResponse ProcessGiftNoNSFSale(decimal pAmount)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe)
            {
                var dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "NoNSFSale", cMercurySettings.Gift_InvoiceNumber, pAmount);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }
        /// <summary>
        /// Prepaid return of pAmount on the gift invoice counter; the request is built from the
        /// captured card data and pAmount only.
        /// </summary>
        public static cCardResponse ProcessGiftReturn(decimal pAmount, string pToken)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe == true)
            {
                Dictionary<string, object> dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "Return", cMercurySettings.Gift_InvoiceNumber, System.Convert.ToDecimal(pAmount));
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }

        /// <summary>
        /// Prepaid reload of pAmount with TranCode Reload; ProcessResponse copies the reply's
        /// Balance onto the response when the reply contains it.
        /// </summary>
        public static cCardResponse ProcessGiftReload(decimal pAmount)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe)
            {
                var dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "Reload", cMercurySettings.Gift_InvoiceNumber, pAmount);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }


        /// <summary>
        /// Reverses a reload using TransId and AuthorizationCode from the GiftCardHeader. The three
        /// overloads differ only in where those two values come from.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, GiftCardHeader pHeader)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe == true)
            {
                Dictionary<string, object> dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidReload", cMercurySettings.Gift_InvoiceNumber, pAmount, pHeader.TransId);
                dict.Add("AuthCode", pHeader.AuthorizationCode);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }

        /// <summary>
        /// Overload for callers that hold the authorisation code and transaction ID as plain
        /// strings.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, string authCode, string transId)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe == true)
            {
                Dictionary<string, object> dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidReload", cMercurySettings.Gift_InvoiceNumber, pAmount, transId);
                dict.Add("AuthCode", authCode);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }

        /// <summary>
        /// Overload that takes the reference values from a ReceiptGiftCard; pAmount is still passed
        /// in separately.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, ReceiptGiftCard pOriginal)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe == true)
            {
                Dictionary<string, object> dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "VoidReload", cMercurySettings.Gift_InvoiceNumber, pAmount, pOriginal.TransId);
                dict.Add("AuthCode", pOriginal.AuthorizationCode);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            return aGatewayResponse;
        }
        /// <summary>
        /// Balance inquiry. It uses the four-argument BuildTransaction, so the request has no
        /// Amount entry, yet it still uses up a gift invoice number.
        /// </summary>
        public static cCardResponse ProcessGiftBalance()
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            SetupTransaction();
            if (validSwipe)
            {
                var dict = BuildTransaction(cMercurySettings.Gift_MerchantId, "PrePaid", "Balance", cMercurySettings.Gift_InvoiceNumber);
                try
                {
                    Dictionary<string, string> medResponseDictionary = ProcessGiftTransaction(dict, cMercurySettings.WebPassword);
                    aGatewayResponse = ProcessResponse(medResponseDictionary);
                }
                catch (Exception e)
                {
                    string msg = GetExceptionDisplayText(e);
                    cEpsLogging.WriteLogEntry(msg);
                    XtraMessageBox.Show(msg);
                }

            }
            //Need to zero out encrypted data once Attempted with MSR device
            aCardInfo = null;
            aGatewayResponse.IsSwipe = isSwipe;
            // Shows the command status on every path, as ProcessGiftIssue does.
            XtraMessageBox.Show(aGatewayResponse.CmdStatus);
            return aGatewayResponse;
        }
        #endregion

        #region Shared Methods
        /// <summary>
        /// Shows the swipe form modally over a new cCardInfo, then classifies what the form filled
        /// in. Both flags are reset on each call, so nothing carries over from an earlier
        /// transaction.
        /// </summary>
        private static void SetupTransaction()
        {
            //Choose Method of Payment
            aCardInfo = new cCardInfo();
            xSwipeCard aSwipeCardForm = default(xSwipeCard);
            aSwipeCardForm = new xSwipeCard(aCardInfo);
            aSwipeCardForm.isMercuryWeb = true;
            // ShowDialog blocks until the form closes, so the checks below read only what the form
            // wrote into aCardInfo before closing.
            aSwipeCardForm.ShowDialog();
            validSwipe = false;
            isSwipe = true;
            string cardNum = "";
            // Track1 alone marks the capture valid but leaves isSwipe true.
            if (aCardInfo.Track1 != "")
            {
                validSwipe = true;
            }
            // The checks run in order, so Track2 wins over a keyed CardNum. isSwipe becomes false
            // only when Track2 is empty and CardNum is not; for example, an empty Track2 with
            // CardNum set gives validSwipe true and isSwipe false.
            if (aCardInfo.Track2 != "")
            {
                validSwipe = true;
                cardNum = aCardInfo.Track2;
            }
            else if (aCardInfo.CardNum != "")
            {
                validSwipe = true;
                isSwipe = false;
                cardNum = aCardInfo.CardNum;
            }
            else if (aCardInfo.EncryptedBlock != "" & aCardInfo.EncryptedKey != "")
            {
                // An encrypted block together with its key also counts as valid. This branch is
                // reached only when Track2 and CardNum are both empty.
                validSwipe = true;
            }
        }

        /// <summary>
        /// Builds a request without an Amount entry; the balance inquiry uses it. Like the other
        /// overloads, it first advances and saves the invoice counter for the TranType, so each
        /// built request uses up one number even if the send later fails.
        /// </summary>
        private static Dictionary<string, object> BuildTransaction(string MerchId, string TranType, string TranCode, long InvoiceNo)
        {
            // PrePaid requests advance the gift counter and all others advance the credit counter.
            // InvoiceNo here is the value the caller read before this increment.
            if (TranType == "PrePaid")
                cMercurySettings.Gift_InvoiceNumber++;
            else
                cMercurySettings.InvoiceNumber++;

            // Save runs before the request is sent, so whatever it records already includes the
            // advanced counter when the send later fails.
            cMercurySettings.Save();

            Dictionary<string, object> Req = new Dictionary<string, object>();
            Req.Add("MerchantID", MerchId);
            Req.Add("TranType", TranType);
            Req.Add("TranCode", TranCode);
            Req.Add("InvoiceNo", InvoiceNo.ToString());
            // In this overload RefNo repeats the invoice number; the six-argument overload takes
            // RefNo from the caller instead.
            Req.Add("RefNo", InvoiceNo.ToString());
            Req.Add("Memo", cMercurySettings.Memo);
            Req.Add("PartialAuth", "Allow");
            Dictionary<string, object> Account = new Dictionary<string, object>();
            // isSwipe from SetupTransaction picks the layout. Swiped sends the encrypted block and
            // key; keyed sends the card number in the EncryptedBlock slot, adds ExpDate, and sends
            // no key.
            if (isSwipe)
            {
                Account.Add("EncryptedFormat", "MagneSafe");
                Account.Add("AccountSource", "Swiped");
                Account.Add("EncryptedBlock", aCardInfo.EncryptedBlock);
                Account.Add("EncryptedKey", aCardInfo.EncryptedKey);
            }
            else
            {
                Account.Add("EncryptedFormat", "MagneSafe");
                Account.Add("AccountSource", "Keyed");
                Account.Add("EncryptedBlock", aCardInfo.CardNum);
                Account.Add("ExpDate", aCardInfo.ExpDate);
            }

            Req.Add("Account", Account);
            Req.Add("OperatorID", cEmployee.Username);
            // Blanking the card fields after copying does not change the Account entries, which
            // still reference the earlier strings; the caller later sets aCardInfo to null as
            // well.
            aCardInfo.EncryptedBlock = "";
            aCardInfo.EncryptedKey = "";
            aCardInfo.CardNum = "";
            aCardInfo.ExpDate = "";
            return Req;
        }

        /// <summary>
        /// Same as the four-argument overload plus a nested Amount dictionary holding pAmount under
        /// Purchase. Sales, returns, issues and reloads use it.
        /// </summary>
        private static Dictionary<string, object> BuildTransaction(string MerchId, string TranType, string TranCode, long InvoiceNo, decimal pAmount)
        {
            if (TranType == "PrePaid")
                cMercurySettings.Gift_InvoiceNumber++;
            else
                cMercurySettings.InvoiceNumber++;

            cMercurySettings.Save();

            Dictionary<string, object> Req = new Dictionary<string, object>();
            Req.Add("MerchantID", MerchId);
            Req.Add("TranType", TranType);
            Req.Add("TranCode", TranCode);
            Req.Add("InvoiceNo", InvoiceNo.ToString());
            Req.Add("RefNo", InvoiceNo.ToString());
            Req.Add("Memo", cMercurySettings.Memo);
            Req.Add("PartialAuth", "Allow");
            Dictionary<string, object> Account = new Dictionary<string, object>();
            if (isSwipe)
            {
                Account.Add("EncryptedFormat", "MagneSafe");
                Account.Add("AccountSource", "Swiped");
                Account.Add("EncryptedBlock", aCardInfo.EncryptedBlock);
                Account.Add("EncryptedKey", aCardInfo.EncryptedKey);
            }
            else
            {
                Account.Add("EncryptedFormat", "MagneSafe");
                Account.Add("AccountSource", "Keyed");
                Account.Add("EncryptedBlock", aCardInfo.CardNum);
                Account.Add("ExpDate", aCardInfo.ExpDate);
            }

            Req.Add("Account", Account);
            // The amount is nested as Amount then Purchase and stored as a decimal;
            // cXmlHelper.BuildXMLRequest decides its text form.
            Dictionary<string, object> Amount = new Dictionary<string, object>();
            Amount.Add("Purchase", pAmount);
            Req.Add("Amount", Amount);
            Req.Add("OperatorID", cEmployee.Username);
            aCardInfo.EncryptedBlock = "";
            aCardInfo.EncryptedKey = "";
            aCardInfo.CardNum = "";
            aCardInfo.ExpDate = "";
            return Req;
        }

        /// <summary>
        /// Same as the five-argument overload, but RefNo comes from the caller. The void methods
        /// pass the original transaction's reference, the TransId that ProcessResponse earlier took
        /// from a reply's RefNo.
        /// </summary>
        private static Dictionary<string, object> BuildTransaction(string MerchId, string TranType, string TranCode, long InvoiceNo, decimal pAmount, string RefNo)
        {
            if (TranType == "PrePaid")
                cMercurySettings.Gift_InvoiceNumber++;
            else
                cMercurySettings.InvoiceNumber++;

            cMercurySettings.Save();

            Dictionary<string, object> Req = new Dictionary<string, object>();
            Req.Add("MerchantID", MerchId);
            Req.Add("TranType", TranType);
            Req.Add("TranCode", TranCode);
            Req.Add("InvoiceNo", InvoiceNo.ToString());
            Req.Add("RefNo", RefNo);
            Req.Add("Memo", cMercurySettings.Memo);
            Req.Add("PartialAuth", "Allow");
            Dictionary<string, object> Account = new Dictionary<string, object>();
            if (isSwipe)
            {
                Account.Add("EncryptedFormat", "MagneSafe");
                Account.Add("AccountSource", "Swiped");
                Account.Add("EncryptedBlock", aCardInfo.EncryptedBlock);
                Account.Add("EncryptedKey", aCardInfo.EncryptedKey);
            }
            else
            {
                Account.Add("EncryptedFormat", "MagneSafe");
                Account.Add("AccountSource", "Keyed");
                Account.Add("EncryptedBlock", aCardInfo.CardNum);
                Account.Add("ExpDate", aCardInfo.ExpDate);
            }

            Req.Add("Account", Account);
            Dictionary<string, object> Amount = new Dictionary<string, object>();
            Amount.Add("Purchase", pAmount);
            Req.Add("Amount", Amount);
            Req.Add("OperatorID", cEmployee.Username);
            aCardInfo.EncryptedBlock = "";
            aCardInfo.EncryptedKey = "";
            aCardInfo.CardNum = "";
            aCardInfo.ExpDate = "";
            return Req;
        }

        /// <summary>
        /// Maps the flat key/value reply onto a new cCardResponse. Keys it does not list are
        /// ignored, and keys missing from the reply leave their properties as the constructor set
        /// them.
        /// </summary>
        private static cCardResponse ProcessResponse(Dictionary<string, string> responseDictionary)
        {
            cCardResponse aGatewayResponse = new cCardResponse();
            foreach (KeyValuePair<string, string> item in responseDictionary)
            {
                if (item.Key == "CmdStatus")
                    aGatewayResponse.CmdStatus = item.Value;
                if (item.Key == "TextResponse")
                    aGatewayResponse.ReasonText = item.Value;
                if (item.Key == "DSIXReturnCode")
                    aGatewayResponse.ReasonCode = item.Value;
                if (item.Key == "CardType")
                    aGatewayResponse.CardType = item.Value;
                if (item.Key == "AuthCode")
                    aGatewayResponse.AuthCode = item.Value;
                // The reply's RefNo becomes TransId, which the void overloads later send back as
                // RefNo.
                if (item.Key == "RefNo")
                    aGatewayResponse.TransId = item.Value;
                if (item.Key == "InvoiceNo")
                    aGatewayResponse.InvoiceNumber = item.Value;
                // Authorize goes to Amount and Purchase goes to FullAmount; ProcessReturn negates
                // Amount, not FullAmount.
                if (item.Key == "Authorize")
                    aGatewayResponse.Amount = item.Value;
                if (item.Key == "Purchase")
                    aGatewayResponse.FullAmount = item.Value;
                if (item.Key == "AcqRefData")
                    aGatewayResponse.AcqRefData = item.Value;
                // The account number is passed through SetMaskedCardNum rather than stored
                // directly.
                if (item.Key == "AcctNo")
                    aGatewayResponse.SetMaskedCardNum(item.Value);
                if (item.Key == "ProcessData")
                    aGatewayResponse.ProcessData = item.Value;
                if (item.Key == "Balance")
                    aGatewayResponse.Balance = item.Value;
            }
            // Code "1" is set only for an Approved status. Any other CmdStatus, or none, leaves
            // Code as the constructor set it, and ProcessReturn's sign fix depends on this check.
            if (aGatewayResponse.CmdStatus == "Approved")
                aGatewayResponse.Code = "1";
            return aGatewayResponse;
        }

        /// <summary>
        /// Builds the text that is logged and shown for a failed call: the exception's message and
        /// stack trace, then the same for each inner exception in turn. For an exception with one
        /// inner exception, the result is the header line, the outer message and trace, a blank
        /// line, then the inner message and trace.
        /// </summary>
        private static string GetExceptionDisplayText(Exception ex)
        {
            string Msg = "Error Processing Transaction" + Environment.NewLine;
            Msg += "Message: " + ex.Message + Environment.NewLine;
            Msg += "StackTrace: " + ex.StackTrace;
            for (Exception e = ex.InnerException; e != null; e = e.InnerException)
            {
                Msg += Environment.NewLine + Environment.NewLine;
                Msg += "Inner Message: " + e.Message + Environment.NewLine;
                Msg += "Inner StackTrace: " + e.StackTrace;
            }
            return Msg;
        }
        #endregion

        #region Web Service Code
        /// <summary>
        /// Sends a credit request to the primary server and retries once on the secondary, but only
        /// after name-resolution or no-endpoint failures. Any other error, and any error from the
        /// secondary, propagates to the public method's catch.
        /// </summary>
        private static Dictionary<string, string> ProcessCreditTransaction(Dictionary<string, object> requestDictionary, string password, string serverAddressPri, string serverAddressSec)
        {
            //Build XML TransRequest string
            string TransRequest = cXmlHelper.BuildXMLRequest(requestDictionary).ToString();
            
            string TransResponse = string.Empty;

            // When XML logging is switched on in DebugSettings, the request text is written out
            // before sending and the reply after receiving.
            if (DebugSettings.Default.DebugMercuryXmlLog & TransRequest != "")
                cXmlOutput.MercuryInputXml(TransRequest, true);

            try
            {
                //Setup Web Service Parameters
                BasicHttpBinding b = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                // Transport security makes the binding use HTTPS to this address; the receive and
                // close timeouts are both 60 seconds.
                EndpointAddress endPoint = new EndpointAddress(serverAddressPri);
                b.ReceiveTimeout = new TimeSpan(0, 0, 60);
                b.CloseTimeout = new TimeSpan(0, 0, 60);

                //Create Web Service Object
                using (wsSoapClient client = new wsSoapClient(b, endPoint))
                {
                    //Make Request
                    TransResponse = client.CreditTransaction(TransRequest, password);
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                //The remote name could not be resolved: 'sandbox.mercurypay.com'
                bool Failover = false;
                // Failover is decided by how the exception message text begins, so it happens only
                // when the message starts with one of these two phrases; other messages are
                // rethrown.
                if (error.StartsWith("The remote name could not be resolved: ") | error.StartsWith("There was no endpoint listening at "))
                    Failover = true;
                //Switch To Backup server
                if (serverAddressSec != "" & Failover)
                {
                    //Setup Web Service Parameters
                    BasicHttpBinding b = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                    // The backup call is made once with the same request text and password, and an
                    // exception here is not caught in this method.
                    EndpointAddress endPoint = new EndpointAddress(serverAddressSec);
                    b.ReceiveTimeout = new TimeSpan(0, 0, 60);
                    b.CloseTimeout = new TimeSpan(0, 0, 60);

                    //Create Web Service Object
                    using (wsSoapClient client = new wsSoapClient(b, endPoint))
                    {
                        //Make Request
                        TransResponse = client.CreditTransaction(TransRequest, password);
                    }
                }
                else
                    throw;
            }

            if (DebugSettings.Default.DebugMercuryXmlLog & TransResponse != "")
                cXmlOutput.MercuryOutputXml(TransResponse, true);

            //Parse XML TransResponse before Returning
            return cXmlHelper.ParseXMLResponse(TransResponse);
        }

        /// <summary>
        /// Sends gift requests to the gift primary and secondary servers taken from
        /// cMercurySettings.
        /// </summary>
        private static Dictionary<string, string> ProcessGiftTransaction(Dictionary<string, object> requestDictionary, string password)
        {
            return ProcessGiftTransaction(requestDictionary, password, cMercurySettings.Gift_ServerPriFormated, cMercurySettings.Gift_ServerSecFormated);
        }

        /// <summary>
        /// Follows the same flow as ProcessCreditTransaction but calls GiftTransaction on the SOAP
        /// client; the failover rule and timeouts are the same.
        /// </summary>
        private static Dictionary<string, string> ProcessGiftTransaction(Dictionary<string, object> requestDictionary, string password, string serverAddressPri, string serverAddressSec)
        {
            //Build XML TransRequest string
            string TransRequest = cXmlHelper.BuildXMLRequest(requestDictionary).ToString();

            string TransResponse = string.Empty;

            if (DebugSettings.Default.DebugMercuryXmlLog & TransRequest != "")
                cXmlOutput.MercuryInputXml(TransRequest, true);

            try
            {
                //Setup Web Service Parameters
                BasicHttpBinding b = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                EndpointAddress endPoint = new EndpointAddress(serverAddressPri);
                b.ReceiveTimeout = new TimeSpan(0, 0, 60);
                b.CloseTimeout = new TimeSpan(0, 0, 60);

                //Create Web Service Object
                using (wsSoapClient client = new wsSoapClient(b, endPoint))
                {
                    //Make Request
                    TransResponse = client.GiftTransaction(TransRequest, password);
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                //The remote name could not be resolved: 'sandbox.mercurypay.com'
                bool Failover = false;
                // Uses the same message-prefix test as the credit path, so a different wording of
                // these errors would stop failover for gift requests too.
                if (error.StartsWith("The remote name could not be resolved: ") | error.StartsWith("There was no endpoint listening at "))
                    Failover = true;
                //Switch To Backup server
                if (serverAddressSec != "" & Failover)
                {
                    //Setup Web Service Parameters
                    BasicHttpBinding b = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
                    EndpointAddress endPoint = new EndpointAddress(serverAddressSec);
                    b.ReceiveTimeout = new TimeSpan(0, 0, 60);
                    b.CloseTimeout = new TimeSpan(0, 0, 60);

                    //Create Web Service Object
                    using (wsSoapClient client = new wsSoapClient(b, endPoint))
                    {
                        //Make Request
                        TransResponse = client.GiftTransaction(TransRequest, password);
                    }
                }
                else
                    throw;
            }

            // Reply logging mirrors the request logging above; ParseXMLResponse then turns the XML
            // into the flat dictionary that ProcessResponse reads.
            if (DebugSettings.Default.DebugMercuryXmlLog & TransResponse != "")
                cXmlOutput.MercuryOutputXml(TransResponse, true);

            //Parse XML TransResponse before Returning
            return cXmlHelper.ParseXMLResponse(TransResponse);
        }
        #endregion
    }

}
