/*
 * Builds a sales order receipt report and sends it to the sales order printer, a preview dialog or
 * an e-mail. BuildReport chooses between two report classes from the printing settings and loads
 * both from the same header info and detail list, then adds account audits. Each public entry
 * point disposes the report after use and logs any exception instead of rethrowing it. cSOPrint
 * gives the same three actions as instance methods that take an explicit persistence manager.
 */
using System;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Reports;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.Helper_Classes
{
    // sales order receipts in the layout the printing settings choose (Letter or 40col)
    public class cSalesOrder
    {
        /// <summary>
        /// The comparison with "40col" is exact and case-sensitive, so any other setting value,
        /// including an empty one, gets the letter layout.
        /// </summary>
        static XtraReport BuildReport(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            var info = new cSOHeaderInfo(pPersMgr, pHeader);
            var details = cSODetail.getList(pHeader);
            if (PrintingSettings.Default.SalesOrderLayout == "40col")
            {
                var r40 = new XtraSOReceipt();
                r40.SetupDataSources(info, details);
                r40.GetAccountAudits(pPersMgr, info);
                return r40;
            }
            var letter = new xrSoReceiptLetter();
            letter.SetupDataSources(info, details);
            letter.GetAccountAudits(pPersMgr, info);
            return letter;
        }

        /// <summary>
        /// Overloads without a manager argument use the shared cPersMgr.mPersMgr.
        /// </summary>
        public static void PrintReceipt(SOHeader pHeader) { PrintReceipt(cPersMgr.mPersMgr, pHeader); }

        public static void PrintReceipt(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            try
            {
                using (XtraReport report = BuildReport(pPersMgr, pHeader)) cPrintHelper.Print_SalesOrderPrinter(report);
            }
            catch (Exception e) { cDebug.log_Exception(e, "Sales Order Print"); }
        }

        public static void PreviewReceipt(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            try
            {
                using (XtraReport report = BuildReport(pPersMgr, pHeader)) report.ShowPreviewDialog();
            }
            catch (Exception e) { cDebug.log_Exception(e, "Sales Order Preview"); }
        }

        public static void EmailReceipt(SOHeader pHeader) { EmailReceipt(cPersMgr.mPersMgr, pHeader); }

        // asks for the address (the customer's e-mail offered) and mails the receipt as HTML
        public static void EmailReceipt(PersistenceManager pPersMgr, SOHeader pHeader)
        {
            try
            {
                string address = "";
                // The customer's e-mail is read only when a customer code is set and the customer
                // is not the null entity; a null e-mail becomes "" so the prompt always gets a
                // string.
                if (pHeader.CustomerCode.HasValue && !pHeader.Customer.IsNullEntity) address = pHeader.Customer.Email ?? "";
                address = Prompts.xEmailAddressPrompt.ShowForm(address);
                // A null or empty answer from the prompt ends the call before any report is built,
                // so nothing is sent.
                if (string.IsNullOrEmpty(address)) return;
                using (XtraReport report = BuildReport(pPersMgr, pHeader))
                using (var ms = new MemoryStream())
                {
                    // The document is generated before export, and the stream is rewound after
                    // export; without the Seek the reader would start at the end and read an empty
                    // string.
                    report.CreateDocument();
                    report.ExportToHtml(ms, new HtmlExportOptions { ExportMode = HtmlExportMode.SingleFile });
                    ms.Seek(0, SeekOrigin.Begin);
                    string html = new StreamReader(ms).ReadToEnd();
                    new cEmail().SendEmail("Your Sales Order " + pHeader.SoNumFull, html, address, true, cPrintReceipt.getAttachFileName());
                }
            }
            catch (Exception e) { cDebug.log_Exception(e, "Sales Order Email"); }
        }
    }

    // the sales order screen's printer
    public class cSOPrint
    {
        public void Print(PersistenceManager pPersMgr, SOHeader pHeader) { cSalesOrder.PrintReceipt(pPersMgr, pHeader); }
        public void Preview(PersistenceManager pPersMgr, SOHeader pHeader) { cSalesOrder.PreviewReceipt(pPersMgr, pHeader); }
        public void Email(PersistenceManager pPersMgr, SOHeader pHeader) { cSalesOrder.EmailReceipt(pPersMgr, pHeader); }
    }
}
