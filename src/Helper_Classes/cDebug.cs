/*
 * Writes log and journal lines for the rest of the program. The area methods (log_General and
 * others) pass through Debug, which checks the area's switch via On before writing to Debuglog_1.
 * The journal methods and exception loggers pass through Journal, which always writes to Debuglog.
 * Both end in Write, which builds a logEntry with a running id, time, calling method and user,
 * serializes it to one XML element, then rolls over and appends the file under a lock. Dump and
 * DumpAll turn entity rows or simple objects into text for the journal.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using FrontEndV1_4.Technician;
using IdeaBlade.Persistence;
using System.Linq;
using FrontEndV1_4.Settings;
using FrontEndV1_4.EpsClasses;

namespace FrontEndV1_4.Helper_Classes
{
    // The program's debug log and journal: XML <entry> lines (see Technician.logEntry) appended to
    // Debuglog.xml (journal, exceptions; kept long) and Debuglog_1.xml (area debug lines, switched on
    // per area in DebugSettings; kept short) under <data folder>\Logs\FrontEndV2. A file past
    // MaxFileBytes is renamed to Debuglog.bak<time>.xml / Debuglog_1.bak<time>.xml, which the start-up prunes.
    public static class cDebug
    {
        /// <summary>
        /// Written as the first line of every new log file so a browser showing it applies
        /// DebugLog.xsl; entries follow with no enclosing root element.
        /// </summary>
        private const string StyleSheet = "<?xml:stylesheet href=\"DebugLog.xsl\" type=\"text/xsl\"?>";
        /// <summary>
        /// 4 * 1024 * 1024 = 4,194,304 bytes. The size is checked before appending, so a file can
        /// pass the limit by one entry before it is rolled over.
        /// </summary>
        private const long MaxFileBytes = 4 * 1024 * 1024;
        /// <summary>
        /// Serializes rollover, creation and appends among threads of this process.
        /// </summary>
        private static readonly object fileLock = new object();
        /// <summary>
        /// One counter for both files, so ids show the order of entries across them within one run.
        /// </summary>
        private static int lineCount;
        /// <summary>
        /// Built once and reused, since creating an XmlSerializer is costly.
        /// </summary>
        private static readonly XmlSerializer entrySerializer = new XmlSerializer(typeof(logEntry));

        /// <summary>
        /// Computed on each call from cFolder.DataFolder.
        /// </summary>
        public static string LogFolder { get { return Path.Combine(Path.Combine(cFolder.DataFolder, "Logs"), "FrontEndV2"); } }

        // An area's switch: the debug check boxes of terminal set-up (DebugSettings).
        static void ReadSwitch(string area, ref bool on)
        {
            // An area name not listed leaves on as the caller set it, which On sets to false.
            DebugSettings s = DebugSettings.Default;
            switch (area)
            {
                case "General": on = s.General; break;
                case "Connection": on = s.Connection; break;
                case "AsyncQueries": on = s.AsyncQueries; break;
                case "SavingDebug": on = s.SavingDebug; break;
                case "SOCreateForm": on = s.SOCreateForm; break;
                case "SalesScreenSave": on = s.SalesScreenSave; break;
                case "SalesDoc": on = s.SalesDoc; break;
                case "Zout": on = s.Zout; break;
                case "Reports": on = s.Reports; break;
                case "Customers": on = s.Customers; break;
                case "EPS": on = s.EPS; break;
            }
        }

        // Entries carry the signed-in employee's username (as Technician.cDebugLog.BuildLine).
        static void ReadUsername(ref string user)
        {
            // With no employee signed in, user stays as passed in, which Write sets to "".
            if (cEmployee.EmployeeId.HasValue) user = cEmployee.Username;
        }

        private static bool On(string area)
        {
            bool on = false;
            // A failure reading the settings counts as switched off.
            try { ReadSwitch(area, ref on); } catch (Exception) { on = false; }
            return on;
        }

        #region writing
        private static void Write(string fileName, object value)
        {
            try
            {
                logEntry entry = new logEntry();
                // Increment returns the new count, so the first entry of a run gets id 0.
                entry.id = System.Threading.Interlocked.Increment(ref lineCount) - 1;
                entry.timestamp = DateTime.Now;
                entry.source = CallingMethod();
                string user = "";
                try { ReadUsername(ref user); } catch (Exception) { user = ""; }
                entry.username = user ?? "";
                // A null value is logged as empty text; characters XML cannot hold are removed
                // first.
                entry.Value = Clean(value == null ? "" : value.ToString());

                StringBuilder sb = new StringBuilder();
                // No declaration is written, so each entry is a bare element that can be appended
                // after earlier ones.
                XmlWriterSettings xs = new XmlWriterSettings { OmitXmlDeclaration = true, Indent = false };
                using (XmlWriter xw = XmlWriter.Create(sb, xs))
                {
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    // The empty namespace mapping stops the serializer adding xmlns:xsi and
                    // xmlns:xsd to every entry.
                    ns.Add("", "");
                    entrySerializer.Serialize(xw, entry, ns);
                }
                // Serialization is done before taking the lock, so only the file work is
                // serialized.
                lock (fileLock)
                {
                    Directory.CreateDirectory(LogFolder);
                    string path = Path.Combine(LogFolder, fileName + ".xml");
                    FileInfo fi = new FileInfo(path);
                    if (fi.Exists && fi.Length > MaxFileBytes)
                        File.Move(path, Path.Combine(LogFolder, fileName + ".bak" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".xml"));
                    // A fresh file, new or just rolled over, starts with the stylesheet line.
                    if (!File.Exists(path)) File.WriteAllText(path, StyleSheet + Environment.NewLine);
                    File.AppendAllText(path, sb.ToString() + Environment.NewLine);
                }
            }
            catch (Exception) { }   // logging never stops the program
        }

        // Characters XML 1.0 cannot hold are dropped.
        private static string Clean(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            // XmlConvert.IsXmlChar is false for each half of a surrogate pair, so the surrogate
            // test keeps characters such as emoji; control characters like U+0001 are dropped
            // while tab and newline stay.
            foreach (char ch in s) if (XmlConvert.IsXmlChar(ch) || char.IsSurrogate(ch)) sb.Append(ch);
            return sb.ToString();
        }

        // The first method on the stack outside the cDebug classes.
        private static string CallingMethod()
        {
            try
            {
                // Frame 0 is this method. The test is a substring match on "Type:Method", so any
                // type or method whose full name contains "cDebug", such as Technician.cDebugLog,
                // is skipped too. The result looks like "Namespace.Type:Method".
                StackTrace trace = new StackTrace();
                for (int i = 0; i < trace.FrameCount; i++)
                {
                    MethodBase m = trace.GetFrame(i).GetMethod();
                    if (m == null || m.ReflectedType == null) continue;
                    string s = m.ReflectedType.FullName + ":" + m.Name;
                    if (!s.Contains("cDebug")) return s;
                }
            }
            catch (Exception) { }
            return "";
        }

        /// <summary>
        /// Journal writes unconditionally; Debug writes only when the area's switch in
        /// DebugSettings is on.
        /// </summary>
        private static void Journal(object value) { Write("Debuglog", value); }
        private static void Debug(string area, object value) { if (On(area)) Write("Debuglog_1", value); }

        private static string Elapsed(object since)
        {
            // A DateTime is taken as the start time. A TimeSpan or a Stopwatch's elapsed time is
            // subtracted from now to get that start, so every form is shown the same way through
            // cConvert.ToTimeDuration. Any other value is shown with Convert.ToString.
            if (since is DateTime) return cConvert.ToTimeDuration((DateTime)since);
            if (since is TimeSpan) return cConvert.ToTimeDuration(DateTime.Now - (TimeSpan)since, DateTime.Now);
            if (since is Stopwatch) return cConvert.ToTimeDuration(DateTime.Now - ((Stopwatch)since).Elapsed, DateTime.Now);
            return Convert.ToString(since);
        }
        /// <summary>
        /// Example: "Saved" with a start time gives "Saved Time: " followed by the duration text.
        /// </summary>
        private static string Timed(string msg, object since) { return msg + " Time: " + Elapsed(since); }
        #endregion

        #region object dumps
        // "Type: Column=value; ..." for an entity row, public properties for other objects.
        private static string Dump(object o)
        {
            if (o == null) return "(null)";
            StringBuilder sb = new StringBuilder(o.GetType().Name + ":");
            DataRow row = o as DataRow;
            if (row != null && row.Table != null)
            {
                // A deleted row only has its Original version, so reading the default version
                // would throw.
                DataRowVersion v = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                foreach (DataColumn c in row.Table.Columns)
                {
                    // A detached row without that version shows an empty value, and DBNull also
                    // shows as empty.
                    object val = row.RowState == DataRowState.Detached && !row.HasVersion(v) ? null : row[c, v];
                    sb.Append(" ").Append(c.ColumnName).Append("=").Append(val is DBNull ? "" : Convert.ToString(val)).Append(";");
                }
                return sb.ToString();
            }
            // Other objects list public, readable, non-indexed properties of simple types; a
            // getter that throws is skipped, and public fields of simple types follow.
            foreach (PropertyInfo p in o.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (p.GetIndexParameters().Length > 0 || !p.CanRead) continue;
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (!(t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid))) continue;
                object val;
                try { val = p.GetValue(o, null); } catch (Exception) { continue; }
                sb.Append(" ").Append(p.Name).Append("=").Append(Convert.ToString(val)).Append(";");
            }
            foreach (FieldInfo f in o.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                Type t = Nullable.GetUnderlyingType(f.FieldType) ?? f.FieldType;
                if (!(t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(Guid))) continue;
                sb.Append(" ").Append(f.Name).Append("=").Append(Convert.ToString(f.GetValue(o))).Append(";");
            }
            return sb.ToString();
        }
        private static string DumpAll(string title, object header, IEnumerable details)
        {
            // Title line, then the header, then one line per detail.
            StringBuilder sb = new StringBuilder(title + Environment.NewLine + Dump(header));
            if (details != null) foreach (object d in details) sb.Append(Environment.NewLine).Append(Dump(d));
            return sb.ToString();
        }
        #endregion

        #region general
        /// <summary>
        /// Writes to Debuglog_1 whenever the caller's condition is true, whatever the area switches
        /// say.
        /// </summary>
        public static void log(bool pCondition, object pValue) { if (pCondition) Write("Debuglog_1", pValue); }

        public static void log_Exception(Exception ex) { log_Exception(ex, null); }
        public static void log_Exception(Exception ex, string pNote)
        {
            // A null exception still journals the note.
            if (ex == null) { Journal("Exception: " + pNote); return; }
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrEmpty(pNote)) sb.Append(pNote).Append(Environment.NewLine);
            // Walks the InnerException chain, giving each exception's type, message and stack
            // trace, with inner ones prefixed "Inner: ".
            for (Exception e = ex; e != null; e = e.InnerException)
            {
                if (e != ex) sb.Append(Environment.NewLine).Append("Inner: ");
                sb.Append(e.GetType().FullName).Append(": ").Append(e.Message).Append(Environment.NewLine).Append(e.StackTrace);
            }
            Journal(sb.ToString());
        }
        public static void RecordInnerException(Exception ex, bool pCondition)
        {
            // Goes to Debuglog_1 only when pCondition is true, with type names and messages but no
            // stack traces.
            if (!pCondition || ex == null) return;
            StringBuilder sb = new StringBuilder("Inner exception chain:");
            for (Exception e = ex; e != null; e = e.InnerException)
                sb.Append(Environment.NewLine).Append(e.GetType().Name).Append(": ").Append(e.Message);
            Write("Debuglog_1", sb.ToString());
        }
        public static void journal_Exception(string pMessage, string pStackTrace)
        {
            Journal("Exception: " + pMessage + Environment.NewLine + pStackTrace);
        }
        public static void journal_ExceptionWithSeverity(string pArea, Exception ex, eLogSeverity pSeverity)
        {
            // Journals the exception with the severity and area as its note.
            log_Exception(ex, "Severity " + pSeverity + " in " + pArea);
        }
        #endregion

        #region areas
        /// <summary>
        /// Several methods share one switch: log_LocalDB uses Connection; the persistence, temp-id,
        /// cache-file and object-drop methods use SavingDebug; and transfer, web order, query
        /// timing and perform lines use General.
        /// </summary>
        public static void log_General(string msg) { Debug("General", msg); }
        public static void log_General(string msg, object since) { Debug("General", Timed(msg, since)); }
        public static void log_Connection(string msg) { Debug("Connection", msg); }
        public static void log_LocalDB(string msg) { Debug("Connection", msg); }
        public static void log_AsyncQueries(string msg) { Debug("AsyncQueries", msg); }
        public static void log_AsyncSave(string msg, object since) { Debug("AsyncQueries", Timed(msg, since)); }
        public static void log_SavingDebug(string msg) { Debug("SavingDebug", msg); }
        public static void log_PersistenceHelper(string msg) { Debug("SavingDebug", msg); }
        public static void log_FixTempIds(string msg) { Debug("SavingDebug", msg); }
        public static void log_CacheFile(string msg) { Debug("SavingDebug", msg); }
        public static void log_DebugObjectDrop(string msg) { Debug("SavingDebug", msg); }
        public static void log_SOCreateForm(string msg) { Debug("SOCreateForm", msg); }
        public static void log_SalesScreen(string msg) { Debug("SalesScreenSave", msg); }
        public static void log_SalesScreenSave(string msg) { Debug("SalesScreenSave", msg); }
        public static void log_SalesDoc(string msg) { Debug("SalesDoc", msg); }
        public static void log_SalesDoc(string msg, object since) { Debug("SalesDoc", Timed(msg, since)); }
        public static void log_SalesDoc_GenDocNum(string msg) { Debug("SalesDoc", msg); }
        public static void log_DocProcessing(string msg) { Debug("SalesDoc", msg); }
        public static void log_Zout(string msg) { Debug("Zout", msg); }
        public static void log_Zout(string msg, object since) { Debug("Zout", Timed(msg, since)); }
        public static void log_Report(string msg) { Debug("Reports", msg); }
        /// <summary>
        /// Returns now, so a caller can pass the result as the next start and time successive
        /// steps.
        /// </summary>
        public static DateTime log_Report(string msg, DateTime since) { Debug("Reports", Timed(msg, since)); return DateTime.Now; }
        public static void log_Printing(string msg) { Debug("Reports", msg); }
        public static void log_Customers(string msg) { Debug("Customers", msg); }
        public static void log_Eps(string msg) { Debug("EPS", msg); }
        public static void log_Transfer(string msg) { Debug("General", msg); }
        public static void log_Transfer(string msg, object since) { Debug("General", Timed(msg, since)); }
        public static void log_WebOrder(string msg) { Debug("General", msg); }
        public static void log_QueryTiming(string msg, object since) { Debug("General", Timed(msg, since)); }
        public static void log_DebugPerform(string msg) { Debug("General", msg); }
        #endregion

        #region journal
        /// <summary>
        /// Journal entries are written whatever the debug switches say.
        /// </summary>
        public static void journal_EpsStart() { Journal("---- Card transaction start ----"); }
        public static void journal_Eps(string msg) { Journal("EPS: " + msg); }
        public static void journal_Eps(object pResponse, string pNote) { Journal("EPS: " + pNote + Environment.NewLine + Dump(pResponse)); }
        public static void ReceiptToJournal(object pReceiptHeader) { Journal(DumpAll("Receipt", pReceiptHeader, null)); }
        public static void WriteReceivingToJournal(object pReceivingHeader) { Journal(DumpAll("Receiving", pReceivingHeader, null)); }
        public static void WriteZoutToJournal(object pZout) { Journal(DumpAll("Zout", pZout, null)); }
        public static void journal_SalesOrder(object pHeader) { Journal(DumpAll("Sales order", pHeader, null)); }
        /// <summary>
        /// Each detail is dumped on its own line after the header.
        /// </summary>
        public static void journal_SalesOrder(object pPersMgr, object pHeader, IEnumerable pDetails) { Journal(DumpAll("Sales order", pHeader, pDetails)); }
        public static void journal_ServiceOrder(object pHeader) { Journal(DumpAll("Service order", pHeader, null)); }
        public static void journal_Transfer(object pHeader) { Journal(DumpAll("Transfer", pHeader, null)); }
        public static void journal_QtyAudit(object pPersMgr, object pAudit) { Journal(DumpAll("Quantity audit", pAudit, null)); }
        public static void journal_SOPayment(object pPersMgr, object pPayment) { Journal(DumpAll("Sales order payment", pPayment, null)); }

        // The save order of entity types a manager uses, and how many changed entities of each type it holds.
        public static void LogPersistenceOrder(PersistenceManager pPersMgr)
        {
            // A null manager writes nothing.
            if (pPersMgr == null) return;
            StringBuilder sb = new StringBuilder("Persistence order:");
            // Without save options or a persistence order, only the "Changed:" part carries data.
            IEnumerable order = pPersMgr.DefaultSaveOptions == null ? null : pPersMgr.DefaultSaveOptions.PersistenceOrder;
            if (order != null) foreach (Type t in order) sb.Append(" ").Append(t.Name);
            sb.Append(Environment.NewLine).Append("Changed:");
            // Counts added, modified and deleted entities by type name, e.g. "Changed: Customer=1
            // SalesOrderDetail=3".
            foreach (var g in pPersMgr.GetEntities(DataRowState.Added | DataRowState.Modified | DataRowState.Deleted).GroupBy(e => e.GetType().Name))
                sb.Append(" ").Append(g.Key).Append("=").Append(g.Count());
            Journal(sb.ToString());
        }

        // Type and primary key of an entity that failed to save.
        public static void LogEntityTypeAndPrimaryKey(object pEntity)
        {
            DataRow row = pEntity as DataRow;
            if (row == null || row.Table == null) { Journal("Entity: " + (pEntity == null ? "(null)" : pEntity.GetType().FullName)); return; }
            // A table without a declared primary key uses its first column as the key.
            DataColumn[] keys = row.Table.PrimaryKey.Length > 0 ? row.Table.PrimaryKey : new[] { row.Table.Columns[0] };
            StringBuilder sb = new StringBuilder("Entity " + pEntity.GetType().FullName + " (" + row.RowState + ") key");
            // Deleted rows read their original version, the only one they keep.
            DataRowVersion v = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
            foreach (DataColumn c in keys) sb.Append(" ").Append(c.ColumnName).Append("=").Append(row.HasVersion(v) ? Convert.ToString(row[c, v]) : "");
            Journal(sb.ToString());
        }
        #endregion

        // Writes the card-processing settings as an EPS_Settings XML .txt file (the form EPS set-up's
        // Import reads) into the log folder, and returns its path.
        public static string ExportEpsSettings()
        {
            // Every value is copied as a string; SettlementCutOff and TimeStamp use the round-trip
            // "o" format.
            EPS_Settings x = new EPS_Settings();
            EpsSettings eps = EpsSettings.Default;
            DataCapSettings dc = DataCapSettings.Default;
            x.Credit_UseOnline = eps.useOnline.ToString();
            x.Credit_AuthNet_x_login = eps.x_login;
            x.Credit_AuthNet_x_tran_key = eps.x_tran_key;
            x.Credit_AuthNet_AdditionalField = eps.AuthNet_AdditionalField;
            x.Credit_AuthNet_x_test_request = eps.x_test_request;
            x.Credit_SettlementCutOff = eps.SettlementCutOff.ToString("o");
            x.Credit_processor = eps.processor;
            x.GiftCard_Processor = eps.GiftCard_Processor;
            x.GiftCard_Online = eps.GiftCard_Online.ToString();
            x.GiftCard_Valutec_TerminalId = ValutecSettings.Default.TerminalId;
            x.LoyaltyCard_Processor = eps.LoyaltyCard_Processor;
            x.LoyaltyCard_Online = eps.LoyaltyCard_Online.ToString();
            x.Loyalty_Valutec_TerminalId = ValutecSettings.Default.TerminalId_Loyalty;
            x.Credit_HPS_LicenseId = eps.HPS_LicenseId.ToString();
            x.Credit_HPS_SiteId = eps.HPS_SiteId.ToString();
            x.Credit_HPS_DeviceId = eps.HPS_DeviceId.ToString();
            x.Credit_HPS_Username = eps.HPS_Username;
            x.Credit_HPS_Password = eps.HPS_Password;
            x.Credit_HPS_URL = eps.HPS_URL;
            x.Credit_Mercury_MerchantId = cMercurySettings.MerchantId;
            x.Credit_Mercury_ServerPri = cMercurySettings.ServerPri;
            x.Credit_Mercury_ServerSec = cMercurySettings.ServerSec;
            x.Gift_Mercury_MerchantId = cMercurySettings.Gift_MerchantId;
            x.Gift_Mercury_ServerPri = cMercurySettings.Gift_ServerPri;
            x.Gift_Mercury_ServerSec = cMercurySettings.Gift_ServerSec;
            x.DataCap_MerchantId = dc.MerchantId;
            x.DataCap_Server1 = dc.Server1;
            x.DataCap_Server2 = dc.Server2;
            x.DataCap_Server3 = dc.Server3;
            x.DataCap_SecureDeviceId = dc.SecureDeviceId;
            x.DataCap_ComPort = dc.ComPort.ToString();
            x.DataCap_IpPort = dc.IpPort.ToString();
            x.DataCap_PrePaid_MerchantId = dc.PrePaid_MerchantId;
            x.DataCap_PrePaid_Server1 = dc.PrePaid_Server1;
            x.DataCap_PrePaid_Server2 = dc.PrePaid_Server2;
            x.DataCap_PrePaid_Server3 = dc.PrePaid_Server3;
            x.DataCap_PrePaid_SecureDeviceId = dc.PrePaid_SecureDeviceId;
            x.DataCap_PrePaid_ComPort = dc.PrePaid_ComPort.ToString();
            x.DataCap_PrePaid_IpPort = dc.PrePaid_IpPort.ToString();
            x.TimeStamp = DateTime.Now.ToString("o");

            Directory.CreateDirectory(LogFolder);
            // The name is stamped to the second, so a second export within the same second writes
            // to the same path.
            string path = Path.Combine(LogFolder, "EpsSettings_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".txt");
            using (StreamWriter w = new StreamWriter(path)) new XmlSerializer(typeof(EPS_Settings)).Serialize(w, x);
            Journal("EPS settings exported to " + path);
            return path;
        }
    }
}
