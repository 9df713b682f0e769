// The register's settings, saved per user by ApplicationSettingsBase (user.config); defaults fit a new register on this machine.
using System;
using System.Configuration;

namespace FrontEndV1_4.Settings
{
    public sealed partial class CompanySettings : SettingsFile
    {
        /// <summary>
        /// Default is the one shared instance of this class. The static initializer runs once, and
        /// Synchronized makes reading and writing its values thread safe, so every caller that goes
        /// through Default sees the same values in memory. Each property below reads and writes
        /// through the string indexer, and its key must match the property's own name: if they
        /// differ, the lookup fails at run time, not at compile time. A set changes the value in
        /// memory only; the value reaches user.config when Save is called.
        /// </summary>
        public static CompanySettings Default { get; } = (CompanySettings)Synchronized(new CompanySettings());
        /// <summary>
        /// The getter casts the stored object straight back to bool, so it must hold exactly a
        /// bool. When no user value is saved, the default text False is converted to false. The
        /// typed setter keeps every later value a bool.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool ArRequireSignature { get => (bool)this["ArRequireSignature"]; set => this["ArRequireSignature"] = value; }
        /// <summary>
        /// A string setting with an empty default, so a profile that never saved it reads empty
        /// text. CacheKey, EmblemFile, LogoFile, StoreName, StorePhone and ValidationKey work the
        /// same way.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string CacheKey { get => (string)this["CacheKey"]; set => this["CacheKey"] = value; }
        /// <summary>
        /// The cast in the getter unboxes, so the stored object has to be a boxed long; a boxed int
        /// put in through the indexer would throw InvalidCastException on read. The default text 0
        /// is converted by the property type, so a new profile reads 0L.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long CompanyCode { get => (long)this["CompanyCode"]; set => this["CompanyCode"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string CurrentStoreNum { get => (string)this["CurrentStoreNum"]; set => this["CurrentStoreNum"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string EmblemFile { get => (string)this["EmblemFile"]; set => this["EmblemFile"] = value; }
        /// <summary>
        /// Starts at 100. It is a separate entry from InvSettings.InvPageSize, which also defaults
        /// to 100, so changing one leaves the other unchanged.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("100")] public int InventoryPageSize { get => (int)this["InventoryPageSize"]; set => this["InventoryPageSize"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public long InvGroupId { get => (long)this["InvGroupId"]; set => this["InvGroupId"] = value; }
        /// <summary>
        /// Reads false on any profile with no saved value. It turns true only when a caller sets it
        /// and saves, and deleting user.config makes it read false again.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool isDoneWithLocalDBFill { get => (bool)this["isDoneWithLocalDBFill"]; set => this["isDoneWithLocalDBFill"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool isLAN { get => (bool)this["isLAN"]; set => this["isLAN"] = value; }
        /// <summary>
        /// The LastOnline_ pair starts at 0 and at empty text, so a stored 0 or empty id reads the
        /// same as one that was never written.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long LastOnline_InvGroupId { get => (long)this["LastOnline_InvGroupId"]; set => this["LastOnline_InvGroupId"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string LastOnline_LocationId { get => (string)this["LastOnline_LocationId"]; set => this["LastOnline_LocationId"] = value; }
        // the local database's file in the data folder of tools/mariadb.sh (DB_DIR); the register uses the local database when it is there
        [UserScopedSetting, DefaultSettingValue("/tmp/frontend-mariadb/data/storemasterpos_local/db.opt")] public string LocalDBPath { get => (string)this["LocalDBPath"]; set => this["LocalDBPath"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string LogoFile { get => (string)this["LogoFile"]; set => this["LogoFile"] = value; }
        [UserScopedSetting, DefaultSettingValue("False")] public bool LogoFile_Use { get => (bool)this["LogoFile_Use"]; set => this["LogoFile_Use"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public long mStartingTransferNum { get => (long)this["mStartingTransferNum"]; set => this["mStartingTransferNum"] = value; }
        /// <summary>
        /// A saved value in user.config takes precedence over this default text.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("RealTimePOS")] public string ProgramName { get => (string)this["ProgramName"]; set => this["ProgramName"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string StoreName { get => (string)this["StoreName"]; set => this["StoreName"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string StorePhone { get => (string)this["StorePhone"]; set => this["StorePhone"] = value; }
        [UserScopedSetting, DefaultSettingValue("")] public string ValidationKey { get => (string)this["ValidationKey"]; set => this["ValidationKey"] = value; }
    }

    public sealed partial class AppSettings : SettingsFile
    {
        public static AppSettings Default { get; } = (AppSettings)Synchronized(new AppSettings());
        [UserScopedSetting, DefaultSettingValue("")] public string AppSkin { get => (string)this["AppSkin"]; set => this["AppSkin"] = value; }
        /// <summary>
        /// The default text is ISO 8601 with no offset, so it becomes midnight on 2009-01-01 with a
        /// Kind of neither local nor UTC.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2009-01-01T00:00:00")] public DateTime currDBLastUpdate { get => (DateTime)this["currDBLastUpdate"]; set => this["currDBLastUpdate"] = value; }
        /// <summary>
        /// currDBVersion and reqDBVersion are separate longs that both start at 0, so on a fresh
        /// profile the two read equal.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")] public long currDBVersion { get => (long)this["currDBVersion"]; set => this["currDBVersion"] = value; }
        [UserScopedSetting, DefaultSettingValue("StoreMasterPOS_Local")] public string localDb { get => (string)this["localDb"]; set => this["localDb"] = value; }
        [UserScopedSetting, DefaultSettingValue("127.0.0.1")] public string RemoteServerIP { get => (string)this["RemoteServerIP"]; set => this["RemoteServerIP"] = value; }
        [UserScopedSetting, DefaultSettingValue("0")] public long reqDBVersion { get => (long)this["reqDBVersion"]; set => this["reqDBVersion"] = value; }
    }

    public sealed partial class AuthSettings : SettingsFile
    {
        public static AuthSettings Default { get; } = (AuthSettings)Synchronized(new AuthSettings());
        /// <summary>
        /// Uses the same default text and conversion as currDBLastUpdate.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2009-01-01T00:00:00")] public DateTime LastConnectionTime { get => (DateTime)this["LastConnectionTime"]; set => this["LastConnectionTime"] = value; }
        /// <summary>
        /// The only bool in this file whose default is True, so a new profile reads true here while
        /// every other flag reads false.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("True")] public bool OnlineStartup { get => (bool)this["OnlineStartup"]; set => this["OnlineStartup"] = value; }
    }

    public sealed partial class PersistenceSettings : SettingsFile
    {
        public static PersistenceSettings Default { get; } = (PersistenceSettings)Synchronized(new PersistenceSettings());
        [UserScopedSetting, DefaultSettingValue("")] public string RemoteBaseUrl { get => (string)this["RemoteBaseUrl"]; set => this["RemoteBaseUrl"] = value; }
        /// <summary>
        /// Starts false, next to a RemoteBaseUrl that starts empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")] public bool RemotePersistenceEnabled { get => (bool)this["RemotePersistenceEnabled"]; set => this["RemotePersistenceEnabled"] = value; }
    }

    public sealed partial class StoredProc : SettingsFile
    {
        public static StoredProc Default { get; } = (StoredProc)Synchronized(new StoredProc());
        /// <summary>
        /// A MariaDB compound statement stored as text. BEGIN NOT ATOMIC lets it run outside a
        /// stored routine. The FOR loop walks every referential constraint of the current schema,
        /// as returned by DATABASE(), and EXECUTE IMMEDIATE runs one ALTER TABLE ... DROP FOREIGN
        /// KEY built with CONCAT for each row. The backslashes are C# escapes, so the stored text
        /// holds plain double quotes around the table and constraint names. A saved user value
        /// replaces the whole statement.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("BEGIN NOT ATOMIC FOR r IN (SELECT TABLE_NAME AS t, CONSTRAINT_NAME AS c FROM information_schema.REFERENTIAL_CONSTRAINTS WHERE CONSTRAINT_SCHEMA = DATABASE()) DO EXECUTE IMMEDIATE CONCAT('ALTER TABLE \"', r.t, '\" DROP FOREIGN KEY \"', r.c, '\"'); END FOR; END")] public string procDropFKs { get => (string)this["procDropFKs"]; set => this["procDropFKs"] = value; }
    }

    public sealed partial class SettingsAWSS3 : SettingsFile
    {
        public static SettingsAWSS3 Default { get; } = (SettingsAWSS3)Synchronized(new SettingsAWSS3());
        /// <summary>
        /// Starts empty, so a new profile has no bucket name until one is saved.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")] public string S3BucketName { get => (string)this["S3BucketName"]; set => this["S3BucketName"] = value; }
        // the S3 endpoint the images go to: empty for Amazon's own, else an S3-compatible server (path-style addresses)
        [UserScopedSetting, DefaultSettingValue("")] public string S3ServiceUrl { get => (string)this["S3ServiceUrl"]; set => this["S3ServiceUrl"] = value; }
    }

    public sealed partial class EmailSettings : SettingsFile
    {
        public static EmailSettings Default { get; } = (EmailSettings)Synchronized(new EmailSettings());
        [UserScopedSetting, DefaultSettingValue("")] public string SmtpEmailAddress { get => (string)this["SmtpEmailAddress"]; set => this["SmtpEmailAddress"] = value; }
        // the mail server used when the configuration names none (stubs/Smtp on this machine)
        [UserScopedSetting, DefaultSettingValue("127.0.0.1")] public string SmtpHost { get => (string)this["SmtpHost"]; set => this["SmtpHost"] = value; }
        /// <summary>
        /// An int, so the default text must parse as a whole number. 2525 pairs with the loopback
        /// SmtpHost above.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("2525")] public int SmtpPort { get => (int)this["SmtpPort"]; set => this["SmtpPort"] = value; }
    }
}
