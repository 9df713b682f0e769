// The register's settings, saved per user by ApplicationSettingsBase (user.config); defaults fit a new register on this machine.
using System;
using System.Configuration;

namespace FrontEndV1_4.Settings
{
    // The Places text search that fills address entry: {0} the search text, {1} the key.
    public sealed partial class GoogleApi : SettingsFile
    {
        public static GoogleApi Default { get; } = (GoogleApi)Synchronized(new GoogleApi());
        [UserScopedSetting, DefaultSettingValue("")] public string ApiKey { get => (string)this["ApiKey"]; set => this["ApiKey"] = value; }
        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:8093/")] public string BaseUrl { get => (string)this["BaseUrl"]; set => this["BaseUrl"] = value; }
        [UserScopedSetting, DefaultSettingValue("maps/api/place/textsearch/json?query={0}&key={1}")] public string TextSearchApi { get => (string)this["TextSearchApi"]; set => this["TextSearchApi"] = value; }
        [UserScopedSetting, DefaultSettingValue("+")] public string TextSearchSpaceReplaceChar { get => (string)this["TextSearchSpaceReplaceChar"]; set => this["TextSearchSpaceReplaceChar"] = value; }
    }

    // The ShipStation order API that sales orders are sent to (stubs/ShipStation on this machine).
    public sealed partial class ShipStationSettings : SettingsFile
    {
        public static ShipStationSettings Default { get; } = (ShipStationSettings)Synchronized(new ShipStationSettings());
        [UserScopedSetting, DefaultSettingValue("http://127.0.0.1:8094/")] public string BaseUrl { get => (string)this["BaseUrl"]; set => this["BaseUrl"] = value; }
    }
}
