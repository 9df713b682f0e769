/*
 * Builds plain-text card receipts and prints them through a DevExpress report whose single
 * multiline label holds the whole text. The static PrintReceipt overloads and PrintReceipt_Single
 * put a store header above the body, with each line centred on a line of about 40 characters, and
 * add a copy marker at the end. They wrap the result in a new instance and send it to
 * cPrinter.ReceiptPrinterName. A ribbon preview dialog is shown instead when that name is empty or
 * printing throws. Each instance is disposed in a finally block, and the instance methods wrap
 * ReportPrintTool for printing, print dialogs and previews.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;

using Model;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.EpsClasses;

namespace FrontEndV1_4.Reports
{
    /// <summary>
    /// Report whose only content is the xlPrintData label, laid out by InitializeComponent on a
    /// custom page 271 units wide.
    /// </summary>
    public class xrEmvPrintData : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Holds the entire receipt text; the string constructor fills it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xlPrintData;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves the label with its designer text, so callers must set the text themselves before
        /// printing.
        /// </summary>
        public xrEmvPrintData()
        {
            this.InitializeComponent();
            // Turning off the margin warning and the status window lets a print run without extra
            // windows appearing.
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.DisplayName = "EMV Receipt";
        }
        /// <summary>
        /// InitializeComponent must run before the label is assigned, because xlPrintData is only
        /// created there.
        /// </summary>
        public xrEmvPrintData(string printDataString)
        {
            this.InitializeComponent();
            this.ShowPrintMarginsWarning = false;
            this.ShowPrintStatusDialog = false;
            this.DisplayName = "EMV Receipt";
            this.xlPrintData.Text = printDataString;
        }


        // Static functions
        //================================================
        public static void PrintReceipt(string printDataString, InvGroup store)
        {            
          
         
            // Prints a merchant copy and then a customer copy of already formatted receipt text,
            // both under the same store header.
            string mStore = "";

            String data;
            int linelength;
            data = cCompany.CompanyName;
            // Centring: padding to 20 + length/2 puts the middle of the text near column 20. A
            // 10-character name pads to 25, so 15 spaces go in front. A 50-character line pads to
            // 45, which is shorter than the text, so it stays unpadded.
            linelength = 20 + (data.Length / 2);
            mStore = mStore + data.PadLeft(linelength);

            data = cString.Trim(store.DisplayName);
            linelength = 20 + (data.Length / 2);
            mStore = mStore + Environment.NewLine + data.PadLeft(linelength);

            // The city/state/zip line comes from the store's addresses and is trimmed like the
            // other header lines.
            data = cString.Trim(cAddress.CityStateZip(store.Addresses));
            linelength = 20 + (data.Length / 2);
            mStore = mStore + Environment.NewLine + data.PadLeft(linelength);

            data = cString.Trim(store.Phone);
            linelength = 20 + (data.Length / 2);
            mStore = mStore + Environment.NewLine + data.PadLeft(linelength);


            // The copy marker is indented by 14 literal spaces rather than by computed centring.
            string mMerchantCopy = mStore
                + Environment.NewLine + printDataString 
                + Environment.NewLine + "              Merchant Copy";

            string mCustomerCopy = mStore
                + Environment.NewLine + printDataString 
                + Environment.NewLine + "              Customer Copy";

            // Both copies are built before printing starts, so the catch block can preview
            // whichever one failed.
            xrEmvPrintData rept1 = new xrEmvPrintData(mMerchantCopy);
            xrEmvPrintData rept2 = new xrEmvPrintData(mCustomerCopy); 
            bool merchantPrinted = false;


            try
            {
                // An empty printer name means preview only, and in that case only the merchant
                // copy is shown; the customer copy is neither printed nor previewed.
                if (cPrinter.ReceiptPrinterName == "")
                {
                    rept1.ShowPreviewDialog();
                }
                else
                {
                    rept1.Print(cPrinter.ReceiptPrinterName);
                    // This flag is set only after the merchant print returns. If the customer
                    // print then throws, the catch previews the customer copy. If the merchant
                    // print throws, it previews the merchant copy.
                    merchantPrinted = true;
                    rept2.Print(cPrinter.ReceiptPrinterName);
                }
            }
            catch (Exception Ex)
            {
                cDebug.log_Exception(Ex);
                if (merchantPrinted) rept2.ShowPreviewDialog();
                else rept1.ShowPreviewDialog();
            } 
            finally
            {
                // Both reports are disposed whether printing succeeded, fell back to preview, or
                // the preview itself threw.
                rept1.Dispose();
                rept2.Dispose();
            }

        }
        public static void PrintReceipt(ReceiptCharge receiptCharge, InvGroup store)
        {

            
            // Composes the full receipt body from the charge fields, then prints or previews only
            // a merchant copy.
            string mStore = "";

            String data;
            int linelength;
            data = cCompany.CompanyName;
            linelength = 20 + (data.Length / 2);
            mStore = mStore + data.PadLeft(linelength);

            data = cString.Trim(store.DisplayName);
            linelength = 20 + (data.Length / 2);
            mStore = mStore + Environment.NewLine + data.PadLeft(linelength);

            data = cString.Trim(cAddress.CityStateZip(store.Addresses));
            linelength = 20 + (data.Length / 2);
            mStore = mStore + Environment.NewLine + data.PadLeft(linelength);

            data = cString.Trim(store.Phone);
            linelength = 20 + (data.Length / 2);
            mStore = mStore + Environment.NewLine + data.PadLeft(linelength);



            string mReceipt = "";
            string type;

            data = "MERCHANT ID: " + cDataCap.MerchantId;
            mReceipt = mReceipt + data;
            data = "TERMINAL ID: " + cDataCap.TerminalID;
            mReceipt = mReceipt + Environment.NewLine + data;
            data = "CLERK ID: " + receiptCharge.ReceiptTender.Employee.UserName;
            mReceipt = mReceipt + Environment.NewLine + data;
            mReceipt = mReceipt + Environment.NewLine;
            // A negative Amount switches the heading to REFUND. The widths 22 and 23 give 18 and
            // 17 leading spaces, which places each word near the middle of 40 columns.
            type = "SALE".PadLeft(22);
            if (receiptCharge.Amount < 0) type = "REFUND".PadLeft(23);
            mReceipt = mReceipt + Environment.NewLine + type;
            mReceipt = mReceipt + Environment.NewLine;
            // The card type is padded to 26 columns and followed by twelve asterisks and the last
            // four digits. With a 4-character CardLast4, the line is 42 characters.
            data = receiptCharge.CardType.PadRight(26) + "************" + receiptCharge.CardLast4;
            mReceipt = mReceipt + Environment.NewLine + data;
            data = "ENTRY METHOD: " + receiptCharge.EntryMethod;
            mReceipt = mReceipt + Environment.NewLine + data;
            data = "DATE: " + receiptCharge.Date + " TIME: " + receiptCharge.Time;
            mReceipt = mReceipt + Environment.NewLine + data;
            mReceipt = mReceipt + Environment.NewLine;
            data = "INVOICE: " + receiptCharge.InvoiceNumber;
            mReceipt = mReceipt + Environment.NewLine + data;
            data = "REFERENCE: " + receiptCharge.TransNum;
            mReceipt = mReceipt + Environment.NewLine + data;
            data = "AUTH CODE: " + receiptCharge.ApprovalCode;
            mReceipt = mReceipt + Environment.NewLine + data;
            mReceipt = mReceipt + Environment.NewLine;

            // Right-aligns the amount at column 40. For an Amount that prints as "12.50",
            // linelength becomes 35, so "AMOUNT: " is padded to 35 and the line ends at 40. A
            // minus sign counts toward the length, and a label wider than linelength is left
            // unpadded.
            linelength = 40;
            linelength = linelength - (receiptCharge.Amount.ToString().Length);
            data = "AMOUNT: ".PadRight(linelength) + receiptCharge.Amount;
            mReceipt = mReceipt + Environment.NewLine + data;
            // The ten '=' characters also end at column 40, under the amount.
            mReceipt = mReceipt + Environment.NewLine + "==========".PadLeft(40);
            data = "TOTAL: ".PadRight(linelength) + receiptCharge.Amount;
            mReceipt = mReceipt + Environment.NewLine + data;
            mReceipt = mReceipt + Environment.NewLine;
            
            mReceipt = mReceipt + Environment.NewLine + "APPROVED - THANK YOU";

            
            // A signature block is added only for CHIP entry when the CVM text is anything other
            // than exactly "PIN VERIFIED". Swipe and other entry methods never get it.
            if (receiptCharge.EntryMethod == "CHIP" & receiptCharge.CVM != "PIN VERIFIED")
            {
                try
                {
                    string signline = "I AGREE TO PAY THE ABOVE TOTAL";
                    signline = signline + Environment.NewLine + "AMOUNT";
                    signline = signline + Environment.NewLine + "ACCORDING TO CARD ISSUER";
                    signline = signline + Environment.NewLine + "AGREEMENT";
                    signline = signline + Environment.NewLine + "(MERCHANT AGREEMENT IF CREDIT";
                    signline = signline + Environment.NewLine + "VOUCHER)";
                    signline = signline + Environment.NewLine;
                    signline = signline + Environment.NewLine;
                    signline = signline + Environment.NewLine;
                    signline = signline + Environment.NewLine + "x___________________________________";
                    signline = signline + Environment.NewLine + "       Cardholder Signature";

                    // The block starts with no leading newline, so its first line is joined
                    // directly onto the "APPROVED - THANK YOU" text.
                    mReceipt = mReceipt + signline;
                }
                catch (Exception Ex)
                {
                    cDebug.log_Exception(Ex);
                }
            }

	        mReceipt = mReceipt + Environment.NewLine; 
	        mReceipt = mReceipt + Environment.NewLine;
            // The EMV chip data lines come last and are printed even when their values are empty.
            data = "APPLICATION LABEL: " + receiptCharge.AppLabel;
            mReceipt = mReceipt + Environment.NewLine + data;
            data = "AID: " + receiptCharge.AID;
            mReceipt = mReceipt + Environment.NewLine + data;
            data = "TVR: " + receiptCharge.TVR;
            mReceipt = mReceipt + Environment.NewLine + data;
            data = "IAD: " + receiptCharge.IAD;
            mReceipt = mReceipt + Environment.NewLine + data;
            data = "TSI: " + receiptCharge.TSI;
            mReceipt = mReceipt + Environment.NewLine + data;
            data = "CVM: " + receiptCharge.CVM;
            mReceipt = mReceipt + Environment.NewLine + data;

           

            // Unlike the string overload, this overload builds no customer copy.
            string mMerchantCopy = mStore
                + Environment.NewLine + mReceipt
                + Environment.NewLine + "              Merchant Copy";

            

            xrEmvPrintData rept1 = new xrEmvPrintData(mMerchantCopy);
            


            try
            {
                // Same printer choice as the other methods. Here the bare catch shows the preview
                // without logging the exception.
                if (cPrinter.ReceiptPrinterName == "")
                {
                    rept1.ShowPreviewDialog();
                }
                else
                {
                    rept1.Print(cPrinter.ReceiptPrinterName);                
                }
            }
            catch
            {
                rept1.ShowPreviewDialog();
            }
            finally
            {
                rept1.Dispose();
            }

        }
        public static void PrintReceipt_Single(string printDataString, InvGroup store)
        {

            
            // Same header and merchant copy as the first overload, but only one copy is printed or
            // previewed.
            string mStore = "";

            String data;
            int linelength;
            data = cCompany.CompanyName;
            linelength = 20 + (data.Length / 2);
            mStore = mStore + data.PadLeft(linelength);

            data = cString.Trim(store.DisplayName);
            linelength = 20 + (data.Length / 2);
            mStore = mStore + Environment.NewLine + data.PadLeft(linelength);

            data = cString.Trim(cAddress.CityStateZip(store.Addresses));
            linelength = 20 + (data.Length / 2);
            mStore = mStore + Environment.NewLine + data.PadLeft(linelength);

            data = cString.Trim(store.Phone);
            linelength = 20 + (data.Length / 2);
            mStore = mStore + Environment.NewLine + data.PadLeft(linelength);


            string mMerchantCopy = mStore
                + Environment.NewLine + printDataString
                + Environment.NewLine + "              Merchant Copy";


            xrEmvPrintData rept1 = new xrEmvPrintData(mMerchantCopy);            
            

            try
            {
                if (cPrinter.ReceiptPrinterName == "")
                {
                    rept1.ShowPreviewDialog();
                    
                }
                else
                {
                    rept1.Print(cPrinter.ReceiptPrinterName);
                }
            }
            catch
            {
                rept1.ShowPreviewDialog();
                
            }
            finally
            {
                rept1.Dispose();
            }

        }
        /// <summary>
        /// Prints the given text as it is, with no store header and no copy marker.
        /// </summary>
        public static void PrintReceiptCopy(string printDataString)
        {
            xrEmvPrintData rept = new xrEmvPrintData(printDataString);

            try
            {
                if (cPrinter.ReceiptPrinterName == "")
                {
                    rept.ShowPreviewDialog();
                }
                else
                {
                    rept.Print(cPrinter.ReceiptPrinterName);
                }
            }
            catch
            {
                rept.ShowPreviewDialog();
            } 
            finally
            {
                rept.Dispose();
            }
        }


        // Quick Print Functions
        //================================================
        public void Print()
        {
            // Sends the report to the default printer without a dialog. The tool is disposed once
            // Print returns.
            using (ReportPrintTool printTool = new ReportPrintTool(this))
            {
                printTool.Print();
            }
        }
        /// <summary>
        /// Sends the report to the named printer. The static methods use this with
        /// cPrinter.ReceiptPrinterName.
        /// </summary>
        public void Print(string printerName)
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this))
            {
                printTool.Print(printerName);
            }
        }
        public void PrintDialog()
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this))
            {
                printTool.PrintDialog();
            }
        }
        /// <summary>
        /// Opens a non-modal ribbon preview and returns at once, leaving the tool undisposed in
        /// this method.
        /// </summary>
        public void ShowPreview()
        {
            ReportPrintTool printTool = new ReportPrintTool(this);
            printTool.ShowRibbonPreview();
        }
        /// <summary>
        /// Modal preview: it returns only after the window closes, and then the tool is disposed.
        /// The static methods use it as their fallback.
        /// </summary>
        public void ShowPreviewDialog()
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this))
            {
                printTool.ShowRibbonPreviewDialog();
            }
        }


        /// <summary>
        /// Releases the designer container, if any, before the base report's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label is 271 units wide, the same as the page width, with zero left and right
        /// margins, so the text spans the full paper width. The top margin is 50 units and the
        /// bottom margin is 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xlPrintData = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlPrintData});
            this.Detail.HeightF = 98.95834F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlPrintData
            // 
            this.xlPrintData.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlPrintData.Multiline = true;
            this.xlPrintData.Name = "xlPrintData";
            this.xlPrintData.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xlPrintData.SizeF = new System.Drawing.SizeF(271F, 23F);
            this.xlPrintData.Text = "xlPrintData";
            // 
            // xrEmvPrintData
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.DisplayName = "EMV Receipt";
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 866;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

    }
}
