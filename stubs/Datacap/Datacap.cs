// Stand-in for Datacap's client controls (DSIClientX, dsiEMVX) with the card reader / PIN pad; the host is the CardProcessor stand-in.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DSIClientXLib
{
    public class DSIClientX
    {
        string hostList = "";
        public string ServerIPConfig(string HostList, short ProcessControl)
        {
            hostList = HostList ?? "";
            return Datacap.Device.Reply("Success", hostList.Trim() == "" ? "No host list" : "Success", "000000", null);
        }
        public string ProcessTransaction(string BSTRXML, short ProcessControl, string ClientServerPassword, string UserTraceData)
        {
            if (hostList.Split(';', ',').All(h => h.Trim() == "")) return Datacap.Device.Reply("Error", "No Live Servers Available (call ServerIPConfig first)", "004101", null);
            return Datacap.Device.Process(BSTRXML, false);
        }
    }
}

namespace DSIEMVXLib
{
    public class DsiEMVX
    {
        public string ProcessTransaction(string BSTRXML) { return Datacap.Device.Process(BSTRXML, true); }
    }
}

namespace Datacap
{
    public static class Device
    {
        static string Get(XElement tran, string name) { var e = tran.Descendants(name).FirstOrDefault(); return e == null ? "" : e.Value.Trim(); }

        public static string Process(string xml, bool emv)
        {
            XElement root;
            try { root = XElement.Parse(xml); } catch { return Reply("Error", "Invalid XML request", "004003", null); }
            XElement tran = root.Element("Transaction") ?? root.Element("Admin");
            if (root.Name != "TStream" || tran == null) return Reply("Error", "Invalid request: TStream/Transaction expected", "004003", null);
            string code = Get(tran, "TranCode"), type = Get(tran, "TranType");
            if (code == "") return Reply("Error", "TranCode required", "004003", null);
            if (emv && (Get(tran, "TerminalID") == "" || Get(tran, "HostOrIP") == "")) return Reply("Error", "TerminalID and HostOrIP required", "003006", null);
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
            bool isVoid = hostType.Contains("Void");
            string entry = "Keyed";
            if (account == "" && token == "" && !isVoid)
            {
                if (Get(tran, "SecureDevice") == "") return Reply("Error", "SecureDevice required", "004003", null);
                account = PinPad.ReadCard(type + " " + baseCode + (amt != "" ? " " + amt : ""));
                if (account == null) return Reply("Error", "Transaction cancelled", "009999", null);
                entry = emv ? "CHIP" : "Swiped";
            }
            var r = CardProcessor.Host.Run(Get(tran, "MerchantID"), hostType, account, Math.Abs(amount), Get(tran, "InvoiceNo"), refNo, token, auth);
            var tr = new XElement("TranResponse",
                new XElement("MerchantID", Get(tran, "MerchantID")),
                new XElement("AcctNo", CardProcessor.Host.Mask(r.Account)),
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

    // The card reader / PIN pad: a window where the card is swiped (keyboard wedge) or its number typed; Cancel gives null.
    public static class PinPad
    {
        public static string ReadCard(string prompt)
        {
            using (var f = new Form { Name = "DatacapPinPad", Text = "Card reader", Width = 340, Height = 150, StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog })
            {
                var label = new Label { Text = "Insert, swipe or key the card: " + prompt, Left = 10, Top = 10, Width = 310 };
                var box = new TextBox { Name = "Account", Left = 10, Top = 35, Width = 300 };
                var ok = new Button { Name = "OK", Text = "OK", Left = 150, Top = 70, DialogResult = DialogResult.OK };
                var cancel = new Button { Name = "Cancel", Text = "Cancel", Left = 235, Top = 70, DialogResult = DialogResult.Cancel };
                f.Controls.AddRange(new Control[] { label, box, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                if (f.ShowDialog() != DialogResult.OK) return null;
                string s = box.Text.Trim();
                int t2 = s.IndexOf(';');
                if (t2 >= 0) return new string(s.Substring(t2 + 1).TakeWhile(char.IsDigit).ToArray());
                if (s.StartsWith("%B")) return new string(s.Substring(2).TakeWhile(char.IsDigit).ToArray());
                return new string(s.Where(char.IsDigit).ToArray());
            }
        }
    }
}
