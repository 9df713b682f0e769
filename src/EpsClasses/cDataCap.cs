/*
 * Runs DataCap credit, debit, EMV, prepaid gift and loyalty transactions. Each public entry point
 * builds a name/value dictionary with Request, adds card-entry fields (AddAccount, or AddEmvDevice
 * for EMV), and passes it to Run. Run turns the dictionary into XML, sends it through the matching
 * client control, and maps the parsed reply into a cCardResponse. The client controls are static
 * and are created together by Initialize, which Run calls on first use. Credit and debit first ask
 * the cashier for the amount and entry method; a refusal at either prompt returns the Cancelled
 * response without contacting any server.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using FrontEndV1_4.Prompts;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.EpsClasses
{
    // DataCap credit, EMV, prepaid gift and loyalty: builds the TStream request, runs it through the client control
    // (DSIClientX to the DataCap servers, dsiEMVX to the EMV PIN pad) and turns the RStream reply into a cCardResponse.
    public static class cDataCap
    {
        /// <summary>
        /// One client per server group, so credit, prepaid and loyalty each keep their own
        /// configured server list. Run receives these by ref, so a call to Initialize from inside
        /// Run replaces the very field being used.
        /// </summary>
        static DSIClientXLib.DSIClientX creditClient, prepaidClient, loyaltyClient;
        static DSIEMVXLib.DsiEMVX emvClient;
        /// <summary>
        /// Seeded from the current time in whole seconds, kept to at most eight digits. Request
        /// increments it each time no receipt number is given, so invoices within one run do not
        /// repeat.
        /// </summary>
        static long localInvoice = DateTime.Now.Ticks / TimeSpan.TicksPerSecond % 100000000;

        public static string MerchantId { get { return DataCapSettings.Default.MerchantId; } }
        public static string TerminalID { get { return DataCapSettings.Default.TerminalID; } set { DataCapSettings.Default.TerminalID = value; } }
        public static string HostOrIp { get { return DataCapSettings.Default.HostOrIp; } set { DataCapSettings.Default.HostOrIp = value; } }

        // "" when the client controls can be created, otherwise what is wrong.
        public static string CheckControlsString
        {
            get
            {
                // Creating one instance of each control is the test. Any failure, such as an
                // unregistered component, is returned as text instead of being thrown.
                try { new DSIClientXLib.DSIClientX(); new DSIEMVXLib.DsiEMVX(); return ""; }
                catch (Exception ex) { return "The DataCap client controls are not installed: " + ex.Message; }
            }
        }

        // Starts the client controls and gives each its server list; each request names its servers again (IpAddress, IpPort).
        public static void Initialize()
        {
            // Replaces every client at once, even when only one was missing.
            DataCapSettings s = DataCapSettings.Default;
            creditClient = NewClient(s.Server1, s.Server2, s.Server3, "credit");
            prepaidClient = NewClient(s.PrePaid_Server1, s.PrePaid_Server2, s.PrePaid_Server3, "prepaid");
            loyaltyClient = NewClient(s.Loyalty_Server1, "", "", "loyalty");
            emvClient = new DSIEMVXLib.DsiEMVX();
        }

        static DSIClientXLib.DSIClientX NewClient(string s1, string s2, string s3, string name)
        {
            DSIClientXLib.DSIClientX c = new DSIClientXLib.DSIClientX();
            string hosts = Hosts(s1, s2, s3);
            // The result of the server-list setup is only logged (its CmdStatus); it does not stop
            // the client from being returned.
            cEpsLogging.WriteLogEntry("DataCap " + name + " servers: " + hosts + " " + cXmlHelper.ParseXMLResponse(c.ServerIPConfig(hosts, 0))["CmdStatus"]);
            return c;
        }

        /// <summary>
        /// Empty entries are trimmed only at the ends. ("a","","") gives "a", but ("a","","c")
        /// gives "a;;c".
        /// </summary>
        static string Hosts(string s1, string s2, string s3) { return string.Join(";", new[] { s1, s2, s3 }).Trim(';', ' '); }

        // ---- credit (DSIClientX) ----
        public static cCardResponse Process_CreditSale(decimal amount) { return Process_CreditSale(amount, null); }
        public static cCardResponse Process_CreditSale(decimal amount, Int64? pReceiptNum) { return Credit("Sale", amount, pReceiptNum); }
        public static cCardResponse Process_CreditReturn(decimal amount) { return Process_CreditReturn(amount, null); }
        public static cCardResponse Process_CreditReturn(decimal amount, Int64? pReceiptNum) { return Credit("Return", amount, pReceiptNum); }
        public static cCardResponse Process_CreditVoidSale(decimal amount, string pRefNo, string pAuthCode) { return Process_CreditVoidSale(amount, pRefNo, pAuthCode, null); }
        public static cCardResponse Process_CreditVoidSale(decimal amount, string pRefNo, string pAuthCode, Int64? pReceiptNum)
        {
            // A void is sent directly with the original reference and auth code. It skips the
            // amount prompt and card entry that Credit uses.
            Dictionary<string, object> req = Request(DataCapSettings.Default.MerchantId, "Credit", "VoidSale", pReceiptNum, amount);
            req["RefNo"] = pRefNo ?? "";
            req.Add("AuthCode", pAuthCode ?? "");
            return Run(ref creditClient, req, amount);
        }

        static cCardResponse Credit(string tranCode, decimal amount, Int64? pReceiptNum)
        {
            // The prompt always sees a positive amount; the sign of the caller's amount is
            // restored on the next line.
            cDataCapGetAmount choice = xDataCapAmountPrompt.ShowForm(Math.Abs(amount), false);
            if (choice == null || !choice.Proceed) return Cancelled();
            // Example: a return of -20 confirmed at 20 gives -20. Request still sends "20.00", but
            // Run uses the negative value so the reply amounts come back signed.
            decimal amt = amount < 0 ? -Math.Abs(choice.Amount) : choice.Amount;
            // The cashier's debit choice switches the TranType, which also selects the credit
            // server list in Request.
            Dictionary<string, object> req = Request(DataCapSettings.Default.MerchantId, choice.isDebit ? "Debit" : "Credit", tranCode, pReceiptNum, amt);
            // Partial approval is requested only for a sale, and only when the setting allows it.
            if (DataCapSettings.Default.PartialAuthAllow && tranCode == "Sale") req.Add("PartialAuth", "Allow");
            // Keyed entry cancelled or left without a card number stops the sale before anything
            // is sent.
            if (!AddAccount(req, choice.isSwipe, DataCapSettings.Default.SecureDeviceId, DataCapSettings.Default.ComPort)) return Cancelled();
            return Run(ref creditClient, req, amt);
        }

        // ---- EMV (dsiEMVX and the PIN pad) ----
        public static cCardResponse Process_EMVSale(decimal amount) { return Process_EMVSale(amount, null); }
        public static cCardResponse Process_EMVSale(decimal amount, Int64? pReceiptNum) { return Emv("EMVSale", amount, pReceiptNum, null); }
        public static cCardResponse Process_EMVReturn(decimal amount) { return Process_EMVReturn(amount, null); }
        public static cCardResponse Process_EMVReturn(decimal amount, Int64? pReceiptNum) { return Emv("EMVReturn", amount, pReceiptNum, null); }
        public static cCardResponse Process_EMVVoidSale(decimal amount, Int64? pReceiptNum, string pRefNo, string pAuthCode, string pAcqRefData, string pProcessData)
        {
            Dictionary<string, object> extra = new Dictionary<string, object> { { "RefNo", pRefNo ?? "" }, { "AuthCode", pAuthCode ?? "" }, { "AcqRefData", pAcqRefData ?? "" }, { "ProcessData", pProcessData ?? "" } };
            return Emv("EMVVoidSale", amount, pReceiptNum, extra);
        }
        public static cCardResponse Process_EMVParamDownload() { return EmvAdmin("EMVParamDownload"); }
        public static cCardResponse Process_EMVPadReset() { return EmvAdmin("EMVPadReset"); }

        static cCardResponse Emv(string tranCode, decimal amount, Int64? pReceiptNum, Dictionary<string, object> extra)
        {
            // EMV requests carry no TranType. An empty TranType makes Request skip the server
            // address, because AddEmvDevice supplies HostOrIP and IpPort instead.
            Dictionary<string, object> req = Request(DataCapSettings.Default.MerchantId, "", tranCode, pReceiptNum, amount);
            req.Remove("TranType");
            AddEmvDevice(req);
            // Extra fields overwrite what Request set. A void therefore sends the original RefNo
            // rather than the generated invoice number.
            if (extra != null) foreach (KeyValuePair<string, object> e in extra) req[e.Key] = e.Value;
            if (DataCapSettings.Default.PartialAuthAllow && tranCode == "EMVSale") req.Add("PartialAuth", "Allow");
            // The emv flag makes Run send through the EMV control; creditClient is passed only to
            // trigger Initialize when nothing has been created yet.
            return Run(ref creditClient, req, amount, true);
        }

        static cCardResponse EmvAdmin(string tranCode)
        {
            // Administrative requests have no invoice, amount or operator. They are wrapped in an
            // Admin element instead of Transaction.
            Dictionary<string, object> req = new Dictionary<string, object> { { "MerchantID", DataCapSettings.Default.MerchantId }, { "TranCode", tranCode } };
            AddEmvDevice(req);
            // The reply is shown to the cashier here, because no sale screen is waiting for it.
            cCardResponse resp = Run(ref creditClient, req, 0m, true, "Admin");
            xEPSResponseBox.ShowForm(resp);
            return resp;
        }

        static void AddEmvDevice(Dictionary<string, object> req)
        {
            req.Add("TerminalID", TerminalID);
            req.Add("HostOrIP", HostOrIp);
            req.Add("IpPort", DataCapSettings.Default.IpPort.ToString());
            req.Add("SecureDevice", DataCapSettings.Default.SecureDeviceId);
            req.Add("ComPort", DataCapSettings.Default.ComPort.ToString());
            req.Add("SequenceNo", "0010010010");
        }

        // ---- prepaid gift (DSIClientX on the prepaid servers) ----
        public static cCardResponse Process_PrePaidIssue(decimal amount, Int64? pReceiptNum) { return PrePaid("Issue", amount, pReceiptNum, null, null); }
        public static cCardResponse Process_PrePaidReload(decimal amount, Int64? pReceiptNum) { return PrePaid("Reload", amount, pReceiptNum, null, null); }
        public static cCardResponse Process_PrePaidNoNSFSale(decimal amount, Int64? pReceiptNum) { return PrePaid("NoNSFSale", amount, pReceiptNum, null, null); }
        public static cCardResponse Process_PrePaidReturn(decimal amount, Int64? pReceiptNum) { return PrePaid("Return", amount, pReceiptNum, null, null); }
        public static cCardResponse Process_PrePaidBalance() { return Process_PrePaidBalance(null); }
        public static cCardResponse Process_PrePaidBalance(Int64? pReceiptNum) { return PrePaid("Balance", 0m, pReceiptNum, null, null); }
        public static cCardResponse Process_PrePaidVoidIssue(decimal amount, string pInvoiceNo, string pAuthCode) { return PrePaid("VoidIssue", amount, null, pInvoiceNo, pAuthCode); }
        public static cCardResponse Process_PrePaidVoidReload(decimal amount, string pInvoiceNo, string pAuthCode) { return PrePaid("VoidReload", amount, null, pInvoiceNo, pAuthCode); }
        public static cCardResponse Process_PrePaidVoidSale(decimal amount, string pInvoiceNo, string pAuthCode, Int64? pReceiptNum) { return PrePaid("VoidSale", amount, pReceiptNum, pInvoiceNo, pAuthCode); }

        static cCardResponse PrePaid(string tranCode, decimal amount, Int64? pReceiptNum, string pInvoiceNo, string pAuthCode)
        {
            // A balance inquiry passes a null amount, so no Amount element is sent.
            Dictionary<string, object> req = Request(DataCapSettings.Default.PrePaid_MerchantId, "PrePaid", tranCode, pReceiptNum, tranCode == "Balance" ? (decimal?)null : amount);
            // Voids replace the generated numbers with the original invoice number, in both
            // InvoiceNo and RefNo.
            if (pInvoiceNo != null) { req["InvoiceNo"] = pInvoiceNo; req["RefNo"] = pInvoiceNo; }
            if (pAuthCode != null) req.Add("AuthCode", pAuthCode);
            // Voids send no card data. Every other gift transaction reads the card on the prepaid
            // reader, and AddAccount always succeeds for a swipe.
            if (!tranCode.StartsWith("Void")) AddAccount(req, true, DataCapSettings.Default.PrePaid_SecureDeviceId, DataCapSettings.Default.PrePaid_ComPort);
            return Run(ref prepaidClient, req, amount);
        }

        // ---- loyalty (DSIClientX on the loyalty server) ----
        public static cCardResponse Process_LoyaltyIssue(decimal amount, Int64? pReceiptNum) { return Loyalty("Issue", amount, pReceiptNum, null); }
        public static cCardResponse Process_LoyaltyIssue(decimal amount, Int64? pReceiptNum, string pAccount) { return Loyalty("Issue", amount, pReceiptNum, pAccount); }
        public static cCardResponse Process_LoyaltyAdd(decimal amount, Int64? pReceiptNum) { return Loyalty("Add", amount, pReceiptNum, null); }
        public static cCardResponse Process_LoyaltySubtract(decimal amount, Int64? pReceiptNum, string pPrompt)
        {
            cEpsLogging.WriteLogEntry(pPrompt);
            return Loyalty("Subtract", amount, pReceiptNum, null);
        }
        public static cCardResponse Process_LoyaltyBalance(Int64? pReceiptNum) { return Loyalty("Balance", 0m, pReceiptNum, null); }

        static cCardResponse Loyalty(string tranCode, decimal amount, Int64? pReceiptNum, string pAccount)
        {
            DataCapSettings s = DataCapSettings.Default;
            Dictionary<string, object> req = Request(s.Loyalty_MerchantId, "Loyalty", tranCode, pReceiptNum, tranCode == "Balance" ? (decimal?)null : amount);
            // The loyalty terminal ID is added only when one is configured.
            if (s.Loyalty_TermId != "") req.Add("TerminalID", s.Loyalty_TermId);
            // A known account number is sent directly; otherwise the card is read on the loyalty
            // reader.
            if (!string.IsNullOrEmpty(pAccount)) req.Add("Account", new Dictionary<string, object> { { "AcctNo", pAccount } });
            else AddAccount(req, true, s.Loyalty_SecureDeviceId, s.Loyalty_ComPort);
            cCardResponse resp = Run(ref loyaltyClient, req, amount);
            // Loyalty replies report points in Balance, so the value is copied to where the
            // receipt code reads points.
            resp.PointsBalance = resp.Balance;
            return resp;
        }

        // ---- shared ----
        static Dictionary<string, object> Request(string merchantId, string tranType, string tranCode, Int64? pReceiptNum, decimal? amount)
        {
            // When no receipt number is given, each call uses the next local invoice number. The
            // same value fills both InvoiceNo and RefNo.
            string invoice = (pReceiptNum ?? ++localInvoice).ToString();
            Dictionary<string, object> req = new Dictionary<string, object>
            {
                { "MerchantID", merchantId ?? "" }, { "TranType", tranType }, { "TranCode", tranCode },
                { "InvoiceNo", invoice }, { "RefNo", invoice }, { "Memo", cMercurySettings.Memo }, { "OperatorID", cEmployee.Username ?? "" },
                { "RecordNo", "RecordNumberRequested" }, { "Frequency", "OneTime" }
            };
            DataCapSettings s = DataCapSettings.Default;
            // The server list follows the transaction type. Loyalty uses one server, prepaid and
            // credit/debit use their three-server lists, and an empty type (EMV) gets no address
            // here.
            if (tranType == "Loyalty") { req.Add("IpAddress", s.Loyalty_Server1); req.Add("IpPort", s.Loyalty_IpPort.ToString()); }
            else if (tranType == "PrePaid") { req.Add("IpAddress", Hosts(s.PrePaid_Server1, s.PrePaid_Server2, s.PrePaid_Server3)); req.Add("IpPort", s.PrePaid_IpPort.ToString()); }
            else if (tranType != "") { req.Add("IpAddress", Hosts(s.Server1, s.Server2, s.Server3)); req.Add("IpPort", s.IpPort.ToString()); }
            // A lane ID is added only when enabled in the settings.
            if (DataCapSettings.Default.useLaneId) req.Add("LaneID", DataCapSettings.Default.LaneId);
            // The amount is always sent positive, with two decimals and a dot separator; for
            // example, -12.5 becomes "12.50". A null amount leaves the element out.
            if (amount != null) req.Add("Amount", new Dictionary<string, object> { { "Purchase", Math.Abs(amount.Value).ToString("0.00", CultureInfo.InvariantCulture) } });
            return req;
        }

        // Swiped: the secure device reads the card. Keyed: the card number and expiry come from the manual-entry form.
        static bool AddAccount(Dictionary<string, object> req, bool isSwipe, string secureDevice, int comPort)
        {
            // A swiped card only names the reader and its port, and the device reads the card
            // during the transaction.
            if (isSwipe)
            {
                // An empty device setting is sent as NONE.
                req.Add("SecureDevice", string.IsNullOrEmpty(secureDevice) ? "NONE" : secureDevice);
                req.Add("ComPort", comPort.ToString());
                return true;
            }
            cCardInfo info = xSwipeCardManual.ShowForm(new cCardInfo());
            // A closed form or an empty card number returns false, which the credit path treats as
            // a cancel.
            if (info == null || string.IsNullOrEmpty(info.CardNum)) return false;
            req.Add("Account", new Dictionary<string, object> { { "AcctNo", info.CardNum }, { "ExpDate", info.ExpDate ?? "" } });
            return true;
        }

        static cCardResponse Run(ref DSIClientXLib.DSIClientX client, Dictionary<string, object> req, decimal amount, bool emv = false, string root = "Transaction")
        {
            // Clients are created lazily: the first transaction of any kind calls Initialize.
            if (client == null || (emv && emvClient == null)) Initialize();
            string xml = cXmlHelper.BuildXMLRequest(req).ToString();
            // Only the outer element name is swapped; the inner fields stay as built.
            if (root != "Transaction") xml = xml.Replace("<Transaction>", "<" + root + ">").Replace("</Transaction>", "</" + root + ">");
            cEpsLogging.WriteLogEntry("DataCap " + req["TranCode"] + " request sent, invoice " + (req.ContainsKey("InvoiceNo") ? req["InvoiceNo"] : ""));
            // The EMV control takes the XML alone, while the DataCap client control also takes a
            // timeout and two empty strings.
            string reply = emv ? emvClient.ProcessTransaction(xml) : client.ProcessTransaction(xml, 0, "", "");
            Dictionary<string, string> r = cXmlHelper.ParseXMLResponse(reply);
            cCardResponse resp = new cCardResponse();
            string v;
            if (r.TryGetValue("CmdStatus", out v)) resp.CmdStatus = v;
            if (r.TryGetValue("TextResponse", out v)) resp.ReasonText = v;
            if (r.TryGetValue("DSIXReturnCode", out v)) resp.ReasonCode = v;
            if (r.TryGetValue("CardType", out v)) resp.CardType = v;
            if (r.TryGetValue("AuthCode", out v)) resp.AuthCode = v;
            // The reply's RefNo serves both as transaction ID and as reference number, which a
            // later void sends back.
            if (r.TryGetValue("RefNo", out v)) { resp.TransId = v; resp.RefNum = v; }
            if (r.TryGetValue("InvoiceNo", out v)) resp.InvoiceNumber = v;
            // Authorize is the approved amount and Purchase the requested one. Both are made
            // negative when the request was a refund.
            if (r.TryGetValue("Authorize", out v)) resp.Amount = Signed(v, amount);
            if (r.TryGetValue("Purchase", out v)) resp.FullAmount = Signed(v, amount);
            if (r.TryGetValue("Balance", out v)) resp.Balance = v;
            if (r.TryGetValue("AcqRefData", out v)) resp.AcqRefData = v;
            if (r.TryGetValue("ProcessData", out v)) resp.ProcessData = v;
            // The account number is stored masked.
            if (r.TryGetValue("AcctNo", out v)) resp.SetMaskedCardNum(v);
            if (r.TryGetValue("RecordNo", out v)) resp.Token = v;
            // Any entry method other than Keyed counts as a swipe.
            if (r.TryGetValue("EntryMethod", out v)) { resp.EntryMethod = v; resp.IsSwipe = v != "Keyed"; }
            if (r.TryGetValue("Date", out v)) resp.Date = v;
            if (r.TryGetValue("Time", out v)) resp.Time = v;
            if (r.TryGetValue("AID", out v)) resp.AID = v;
            if (r.TryGetValue("TVR", out v)) resp.TVR = v;
            if (r.TryGetValue("TSI", out v)) resp.TSI = v;
            if (r.TryGetValue("IAD", out v)) resp.IAD = v;
            if (r.TryGetValue("ARC", out v)) resp.ARC = v;
            if (r.TryGetValue("CVM", out v)) resp.CVM = v;
            if (r.TryGetValue("ApplicationLabel", out v)) resp.ApplicationLabel = v;
            // Only an Approved status sets the success codes. Declines and errors keep Code empty
            // and GatewayRspCode at 0.
            if (resp.CmdStatus == "Approved") { resp.Code = "1"; resp.GatewayRspCode = 1; }
            cEpsLogging.WriteLogEntry("DataCap " + req["TranCode"] + " reply: " + resp.CmdStatus + " " + resp.ReasonText);
            return resp;
        }

        static string Signed(string value, decimal requested)
        {
            decimal d;
            // The value is returned unchanged for non-negative requests or unparsable text.
            // Example: a request of -12.5 with a reply of "12.50" gives "-12.50".
            if (requested >= 0 || !decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out d)) return value;
            return (-Math.Abs(d)).ToString("0.00", CultureInfo.InvariantCulture);
        }

        static cCardResponse Cancelled()
        {
            cEpsLogging.WriteLogEntry("DataCap transaction cancelled by the user.");
            // An empty CmdStatus and Code mark the result as not approved, without any server
            // reply.
            return new cCardResponse { CmdStatus = "", ReasonText = "Cancelled" };
        }
    }
}
