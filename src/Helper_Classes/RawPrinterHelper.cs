/*
 * Sends an unmanaged byte buffer unchanged to a named Windows printer as one RAW spool job, using
 * winspool.drv imports. SendBytesToPrinter opens a printer handle, starts a document and a page,
 * and writes the bytes. It then ends the page, ends the document and closes the handle, and each
 * closing step runs only if its matching opening step succeeded. DOCINFOA and the ANSI entry
 * points use the same single-byte string marshalling. The buffer is never freed here, so the
 * caller allocates it, keeps it valid for the whole call and releases it afterward.
 */
using System;
using System.Runtime.InteropServices;

namespace FrontEndV1_4.Helper_Classes
{
    //Start from http://support.microsoft.com/kb/322091

    #region Printer API Library
    public class RawPrinterHelper
    {
        // Structure and API declarions:
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        public class DOCINFOA
        {
            /// <summary>
            /// The name the spooler shows for the job, marshalled as an ANSI string to match
            /// StartDocPrinterA.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string pDocName;
            /// <summary>
            /// SendBytesToPrinter leaves this null, so the job goes to the printer's own port
            /// rather than to a file.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string pOutputFile;
            /// <summary>
            /// RAW makes the spooler pass the bytes to the printer without driver rendering, so the
            /// buffer must already be in the printer's own command language.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr)]
            public string pDataType;
        }
        #region EXTERN
 

         
        /// <summary>
        /// The OpenPrinter function retrieves a handle that identifies the specified printer, 
        /// print server, print job, or print data type defaults.
        /// </summary>
        /// <param name="szPrinter">Pointer to a null-terminated string that specifies the name of a 
        /// printer, print server, print job, or print data type defaults. Can be Null</param>
        /// <param name="hPrinter">Pointer to the handle variable.</param>
        /// <param name="pd">Pointer to a PRINTER_DEFAULTS structure that specifies the data type, 
        /// device mode, and access rights defaults.</param>
        /// <returns>If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero.</returns>
        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        /// <summary>
        /// The ClosePrinter function closes a printer object.
        /// </summary>
        /// <param name="hPrinter">Handle to the printer object to be closed.</param>
        /// <returns>If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero.</returns>
        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        /// <summary>
        /// The StartDocPrinter function notifies the print spooler that a document is to be spooled for printing.
        /// </summary>
        /// <param name="hPrinter">Handle to the printer object on which the document is to be printed.</param>
        /// <param name="level">Must be 1.</param>
        /// <param name="di">Pointer to a DOC_INFO_1A structure that contains the name of the 
        /// document to print, the name of an output file, and the data type.</param>
        /// <returns></returns>
        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

        /// <summary>
        /// The EndDocPrinter function ends a print job.
        /// </summary>
        /// <param name="hPrinter">Handle to the printer.</param>
        /// <returns>If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero.</returns>
        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndDocPrinter(IntPtr hPrinter);

        /// <summary>
        /// The StartPagePrinter function notifies the spooler that the application is beginning a new page.
        /// </summary>
        /// <param name="hPrinter">Handle to the printer.</param>
        /// <returns>If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero.</returns>
        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool StartPagePrinter(IntPtr hPrinter);

        /// <summary>
        /// The EndPagePrinter function notifies the spooler that the application is finished writing to a page. 
        /// </summary>
        /// <param name="hPrinter">Handle to the printer.</param>
        /// <returns>If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero.</returns>
        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool EndPagePrinter(IntPtr hPrinter);

        /// <summary>
        /// The WritePrinter function writes data to a printer.
        /// </summary>
        /// <param name="hPrinter">Handle to the printer.</param>
        /// <param name="pBytes">Pointer to a buffer that contains the data to be written to the printer.</param>
        /// <param name="dwCount">Number of bytes to write.</param>
        /// <param name="dwWritten">Pointer to a variable that receives the number of bytes written.</param>
        /// <returns>If the function succeeds, the return value is nonzero.
        /// If the function fails, the return value is zero.</returns>
        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true, ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, out Int32 dwWritten);
        #endregion

        // SendBytesToPrinter()
        // When the function is given a printer name and an unmanaged array
        // of bytes, the function sends those bytes to the print queue.
        // Returns true on success, false on failure.

        /// <summary>
        /// This function sends bytes to the printer
        /// </summary>
        /// <param name="szPrinterName">Printer Name</param>
        /// <param name="pBytes">Data Bytes (must be terminated with an extra character(i.e. for ZPL, the bytes must end with: 0x0A)</param>
        /// <param name="dwCount">Count of the bytes to send </param>
        /// <returns></returns>
        public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, Int32 dwCount)
        {
            Int32 dwError = 0, dwWritten = 0;
            // Stays zero until OpenPrinter fills it through the out parameter.
            IntPtr hPrinter = new IntPtr(0);
            // The level 1 passed to StartDocPrinter below makes the spooler read this structure as
            // DOC_INFO_1.
            DOCINFOA di = new DOCINFOA();
            bool bSuccess = false; // Assume failure unless you specifically succeed.

            // Every job sent this way appears in the print queue under this same name.
            di.pDocName = "My C#.NET RAW Document";
            // The spooler accepts the job data as-is; nothing in this method converts or encodes
            // the bytes.
            di.pDataType = "RAW";

            // Open the printer.
            if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                // Start a document.
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    // Start a page.
                   if(StartPagePrinter(hPrinter))
                    {
                        // Write your bytes.
                        bSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
                        // Runs even when WritePrinter failed, so a page that was started is always
                        // ended.
                        EndPagePrinter(hPrinter);
                    }
                    // Reached whenever StartDocPrinter succeeded, whether or not the page started.
                    EndDocPrinter(hPrinter);
                }
                // The handle is closed on every path where OpenPrinter succeeded, and never
                // otherwise.
                ClosePrinter(hPrinter);
            }
            // If you did not succeed, GetLastError may give you a clue as to why.
            if (bSuccess == false)
            {
                dwError = Marshal.GetLastWin32Error();
            }
            // The result is WritePrinter's return value alone. A failure to open the printer,
            // start the document or start the page leaves it false.
            return bSuccess;
        }
    }
    #endregion
}
