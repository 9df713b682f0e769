// Stand-in for the processors' side of the TStream/RStream XML that Mercury's web service and Datacap's client controls speak: a request's transaction is run on Host and answered.
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace CardProcessor
{
    public static class TStream
    {
        public static string Get(XElement tran, string name) { var e = tran.Descendants(name).FirstOrDefault(); return e == null ? "" : e.Value.Trim(); }

        // emv: the request comes from an EMV PIN pad. readCard asks the card reader for the account of a request that carries none
        // (null answers Cancel); without a reader the account is the request's own (AcctNo, or the card data of EncryptedBlock).
        public static string Process(string xml, bool emv, Func<string, string> readCard)
        {
            XElement root;
            try { root = XElement.Parse(xml); } catch { return Reply("Error", "Invalid XML request", "004003", null); }
            XElement tran = root.Element("Transaction") ?? root.Element("Admin");
            if (root.Name != "TStream" || tran == null) return Reply("Error", "Invalid request: TStream/Transaction expected", "004003", null);
            string code = Get(tran, "TranCode"), type = Get(tran, "TranType");
            if (code == "") return Reply("Error", "TranCode required", "004003", null);
            if (emv && (Get(tran, "TerminalID") == "" || Get(tran, "HostOrIP") == "")) return Reply("Error", "TerminalID and HostOrIP required", "003006", null);
            // EMVParamDownload, EMVPadReset and SecureDeviceInit get a success reply at once, and
            // no parameters are downloaded and no pad is reset.
            if (code == "EMVParamDownload" || code == "EMVPadReset" || code == "SecureDeviceInit") return Reply("Success", code == "EMVPadReset" ? "Reset" : "Param Download Success", "000000", null);

            string baseCode = code.StartsWith("EMV") ? code.Substring(3) : code;
            string hostType;
            switch (type == "" && code.StartsWith("EMV") ? "Credit" : type)
            {
                case "Credit": case "Debit": hostType = baseCode == "VoidSale" || baseCode == "VoidReturn" ? "Void" : baseCode; break;
                case "PrePaid": hostType = "Gift" + (baseCode == "VoidSale" ? "VoidSale" : baseCode); break;
                case "Loyalty": hostType = "Loyalty" + baseCode; break;
                default: return Reply("Error", "Invalid TranType", "004003", null);
            }
            decimal amount = 0;
            string amt = Get(tran, "Purchase");
            if (amt != "" && !decimal.TryParse(amt, NumberStyles.Number, CultureInfo.InvariantCulture, out amount)) return Reply("Error", "Invalid amount", "004003", null);
            string account = Get(tran, "AcctNo"), token = Get(tran, "RecordNo") == "RecordNumberRequested" ? "" : Get(tran, "RecordNo"), refNo = Get(tran, "RefNo"), auth = Get(tran, "AuthCode");
            if (account == "") account = Get(tran, "EncryptedBlock").Split('=', '^')[0];
            bool isVoid = hostType.Contains("Void");
            string entry = Get(tran, "AccountSource") == "Swiped" ? "Swiped" : "Keyed";
            if (account == "" && token == "" && !isVoid && readCard != null)
            {
                if (Get(tran, "SecureDevice") == "") return Reply("Error", "SecureDevice required", "004003", null);
                account = readCard(type + " " + baseCode + (amt != "" ? " " + amt : ""));
                if (account == null) return Reply("Error", "Transaction cancelled", "009999", null);
                entry = emv ? "CHIP" : "Swiped";
            }
            var r = Host.Run(Get(tran, "MerchantID"), hostType, account, Math.Abs(amount), Get(tran, "InvoiceNo"), refNo, token, auth);
            var tr = new XElement("TranResponse",
                new XElement("MerchantID", Get(tran, "MerchantID")),
                new XElement("AcctNo", Host.Mask(r.Account)),
                new XElement("CardType", r.CardType),
                new XElement("TranCode", code),
                new XElement("AuthCode", r.AuthCode),
                new XElement("CaptureStatus", r.Approved ? "Captured" : ""),
                new XElement("RefNo", r.RefNo),
                new XElement("InvoiceNo", Get(tran, "InvoiceNo")),
                new XElement("Amount", new XElement("Purchase", amt), new XElement("Authorize", r.Authorized.ToString("0.00", CultureInfo.InvariantCulture)), new XElement("Balance", r.Balance.ToString("0.00", CultureInfo.InvariantCulture))),
                new XElement("AcqRefData", r.Approved ? "K" + r.RefNo : ""),
                new XElement("ProcessData", r.Approved ? "|" + r.AuthCode + "|" : ""),
                new XElement("RecordNo", r.Token),
                new XElement("EntryMethod", entry),
                new XElement("Date", DateTime.Now.ToString("MM/dd/yy")),
                new XElement("Time", DateTime.Now.ToString("HH:mm:ss")));
            // Every approved EMV reply carries the same fixed chip fields whatever the card, and
            // the CVM is always SIGN, where a real chip transaction reports the card's own values.
            if (emv && r.Approved)
                tr.Add(new XElement("ApplicationLabel", r.CardType), new XElement("AID", "A0000000031010"), new XElement("TVR", "0000000000"),
                    new XElement("IAD", "06010A03600000"), new XElement("TSI", "E800"), new XElement("ARC", "00"), new XElement("CVM", "SIGN"));
            return Reply(r.Approved ? "Approved" : "Declined", r.Text, r.Approved ? "000000" : "000001", tr);
        }

        public static string Reply(string status, string text, string dsix, XElement tranResponse)
        {
            var rs = new XElement("RStream", new XElement("CmdResponse",
                new XElement("ResponseOrigin", tranResponse == null ? "Client" : "Processor"),
                new XElement("DSIXReturnCode", dsix), new XElement("CmdStatus", status), new XElement("TextResponse", text)));
            if (tranResponse != null) rs.Add(tranResponse);
            return rs.ToString();
        }
    }
}
