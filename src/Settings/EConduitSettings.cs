// The register's settings, saved per user by ApplicationSettingsBase (user.config); defaults fit a new register on this machine.
using System;
using System.Configuration;

namespace FrontEndV1_4.EpsClasses.EConduit
{
    public sealed partial class EConduitSettings : ApplicationSettingsBase
    {
        public static EConduitSettings Default { get; } = (EConduitSettings)Synchronized(new EConduitSettings());
        [UserScopedSetting, DefaultSettingValue("")] public string ApiKey { get => (string)this["ApiKey"]; set => this["ApiKey"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string ApiPassword { get => (string)this["ApiPassword"]; set => this["ApiPassword"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string refId { get => (string)this["refId"]; set => this["refId"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public long refIdInt { get => (long)this["refIdInt"]; set => this["refIdInt"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string SerialNumber { get => (string)this["SerialNumber"]; set => this["SerialNumber"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string TerminalId { get => (string)this["TerminalId"]; set => this["TerminalId"] = value; }
    }
}
