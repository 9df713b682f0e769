/*
 * Loads a stored debug log file and shows its entries, and builds new log entries for writing.
 * ReadDebuglog reads the whole file as text, strips a stylesheet instruction and wraps root-less
 * entry fragments in a log element. LogObject then deserializes that text with XmlSerializer, and
 * a non-empty entry list goes to xDebugLogView. The helpers stamp each new entry with the static
 * lineCount, the first calling method outside the cDebug classes, the local time and the signed-in
 * employee's username.
 */
using DevExpress.XtraEditors;
using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace FrontEndV1_4.Technician
{
    class cDebugLog
    {
        #region Variables
        /// <summary>
        /// Entries copied from the deserialized log; a new list is built on every read.
        /// </summary>
        private List<logEntry> logEntries;
        /// <summary>
        /// Shared by every BuildLine call in the process, so entry ids run 0, 1, 2 in creation
        /// order and are never reset between logs.
        /// </summary>
        public static int lineCount = 0;
        #endregion Variables

        #region Static Methods
        /// <summary>
        /// Each call works on a fresh instance, so no entry list carries over from one view to the
        /// next.
        /// </summary>
        public static void ViewDebugLog(string fileName)
        {
            cDebugLog _load = new cDebugLog();
            _load.ReadDebuglog(fileName);
        }


        #endregion Static Methods

        #region Methods
        private void ReadDebuglog(string fileName)
        {
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.IO.StreamReader sr = new System.IO.StreamReader(fs);
                string _file = sr.ReadToEnd();
                sr.Close();

                // The stylesheet processing instruction is dropped, so only an optional
                // declaration and the entry elements remain to be parsed.
                if (_file.Contains("<?xml:stylesheet href=\"DebugLog.xsl\" type=\"text/xsl\"?>"))
                {
                    _file = _file.Replace("<?xml:stylesheet href=\"DebugLog.xsl\" type=\"text/xsl\"?>", @"");
                }

                // A file without the declaration is treated as bare entry elements with no root.
                // For example "<entry/><entry/>" becomes the declaration, "<log>", both entries
                // and "</log>", which gives XmlSerializer the single root element it needs.
                if (!_file.StartsWith("<?xml version=\"1.0\"?>"))
                {
                    string _path = "<?xml version=\"1.0\"?>" + Environment.NewLine;
                    _path += "<log>" + Environment.NewLine;
                    _path += _file;
                    _path += "</log>";
                    _file = _path;
                }

                // LogObject returns null when parsing fails; reading entry from that null then
                // throws into the catch below.
                log _list = LogObject(_file);
                logEntries = new List<logEntry>();
                foreach (logEntry entry in _list.entry)
                {
                    logEntries.Add(entry);
                }
                // An empty log opens no form.
                if (logEntries.Count > 0)
                {
                    xDebugLogView.ShowForm(logEntries);
                }

            }
            catch (Exception e)
            {
                // The sharing-violation message from opening a locked file is shown as a plain
                // notice; every other failure shows its own message.
                string _msg = "Debug log could not be read: " + e.Message;
                if (e.Message.StartsWith("The process cannot access the file"))
                    if (e.Message.Contains("because it is being used by another process."))
                    {
                        _msg = "File is currently in use and cannot be accessed.";
                    }
                XtraMessageBox.Show(_msg);
                return;
            }
        }
        private log LogObject(string xml)
        {
            StringReader stringReader = null;
            XmlTextReader xmlReader = null;

            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(log));
                stringReader = new StringReader(xml);
                xmlReader = new XmlTextReader(stringReader);

                // Deserialize expects a root element matching the log type, which the wrapping in
                // ReadDebuglog supplies.
                return (log)serializer.Deserialize(xmlReader);
            }
            catch (Exception e)
            {
                string _msg = e.Message;
                return null;
            }
            finally
            {
                if (stringReader != null) stringReader.Close();
                if (xmlReader != null) xmlReader.Close();
            }
        }

        #endregion Methods

        #region Helpers

        /// <summary>
        /// The calling method is found from the stack, so callers need not pass a source.
        /// </summary>
        public static logEntry BuildLine(bool pCondition, object pValue)
        {
            return BuildLine(pCondition, pValue, ProcessStackTrace());
        }
        public static logEntry BuildLine(bool pCondition, object pValue, string source)
        {
            logEntry _entry = new logEntry();
            // The id is taken from the shared counter before it is advanced, so the first entry
            // gets 0.
            _entry.id = lineCount;
            ++lineCount;
            _entry.source = source;
            _entry.timestamp = DateTime.Now;
            _entry.username = ProcessUsername();
            _entry.Value = pValue.ToString();

            return _entry;
        }
        /// <summary>
        /// Walks the stack from frame 0, which is this method itself. Every frame whose
        /// "Type:Method" text contains cDebug is skipped, and the first other frame is returned,
        /// such as the form method that called BuildLine. Any exception leaves the last text built,
        /// or an empty string.
        /// </summary>
        private static string ProcessStackTrace()
        {
            string _source = "";
            try
            {
                int i = 0;
                StackTrace _trace = new StackTrace();
                int _count = _trace.FrameCount;
                StackFrame frame = _trace.GetFrame(i);
                System.Reflection.MethodBase method = frame.GetMethod();
                _source = method.ReflectedType.FullName + ":" + method.Name;
                while (_source.Contains(@"cDebug"))
                {
                    i++;
                    if (i > _count)
                    {
                        break;
                    }
                    frame = _trace.GetFrame(i);
                    method = frame.GetMethod();
                    _source = method.ReflectedType.FullName + ":" + method.Name;
                }
            }
            catch
            {

            }

            return _source;
        }

        /// <summary>
        /// Returns an empty string when no employee is signed in (EmployeeId has no value) or when
        /// reading the username throws.
        /// </summary>
        private static string ProcessUsername()
        {
            string _user = "";
            try
            {
                if (!cEmployee.EmployeeId.HasValue) return "";
                _user = cEmployee.Username;
            }
            catch
            {

            }

            return _user;
        }

        #endregion Helpers

    }
}
