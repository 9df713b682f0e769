using System.Configuration;

namespace FrontEndV1_4.Settings
{
    // Every setting is given its value again before a save, so that one never read is written with
    // its default value (Mono's file provider writes an unread setting as an empty string).
    public abstract class SettingsFile : ApplicationSettingsBase
    {
        protected SettingsFile()
        {
            SettingsSaving += (s, e) => { foreach (SettingsProperty p in Properties) this[p.Name] = this[p.Name]; };
        }
    }
}
