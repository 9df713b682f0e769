/*
 * Wraps MercurySettings.Default for the credit and gift merchant ids, primary and secondary
 * servers, web password and invoice counters; every setter changes memory only until Save is
 * called. Derived properties build server lists and web-service addresses from the raw host
 * values, and the CheckDataCap pair allows sending only when a merchant id and a primary server
 * are set.
 */
using DevExpress.XtraEditors;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.EpsClasses
{
    // Mercury merchant, servers and invoice counters, over MercurySettings.
    public static class cMercurySettings
    {
        public const string VoiceAuthCancelString = "*CANCEL*";
        /// <summary>
        /// The memo text follows the running assembly's version number.
        /// </summary>
        public static string Memo { get { return "RealTimePOS " + typeof(cMercurySettings).Assembly.GetName().Version; } }
        public static string MerchantId { get { return MercurySettings.Default.MerchantId; } set { MercurySettings.Default.MerchantId = value; } }
        public static string ServerPri { get { return MercurySettings.Default.ServerPri; } set { MercurySettings.Default.ServerPri = value; } }
        public static string ServerSec { get { return MercurySettings.Default.ServerSec; } set { MercurySettings.Default.ServerSec = value; } }
        public static string Gift_MerchantId { get { return MercurySettings.Default.Gift_MerchantId; } set { MercurySettings.Default.Gift_MerchantId = value; } }
        public static string Gift_ServerPri { get { return MercurySettings.Default.Gift_ServerPri; } set { MercurySettings.Default.Gift_ServerPri = value; } }
        public static string Gift_ServerSec { get { return MercurySettings.Default.Gift_ServerSec; } set { MercurySettings.Default.Gift_ServerSec = value; } }
        public static string WebPassword { get { return MercurySettings.Default.WebPassword; } set { MercurySettings.Default.WebPassword = value; } }
        public static long InvoiceNumber { get { return MercurySettings.Default.InvoiceNumber; } set { MercurySettings.Default.InvoiceNumber = value; } }
        public static long Gift_InvoiceNumber { get { return MercurySettings.Default.Gift_InvoiceNumber; } set { MercurySettings.Default.Gift_InvoiceNumber = value; } }

        // Server lists as the TranSentry client takes them: primary first, then the backup.
        public static string CreditServer { get { return JoinServers(ServerPri, ServerSec); } }
        public static string GiftServer { get { return JoinServers(Gift_ServerPri, Gift_ServerSec); } }
        // Web-service addresses of the MercuryPay servers.
        public static string ServerPriFormated { get { return FormatUrl(ServerPri); } }
        public static string ServerSecFormated { get { return FormatUrl(ServerSec); } }
        public static string Gift_ServerPriFormated { get { return FormatUrl(Gift_ServerPri); } }
        public static string Gift_ServerSecFormated { get { return FormatUrl(Gift_ServerSec); } }

        // True when a merchant and a server are set up; otherwise nothing may be sent.
        public static bool CheckDataCapSilent { get { return !string.IsNullOrWhiteSpace(MerchantId) && !string.IsNullOrWhiteSpace(ServerPri); } }
        /// <summary>
        /// Same test as CheckDataCapSilent, but a failure also shows a modal message box, so it
        /// belongs on paths where a prompt to the cashier is acceptable.
        /// </summary>
        public static bool CheckDataCap
        {
            get
            {
                if (CheckDataCapSilent) return true;
                XtraMessageBox.Show("Mercury is not set up on this register (merchant id and server). Open EPS Setup.");
                return false;
            }
        }

        public static void Save() { MercurySettings.Default.Save(); }

        /// <summary>
        /// The backup is appended after ";" only when it is set: "a" and "b" give "a;b", "a" and a
        /// blank give "a", and null with a blank gives "".
        /// </summary>
        static string JoinServers(string pri, string sec) { return string.IsNullOrWhiteSpace(sec) ? (pri ?? "") : pri + ";" + sec; }
        static string FormatUrl(string server)
        {
            if (string.IsNullOrWhiteSpace(server)) return "";
            server = server.Trim();
            if (server.StartsWith("http://") || server.StartsWith("https://")) return server;
            return "https://" + server + "/ws/ws.asmx";
        }
    }
}
