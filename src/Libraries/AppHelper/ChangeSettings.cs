// The maker's helper library: the central database's connection key and the signed-in employee's rights.
using System.Configuration;
using System.Data.Common;

namespace AppHelper
{
    // The connection key is the central database's connection string. It is built from the
    // connection string named "default" in the program's configuration and kept in user settings.
    public static class ChangeSettings
    {
        private sealed class KeySettings : ApplicationSettingsBase
        {
            public static readonly KeySettings Default = (KeySettings)Synchronized(new KeySettings());
            [UserScopedSetting, DefaultSettingValue("")] public string Key { get => (string)this["Key"]; set => this["Key"] = value; }
        }

        public static void ClearSettings()
        {
            KeySettings.Default.Key = "";
            KeySettings.Default.Save();
        }

        public static void BuildKey()
        {
            KeySettings.Default.Key = ConfigurationManager.ConnectionStrings["default"]?.ConnectionString ?? "";
            KeySettings.Default.Save();
        }

        // The stored key, or the configured one while none is stored; "" when there is neither.
        public static string ViewKey()
        {
            string key = KeySettings.Default.Key;
            if (string.IsNullOrEmpty(key)) key = ConfigurationManager.ConnectionStrings["default"]?.ConnectionString ?? "";
            return key;
        }

        public static bool TestConnection()
        {
            string key = ViewKey();
            if (key == "") return false;
            try
            {
                using (DbConnection conn = new SqlServer.Client.SqlConnection(key))
                {
                    conn.Open();
                    return true;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }

    public static class cEmployee
    {
        // The rights of the employee signed in to the register.
        public static bool hasRight(string right) => FrontEndV1_4.cEmployee.hasRight(right);
    }
}
