// Card-processing settings that the EPS classes read and xEPSSetup writes.
using System.Configuration;

namespace FrontEndV1_4.Settings
{
    public sealed partial class EpsSettings
    {
        /// <summary>
        /// These properties join the EpsSettings whose base class and Default are declared in the
        /// other part. EpsSettings.Default therefore reaches them on the same instance and section
        /// as the rest, and no name here may repeat one used there.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool GiftCard_UseOffline { get => (bool)this["GiftCard_UseOffline"]; set => this["GiftCard_UseOffline"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string SignatureType { get => (string)this["SignatureType"]; set => this["SignatureType"] = value; }
        /// <summary>
        /// A profile with no saved value reads this whole sentence, while sigPrompt_Terms2 beside
        /// it starts empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("I agree to pay the above total amount according to the card issuer agreement.")] public string sigPrompt_Terms { get => (string)this["sigPrompt_Terms"]; set => this["sigPrompt_Terms"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string sigPrompt_Terms2 { get => (string)this["sigPrompt_Terms2"]; set => this["sigPrompt_Terms2"] = value; }
    }

    // Mercury (TranSentry and the MercuryPay web service): merchant, servers and the invoice counters.
    public sealed partial class MercurySettings : SettingsFile
    {
        public static MercurySettings Default { get; } = (MercurySettings)Synchronized(new MercurySettings());
        [UserScopedSetting, DefaultSettingValue("")] public string MerchantId { get => (string)this["MerchantId"]; set => this["MerchantId"] = value; }
        [UserScopedSetting, DefaultSettingValue("127.0.0.1:8443")] public string ServerPri { get => (string)this["ServerPri"]; set => this["ServerPri"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string ServerSec { get => (string)this["ServerSec"]; set => this["ServerSec"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string Gift_MerchantId { get => (string)this["Gift_MerchantId"]; set => this["Gift_MerchantId"] = value; }
        [UserScopedSetting, DefaultSettingValue("127.0.0.1:8443")] public string Gift_ServerPri { get => (string)this["Gift_ServerPri"]; set => this["Gift_ServerPri"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string Gift_ServerSec { get => (string)this["Gift_ServerSec"]; set => this["Gift_ServerSec"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string WebPassword { get => (string)this["WebPassword"]; set => this["WebPassword"] = value; }
        /// <summary>
        /// Both invoice counters start at 1 on a new profile. A changed value stays in memory until
        /// Save writes user.config, so a counter that is advanced but not saved comes back at its
        /// last saved value on the next start.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1")] public long InvoiceNumber { get => (long)this["InvoiceNumber"]; set => this["InvoiceNumber"] = value; }
        [UserScopedSetting, DefaultSettingValue("1")] public long Gift_InvoiceNumber { get => (long)this["Gift_InvoiceNumber"]; set => this["Gift_InvoiceNumber"] = value; }
    }
}

namespace FrontEndV1_4.Settings
{
    public sealed partial class ValutecSettings
    {
        /// <summary>
        /// The default is a local HTTP address. ValutecSettings gets its base class, Default and
        /// terminal ids from the other part, and only this property from here.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:8091/valutec/transactions.asmx")] public string ServiceUrl { get => (string)this["ServiceUrl"]; set => this["ServiceUrl"] = value; }
    }

    public sealed partial class DataCapSettings
    {
        /// <summary>
        /// TerminalID, spelled with capital ID, is a different key from the TerminalId settings of
        /// ValutecSettings and EConduitSettings, and each sits in its own class's section.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string TerminalID { get => (string)this["TerminalID"]; set => this["TerminalID"] = value; }
        /// <summary>
        /// A bare host with no port. The port settings (IpPort and the others, each defaulting to
        /// 0) are declared in the other part of this class.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("127.0.0.1")] public string HostOrIp { get => (string)this["HostOrIp"]; set => this["HostOrIp"] = value; }
    }
}

namespace FrontEndV1_4.EpsClasses.EConduit
{
    public sealed partial class EConduitSettings
    {
        /// <summary>
        /// The default ends with a slash, so any text placed directly after it starts a new path
        /// segment.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:8091/econduit/services/api.asmx/")] public string ApiUrlBase { get => (string)this["ApiUrlBase"]; set => this["ApiUrlBase"] = value; }
    }
}
