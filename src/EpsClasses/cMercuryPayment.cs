/*
 * Each static method here fills a MercuryShield Request from cMercurySettings and the signed-in
 * employee's Username, runs it through MercuryShieldUI, and copies the Response into a
 * cCardResponse for the caller. Card calls take their invoice and reference numbers from
 * cMercurySettings.InvoiceNumber, and gift calls take them from Gift_InvoiceNumber. When a method
 * uses the counter and the transaction is approved, it advances that counter and calls Save, so
 * the next request gets a new number. Every method first checks CheckDataCap and returns an
 * unfilled response without sending anything when it is false. Failed replies pass through
 * ProcessTimeOut, which leaves the counters as they are. When DebugMercuryXmlLog is set, replies
 * are also written out by cXmlOutput.
 */
using System;
using Model;
using MercuryShield;
using DevExpress.XtraEditors;
using FrontEndV1_4.Properties;
using System.Windows.Forms;
using FrontEndV1_4.Settings;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.EpsClasses
{
    /// <summary>
    /// No instance state is kept and every member is static. The only state shared between calls is
    /// the numbering held in cMercurySettings, which a request reads first and which the method
    /// changes only after it sees the reply.
    /// </summary>
    public class cMercuryPayment
    {
        /// <summary>
        /// Runs a card sale for pAmount and returns one of three shapes. On approval it returns a
        /// filled cCardResponse with a non-empty TransId. When the terminal returns no status, it
        /// returns an empty response with CmdStatus and TransId both "". On a decline it returns
        /// the terminal's CmdStatus and ReasonText, with TransId "".
        /// </summary>
        public static cCardResponse ProcessSale(decimal pAmount)
        {
            // With CheckDataCap off, nothing is sent and the response has the same empty shape as
            // a dialog that returned no status, so the caller cannot tell the two cases apart.
            if (cMercurySettings.CheckDataCap == false)
            {
                cCardResponse mEmpty = new cCardResponse();
                mEmpty.CmdStatus = "";
                mEmpty.TransId = "";
                return mEmpty;
            }

            // A new Request is built on every call, so no field from an earlier transaction
            // carries over into this one.
            var mRequest = new Request();

            // All required data
            mRequest.TenderType = TenderTypes.Card;
            mRequest.TransactionType = TransactionTypes.Sale;
            // The Token in the reply is copied to the cCardResponse below. The void method and the
            // token overload of ProcessReturn send such a token back in Request.Token.
            mRequest.TokenFrequency = TokenFrequencies.OneTime;
            mRequest.CreditServers = cMercurySettings.CreditServer;
            mRequest.MerchantID = cMercurySettings.MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            // The same counter value is sent as both the invoice and the reference number, and it
            // is only read here. For example, counter 1005 sends "1005" for both, and an approval
            // then leaves the counter at 1006.
            mRequest.InvoiceNumber = cMercurySettings.InvoiceNumber.ToString();
            mRequest.ReferenceNumber = cMercurySettings.InvoiceNumber.ToString();
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);

            mProcessor.ShowDialog();

            // MercuryShieldResponse is read only after ShowDialog has returned, so every field
            // used below comes from the finished exchange.
            var mResponse = mProcessor.MercuryShieldResponse;

            // Here the XML log skips replies whose XmlResponse is empty. Every other method logs
            // each reply whenever DebugMercuryXmlLog is on.
            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
            {
                if (mResponse.XmlResponse != "")
                    cXmlOutput.MercuryOutputXml(mResponse, true);
            }
            
            // Only the exact, case-sensitive status "Approved" counts as success. An empty status
            // gets its own branch, and any other text falls to the decline branch.
            if (mResponse.CmdStatus == "Approved")
            {
                // The counter advances before the response is built, so the next sale does not
                // reuse this approved invoice number. Save follows at once, so the new value is
                // kept with the settings.
                cMercurySettings.InvoiceNumber++;
                cMercurySettings.Save();

                var mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                // Amount and FullAmount are both the authorised amount from the reply, not
                // pAmount, converted with double.ToString. For example, an AuthorizeAmount of 25.0
                // becomes "25".
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                // SetMaskedCardNum receives the raw Account. ProcessGiftIssue and
                // ProcessGiftReload assign CardNum directly instead.
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                // Code "1" and GatewayRspCode 1 are fixed values on every approved response in
                // this class. Branches that do not approve leave both unset.
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                // RefNum and TransId both take the reply's ReferenceNumber. Every branch that does
                // not approve sets TransId to "", so a non-empty TransId marks an approval.
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;

                // AcqRefData and ProcessData are kept only when TextResponse contains "PARTIAL
                // AP". ProcessVoid sends them back only when a charge has both non-empty, so a
                // fully approved sale is voided without them.
                if (mResponse.TextResponse.Contains("PARTIAL AP"))
                {
                    mCardResponse.AcqRefData = mResponse.AcqRefData;
                    mCardResponse.ProcessData = mResponse.ProcessData;
                }

                mCardResponse.CardHolderName = mResponse.CardholderName;

                return mCardResponse;
            }
            else if (mResponse.CmdStatus == "")
            {
                // An empty CmdStatus returns the empty shape. It neither advances the counter nor
                // calls ProcessTimeOut, so the next sale reuses the same invoice number.
                cCardResponse mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = "";
                mCardResponse.TransId = "";

                return mCardResponse;
            }
            else
            {
                // A decline whose text lacks "Timeout" still uses up its invoice number: counter
                // 1005 moves to 1006. A text that contains "Timeout" leaves the counter as it is
                // at this step.
                if (!mResponse.TextResponse.Contains("Timeout"))
                {
                    cMercurySettings.InvoiceNumber++;
                    cMercurySettings.Save();
                }
                    

                // A decline keeps the terminal's CmdStatus and TextResponse so the caller can show
                // the reason. TransId is left "" because the sale was not approved.
                cCardResponse mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                // ProcessTimeOut runs after the counter step above. It checks for the narrower
                // text "Timeout waiting for server response" and, if found, leaves the card counter
                // where this sale found it.
                ProcessTimeOut(mResponse);

                return mCardResponse;
            }
        }

        /// <summary>
        /// Voids an earlier card charge by sending back its token, its TransNum as the reference
        /// number, its ApprovalCode and the given amount. Unlike the sale, any result other than
        /// approval returns the empty shape, so a decline and a missing status look the same to the
        /// caller.
        /// </summary>
        public static cCardResponse ProcessVoid(ReceiptCharge pCharge, decimal amount)
        {
            if (cMercurySettings.CheckDataCap == false)
            {
                cCardResponse mEmpty = new cCardResponse();
                mEmpty.CmdStatus = "";
                mEmpty.TransId = "";
                return mEmpty;
            }

            // The request is sent to CreditServers with the card MerchantID, the same as a sale,
            // so the void goes to the processor set up for the original charge.
            var mRequest = new Request();

            // All required data
            mRequest.TenderType = TenderTypes.Card;
            mRequest.TransactionType = TransactionTypes.Void;
            mRequest.TokenFrequency = TokenFrequencies.OneTime;
            mRequest.Token = pCharge.Token;
            mRequest.CreditServers = cMercurySettings.CreditServer;
            mRequest.MerchantID = cMercurySettings.MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;

            // A charge that has its own invoice number is voided under that number and leaves the
            // counter alone. Only a charge whose InvoiceNumber is "" borrows the current counter
            // value, which is advanced below on approval.
            if (pCharge.InvoiceNumber != "")
                mRequest.InvoiceNumber = pCharge.InvoiceNumber;
            else
                mRequest.InvoiceNumber = cMercurySettings.InvoiceNumber.ToString();

            // TransNum and ApprovalCode are trimmed, so padding stored with the charge does not
            // reach the request. The token itself is sent as stored.
            mRequest.ReferenceNumber = pCharge.TransNum.Trim();

            mRequest.AuthCode = pCharge.ApprovalCode.Trim();
            // AcqRefData and ProcessData are sent only when both are non-empty, which is the pair
            // ProcessSale keeps for a partial approval. If either is empty, neither is set on the
            // request.
            if (pCharge.AcqRefData != "" & pCharge.ProcessData != "")
            {
                mRequest.AcqRefData = pCharge.AcqRefData;
                mRequest.ProcessData = pCharge.ProcessData;
            }

            mRequest.AmountData.PurchaseAmount = cConvert.ToDoubleABV(amount);

            var mProcessor = new MercuryShieldUI(mRequest);

            // ProcessTransactionNoUI is called here instead of ShowDialog. The response is read
            // the same way once the call returns.
            mProcessor.ProcessTransactionNoUI();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                // The counter advances only when this void used it, that is, when
                // pCharge.InvoiceNumber was "". Save is called in either case.
                if (pCharge.InvoiceNumber == "")
                    cMercurySettings.InvoiceNumber++;

                cMercurySettings.Save();

                var mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                // Amount is negated while FullAmount stays positive. For example, an
                // AuthorizeAmount of 12.5 gives Amount "-12.5" and FullAmount "12.5"; both
                // ProcessReturn overloads follow the same sign rule.
                mCardResponse.Amount = (0.0 - mResponse.AmountData.AuthorizeAmount).ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;

                return mCardResponse;
            }
            else
            {
                // On a decline for a charge that carries partial-approval data, the token from the
                // reply is written into pCharge.Token. When either field is empty, the stored
                // token is kept.
                if(mResponse.CmdStatus == "Declined" & pCharge.AcqRefData != "" & pCharge.ProcessData != "")
                {
                    pCharge.Token = mResponse.Token;
                }

                // Every void that is not approved returns CmdStatus "" and TransId "", whether it
                // was declined or not. The terminal's status and text are not passed on.
                cCardResponse mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = "";
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);

                return mCardResponse;
            }
        }

        /// <summary>
        /// Refunds pAmount to the card behind pToken. An approval uses up a card invoice number as
        /// a sale does. Any failure returns the empty shape and then passes through ProcessTimeOut.
        /// </summary>
        public static cCardResponse ProcessReturn(decimal pAmount, string pToken)
        {
            if (cMercurySettings.CheckDataCap == false)
            {
                cCardResponse mEmpty = new cCardResponse();
                mEmpty.CmdStatus = "";
                mEmpty.TransId = "";
                return mEmpty;
            }

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.Card;
            mRequest.TransactionType = TransactionTypes.Return;
            mRequest.TokenFrequency = TokenFrequencies.OneTime;
            // pToken is set as the request token together with a OneTime frequency. The overload
            // without a token sends none.
            mRequest.Token = pToken;
            mRequest.CreditServers = cMercurySettings.CreditServer;
            mRequest.MerchantID = cMercurySettings.MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = cMercurySettings.InvoiceNumber.ToString();
            mRequest.ReferenceNumber = cMercurySettings.InvoiceNumber.ToString();
            mRequest.AmountData.PurchaseAmount = cConvert.ToDoubleABV(pAmount);

            // The refund runs through ShowDialog, unlike the card void, which uses
            // ProcessTransactionNoUI.
            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();


            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                // Only an approved refund advances the counter. For example, 1010 becomes 1011,
                // and the response then carries "1010" as its invoice number.
                cMercurySettings.InvoiceNumber++;
                cMercurySettings.Save();
                // The refund amount is negated for the response. For example, 30.0 authorised
                // gives Amount "-30" and FullAmount "30".
                double amount = 0.0 - mResponse.AmountData.AuthorizeAmount;
                var mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = amount.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
                return mCardResponse;
            }
            else
            {
                // A refund that is not approved returns the empty shape and does not advance the
                // counter here, nor does ProcessTimeOut.
                cCardResponse mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = "";
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
                return mCardResponse;
            }
        }

        /// <summary>
        /// Uses the same request and result handling as the token overload, except that no Token or
        /// card reference is set on the request.
        /// </summary>
        public static cCardResponse ProcessReturn(decimal pAmount)
        {
            if (cMercurySettings.CheckDataCap == false)
            {
                cCardResponse mEmpty = new cCardResponse();
                mEmpty.CmdStatus = "";
                mEmpty.TransId = "";
                return mEmpty;
            }

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.Card;
            mRequest.TransactionType = TransactionTypes.Return;
            mRequest.TokenFrequency = TokenFrequencies.OneTime;
            mRequest.CreditServers = cMercurySettings.CreditServer;
            mRequest.MerchantID = cMercurySettings.MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = cMercurySettings.InvoiceNumber.ToString();
            mRequest.ReferenceNumber = cMercurySettings.InvoiceNumber.ToString();
            mRequest.AmountData.PurchaseAmount = cConvert.ToDoubleABV(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();


            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            // Approval handling matches the token overload: the counter advances and is saved,
            // Amount is negated, and FullAmount keeps the positive authorised value.
            if (mResponse.CmdStatus == "Approved")
            {
                cMercurySettings.InvoiceNumber++;
                cMercurySettings.Save();
                double amount = 0.0 - mResponse.AmountData.AuthorizeAmount;
                var mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = amount.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
                return mCardResponse;
            }
            else
            {
                // As with the token overload, every failure, including a decline with a reason,
                // reaches the caller only as the empty shape.
                cCardResponse mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = "";
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
                return mCardResponse;
            }
        }

        /// <summary>
        /// Sends a voice authorisation for pAmount under the current card invoice number. The
        /// results follow ProcessSale's three shapes, but both the empty-status branch and the
        /// decline branch call ProcessTimeOut, and a decline does not advance the counter.
        /// </summary>
        public static cCardResponse ProcessVoiceAuth(decimal pAmount)
        {
            if (cMercurySettings.CheckDataCap == false)
            {
                cCardResponse mEmpty = new cCardResponse();
                mEmpty.CmdStatus = "";
                mEmpty.TransId = "";
                return mEmpty;
            }

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.Card;
            mRequest.TransactionType = TransactionTypes.VoiceAuth;
            mRequest.TokenFrequency = TokenFrequencies.OneTime;
            mRequest.CreditServers = cMercurySettings.CreditServer;
            mRequest.MerchantID = cMercurySettings.MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = cMercurySettings.InvoiceNumber.ToString();
            mRequest.ReferenceNumber = cMercurySettings.InvoiceNumber.ToString();
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                // Only an approval advances the card counter for a voice authorisation. For
                // example, 2001 becomes 2002.
                cMercurySettings.InvoiceNumber++;
                cMercurySettings.Save();

                var mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;

                return mCardResponse;
            }
            else if (mResponse.CmdStatus == "")
            {
                // Unlike in ProcessSale, an empty status here still goes through ProcessTimeOut.
                cCardResponse mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = "";
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);

                return mCardResponse;
            }
            else
            {
                // A decline keeps its CmdStatus and reason text but, unlike a declined sale,
                // leaves the invoice counter where it was before ProcessTimeOut runs.
                cCardResponse mCardResponse = new cCardResponse();
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);

                return mCardResponse;
            }
        }

        /// <summary>
        /// Issues a gift card loaded with pAmount. Gift requests use GiftServers, Gift_MerchantId
        /// and the separate Gift_InvoiceNumber counter. When CheckDataCap is false, the newly
        /// constructed cCardResponse is returned without any field set by this method.
        /// </summary>
        public static cCardResponse ProcessGiftIssue(decimal pAmount)
        {
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.GiftIssue;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            // Gift_InvoiceNumber is read for both numbers and advanced only on approval,
            // independently of the card counter.
            mRequest.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if(Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                // Balance carries the card's balance from the reply as text, next to the
                // authorised Amount.
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                // CardNum is set from the raw Account rather than through SetMaskedCardNum, as in
                // ProcessGiftReload.
                mCardResponse.CardNum = mResponse.Account;
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if(mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        /// <summary>
        /// Voids a gift card issue identified by the header's TransId and AuthorizationCode. The
        /// request sends the current Gift_InvoiceNumber as the invoice number and pAmount as the
        /// amount, and an approval advances Gift_InvoiceNumber.
        /// </summary>
        public static cCardResponse ProcessGiftVoidIssue(decimal pAmount, GiftCardHeader pOriginal)
        {
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.GiftVoidIssue;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            // Only TransId is trimmed. AuthorizationCode is sent as stored.
            mRequest.ReferenceNumber = pOriginal.TransId.Trim();
            mRequest.AuthCode = pOriginal.AuthorizationCode;
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                // The counter advances here because this request read it for its invoice number.
                // For example, 310 becomes 311.
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if (mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        /// <summary>
        /// Uses the same request and handling as the GiftCardHeader overload, with the
        /// authorisation code and transaction id passed in directly. transId is trimmed and
        /// authCode is sent as given.
        /// </summary>
        public static cCardResponse ProcessGiftVoidIssue(decimal pAmount, string authCode, string transId)
        {
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.GiftVoidIssue;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.ReferenceNumber = transId.Trim();
            mRequest.AuthCode = authCode;
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                // As in the header overload, an approval advances Gift_InvoiceNumber and saves it.
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;

            }
            else if (mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        /// <summary>
        /// Redeems pAmount from a gift card with the ordinary Sale transaction type on the gift
        /// servers, and advances Gift_InvoiceNumber on approval. ProcessGiftNoNSFSale differs only
        /// in sending GiftNoNSFSale.
        /// </summary>
        public static cCardResponse ProcessGiftSale(decimal pAmount)
        {
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.Sale;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if (mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        /// <summary>
        /// Voids a gift card redemption by replaying the original receipt line: its InvoiceNum,
        /// trimmed TransId, AuthorizationCode and AuthAmount. No counter is read or advanced,
        /// because every number comes from pOriginal.
        /// </summary>
        public static cCardResponse ProcessGiftVoidSale(ReceiptGiftCard pOriginal)
        {
            // The swipe prompt is shown before the CheckDataCap test, so it also appears when the
            // method then returns without sending anything.
            XtraMessageBox.Show("Swipe Gift Card to Void Sale.");
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.Void;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = pOriginal.InvoiceNum;
            mRequest.ReferenceNumber = pOriginal.TransId.Trim();
            mRequest.AuthCode = pOriginal.AuthorizationCode;
            // The amount voided is always the original AuthAmount, because this overload takes no
            // amount parameter.
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pOriginal.AuthAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            // An approval changes no counter or settings here. Only the response is filled.
            if (mResponse.CmdStatus == "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if (mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        /// <summary>
        /// Performs the same void as the ReceiptGiftCard overload, for a cReceiptGiftCard, and
        /// reads the same four fields from pOriginal.
        /// </summary>
        public static cCardResponse ProcessGiftVoidSale(cReceiptGiftCard pOriginal)
        {
            XtraMessageBox.Show("Swipe Gift Card to Void Sale.");
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.Void;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = pOriginal.InvoiceNum;
            mRequest.ReferenceNumber = pOriginal.TransId.Trim();
            mRequest.AuthCode = pOriginal.AuthorizationCode;
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pOriginal.AuthAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if (mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        /// <summary>
        /// Redeems pAmount with the GiftNoNSFSale transaction type. The request, counter and result
        /// handling match ProcessGiftSale.
        /// </summary>
        public static cCardResponse ProcessGiftNoNSFSale(decimal pAmount)
        {
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.GiftNoNSFSale;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if (mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        public static cCardResponse ProcessGiftReturn(decimal pAmount, string pToken)
        {
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.Return;
            mRequest.TokenFrequency = TokenFrequencies.OneTime;
            mRequest.Token = pToken;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.AmountData.PurchaseAmount = cConvert.ToDoubleABV(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                mCardResponse.CmdStatus = mResponse.CmdStatus;
                // Amount stays positive here, whereas both card ProcessReturn overloads negate it.
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if (mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        /// <summary>
        /// Adds pAmount to a gift card with GiftReload. It advances Gift_InvoiceNumber on approval
        /// and, like ProcessGiftIssue, stores the raw Account in CardNum.
        /// </summary>
        public static cCardResponse ProcessGiftReload(decimal pAmount)
        {
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.GiftReload;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.CardNum = mResponse.Account;
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if (mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        /// <summary>
        /// Voids a reload using the header's own InvoiceNum, its trimmed TransId, its
        /// AuthorizationCode and pAmount. No counter value is read, and none is advanced on
        /// approval.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, GiftCardHeader pHeader)
        {
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.GiftVoidReload;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            // InvoiceNum comes straight from the header, so the void carries the reload's own
            // invoice number instead of a new one.
            mRequest.InvoiceNumber = pHeader.InvoiceNum;
            mRequest.ReferenceNumber = pHeader.TransId.Trim();
            mRequest.AuthCode = pHeader.AuthorizationCode;
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if (mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        /// <summary>
        /// Voids a reload from a bare authorisation code and transaction id. The invoice number is
        /// read from Gift_InvoiceNumber, and the counter is left unchanged after the reply.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, string authCode, string transId)
        {
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.GiftVoidReload;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.ReferenceNumber = transId.Trim();
            mRequest.AuthCode = authCode;
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if (mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        /// <summary>
        /// Voids a reload from a receipt line. The invoice number, trimmed reference and
        /// authorisation code come from pOriginal, and the amount comes from pAmount.
        /// </summary>
        public static cCardResponse ProcessGiftVoidReload(decimal pAmount, ReceiptGiftCard pOriginal)
        {
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.GiftVoidReload;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = pOriginal.InvoiceNum;
            mRequest.ReferenceNumber = pOriginal.TransId.Trim();
            mRequest.AuthCode = pOriginal.AuthorizationCode;
            mRequest.AmountData.PurchaseAmount = cConvert.ToDouble(pAmount);

            var mProcessor = new MercuryShieldUI(mRequest);
            // This overload calls ProcessTransactionNoUI, as ProcessVoid does. The other two
            // reload voids call ShowDialog.
            mProcessor.ProcessTransactionNoUI();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);


            if (mResponse.CmdStatus == "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.Amount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if (mResponse.CmdStatus != "Approved")
            {
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";

                ProcessTimeOut(mResponse);
            }

            return mCardResponse;
        }

        /// <summary>
        /// Looks up a gift card balance, and no amount is set on the request. On approval, Amount
        /// and Balance both hold the returned balance, while FullAmount holds AuthorizeAmount.
        /// </summary>
        public static cCardResponse ProcessGiftBalance()
        {
            cCardResponse mCardResponse = new cCardResponse();

            if (cMercurySettings.CheckDataCap == false)
                return mCardResponse;

            var mRequest = new Request();

            mRequest.TenderType = TenderTypes.GiftCard;
            mRequest.TransactionType = TransactionTypes.GiftBalance;
            mRequest.GiftServers = cMercurySettings.GiftServer;
            mRequest.MerchantID = cMercurySettings.Gift_MerchantId;
            mRequest.Memo = cMercurySettings.Memo;
            mRequest.UserID = cEmployee.Username;
            mRequest.InvoiceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();
            mRequest.ReferenceNumber = cMercurySettings.Gift_InvoiceNumber.ToString();

            var mProcessor = new MercuryShieldUI(mRequest);
            mProcessor.ShowDialog();

            var mResponse = mProcessor.MercuryShieldResponse;

            if (Settings.DebugSettings.Default.DebugMercuryXmlLog)
                cXmlOutput.MercuryOutputXml(mResponse, true);

            if (mResponse.CmdStatus == "Approved")
            {
                cMercurySettings.Gift_InvoiceNumber++;
                cMercurySettings.Save();

                mCardResponse.CmdStatus = mResponse.CmdStatus;
                // Amount is filled from Balance rather than AuthorizeAmount, so a caller reading
                // Amount gets the balance figure.
                mCardResponse.Amount = mResponse.AmountData.Balance.ToString();
                mCardResponse.Balance = mResponse.AmountData.Balance.ToString();
                mCardResponse.AuthCode = mResponse.AuthCode;
                mCardResponse.SetMaskedCardNum(mResponse.Account);
                mCardResponse.CardType = mResponse.CardType;
                mCardResponse.Code = "1";
                mCardResponse.FullAmount = mResponse.AmountData.AuthorizeAmount.ToString();
                mCardResponse.GatewayRspCode = 1;
                mCardResponse.RefNum = mResponse.ReferenceNumber;
                mCardResponse.TransId = mResponse.ReferenceNumber;
                mCardResponse.Token = mResponse.Token;
                mCardResponse.InvoiceNumber = mResponse.InvoiceNumber;
                mCardResponse.CardHolderName = mResponse.CardholderName;
            }
            else if (mResponse.CmdStatus != "Approved")
            {
                // A failed balance lookup keeps the terminal's status and text but, unlike the
                // other methods, does not call ProcessTimeOut.
                mCardResponse.CmdStatus = mResponse.CmdStatus;
                mCardResponse.ReasonText = mResponse.TextResponse;
                mCardResponse.TransId = "";
            }

            return mCardResponse;
        }

        /// <summary>
        /// Saves the settings when TextResponse contains "Timeout waiting for server response". The
        /// check is a case-sensitive ordinal substring test. No counter was advanced for the request
        /// that timed out, so none is stepped back: a card sale that times out with the counter at
        /// 1006 leaves it at 1006, and 1005, already approved, is not sent again. Gift requests
        /// likewise leave the card counter alone.
        /// </summary>
        public static void ProcessTimeOut(Response response)
        {
            // The text is tested directly, so a response must always carry a non-null TextResponse
            // when it reaches this method.
            if (response.TextResponse.Contains("Timeout waiting for server response"))
            {
                cMercurySettings.Save();
            }
        }
    }
}
