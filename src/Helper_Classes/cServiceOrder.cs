/*
 * Builds the service intake report in the layout named by PrintingSettings, either "40col" or
 * Letter. It then sends the report to the service order printer or shows it in a preview. When
 * asked, it also emails the ticket through the layout's static Print. Any exception is logged
 * under a caption, not passed on.
 */
using System;
using DevExpress.XtraReports.UI;
using FrontEnd.Reports;
using FrontEndV1_4.Settings;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // Service order tickets in the layout the printing settings choose (Letter or 40col); sendEmail also mails the ticket to the customer.
    public class cServiceOrder
    {
        static XtraReport BuildReport(ServiceHeader pHeader)
        {
            // Any other value, null included, selects the Letter layout.
            if (PrintingSettings.Default.ServiceOrderLayout == "40col")
            {
                xrServiceIntake40col r40 = new xrServiceIntake40col();
                r40.ConfigureDataBindings(pHeader);
                return r40;
            }
            xrServiceIntakeLetter letter = new xrServiceIntakeLetter();
            letter.ConfigureDataBindings(pHeader);
            return letter;
        }

        static void Email(ServiceHeader pHeader)
        {
            // The email goes out through the layout class's own Print call, apart from the report
            // built for printing.
            if (PrintingSettings.Default.ServiceOrderLayout == "40col") xrServiceIntake40col.Print(pHeader, false, true);
            else xrServiceIntakeLetter.Print(pHeader, false, true);
        }

        public static void PrintServiceOrder(ServiceHeader pHeader, bool sendEmail)
        {
            try
            {
                // The report is disposed once printing returns.
                using (XtraReport report = BuildReport(pHeader)) cPrintHelper.Print_ServiceOrderPrinter(report);
                // Shares the try block with printing, so a failed print also skips the email.
                if (sendEmail) Email(pHeader);
            }
            catch (Exception e) { cDebug.log_Exception(e, "Service Order Print"); }
        }

        public static void PreviewServiceOrder(ServiceHeader pHeader, bool sendEmail)
        {
            try
            {
                // The preview dialog is modal, so the email is sent only after it closes.
                using (XtraReport report = BuildReport(pHeader)) report.ShowPreviewDialog();
                if (sendEmail) Email(pHeader);
            }
            catch (Exception e) { cDebug.log_Exception(e, "Service Order Preview"); }
        }
    }
}
