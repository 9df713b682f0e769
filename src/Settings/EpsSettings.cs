// The register's settings, saved per user by ApplicationSettingsBase (user.config); defaults fit a new register on this machine.
using System;
using System.Configuration;

namespace FrontEndV1_4.Settings
{
    public sealed partial class EpsSettings : SettingsFile
    {
        /// <summary>
        /// This part of EpsSettings names the base class and creates Default. The properties in
        /// EpsSettings.Eps.cs live on this same instance.
        /// </summary>
        public static EpsSettings Default { get; } = (EpsSettings)Synchronized(new EpsSettings());
        /// <summary>
        /// AuthNet_AdditionalField, GiftCard_Processor, LoyaltyCard_Processor and processor are
        /// text that starts as None. Being strings, they hold whatever text was saved, and nothing
        /// here checks it against a list of choices.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("None")] public string AuthNet_AdditionalField { get => (string)this["AuthNet_AdditionalField"]; set => this["AuthNet_AdditionalField"] = value; }
        /// <summary>
        /// The default points at a loopback HTTP address, so a new profile sends nothing off this
        /// machine until the value is changed.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:8091/authnet/transact.dll")] public string AuthNet_Url { get => (string)this["AuthNet_Url"]; set => this["AuthNet_Url"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Credit_OfflineRecordType { get => (bool)this["Credit_OfflineRecordType"]; set => this["Credit_OfflineRecordType"] = value; }
        /// <summary>
        /// GiftCard_Online and GiftCard_Processor are separate entries, so one can read true while
        /// the other still reads None. The same holds for LoyaltyCard_Online and
        /// LoyaltyCard_Processor.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool GiftCard_Online { get => (bool)this["GiftCard_Online"]; set => this["GiftCard_Online"] = value; }
        [UserScopedSetting, DefaultSettingValue("None")] public string GiftCard_Processor { get => (string)this["GiftCard_Processor"]; set => this["GiftCard_Processor"] = value; }
        /// <summary>
        /// The HPS ids are longs starting at 0, and the HPS user name, password and URL start
        /// empty. The cast in each getter requires the stored value to keep its exact type.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long HPS_DeviceId { get => (long)this["HPS_DeviceId"]; set => this["HPS_DeviceId"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public long HPS_LicenseId { get => (long)this["HPS_LicenseId"]; set => this["HPS_LicenseId"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string HPS_Password { get => (string)this["HPS_Password"]; set => this["HPS_Password"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public long HPS_SiteId { get => (long)this["HPS_SiteId"]; set => this["HPS_SiteId"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string HPS_URL { get => (string)this["HPS_URL"]; set => this["HPS_URL"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string HPS_Username { get => (string)this["HPS_Username"]; set => this["HPS_Username"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool LoyaltyCard_Online { get => (bool)this["LoyaltyCard_Online"]; set => this["LoyaltyCard_Online"] = value; }
        [UserScopedSetting, DefaultSettingValue("None")] public string LoyaltyCard_Processor { get => (string)this["LoyaltyCard_Processor"]; set => this["LoyaltyCard_Processor"] = value; }
        [UserScopedSetting, DefaultSettingValue("None")] public string processor { get => (string)this["processor"]; set => this["processor"] = value; }
        /// <summary>
        /// The default text parses to 23:00 on 2000-01-01. With no offset in the text, the Kind is
        /// neither local nor UTC.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2000-01-01T23:00:00")] public DateTime SettlementCutOff { get => (DateTime)this["SettlementCutOff"]; set => this["SettlementCutOff"] = value; }
        /// <summary>
        /// Starts false. It is an entry of its own, separate from GiftCard_Online and
        /// LoyaltyCard_Online.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool useOnline { get => (bool)this["useOnline"]; set => this["useOnline"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string x_login { get => (string)this["x_login"]; set => this["x_login"] = value; }
        /// <summary>
        /// A string, not a bool: the default is the five letters False, and the setter accepts any
        /// text.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public string x_test_request { get => (string)this["x_test_request"]; set => this["x_test_request"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string x_tran_key { get => (string)this["x_tran_key"]; set => this["x_tran_key"] = value; }
    }

    public sealed partial class DataCapSettings : SettingsFile
    {
        /// <summary>
        /// The connection settings come in three families: card (no prefix), Loyalty_ and PrePaid_.
        /// Each family has its own ports, merchant id, secure device id and servers, so changing
        /// one leaves the others unchanged. Card and PrePaid each have three server slots, while
        /// Loyalty has one server plus its own terminal id and a flag.
        /// </summary>
        public static DataCapSettings Default { get; } = (DataCapSettings)Synchronized(new DataCapSettings());
        /// <summary>
        /// ComPort and IpPort are ints that both start at 0 on a new profile. They exist side by
        /// side, so saving one does not clear the other.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public int ComPort { get => (int)this["ComPort"]; set => this["ComPort"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool GetSignature { get => (bool)this["GetSignature"]; set => this["GetSignature"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int IpPort { get => (int)this["IpPort"]; set => this["IpPort"] = value; }
        /// <summary>
        /// Text that starts empty. The separate bool useLaneId, declared below, starts false.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string LaneId { get => (string)this["LaneId"]; set => this["LaneId"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int Loyalty_ComPort { get => (int)this["Loyalty_ComPort"]; set => this["Loyalty_ComPort"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int Loyalty_IpPort { get => (int)this["Loyalty_IpPort"]; set => this["Loyalty_IpPort"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool Loyalty_isFactor4 { get => (bool)this["Loyalty_isFactor4"]; set => this["Loyalty_isFactor4"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string Loyalty_MerchantId { get => (string)this["Loyalty_MerchantId"]; set => this["Loyalty_MerchantId"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string Loyalty_SecureDeviceId { get => (string)this["Loyalty_SecureDeviceId"]; set => this["Loyalty_SecureDeviceId"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string Loyalty_Server1 { get => (string)this["Loyalty_Server1"]; set => this["Loyalty_Server1"] = value; }
        /// <summary>
        /// The only terminal id declared in this part. The card TerminalID is declared in
        /// EpsSettings.Eps.cs.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string Loyalty_TermId { get => (string)this["Loyalty_TermId"]; set => this["Loyalty_TermId"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string MerchantId { get => (string)this["MerchantId"]; set => this["MerchantId"] = value; }
        /// <summary>
        /// Starts false on a new profile.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool PartialAuthAllow { get => (bool)this["PartialAuthAllow"]; set => this["PartialAuthAllow"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int PrePaid_ComPort { get => (int)this["PrePaid_ComPort"]; set => this["PrePaid_ComPort"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public int PrePaid_IpPort { get => (int)this["PrePaid_IpPort"]; set => this["PrePaid_IpPort"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string PrePaid_MerchantId { get => (string)this["PrePaid_MerchantId"]; set => this["PrePaid_MerchantId"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string PrePaid_SecureDeviceId { get => (string)this["PrePaid_SecureDeviceId"]; set => this["PrePaid_SecureDeviceId"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string PrePaid_Server1 { get => (string)this["PrePaid_Server1"]; set => this["PrePaid_Server1"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string PrePaid_Server2 { get => (string)this["PrePaid_Server2"]; set => this["PrePaid_Server2"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string PrePaid_Server3 { get => (string)this["PrePaid_Server3"]; set => this["PrePaid_Server3"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string SecureDeviceId { get => (string)this["SecureDeviceId"]; set => this["SecureDeviceId"] = value; }
        /// <summary>
        /// Server1 to Server3 are three separate text slots, each empty until saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string Server1 { get => (string)this["Server1"]; set => this["Server1"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string Server2 { get => (string)this["Server2"]; set => this["Server2"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string Server3 { get => (string)this["Server3"]; set => this["Server3"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool useLaneId { get => (bool)this["useLaneId"]; set => this["useLaneId"] = value; }
    }

    public sealed partial class ValutecSettings : SettingsFile
    {
        /// <summary>
        /// TerminalId and TerminalId_Loyalty are separate keys that both start empty. ServiceUrl is
        /// declared in the other part of this class.
        /// </summary>
        public static ValutecSettings Default { get; } = (ValutecSettings)Synchronized(new ValutecSettings());
        [UserScopedSetting, DefaultSettingValue("")] public string TerminalId { get => (string)this["TerminalId"]; set => this["TerminalId"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string TerminalId_Loyalty { get => (string)this["TerminalId_Loyalty"]; set => this["TerminalId_Loyalty"] = value; }
    }
}
