/*
 * Static pass-through properties over application settings for the print layouts and printer names
 * of estimates, receipts, sales orders and service orders. Receipt layout and printer live in
 * TerminalSettings; all the others live in PrintingSettings. Each getter reads, and each setter
 * writes, the settings' Default instance directly, without checks. No setter here calls Save.
 */
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Helper_Classes
{
    public class cPrintSettings
    {
        #region Public Properties
        public static string EstimateLayout
        {
            get
            {
                return FrontEndV1_4.Settings.PrintingSettings.Default.EstimateLayout;
            }
            set
            {
                FrontEndV1_4.Settings.PrintingSettings.Default.EstimateLayout = value;
            }
        }
        public static string EstimatePrinter
        {
            get
            {
                return FrontEndV1_4.Settings.PrintingSettings.Default.EstimatePrinter;
            }
            set
            {
                FrontEndV1_4.Settings.PrintingSettings.Default.EstimatePrinter = value;
            }
        }
        public static string ReceiptLayout
        {
            get
            {
                return TerminalSettings.Default.ReceiptLayout;
            }
            set
            {
                TerminalSettings.Default.ReceiptLayout = value;
            }
        }
        /// <summary>
        /// Backed by TerminalSettings.mReceiptPrinterName, not by PrintingSettings like the order
        /// printers.
        /// </summary>
        public static string ReceiptPrinter
        {
            get
            {
                return TerminalSettings.Default.mReceiptPrinterName;
            }
            set
            {
                TerminalSettings.Default.mReceiptPrinterName = value;
            }
        }
        public static string SalesOrderLayout
        {
            get
            {
                return FrontEndV1_4.Settings.PrintingSettings.Default.SalesOrderLayout;
            }
            set
            {
                FrontEndV1_4.Settings.PrintingSettings.Default.SalesOrderLayout = value;
            }
        }
        /// <summary>
        /// cPrintHelper.Print_SalesOrderPrinter reads this value; when it is empty, the report is
        /// shown in a preview instead of being printed.
        /// </summary>
        public static string SalesOrderPrinter
        {
            get
            {
                return FrontEndV1_4.Settings.PrintingSettings.Default.SalesOrderPrinter;
            }
            set
            {
                FrontEndV1_4.Settings.PrintingSettings.Default.SalesOrderPrinter = value;
            }
        }
        public static string ServiceOrderLayout
        {
            get
            {
                return FrontEndV1_4.Settings.PrintingSettings.Default.ServiceOrderLayout;
            }
            set
            {
                FrontEndV1_4.Settings.PrintingSettings.Default.ServiceOrderLayout = value;
            }
        }
        /// <summary>
        /// cPrintHelper.Print_ServiceOrderPrinter reads this value; when it is empty, the report is
        /// shown in a preview instead of being printed.
        /// </summary>
        public static string ServiceOrderPrinter
        {
            get
            {
                return FrontEndV1_4.Settings.PrintingSettings.Default.ServiceOrderPrinter;
            }
            set
            {
                FrontEndV1_4.Settings.PrintingSettings.Default.ServiceOrderPrinter = value;
            }
        }
        #endregion
    }
}
