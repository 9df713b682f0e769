/*
 * Prints a plain-text gift card slip: company name, then the store's name, address, city line and
 * phone when pStore is a real entity, then title, time, card number, any non-empty amount, balance
 * and auth code, and CmdStatus last. The lines go to the file PrinterSpool.NewJob returns for the
 * configured receipt printer. ShowMaintinance only opens xGiftCardHist in its "Issue" mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using FrontEndV1_4.EpsClasses.GiftCard;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.EpsClasses
{
    public class cGiftCard
    {
        // a slip for the customer after a gift card transaction, printed on the receipt printer
        public static void PrintGiftCardChit(cCardResponse pResponse, string title, InvGroup pStore)
        {
            // Any exception, including one from a null pResponse, is logged through
            // cDebug.log_Exception and not rethrown, so a failed slip does not interrupt the
            // caller.
            try
            {
                var lines = new List<string>();
                lines.Add(cCompany.CompanyName);
                if (pStore != null && !pStore.IsNullEntity)
                {
                    lines.Add(pStore.DisplayName ?? "");
                    lines.Add(pStore.Address1 ?? "");
                    lines.Add(pStore.CityStateZip ?? "");
                    lines.Add(pStore.Phone ?? "");
                }
                lines.Add("");
                lines.Add(title);
                lines.Add(DateTime.Now.ToString());
                lines.Add("Card: " + pResponse.CardNum);
                if (!string.IsNullOrEmpty(pResponse.Amount)) lines.Add("Amount: " + pResponse.Amount);
                if (!string.IsNullOrEmpty(pResponse.Balance)) lines.Add("Balance: " + pResponse.Balance);
                if (!string.IsNullOrEmpty(pResponse.AuthCode)) lines.Add("Auth Code: " + pResponse.AuthCode);
                lines.Add(pResponse.CmdStatus);
                File.WriteAllLines(DevExpress.XtraPrinting.PrinterSpool.NewJob(PrintingSettings.Default.ReceiptPrinterName), lines);
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }
        }

        // the list of issued gift cards and their history
        public static void ShowMaintinance(PersistenceManager pPersMgr)
        {
            xGiftCardHist.ShowForm(pPersMgr, "Issue");
        }
    }
}
