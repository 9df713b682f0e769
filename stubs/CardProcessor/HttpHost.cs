// Stand-in for the processors' web services on this machine (eConduit cloud API and its terminal, Authorize.net gateway, Valutec SOAP service,
// Mercury's SOAP web service over HTTPS), over Host.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace CardProcessor
{
    public static class HttpHost
    {
        public const string DefaultPrefix = "http://127.0.0.1:8091/", MercuryPrefix = "https://127.0.0.1:8443/";
        static HttpListener listener;
        static readonly object sync = new object();
        class Terminal { public string Id, Key, Password, Serial, Card; }
        static readonly Dictionary<string, Terminal> terminals = new Dictionary<string, Terminal>();
        static readonly Dictionary<string, string> econduitRefs = new Dictionary<string, string>();
        static readonly Dictionary<string, decimal[]> valutecTotals = new Dictionary<string, decimal[]>();

        // An https prefix takes the certificate and key that Mono's HttpListener keeps for its port (~/.config/.mono/httplistener/PORT.cer, .pvk).
        public static void Start(params string[] prefixes)
        {
            lock (sync)
            {
                if (listener != null) return;
                listener = new HttpListener();
                foreach (string prefix in prefixes) listener.Prefixes.Add(prefix);
                listener.Start();
                listener.BeginGetContext(OnContext, null);
            }
        }

        public static void Stop() { lock (sync) { if (listener != null) { listener.Close(); listener = null; } } }

        // The card that the eConduit terminal with this serial number reads next (a customer presenting a card).
        public static void PresentCard(string serialNumber, string pan) { lock (sync) GetTerminalBySerial(serialNumber).Card = pan; }

        static Terminal GetTerminalBySerial(string serial)
        {
            var t = terminals.Values.FirstOrDefault(x => x.Serial == serial);
            // A serial seen for the first time is paired on the spot with random credentials, and
            // its terminal reads this fixed Visa test number until PresentCard sets another; a
            // real terminal reads whatever card the customer presents.
            if (t == null) { t = new Terminal { Serial = serial, Id = "T" + (terminals.Count + 1000), Key = Guid.NewGuid().ToString("N"), Password = Guid.NewGuid().ToString("N").Substring(0, 12), Card = "4111111111111111" }; terminals[t.Id] = t; }
            return t;
        }

        static void OnContext(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            try { ctx = listener.EndGetContext(ar); listener.BeginGetContext(OnContext, null); } catch { return; }
            string body, type = "text/plain";
            try
            {
                string path = ctx.Request.Url.AbsolutePath.ToLowerInvariant();
                string input = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                if (path.StartsWith("/econduit/")) { body = EConduit(path.Substring(path.LastIndexOf('/') + 1), ctx.Request.QueryString); type = "application/json"; }
                else if (path.StartsWith("/authnet/")) body = AuthNet(FormFields(input));
                else if (path.StartsWith("/valutec/")) { body = Valutec(input); type = "text/xml; charset=utf-8"; }
                else if (path == "/ws/ws.asmx") { body = Mercury(input); type = "text/xml; charset=utf-8"; }
                else { ctx.Response.StatusCode = 404; body = "not found"; }
            }
            catch (Exception ex) { ctx.Response.StatusCode = 500; body = ex.Message; }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.ContentType = type;
            ctx.Response.KeepAlive = false; // each request on a connection of its own: Mono's listener can stall a second request on a kept TLS connection
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        // A form post's fields (not through System.Web's HttpUtility: under Mono that swaps the process's configuration for the web one).
        static NameValueCollection FormFields(string body)
        {
            var f = new NameValueCollection();
            foreach (string pair in body.Split('&'))
            {
                int i = pair.IndexOf('=');
                if (i > 0) f[Uri.UnescapeDataString(pair.Substring(0, i).Replace('+', ' '))] = Uri.UnescapeDataString(pair.Substring(i + 1).Replace('+', ' '));
            }
            return f;
        }

        static string Json(Dictionary<string, object> d) =>
            "{" + string.Join(",", d.Select(kv => "\"" + kv.Key + "\":" + (kv.Value is decimal m ? m.ToString(CultureInfo.InvariantCulture) : "\"" + (kv.Value ?? "").ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\""))) + "}";

        static string EConduit(string op, NameValueCollection q)
        {
            lock (sync)
            {
                if (op == "pairterminal")
                {
                    string serial = q["TerminalSerialNumber"] ?? "";
                    if (serial.Trim() == "" || (q["BusinessName"] ?? "") == "" || (q["ReferenceID"] ?? "") == "")
                        return Json(new Dictionary<string, object> { { "Status", "Error" }, { "ErrorMessage", "BusinessName, ReferenceID and TerminalSerialNumber are required" } });
                    var t = GetTerminalBySerial(serial.Trim());
                    return Json(new Dictionary<string, object> { { "TerminalID", t.Id }, { "ApiKey", t.Key }, { "ApiPassword", t.Password }, { "Status", "Success" }, { "ErrorMessage", "" } });
                }
                Terminal term;
                bool known = terminals.TryGetValue(q["terminalId"] ?? "", out term) && term.Key == q["key"] && term.Password == q["password"];
                if (op == "checkstatus") return Json(new Dictionary<string, object> { { "ResultCode", known ? "Approved" : "Error" }, { "Message", known ? "" : "Unknown terminal or key" } });
                if (op != "runtransaction") return Json(new Dictionary<string, object> { { "ResultCode", "Error" }, { "Message", "Unknown operation" } });
                string refId = q["refID"] ?? "", command = q["command"] ?? "";
                var res = new Dictionary<string, object> { { "TerminalID", q["terminalId"] ?? "" }, { "RefID", refId }, { "TransType", command }, { "TransactionDate", DateTime.Now.ToString("s") } };
                decimal amount;
                if (!known) { res["ResultCode"] = "Error"; res["Message"] = "Unknown terminal or key"; return Json(res); }
                if (!decimal.TryParse(q["amount"], NumberStyles.Number, CultureInfo.InvariantCulture, out amount)) { res["ResultCode"] = "Error"; res["Message"] = "Invalid amount"; return Json(res); }
                string hostType, hostRef;
                econduitRefs.TryGetValue(refId, out hostRef);
                switch (command)
                {
                    case "Sale": hostType = "Sale"; break;
                    case "Refund": hostType = "Return"; break;
                    case "Void": hostType = "Void"; break;
                    case "GiftSale": hostType = "GiftSale"; break;
                    case "GiftActivate": hostType = "GiftIssue"; break;
                    case "GiftAddValue": hostType = "GiftReload"; break;
                    case "GiftBalance": hostType = "GiftBalance"; break;
                    case "GiftRefund": hostType = "GiftReturn"; break;
                    default: res["ResultCode"] = "Error"; res["Message"] = "Unknown command"; return Json(res);
                }
                string account = hostRef != null && hostType != "Void" ? null : (hostType == "Void" ? "" : term.Card);
                var r = hostRef != null && hostType == "Return" ? Host.Run(term.Key, hostType, Host.AccountOfRef(hostRef), Math.Abs(amount), refId)
                                                                : Host.Run(term.Key, hostType, account, Math.Abs(amount), refId, hostRef ?? "");
                if (r.Approved && !econduitRefs.ContainsKey(refId)) econduitRefs[refId] = r.RefNo;
                res["ResultCode"] = r.Approved ? "Approved" : "Declined";
                res["Message"] = r.Text;
                res["AuthCode"] = r.AuthCode;
                res["Amount"] = amount;
                res["AmountString"] = amount.ToString("0.00", CultureInfo.InvariantCulture);
                res["CardType"] = r.CardType;
                res["Last4"] = r.Account.Length > 4 ? r.Account.Substring(r.Account.Length - 4) : r.Account;
                res["CardToken"] = r.Token;
                res["GiftCardBalance"] = r.Balance;
                // EntryMethod and the EMV tags are the same fixed values in every reply, whereas a
                // real terminal reports those of the card it actually read.
                res["EntryMethod"] = "Chip";
                res["EMV_AID"] = "A0000000031010"; res["EMV_TVR"] = "0000000000"; res["EMV_TSI"] = "E800"; res["EMV_ARC"] = "00"; res["EMV_CVM"] = "SIGN";
                return Json(res);
            }
        }

        static string AuthNet(NameValueCollection f)
        {
            string type = f["x_type"] ?? "", login = f["x_login"] ?? "";
            decimal amount = 0;
            Result r;
            if (login == "" || (f["x_tran_key"] ?? "") == "") r = new Result { Status = "Error", Text = "The merchant login ID or password is invalid." };
            else if (type != "VOID" && !decimal.TryParse(f["x_amount"], NumberStyles.Number, CultureInfo.InvariantCulture, out amount)) r = new Result { Status = "Error", Text = "A valid amount is required." };
            else switch (type)
            {
                case "AUTH_CAPTURE": r = Host.Run(login, "Sale", f["x_card_num"], amount, f["x_invoice_num"] ?? ""); break;
                case "CREDIT": r = Host.Run(login, "Return", Host.AccountOfRef(f["x_trans_id"]), amount); break;
                case "VOID": r = Host.Run(login, "Void", "", 0, "", f["x_trans_id"]); break;
                default: r = new Result { Status = "Error", Text = "The transaction type is invalid." }; break;
            }
            string[] o = Enumerable.Repeat("", 55).ToArray();
            o[0] = r.Approved ? "1" : r.Status == "Declined" ? "2" : "3";
            o[1] = "1"; o[2] = r.Approved ? "1" : "2"; o[3] = r.Approved ? "This transaction has been approved." : r.Text;
            // The AVS code is fixed, Y when approved and P otherwise, and no address is checked,
            // whereas the gateway's code reflects the billing address it compares.
            o[4] = r.AuthCode; o[5] = r.Approved ? "Y" : "P"; o[6] = r.RefNo; o[7] = f["x_invoice_num"] ?? "";
            o[9] = r.Authorized.ToString("0.00", CultureInfo.InvariantCulture); o[10] = "CC"; o[11] = type.ToLowerInvariant();
            o[50] = Host.Mask(r.Account); o[51] = r.CardType;
            return string.Join("|", o);
        }

        static readonly XNamespace env = "http://schemas.xmlsoap.org/soap/envelope/";
        static XElement SoapCall(string soap) => XElement.Parse(soap).Descendants(env + "Body").Elements().First();
        static string SoapReply(XElement response) =>
            new XDocument(new XElement(env + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", env.NamespaceName), new XElement(env + "Body", response))).ToString();

        // Mercury's web service: CreditTransaction and GiftTransaction take a TStream request (tran) and answer its RStream.
        static string Mercury(string soap)
        {
            XNamespace ns = "http://www.mercurypay.com";
            XElement call = SoapCall(soap);
            string op = call.Name.LocalName;
            if (op != "CreditTransaction" && op != "GiftTransaction") throw new ArgumentException("Unknown operation " + op);
            string reply = TStream.Process((string)call.Element(ns + "tran") ?? "", false, null);
            return SoapReply(new XElement(ns + (op + "Response"), new XElement(ns + (op + "Result"), reply)));
        }

        static string Valutec(string soap)
        {
            XNamespace ns = "https://www.valutec.net/";
            XElement call = SoapCall(soap);
            string op = call.Name.LocalName;
            Func<string, string> arg = n => (string)call.Element(ns + n) ?? "";
            string program = arg("programType"), terminal = arg("terminalId"), card = arg("cardNumber"), pre = program == "Loyalty" ? "Loyalty" : "Gift";
            decimal amount = 0;
            var fields = new List<XElement>();
            Result r;
            lock (sync)
            {
                decimal[] tot;
                if (!valutecTotals.TryGetValue(terminal, out tot)) valutecTotals[terminal] = tot = new decimal[10];
                if (terminal == "") r = new Result { Status = "Error", Text = "Invalid terminal id" };
                else if ((op == "ActivateCard" || op == "AddValue" || op == "Sale") && !decimal.TryParse(arg("amount"), NumberStyles.Number, CultureInfo.InvariantCulture, out amount)) r = new Result { Status = "Error", Text = "Invalid amount" };
                else switch (op)
                {
                    case "ActivateCard": r = Host.Run(terminal, pre == "Gift" ? "GiftIssue" : "LoyaltyIssue", card, amount); Count(tot, 2, r, amount); break;
                    case "AddValue": r = Host.Run(terminal, pre == "Gift" ? "GiftReload" : "LoyaltyAdd", card, amount); Count(tot, 4, r, amount); break;
                    case "Sale": r = Host.Run(terminal, pre == "Gift" ? "GiftSale" : "LoyaltySubtract", card, amount); Count(tot, 0, r, amount); break;
                    case "CardBalance": r = Host.Run(terminal, pre + "Balance", card, 0); break;
                    case "Void": r = Host.Run(terminal, "GiftVoidSale", card, 0, "", "", "", arg("authCode")); Count(tot, 6, r, r.Authorized); break;
                    case "DeactivateCard": r = Host.Run(terminal, "GiftDeactivate", card, 0); Count(tot, 8, r, r.Authorized); break;
                    case "ReplaceCard":
                        r = Host.Run(terminal, "GiftDeactivate", arg("oldCard"), 0);
                        if (r.Approved) { var n = Host.Run(terminal, "GiftIssue", arg("newCard"), r.Authorized); n.Balance = r.Authorized; r = n; }
                        break;
                    case "HostTotals":
                        r = new Result { Status = "Approved" };
                        string[] names = { "TotalSales", "TotalActivations", "TotalAddValues", "TotalVoids", "TotalDeactivations" };
                        for (int i = 0; i < 5; i++) { fields.Add(new XElement(ns + names[i], tot[2 * i].ToString(CultureInfo.InvariantCulture))); fields.Add(new XElement(ns + (names[i] + "_Amount"), tot[2 * i + 1].ToString("0.00", CultureInfo.InvariantCulture))); }
                        break;
                    default: r = new Result { Status = "Error", Text = "Unknown operation" }; break;
                }
            }
            var resp = new XElement(ns + "TransactionResponse",
                new XElement(ns + "Authorized", r.Approved ? "true" : "false"),
                new XElement(ns + "ErrorMsg", r.Approved ? "" : r.Text),
                new XElement(ns + "AuthorizationCode", r.AuthCode),
                new XElement(ns + "TransactionType", program),
                new XElement(ns + "Balance", r.Balance.ToString("0.00", CultureInfo.InvariantCulture)),
                new XElement(ns + "CardAmountUsed", r.Authorized.ToString("0.00", CultureInfo.InvariantCulture)),
                new XElement(ns + "AmountDue", "0.00"),
                new XElement(ns + "PointBalance", pre == "Loyalty" ? r.Balance.ToString("0.00", CultureInfo.InvariantCulture) : "0"));
            resp.Add(fields);
            resp.Name = ns + (op + "Result");
            return SoapReply(new XElement(ns + (op + "Response"), resp));
        }

        static void Count(decimal[] tot, int i, Result r, decimal amount) { if (r.Approved) { tot[i]++; tot[i + 1] += amount; } }
    }
}
