using System;
using System.IO;
using System.Linq;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Helper_Classes
{
    // the cash drawer hangs off the receipt printer: it opens on the printer's kick code (PrintingSettings DrawerCodeP1..P5)
    public class cCashDrawer
    {
        static readonly string[] NoCashTenders = { "Credit Card", "Gift Card", "AR Charge", "Store Credit" };

        // after a saved document: open when cash-like money was taken or change is due (credit only when set so)
        public static bool OpenDrawer(cTempHeader pHeader)
        {
            if (pHeader == null || pHeader.TenderList == null) return false;
            bool open = pHeader.ChangeDue > 0 || pHeader.TenderList.Any(t => !NoCashTenders.Contains(t.TenderType)
                || (t.TenderType == "Credit Card" && PrintingSettings.Default.OpenDrawerOnCredit));
            return open && OpenDrawer(false);
        }

        // noSale: opened by hand without a sale (logged)
        public static bool OpenDrawer(bool noSale)
        {
            if (!PrintingSettings.Default.CashDrawerAttached) return false;
            try
            {
                var p = PrintingSettings.Default;
                byte[] kick = new[] { p.DrawerCodeP1, p.DrawerCodeP2, p.DrawerCodeP3, p.DrawerCodeP4, p.DrawerCodeP5 }
                    .Where(s => !string.IsNullOrWhiteSpace(s)).Select(s => (byte)Convert.ToInt32(s.Trim())).ToArray();
                File.WriteAllBytes(DevExpress.XtraPrinting.PrinterSpool.NewJob(p.ReceiptPrinterName), kick);
                if (noSale) cDebug.log_SalesDoc("Cash drawer opened: no sale");
                return true;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
                return false;
            }
        }
    }
}
