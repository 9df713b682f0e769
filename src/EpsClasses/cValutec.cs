/*
 * Wraps a remote gift and loyalty card service for the checkout, with one public method per
 * operation and card program. Each public method passes its arguments to a private worker, along
 * with the program type and, for totals, the day to report. Each worker builds a service proxy and
 * sends the terminal and server identifiers with the request. On authorization, the worker wraps
 * the reply in cValutecResponse and appends a line to a text log through cGiftCardLog. On refusal
 * or a lookup failure it shows a message box and returns null, so a null result always means no
 * completed transaction.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace FrontEndV1_4.EpsClasses
{
    /// <summary>
    /// Each call is independent: no state is kept between calls except the three identifier fields
    /// at the bottom, which are set once when the object is created.
    /// </summary>
    public class cValutec
    {
        /// <summary>
        /// The public gift methods differ only in the ProgramType they forward. The worker behind
        /// each one shows any error itself, so callers only need to test the result for null.
        /// </summary>
        public cValutecResponse Activate_GiftCard(string pCardNumber, string pAmount)
        {
            return ActivateCard_Valutec(pCardNumber, pAmount, net.valutec.www.ProgramType.Gift);
        }

        public cValutecResponse AddValue_GiftCard(string pCardNumber, string pAmount)
        {
            return AddValue_Valutec(pCardNumber, pAmount, net.valutec.www.ProgramType.Gift);
        }

        public cValutecResponse CardBalance_GiftCard(string pCardNumber)
        {
            return CardBalance_Valutec(pCardNumber, net.valutec.www.ProgramType.Gift);
        }

        public cValutecResponse Deactivate_GiftCard(string pCardNumber)
        {
            return Deactivate_Valutec(pCardNumber, net.valutec.www.ProgramType.Gift);
        }

        public cValutecResponse HostTotalsCurrentDay_GiftCard()
        {
            return HostTotals_Valutec(net.valutec.www.ProgramType.Gift, net.valutec.www.Total.CurrentDay);
        }

        public cValutecResponse HostTotalsPreviousDay_GiftCard()
        {
            return HostTotals_Valutec(net.valutec.www.ProgramType.Gift, net.valutec.www.Total.PreviousDay);
        }

        public cValutecResponse Replace_GiftCard(string pOldCard, string pNewCard)
        {
            return Replace_Valutec(pOldCard, pNewCard, net.valutec.www.ProgramType.Gift);
        }

        public cValutecResponse Sale_GiftCard(string pCardNumber, string pAmount)
        {
            return Sale_Valutec(pCardNumber, pAmount, net.valutec.www.ProgramType.Gift);
        }

        public cValutecResponse Void_GiftCard(string pCardNumber, string pAuthCode)
        {
            return Void_Valutec(pCardNumber, pAuthCode, net.valutec.www.ProgramType.Gift);
        }

        /// <summary>
        /// The overload without an authorization code reaches the worker that sends an empty string
        /// in its place.
        /// </summary>
        public cValutecResponse Void_GiftCard(string pCardNumber)
        {
            return Void_Valutec(pCardNumber, net.valutec.www.ProgramType.Gift);
        }

        /// <summary>
        /// The loyalty methods mirror the gift methods one for one, with ProgramType.Loyalty.
        /// </summary>
        public cValutecResponse Activate_LoyaltyCard(string pCardNumber, string pAmount)
        {
            return ActivateCard_Valutec(pCardNumber, pAmount, net.valutec.www.ProgramType.Loyalty);
        }

        public cValutecResponse AddValue_LoyaltyCard(string pCardNumber, string pAmount)
        {
            return AddValue_Valutec(pCardNumber, pAmount, net.valutec.www.ProgramType.Loyalty);
        }

        public cValutecResponse CardBalance_LoyaltyCard(string pCardNumber)
        {
            return CardBalance_Valutec(pCardNumber, net.valutec.www.ProgramType.Loyalty);
        }

        public cValutecResponse Deactivate_LoyaltyCard(string pCardNumber)
        {
            return Deactivate_Valutec(pCardNumber, net.valutec.www.ProgramType.Loyalty);
        }

        public cValutecResponse HostTotalsCurrentDay_LoyaltyCard()
        {
            return HostTotals_Valutec(net.valutec.www.ProgramType.Loyalty, net.valutec.www.Total.CurrentDay);
        }

        public cValutecResponse HostTotalsPreviousDay_LoyaltyCard()
        {
            return HostTotals_Valutec(net.valutec.www.ProgramType.Loyalty, net.valutec.www.Total.PreviousDay);
        }

        public cValutecResponse Replace_LoyaltyCard(string pOldCard, string pNewCard)
        {
            return Replace_Valutec(pOldCard, pNewCard, net.valutec.www.ProgramType.Loyalty);
        }

        public cValutecResponse Sale_LoyaltyCard(string pCardNumber, string pAmount)
        {
            return Sale_Valutec(pCardNumber, pAmount, net.valutec.www.ProgramType.Loyalty);
        }

        public cValutecResponse Void_LoyaltyCard(string pCardNumber, string pAuthCode)
        {
            return Void_Valutec(pCardNumber, pAuthCode, net.valutec.www.ProgramType.Loyalty);
        }

        public cValutecResponse Void_LoyaltyCard(string pCardNumber)
        {
            return Void_Valutec(pCardNumber, net.valutec.www.ProgramType.Loyalty);
        }

        /// <summary>
        /// Activates a card with a starting amount. The amount stays a string and is passed to the
        /// service unparsed, so its format is whatever the caller supplies.
        /// </summary>
        private cValutecResponse ActivateCard_Valutec(string pCardNumber, string pAmount, net.valutec.www.ProgramType pProgramType)
        {
            cValutecResponse xr = null;
            try
            {
                // A new proxy is created for every call. No connection or session is reused, so
                // each method can be called in any order.
                net.valutec.www.Transaction_Integration_Service wsvc = new net.valutec.www.Transaction_Integration_Service();
                net.valutec.www.TransactionResponse txnresp = wsvc.ActivateCard(TerminalId, pProgramType, pCardNumber, pAmount, ServerId, Identifier);
                // Only an authorized reply produces a result object and a log line. A refused
                // reply leaves xr null.
                if (txnresp.Authorized == true)
                {
                    xr = new cValutecResponse(txnresp);
                    xr.CardNumber = pCardNumber;
                    // The label given here becomes the TransType column of the log. The
                    // ProgramType column comes from the reply's TransactionType.
                    cGiftCardLog.AppendLog(xr, DateTime.Now, "Activate");
                }
                else
                {
                    // The service's own error text is shown to the cashier unchanged.
                    string err = txnresp.ErrorMsg;
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            catch (Exception ex)
            {
                // The exception is matched by its message text. Any other exception, such as a
                // timeout or a failure inside the log write, is caught silently, and the method
                // still returns null.
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    string err = "Cannot process Gift Cards while in offline mode.";
                    err = err + Environment.NewLine + "Please check your Internet connection.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            // xr is null unless the reply was authorized and logged. If the log write throws, the
            // caught exception also leaves xr null, even though the server authorized the
            // transaction.
            return xr;
        }

        /// <summary>
        /// Adds value to a card. It follows the same authorize, log and message flow as activation,
        /// with "AddValue" as the log label.
        /// </summary>
        private cValutecResponse AddValue_Valutec(string pCardNumber, string pAmount, net.valutec.www.ProgramType pProgramType)
        {
            cValutecResponse xr = null;
            try
            {
                net.valutec.www.Transaction_Integration_Service wsvc = new net.valutec.www.Transaction_Integration_Service();
                net.valutec.www.TransactionResponse txnresp = wsvc.AddValue(TerminalId, pProgramType, pCardNumber, pAmount, ServerId, Identifier);
                if (txnresp.Authorized == true)
                {
                    xr = new cValutecResponse(txnresp);
                    xr.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(xr, DateTime.Now, "AddValue");
                }
                else
                {
                    string err = txnresp.ErrorMsg;
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    string err = "Cannot process Gift Cards while in offline mode.";
                    err = err + Environment.NewLine + "Please check your Internet connection.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            return xr;
        }

        /// <summary>
        /// Balance inquiry. It makes no change to the card, but an authorized reply is still
        /// written to the log with the returned balance.
        /// </summary>
        private cValutecResponse CardBalance_Valutec(string pCardNumber, net.valutec.www.ProgramType pProgramType)
        {
            cValutecResponse xr = null;
            try
            {
                net.valutec.www.Transaction_Integration_Service wsvc = new net.valutec.www.Transaction_Integration_Service();
                net.valutec.www.TransactionResponse txnresp = wsvc.CardBalance(TerminalId, pProgramType, pCardNumber, ServerId, Identifier);
                if (txnresp.Authorized == true)
                {
                    xr = new cValutecResponse(txnresp);
                    xr.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(xr, DateTime.Now, "CardBalance");
                }
                else
                {
                    string err = txnresp.ErrorMsg;
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    string err = "Cannot process Gift Cards while in offline mode.";
                    err = err + Environment.NewLine + "Please check your Internet connection.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            return xr;
        }

        /// <summary>
        /// Deactivates a card and logs "Deactivate" when the reply is authorized.
        /// </summary>
        private cValutecResponse Deactivate_Valutec(string pCardNumber, net.valutec.www.ProgramType pProgramType)
        {
            cValutecResponse xr = null;
            try
            {
                net.valutec.www.Transaction_Integration_Service wsvc = new net.valutec.www.Transaction_Integration_Service();
                net.valutec.www.TransactionResponse txnresp = wsvc.DeactivateCard(TerminalId, pProgramType, pCardNumber, ServerId, Identifier);
                if (txnresp.Authorized == true)
                {
                    xr = new cValutecResponse(txnresp);
                    xr.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(xr, DateTime.Now, "Deactivate");
                }
                else
                {
                    string err = txnresp.ErrorMsg;
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    string err = "Cannot process Gift Cards while in offline mode.";
                    err = err + Environment.NewLine + "Please check your Internet connection.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            return xr;
        }

        /// <summary>
        /// Asks the service for the terminal's totals for the current or previous day. The counts
        /// and amounts arrive as strings and are copied into the result's Total* properties.
        /// </summary>
        private cValutecResponse HostTotals_Valutec(net.valutec.www.ProgramType pProgramType, net.valutec.www.Total pTotalType)
        {
            cValutecResponse xr = null;
            try
            {
                net.valutec.www.Transaction_Integration_Service wsvc = new net.valutec.www.Transaction_Integration_Service();
                net.valutec.www.TransactionResponse txnresp = wsvc.HostTotals(TerminalId,pProgramType, pTotalType, ServerId, Identifier);
                if (txnresp.Authorized == true)
                {
                    // No card number is set here, so the logged CardNumber is the empty string
                    // left by the constructor, written as an empty quoted field.
                    xr = new cValutecResponse(txnresp);
                    cGiftCardLog.AppendLog(xr, DateTime.Now, "HostTotals");
                }
                else
                {
                    // Unlike the card workers, a refused totals request shows its error only once,
                    // whatever the swipe mode.
                    string err = txnresp.ErrorMsg;
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    string err = "Cannot process Gift Cards while in offline mode.";
                    err = err + Environment.NewLine + "Please check your Internet connection.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            return xr;
        }

        /// <summary>
        /// Moves a card's account from pOldCard to pNewCard in a single service call.
        /// </summary>
        private cValutecResponse Replace_Valutec(string pOldCard, string pNewCard, net.valutec.www.ProgramType pProgramType)
        {
            cValutecResponse xr = null;
            try
            {
                net.valutec.www.Transaction_Integration_Service wsvc = new net.valutec.www.Transaction_Integration_Service();
                net.valutec.www.TransactionResponse txnresp = wsvc.ReplaceCard(TerminalId, pProgramType, pOldCard, pNewCard, ServerId, Identifier);
                if (txnresp.Authorized == true)
                {
                    xr = new cValutecResponse(txnresp);
                    // The result and the log line record the new card, not the old one.
                    xr.CardNumber = pNewCard;
                    cGiftCardLog.AppendLog(xr, DateTime.Now, "Replace");
                }
                else
                {
                    string err = txnresp.ErrorMsg;
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    string err = "Cannot process Gift Cards while in offline mode.";
                    err = err + Environment.NewLine + "Please check your Internet connection.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            return xr;
        }

        /// <summary>
        /// Charges an amount to a card. It adds one rule on top of the service's authorization,
        /// checked before anything is logged.
        /// </summary>
        private cValutecResponse Sale_Valutec(string pCardNumber, string pAmount, net.valutec.www.ProgramType pProgramType)
        {
            cValutecResponse xr = null;
            try
            {
                net.valutec.www.Transaction_Integration_Service wsvc = new net.valutec.www.Transaction_Integration_Service();
                net.valutec.www.TransactionResponse txnresp = wsvc.Sale(TerminalId, pProgramType, pCardNumber, pAmount, ServerId, Identifier);
                // okay starts as the service's verdict and can only be turned from true to false
                // below, never the other way.
                bool okay = txnresp.Authorized;
                string msg = "";
                if (okay)
                {
                    // The strings are compared exactly, so this catches only the literal "0.00" in
                    // both fields. For example, Balance "0.00" with CardAmountUsed "0.00" is
                    // refused, while Balance "0.00" with CardAmountUsed "5.00" (the last of the
                    // balance spent) still succeeds. The & evaluates both comparisons, but with
                    // bools the result is the same as &&.
                    if (txnresp.Balance == "0.00" & txnresp.CardAmountUsed == "0.00")
                    {
                        okay = false;
                        msg = "Balance is 0.00";
                    }
                }
                if (okay)
                {
                    xr = new cValutecResponse(txnresp); 
                    xr.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(xr, DateTime.Now, "Sale");
                }
                else
                {
                    string err = txnresp.ErrorMsg;
                    // A zero-balance refusal replaces the server's error text with msg, because
                    // the server authorized the sale and may have sent no error.
                    if (msg != "") err = msg;
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    string err = "Cannot process Gift Cards while in offline mode.";
                    err = err + Environment.NewLine + "Please check your Internet connection.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("The gift card sale may have been processed." + Environment.NewLine + ex.Message);
                }
            }
            return xr;
        }

        /// <summary>
        /// Voids an earlier transaction, identified by the card and the authorization code from
        /// that transaction's response.
        /// </summary>
        private cValutecResponse Void_Valutec(string pCardNumber, string pAuthCode, net.valutec.www.ProgramType pProgramType)
        {
            cValutecResponse xr = null;
            try
            {
                net.valutec.www.Transaction_Integration_Service wsvc = new net.valutec.www.Transaction_Integration_Service();
                net.valutec.www.TransactionResponse txnresp = wsvc.Void(TerminalId, pProgramType, pCardNumber, pAuthCode, ServerId, Identifier);
                if (txnresp.Authorized == true)
                {
                    xr = new cValutecResponse(txnresp);
                     xr.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(xr, DateTime.Now, "Void");
                }
                else
                {
                    string err = txnresp.ErrorMsg;
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    string err = "Cannot process Gift Cards while in offline mode.";
                    err = err + Environment.NewLine + "Please check your Internet connection.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            return xr;
        }

        /// <summary>
        /// Void without an authorization code. The service receives string.Empty in the auth code
        /// position, and which transaction it reverses is left to the service.
        /// </summary>
        private cValutecResponse Void_Valutec(string pCardNumber, net.valutec.www.ProgramType pProgramType)
        {
            cValutecResponse xr = null;
            try
            {
                net.valutec.www.Transaction_Integration_Service wsvc = new net.valutec.www.Transaction_Integration_Service();
                net.valutec.www.TransactionResponse txnresp = wsvc.Void(TerminalId, pProgramType, pCardNumber, string.Empty, ServerId, Identifier);
                if (txnresp.Authorized == true)
                {
                    xr = new cValutecResponse(txnresp); 
                    xr.CardNumber = pCardNumber;
                    cGiftCardLog.AppendLog(xr, DateTime.Now, "Void");
                }
                else
                {
                    string err = txnresp.ErrorMsg;
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("The remote name could not be resolved"))
                {
                    string err = "Cannot process Gift Cards while in offline mode.";
                    err = err + Environment.NewLine + "Please check your Internet connection.";
                    DevExpress.XtraEditors.XtraMessageBox.Show(err);
                    if (!Form1.cardswipeManual) DevExpress.XtraEditors.XtraMessageBox.Show(err);
                }
            }
            return xr;
        }

        /// <summary>
        /// TerminalId is read from application settings when the object is constructed. ServerId
        /// and Identifier are fixed strings. All three are sent unchanged with every request.
        /// </summary>
        string TerminalId = FrontEndV1_4.Settings.ValutecSettings.Default.TerminalId;
        string ServerId = "123456";
        string Identifier = "1234567890";
    }

    /// <summary>
    /// Holds one reply in a form the checkout can use. Money and point values are parsed to
    /// decimal, while the totals counts and amounts stay as strings.
    /// </summary>
    public class cValutecResponse
    {   
        /// <summary>
        /// Used by every worker above. CardNumber starts as "" and the worker sets it afterwards
        /// through the property, so swiped input is reduced there.
        /// </summary>
        public cValutecResponse(net.valutec.www.TransactionResponse aResponse)
        {
            // Each value is parsed in its own try, so one bad field does not stop the rest.
            // Unparsable text becomes 0 and "12.50" becomes 12.50m. Convert.ToDecimal follows the
            // current culture's decimal separator.
            try { Balance = System.Convert.ToDecimal(aResponse.Balance); }
            catch { Balance = 0; }

            try { CardAmountUsed  = System.Convert.ToDecimal(aResponse.CardAmountUsed); }
            catch { CardAmountUsed = 0; }

            try { AmountDue = System.Convert.ToDecimal(aResponse.AmountDue); }
            catch { AmountDue = 0; }

            try { PointBalance = System.Convert.ToDecimal(aResponse.PointBalance); }
            catch { PointBalance = 0; }

            // AuthorizationCode is the value to keep for a later Void. TransactionType is what the
            // log uses to pick the balance column.
            AuthorizationCode = aResponse.AuthorizationCode;
            TransactionType   = aResponse.TransactionType;
            CardNumber        = "";
            TotalSales        = aResponse.TotalSales;
            TotalSales_Amount = aResponse.TotalSales_Amount;
            TotalActivations = aResponse.TotalActivations;
            TotalActivations_Amount = aResponse.TotalActivations_Amount;
            TotalAddValues = aResponse.TotalAddValues;
            TotalAddValues_Amount = aResponse.TotalAddValues_Amount;
            TotalVoids = aResponse.TotalVoids;
            TotalVoids_Amount = aResponse.TotalVoids_Amount;
            TotalDeactivations = aResponse.TotalDeactivations;
            TotalDeactivations_Amount = aResponse.TotalDeactivations_Amount;
        }

        /// <summary>
        /// Same parsing as the first constructor, but it takes the card number directly and assigns
        /// the backing field, so the CardNumber setter's check for ";" is bypassed.
        /// </summary>
        public cValutecResponse(net.valutec.www.TransactionResponse aResponse, string pCardNumber)
        {
            try { Balance = System.Convert.ToDecimal(aResponse.Balance); }
            catch { Balance = 0; }

            try { CardAmountUsed = System.Convert.ToDecimal(aResponse.CardAmountUsed); }
            catch { CardAmountUsed = 0; }

            try { AmountDue = System.Convert.ToDecimal(aResponse.AmountDue); }
            catch { AmountDue = 0; }

            try { PointBalance = System.Convert.ToDecimal(aResponse.PointBalance); }
            catch { PointBalance = 0; }

            AuthorizationCode = aResponse.AuthorizationCode;
            TransactionType = aResponse.TransactionType;
            // ExtractCardNum is applied whether or not the input starts with ";". A plain number
            // with no "=" comes back as "".
            cardnumber = ExtractCardNum(pCardNumber, 1); 
            TotalSales = aResponse.TotalSales;
            TotalSales_Amount = aResponse.TotalSales_Amount;
            TotalActivations = aResponse.TotalActivations;
            TotalActivations_Amount = aResponse.TotalActivations_Amount;
            TotalAddValues = aResponse.TotalAddValues;
            TotalAddValues_Amount = aResponse.TotalAddValues_Amount;
            TotalVoids = aResponse.TotalVoids;
            TotalVoids_Amount = aResponse.TotalVoids_Amount;
            TotalDeactivations = aResponse.TotalDeactivations;
            TotalDeactivations_Amount = aResponse.TotalDeactivations_Amount;
        }

        /// <summary>
        /// Returns the text between position aIndex and the first "=". For ";1234567890=2512?" with
        /// aIndex 1, IndexOf gives 11 and Substring(1, 10) yields "1234567890". The length xIndex -
        /// 1 only lines up when aIndex is 1, which is the only value passed.
        /// </summary>
        private string ExtractCardNum(string passedin, int aIndex)
        {
            string xr = "";
            string xStr = "";
            xStr = passedin;
            string xSub = "";
            int xIndex = xStr.IndexOf("=");
            // If there is no "=" (IndexOf returns -1), or the "=" is the first character, the
            // result is the empty string.
            if (xIndex > 0)
            {
                xSub = xStr.Substring(aIndex, xIndex - 1);
            }
            xr = xSub;
            return xr;
        }
        /// <summary>
        /// Balance carries the card's monetary balance. The log writes it for Gift replies.
        /// </summary>
        private decimal balance;
        public decimal Balance
        {
            get { return balance; }
            set { balance = value; }
        }

        private decimal amountused;
        public decimal CardAmountUsed
        {
            get { return amountused; }
            set { amountused = value; }
        }

        private decimal amountdue;
        public decimal AmountDue
        {
            get { return amountdue; }
            set { amountdue = value; }
        }

        /// <summary>
        /// PointBalance is what the log writes for Loyalty replies in place of Balance.
        /// </summary>
        private decimal pointbalance;
        public decimal PointBalance
        {
            get { return pointbalance; }
            set { pointbalance = value; }
        }

        private string authcode;
        public string AuthorizationCode
        {
            get { return authcode; }
            set { authcode = value; }
        }

        private string transtype;
        public string TransactionType
        {
            get { return transtype; }
            set { transtype = value; }
        }

        /// <summary>
        /// Through the setter, cardnumber holds either the value given or, for ";"-prefixed input,
        /// the digits extracted from it.
        /// </summary>
        private string cardnumber;
        public string CardNumber
        {
            get { return cardnumber; }
            set { 
                // Input starting with ";" is reduced to the digits before "=". Any other value is
                // stored exactly as given.
                if (value.StartsWith(";")) 
                {cardnumber = ExtractCardNum(value, 1); }
                else 
                {cardnumber = value; }
            }
        }

        /// <summary>
        /// Builds a display form of the card number: twelve asterisks followed by the last five
        /// characters.
        /// </summary>
        public string MaskedCardNumber
        {
            get {
                string l_masked = "";
                // Numbers of four characters or fewer give an empty string rather than a partly
                // masked one. For example, "6012345678901234" gives "************01234".
                if (cardnumber.Length > 4)
                {
                    string l_tail = cardnumber.Substring(cardnumber.Length - 5);
                    l_masked = "************" + l_tail;
                }
                return l_masked; 
            }
        }

        /// <summary>
        /// The Total* pairs are filled only from what the service returns. They carry useful values
        /// for HostTotals replies and are copied as-is for every other operation.
        /// </summary>
        private string tSales;
        public string TotalSales
        {
            get { return tSales; }
            set { tSales = value; }
        }

        private string tSalesAmount;
        public string TotalSales_Amount
        {
            get { return tSalesAmount; }
            set { tSalesAmount = value; }
        }

        private string tActivations;
        public string TotalActivations
        {
            get { return tActivations; }
            set { tActivations = value; }
        }

        private string tActivationsAmount;
        public string TotalActivations_Amount
        {
            get { return tActivationsAmount; }
            set { tActivationsAmount = value; }
        }

        private string tAddValue;
        public string TotalAddValues
        {
            get { return tAddValue; }
            set { tAddValue = value; }
        }

        private string tAddValueAmount;
        public string TotalAddValues_Amount
        {
            get { return tAddValueAmount; }
            set { tAddValueAmount = value; }
        }

        private string tVoids;
        public string TotalVoids
        {
            get { return tVoids; }
            set { tVoids = value; }
        }

        private string tVoidsAmount;
        public string TotalVoids_Amount
        {
            get { return tVoidsAmount; }
            set { tVoidsAmount = value; }
        }

        private string tDeactivations;
        public string TotalDeactivations
        {
            get { return tDeactivations; }
            set { tDeactivations = value; }
        }

        private string tDeactivationsAmount;
        public string TotalDeactivations_Amount
        {
            get { return tDeactivationsAmount; }
            set { tDeactivationsAmount = value; }
        }
        /// <summary>
        /// TransId is never set in this class and stays null unless a caller assigns it.
        /// </summary>
        public string TransId { get; set; }
    }
    
    /// <summary>
    /// Carries an amount together with a flag saying whether to proceed. It starts as "don't
    /// proceed" with 0, so a caller only sees a go-ahead if something sets Proceed.
    /// </summary>
    public class cGiftCardGetAmount
    {
        public cGiftCardGetAmount()
        {
            proceed = false;
            amount = 0;
        }

        private bool proceed;
        public bool Proceed
        {   
            get { return proceed; }
            set { proceed = value; }
        }
         
        private decimal amount;
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }
    }

    /// <summary>
    /// Keeps a card number, authorization code and receipt tender id together. The strings start
    /// empty rather than null, and the id starts at 0.
    /// </summary>
    public class cGiftLoyaltyTempHolder
    {
        public cGiftLoyaltyTempHolder()
        {
            cardnumber = "";
            authcode = "";
            receipttenderid = 0;
        }

        private string cardnumber;
        public string CardNumber
        {
            get { return cardnumber; }
            set { cardnumber = value; }
        }

        private string authcode;
        public string AuthCode
        {
            get { return authcode; }
            set { authcode = value; }
        }

        private long receipttenderid;
        public long ReceiptTenderId
        {
            get { return receipttenderid; }
            set { receipttenderid = value; }
        }
        public string TransId { get; set; }
    }

    /// <summary>
    /// Writes one comma-separated line per authorized card transaction to GCLog.txt in
    /// cFolder.DataFolder.
    /// </summary>
    public class cGiftCardLog
    {
        public cGiftCardLog()
        {
            // The constructor creates the data folder if it is absent. AppendLog does not depend
            // on it, because it repeats the same path logic itself.
            path = cFolder.DataFolder;
            pathFile = path + @"\GCLog.txt";
            if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }
        }

        private string path;
        private string pathFile;

        /// <summary>
        /// Static, so the workers can log without holding an instance. Each call opens, appends to
        /// and closes the file through File.AppendAllText, and no lock is taken here.
        /// </summary>
        public static void AppendLog(cValutecResponse pResponse, DateTime pTransTime, string TransType)
        {
            string path = cFolder.DataFolder;
            string pathFile = path + @"\GCLog.txt";
            if (!Directory.Exists(path)) { Directory.CreateDirectory(path); }
            string newTransaction = "";
            // The column header is written only when the file does not yet exist, so deleting the
            // file starts a fresh log with a new header.
            if (!File.Exists(pathFile))
            {
                newTransaction += "DateTime, ProgramType, TransType, CardNumber, CardBalance, AuthorizationCode";
            }
            // Each record begins with a line break instead of ending with one. This separates the
            // header from the first record, and the file never ends with a trailing newline.
            newTransaction += Environment.NewLine;
            newTransaction += pTransTime.ToString();
            newTransaction += ", " + pResponse.TransactionType;
            newTransaction += ", " + TransType;
            // The card number is quoted so that it stays one text field in the comma-separated
            // layout.
            newTransaction += ", \"" + pResponse.CardNumber + "\"";
            // The balance column depends on the reply's TransactionType: Balance for "Gift",
            // PointBalance for "Loyalty", and an empty field otherwise. This keeps every line at
            // six columns.
            if (pResponse.TransactionType == "Gift")
            {
                newTransaction += ", " + pResponse.Balance.ToString();
            }
            else if (pResponse.TransactionType == "Loyalty")
            {
                newTransaction += ", " + pResponse.PointBalance.ToString();
            }
            else
            {
                newTransaction += ", ";
            }
            newTransaction += ", " + pResponse.AuthorizationCode;
            // Encoding.Default is the machine's ANSI code page, so the file's bytes depend on the
            // system's regional settings.
            File.AppendAllText(pathFile, newTransaction, Encoding.Default);
        }
    }

    /// <summary>
    /// A small fixed dialog with a single bold label telling the user the server is starting. It
    /// has no control box and is not shown in the taskbar, so something outside this form has to
    /// close it.
    /// </summary>
    public class xDataCapInitPrompt : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.LabelControl labelControl1;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public xDataCapInitPrompt()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer code assigns the form's own class
            // name as Text, and this line replaces it.
            this.Text = "DaldaRix";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, when one was created, before the base
            // form releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(119, 46);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Initializing \r\nEps Server...";
            // 
            // xDataCapInitPrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(147, 75);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl1);
            this.Name = "xDataCapInitPrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xDataCapInitPrompt";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
