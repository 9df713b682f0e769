/*
 * Keeps one persisted true/false flag per script and target, keyed as kind + ":" + script text,
 * where kind is Remote, RemoteAlter, Local or LocalAlter. Each public get/set pair passes its
 * fixed kind to Get or Set. Both take the shared lock and call Load first, so the JSON file is
 * read at most once into the static dictionary; later calls use that cached copy. Set writes the
 * whole dictionary back after every change. A key that was never set reads as true, so a script
 * counts as still to run until a caller clears its flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace FrontEndV1_4.Helper_Classes
{
    // Start-up schema scripts (Form1.DataValidation) and, per view/procedure script, whether it still has to be
    // created or altered on the data server and on the local database. A flag starts out set and is
    // cleared once its script has run; the flags are kept in StoredProcFlags.json in the data folder.
    public static class cStoredProc
    {
        public const string indexReceiptDetail_KeyInvGroupId = "CREATE INDEX ReceiptDetail_KeyInvGroupId ON ReceiptDetail (InvGroupId)";
        public const string TaxGroupItems_IsPerItem = "ALTER TABLE TaxGroups ADD IsPerItem bit NOT NULL DEFAULT 0";

        /// <summary>
        /// Guards both the lazy load of flags and every read and write of it. Load does not lock on
        /// its own, so it must only be called with sync held.
        /// </summary>
        private static readonly object sync = new object();
        private static Dictionary<string, bool> flags;
        private static string FlagFile { get { return Path.Combine(cFolder.DataFolder, "StoredProcFlags.json"); } }

        private static bool Get(string pKind, string pScript)
        {
            lock (sync)
            {
                Load();
                bool run;
                // A missing key gives true, otherwise the stored value. For example, "Local:X"
                // absent gives true; after runLocal_set("X", false) it gives false.
                return !flags.TryGetValue(pKind + ":" + pScript, out run) || run;
            }
        }
        private static void Set(string pKind, string pScript, bool pRun)
        {
            lock (sync)
            {
                Load();
                flags[pKind + ":" + pScript] = pRun;
                // A failed write is only logged. The in-memory flag keeps the new value for the
                // rest of this run, while the file keeps the old one for the next start.
                try { File.WriteAllText(FlagFile, JsonConvert.SerializeObject(flags, Formatting.Indented)); }
                catch (Exception ex) { cDebug.log_Exception(ex); }
            }
        }
        private static void Load()
        {
            if (flags != null) return;
            // A missing file, unreadable JSON or a JSON null all leave flags null here. The next
            // line then makes it empty, so every flag reads true.
            try { flags = File.Exists(FlagFile) ? JsonConvert.DeserializeObject<Dictionary<string, bool>>(File.ReadAllText(FlagFile)) : null; }
            catch (Exception ex) { cDebug.log_Exception(ex); }
            if (flags == null) flags = new Dictionary<string, bool>();
        }

        public static bool runRemote_get(string pScript) { return Get("Remote", pScript); }
        public static void runRemote_set(string pScript, bool pRun) { Set("Remote", pScript, pRun); }
        public static bool runRemoteAlter_get(string pScript) { return Get("RemoteAlter", pScript); }
        public static void runRemoteAlter_set(string pScript, bool pRun) { Set("RemoteAlter", pScript, pRun); }
        public static bool runLocal_get(string pScript) { return Get("Local", pScript); }
        public static void runLocal_set(string pScript, bool pRun) { Set("Local", pScript, pRun); }
        public static bool runLocalAlter_get(string pScript) { return Get("LocalAlter", pScript); }
        public static void runLocalAlter_set(string pScript, bool pRun) { Set("LocalAlter", pScript, pRun); }
    }
}
