/*
 * Read-through accessors over EpsSettings.Default; the setters change only the in-memory settings,
 * which are kept once EpsSettings.Default.Save is called, as the setup form's import does.
 */
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.EpsClasses
{
    // The card-processing choices as the tender code asks them.
    public static class cEpsSettings
    {
        /// <summary>
        /// Online credit needs the useOnline flag and a processor other than "-Disable" or "Offline
        /// Credit"; e.g. useOnline true with processor "Offline Credit" gives false.
        /// </summary>
        public static bool UseOnline() { return EpsSettings.Default.useOnline && EpsSettings.Default.processor != "-Disable" && EpsSettings.Default.processor != "Offline Credit"; }
        /// <summary>
        /// Unlike UseOnline this ignores useOnline and accepts "Offline Credit", so any processor
        /// except "-Disable" allows offline credit.
        /// </summary>
        public static bool UseOfflineCredit() { return EpsSettings.Default.processor != "-Disable"; }
        public static bool RecordOfflineCreditType() { return EpsSettings.Default.Credit_OfflineRecordType; }
        public static string GiftCard_Processor { get { return EpsSettings.Default.GiftCard_Processor; } }
        public static bool Gift_Online { get { return EpsSettings.Default.GiftCard_Online; } }
        public static bool Gift_UseOffline { get { return EpsSettings.Default.GiftCard_UseOffline; } set { EpsSettings.Default.GiftCard_UseOffline = value; } }
        public static bool Loyalty_Online { get { return EpsSettings.Default.LoyaltyCard_Online; } }
        public static string Loyalty_Processor { get { return EpsSettings.Default.LoyaltyCard_Processor; } }
        public static string SignatureType { get { return EpsSettings.Default.SignatureType; } set { EpsSettings.Default.SignatureType = value; } }
        public static string sigPrompt_Terms { get { return EpsSettings.Default.sigPrompt_Terms; } set { EpsSettings.Default.sigPrompt_Terms = value; } }
        public static string sigPrompt_Terms2 { get { return EpsSettings.Default.sigPrompt_Terms2; } set { EpsSettings.Default.sigPrompt_Terms2 = value; } }
    }
}
