/*
 * Log lines go to Eps_yyyyMMdd.log in an EpsLogs folder under cFolder.DataFolder, one file per
 * calendar day, each line prefixed with a local timestamp; WriteCardSaleResult only adds a label
 * before calling WriteLogEntry.
 */
using System;
using System.IO;

namespace FrontEndV1_4.EpsClasses
{
    // Appends card-processing events to a daily log file in the data folder.
    public static class cEpsLogging
    {
        static readonly object sync = new object();

        public static void WriteLogEntry(string pEntry)
        {
            // Any failure, such as a locked file or an unreadable data folder, is swallowed, so
            // logging never throws into the caller.
            try
            {
                string folder = Path.Combine(cFolder.DataFolder, "EpsLogs");
                Directory.CreateDirectory(folder);
                lock (sync)
                    File.AppendAllText(Path.Combine(folder, "Eps_" + DateTime.Today.ToString("yyyyMMdd") + ".log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + pEntry + Environment.NewLine);
            }
            catch { }
        }

        public static void WriteCardSaleResult(string pResult)
        {
            WriteLogEntry("Card transaction result: " + pResult);
        }
    }
}
