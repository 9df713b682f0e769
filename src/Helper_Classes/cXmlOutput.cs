/*
 * Writes XML text to a file after creating its folder, either replacing the file or appending the
 * text plus a newline. The Mercury methods prefix the text with a Request or Response comment
 * carrying the time. They write into one file per day under the data folder's MercuryXml folder,
 * and any exception inside MercuryLog is swallowed.
 */
using System;
using System.IO;

namespace FrontEndV1_4
{
    // Writes XML text to files: the Mercury request/response debug log and plain XML files.
    public static class cXmlOutput
    {
        public static void OutputXmlSlim(string pXml, string pFullPath, bool pAppend)
        {
            string dir = Path.GetDirectoryName(pFullPath);
            // A bare file name has no directory part and skips this. CreateDirectory does nothing
            // when the folder already exists.
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            if (pAppend) File.AppendAllText(pFullPath, pXml + Environment.NewLine);
            else File.WriteAllText(pFullPath, pXml);
        }

        public static void MercuryInputXml(string pXml, bool pAppend) { MercuryLog("Request", pXml, pAppend); }
        public static void MercuryOutputXml(string pXml, bool pAppend) { MercuryLog("Response", pXml, pAppend); }
        /// <summary>
        /// pResponse is dereferenced before MercuryLog's try block, so a null response throws to
        /// the caller.
        /// </summary>
        public static void MercuryOutputXml(MercuryShield.Response pResponse, bool pAppend) { MercuryLog("Response", pResponse.XmlResponse, pAppend); }

        static void MercuryLog(string kind, string xml, bool append)
        {
            try
            {
                // The file name carries today's date as yyyyMMdd, so each day gets its own file.
                string path = Path.Combine(cFolder.DataFolder, "MercuryXml", "Mercury_" + DateTime.Today.ToString("yyyyMMdd") + ".xml");
                // With pAppend false, each call replaces that day's whole file.
                OutputXmlSlim("<!-- " + kind + " " + DateTime.Now.ToString("HH:mm:ss") + " -->" + Environment.NewLine + xml, path, append);
            }
            catch { }
        }
    }
}
