// Stand-in for Datacap's client controls (DSIClientX, dsiEMVX) with the card reader / PIN pad; the host is the CardProcessor stand-in.
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace DSIClientXLib
{
    // The servers come with each request (its IpAddress list); ServerIPConfig only answers whether a list was given.
    public class DSIClientX
    {
        public string ServerIPConfig(string HostList, short ProcessControl)
        {
            return Datacap.Device.Reply("Success", (HostList ?? "").Trim() == "" ? "No host list" : "Success", "000000", null);
        }
        public string ProcessTransaction(string BSTRXML, short ProcessControl, string ClientServerPassword, string UserTraceData)
        {
            XElement request = null;
            try { request = XElement.Parse(BSTRXML); } catch { }
            if (request != null && CardProcessor.TStream.Get(request, "IpAddress").Split(';', ',').All(h => h.Trim() == ""))
                return Datacap.Device.Reply("Error", "No Live Servers Available", "004101", null);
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
    // The client controls' requests go to the host (CardProcessor.TStream); a request without a card has it read on the PIN pad.
    public static class Device
    {
        public static string Process(string xml, bool emv) { return CardProcessor.TStream.Process(xml, emv, PinPad.ReadCard); }
        public static string Reply(string status, string text, string dsix, XElement tranResponse) { return CardProcessor.TStream.Reply(status, text, dsix, tranResponse); }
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
