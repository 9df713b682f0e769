/*
 * Resolves the logo file to attach to a receipt from the terminal settings.
 */
using IdeaBlade.Persistence;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Settings;
using Model;
using System.IO;
namespace FrontEndV1_4.Helper_Classes
{
    public class cPrintReceipt
    {
        EntityList<EstimateHeader> pheader;
        PersistenceManager mPersMgr;
        EstimateHeader bHeader;
        string folderPath;

        /// <summary>
        /// Returns the logo path only when logo use is on, the path is non-empty and the file
        /// exists; otherwise returns an empty string.
        /// </summary>
        public static string getAttachFileName()
        {
            string xAttachFile = "";
            if (TerminalSettings.Default.LogoFile_Use)
                if (TerminalSettings.Default.LogoFile != "")
                    if (File.Exists(TerminalSettings.Default.LogoFile)) xAttachFile = TerminalSettings.Default.LogoFile;
            return xAttachFile;
        }
    }
}
