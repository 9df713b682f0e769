/*
 * Builds and prints a narrow card-payment receipt as a DevExpress report, filling fixed header and
 * detail labels by hand instead of through data binding. One of the setup methods must run on a
 * new instance before anything is printed. Two of them take a positional header list plus a card
 * response; the third walks a charge record's related rows to the sale, sales order, service order
 * or gift card it belongs to. PrintReceipt ties it together: it prints a merchant copy and then a
 * customer copy that differ only in the footer text, or it falls back to a preview when no receipt
 * printer is named or printing throws. The signature box stays hidden unless a signature image
 * arrives.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using Model;

using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.EpsClasses;

namespace FrontEndV1_4.Reports
 {
   /// <summary>
   /// Summary description for XtraEPSReceipt.
   /// </summary>
   
   public class XtraEPSReceipt : DevExpress.XtraReports.UI.XtraReport
   {
        /// <summary>
        /// PageHeader holds the store and receipt lines, Detail holds the card lines and signature
        /// area, ReportFooter holds only the copy label, and PageFooter has zero height.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.XRLabel mCashier;
        /// <summary>
        /// Designer sets this caption invisible, so only the cashier value itself appears in the
        /// header.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel mCashierLabel;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel mOrderDate;
        private DevExpress.XtraReports.UI.XRLabel mReceiptNum;
        private DevExpress.XtraReports.UI.XRLabel mStoreName;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.XRLabel mTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        /// <summary>
        /// Footer text that tells the merchant copy from the customer copy; it is the only control
        /// that PrintReceipt changes between the two prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xCopy;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// Margins give a 50-unit top and 100-unit bottom margin. Adding header 183, detail 199 and
        /// report footer 45 gives 577 units, far below the 9999 page height, so a receipt stays on
        /// one page.
        /// </summary>
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private XRLabel labelCardHolderName;
        private XRLabel xAmount;
        private XRLabel xCardHolderName;
        private XRLabel xCardType;
        private XRLabel xrLabel4;
        private XRLabel xrLabel1;
        private XRLabel xrLabel6;
        private XRLabel xrLabel2;
        private XRLabel xTransId;
        private XRLabel xCardNum;
        private XRLabel xrLabel5;
        /// <summary>
        /// Hidden by the designer; only the setup methods make it visible, and only when they
        /// receive a signature image.
        /// </summary>
        private XRPictureBox xrSignature;

       public XtraEPSReceipt()
       {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
          
            // The designer sets zero left and right margins, which would otherwise raise
            // DevExpress's margin warning when printing.
            this.ShowPrintMarginsWarning = false;


       }

        /// <summary>
        /// Expects mHeaderInfo in the positional layout read by SetDataSourceAndBindings; it always
        /// starts with the "Merchant Copy" footer text.
        /// </summary>
        public static void PrintReceipt(ArrayList mHeaderInfo, cCardResponse aReply)
        {
            XtraEPSReceipt r = new XtraEPSReceipt();
            r.SetDataSourceAndBindings(mHeaderInfo, aReply, "Merchant Copy"); 
            // The same adjustment widens the page and shifts the left margin, so the printable
            // width stays 271. For example, an adjustment of 10 gives PageWidth 281 and
            // Margins.Left 10 (report units, hundredths of an inch by default).
            r.PageWidth += FrontEndV1_4.Settings.PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            r.Margins.Left += FrontEndV1_4.Settings.PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            r.ShowPrintMarginsWarning = false;
            try
            {
                // An empty printer name means no receipt printer is set up, so the user gets a
                // modal preview instead and can print from there.
                if (cPrinter.ReceiptPrinterName != "")
                {
                    r.Print(cPrinter.ReceiptPrinterName);
                    // The first Print already generated pages showing the merchant label.
                    // CreateDocument rebuilds them so the second print shows the new footer text
                    // rather than the old pages.
                    r.SetCopyLabel("Customer Copy");
                    r.CreateDocument();
                    r.Print(cPrinter.ReceiptPrinterName);
                }
                else
                    r.ShowPreviewDialog();
                // The report is disposed only on this path; the catch path hands the same instance
                // to a preview that remains open.
                r.Dispose();
            }
            catch
            {
                // Any exception from printing or previewing lands here, and the receipt is shown
                // in a non-modal preview so it can still be printed by hand.
                r.ShowPreview();
            }
        }
        //Note that using this technique (a SxSReport), you must call the sub routine to set the datasouce and bindings.
        public void SetDataSourceAndBindings(ArrayList mHeaderInfo, cCardResponse aReply, String aCopy)
        {
            // Header index 0 is not read here; the company name comes from cCompany. Each index is
            // wrapped separately, so an out-of-range index or a non-string element blanks just
            // that label, and the rest still fill.
            this.mCompanyName.Text = cCompany.CompanyName;
            try { this.mAddress1Label.Text = (String)mHeaderInfo[1]; } catch { this.mAddress1Label.Text = ""; }
            try { this.mCityStateZipLabel.Text = (String)mHeaderInfo[2]; } catch { this.mCityStateZipLabel.Text = ""; }
            try { this.mPhoneLabel.Text = (String)mHeaderInfo[3]; } catch { this.mPhoneLabel.Text = ""; }
            try { this.mStoreName.Text = (String)mHeaderInfo[4]; } catch { this.mStoreName.Text = ""; }
            // With element 5 equal to "1042", the label reads "Receipt#: 1042"; a failure leaves
            // it empty instead of showing the bare prefix.
            try { this.mReceiptNum.Text = "Receipt#: " + (String)mHeaderInfo[5]; } catch { this.mReceiptNum.Text = ""; }
            try { this.mOrderDate.Text = (String)mHeaderInfo[6]; } catch { this.mOrderDate.Text = ""; }
            // Only the title has a non-empty fallback, so a list shorter than eight entries still
            // prints "Credit Card Receipt".
            try { this.mTitleLabel.Text = (String)mHeaderInfo[7]; } catch { this.mTitleLabel.Text = "Credit Card Receipt"; }
            try { this.mCashier.Text = (String)mHeaderInfo[8]; } catch { this.mCashier.Text = ""; }

            this.xCardHolderName.Text = aReply.CardHolderName;
            this.xCardNum.Text = aReply.CardNum;
            this.xAmount.Text = aReply.Amount;
            this.xTransId.Text = aReply.TransId;
            this.xCardType.Text = aReply.CardType;
            // A null image leaves the signature box in its current state, which is hidden on a
            // fresh instance.
            if (aReply.SignatureImage != null)
            {
                this.xrSignature.Image = (Image)aReply.SignatureImage;

                xrSignature.Visible = true;
            }

            this.xCopy.Text = aCopy;
        }
     // Gift card tender
        public void SetDataSourceAndBindings_Gift(ArrayList mHeaderInfo, cCardResponse aReply, String aCopy)
        {
            // Unlike the other list-based overload, indexes 0 through 7 are read without guards. A
            // list shorter than eight entries, or a non-string element, throws to the caller; only
            // the cashier entry at index 8 is protected.
            this.mCompanyName.Text = (String)mHeaderInfo[0];
            this.mAddress1Label.Text = (String)mHeaderInfo[1];
            this.mCityStateZipLabel.Text = (String)mHeaderInfo[2];
            this.mPhoneLabel.Text = (String)mHeaderInfo[3];
            this.mStoreName.Text = (String)mHeaderInfo[4];
            
            // The receipt-number line is hidden, and index 5 is never read, so it may hold
            // anything.
            this.mReceiptNum.Visible = false;    
            this.mOrderDate.Text = (String)mHeaderInfo[6];
            this.mTitleLabel.Text = (String)mHeaderInfo[7];
            try { this.mCashier.Text = (String)mHeaderInfo[8]; } catch { this.mCashier.Text = ""; }

            this.xCardHolderName.Text = aReply.CardHolderName;
            this.xCardNum.Text = aReply.CardNum;
            this.xAmount.Text = aReply.Amount;
            this.xTransId.Text = aReply.TransId;
            this.xCardType.Text = aReply.CardType;
            if (aReply.SignatureImage != null)
            {
                this.xrSignature.Image = (Image)aReply.SignatureImage;

                xrSignature.Visible = true;
            }

            this.xCopy.Text = aCopy;
        }

       /// <summary>
       /// The branches are tested in order: sale tender, sales order payment, service tender, gift
       /// card tender. The first non-null ID wins. If none is set, only the company name, signature
       /// and footer are filled, and the other labels keep their designer text.
       /// </summary>
       public void SetDataSourceAndBindings(ReceiptCharge pCharge, String aCopy)
        {
                this.mCompanyName.Text = cCompany.CompanyName;
            if (pCharge.TenderID.HasValue)
            {
                // Each related-row lookup has its own try. A failed cast or missing row is logged
                // through cDebug and leaves that one label with its previous text while the
                // remaining fields are still filled.
                try { this.mAddress1Label.Text = ((ReceiptHeaderDataRow)((ReceiptTenderDataRow)pCharge.ReceiptTender).ReceiptHeader).Address1; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mCityStateZipLabel.Text = ((ReceiptHeaderDataRow)((ReceiptTenderDataRow)pCharge.ReceiptTender).ReceiptHeader).CityStateZip; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mPhoneLabel.Text = ((CompanyLocationDataRow)((ReceiptHeaderDataRow)((ReceiptTenderDataRow)pCharge.ReceiptTender).ReceiptHeader).CompanyLocation).Phone; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mStoreName.Text = ((ReceiptHeaderDataRow)((ReceiptTenderDataRow)pCharge.ReceiptTender).ReceiptHeader).WkstName; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                // The prefix on this label names the source: "Receipt#: " here, and "Sales Order#:
                // ", "Service Order#: " or "Gift Card Trans#: " in the other branches.
                try { this.mReceiptNum.Text = "Receipt#: " + ((ReceiptTenderDataRow)pCharge.ReceiptTender).ReceiptNum; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mOrderDate.Text = ((ReceiptHeaderDataRow)((ReceiptTenderDataRow)pCharge.ReceiptTender).ReceiptHeader).ReceiptDateTime.ToString(); }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                this.mTitleLabel.Text = "Credit Card Receipt";
                this.mCashier.Text = cEmployee.Username;

                // Card fields come straight from the charge record in every branch. Amount and
                // transaction number pass through cConvert.ToString because they are not strings.
                this.xCardHolderName.Text = pCharge.CardHolderName;
                this.xCardNum.Text = pCharge.MaskedCardNumber;
                this.xAmount.Text = cConvert.ToString(pCharge.Amount);
                this.xTransId.Text = cConvert.ToString(pCharge.TransNum);
                this.xCardType.Text = pCharge.CardType;
            }

            else if (pCharge.SOPaymentId.HasValue)
            {
                try { this.mAddress1Label.Text = ((SOHeaderDataRow)((SOPaymentDataRow)pCharge.SOPayment).SOHeader).InvGroup.Address1; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                // The city/state/zip line is composed by cAddress from the inventory group's
                // address rows, not read as a single field as in the sale-tender branch.
                try { this.mCityStateZipLabel.Text = cAddress.CityStateZip(((InvGroupDataRow)((SOHeaderDataRow)((SOPaymentDataRow)pCharge.SOPayment).SOHeader).InvGroup).Addresses); }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mPhoneLabel.Text = ((SOHeaderDataRow)((SOPaymentDataRow)pCharge.SOPayment).SOHeader).CompanyLocation.Phone; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mStoreName.Text = ((SOHeaderDataRow)((SOPaymentDataRow)pCharge.SOPayment).SOHeader).InvGroup.DisplayName; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mReceiptNum.Text = "Sales Order#: " + ((SOPaymentDataRow)pCharge.SOPayment).SOHeader.SoNumFull; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                // The date shown is the payment date for sales orders, while the service and gift
                // card branches use the tender's timestamp.
                try { this.mOrderDate.Text = ((SOPaymentDataRow)pCharge.SOPayment).PaymentDate.ToString(); }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                this.mTitleLabel.Text = "Credit Card Receipt";
                this.mCashier.Text = cEmployee.Username;

                this.xCardHolderName.Text = pCharge.CardHolderName;
                this.xCardNum.Text = pCharge.MaskedCardNumber;
                this.xAmount.Text = cConvert.ToString(pCharge.Amount);
                this.xTransId.Text = cConvert.ToString(pCharge.TransNum);
                this.xCardType.Text = pCharge.CardType;
            }

            else if (pCharge.ServiceTenderId.HasValue)
            {
                try { this.mAddress1Label.Text = ((ServiceTenderDataRow)pCharge.ServiceTender).ServiceHeader.Address1; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mCityStateZipLabel.Text = ((ServiceTenderDataRow)pCharge.ServiceTender).ServiceHeader.CityStateZip; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mPhoneLabel.Text = ((ServiceTenderDataRow)pCharge.ServiceTender).ServiceHeader.InvGroup.Phone; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mStoreName.Text = ((ServiceTenderDataRow)pCharge.ServiceTender).ServiceHeader.StoreName; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mReceiptNum.Text = "Service Order#: " + ((ServiceTenderDataRow)pCharge.ServiceTender).ServiceHeader.ServiceNum_Wkst; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                // ToString uses the current culture's default date and time format, so the printed
                // date style follows the workstation's settings.
                try { this.mOrderDate.Text = ((ServiceTenderDataRow)pCharge.ServiceTender).TimeStamp.ToString(); }
                catch (Exception ex) { cDebug.log_Exception(ex); }
 
                this.mTitleLabel.Text = "Credit Card Receipt";
                this.mCashier.Text = cEmployee.Username;

                this.xCardHolderName.Text = pCharge.CardHolderName;
                this.xCardNum.Text = pCharge.MaskedCardNumber;
                this.xAmount.Text = cConvert.ToString(pCharge.Amount);
                this.xTransId.Text = cConvert.ToString(pCharge.TransNum);
                this.xCardType.Text = pCharge.CardType;
            }

            else if (pCharge.GCTenderId.HasValue)
            {
                try { this.mAddress1Label.Text = ((GiftCardHeaderDataRow)((GiftCardTenderDataRow)pCharge.GiftCardTender).GiftCardHeader).InvGroup.Address1; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mCityStateZipLabel.Text = cAddress.CityStateZip(((GiftCardHeaderDataRow)((GiftCardTenderDataRow)pCharge.GiftCardTender).GiftCardHeader).InvGroup.Addresses); }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mPhoneLabel.Text = ((GiftCardHeaderDataRow)((GiftCardTenderDataRow)pCharge.GiftCardTender).GiftCardHeader).InvGroup.Phone; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mStoreName.Text = ((GiftCardHeaderDataRow)((GiftCardTenderDataRow)pCharge.GiftCardTender).GiftCardHeader).InvGroup.DisplayName; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mReceiptNum.Text = "Gift Card Trans#: " + ((GiftCardHeaderDataRow)((GiftCardTenderDataRow)pCharge.GiftCardTender).GiftCardHeader).InvoiceNum; }
                catch (Exception ex) { cDebug.log_Exception(ex); }
                try { this.mOrderDate.Text = ((GiftCardTenderDataRow)pCharge.GiftCardTender).TimeStamp.ToString(); }
                catch (Exception ex) { cDebug.log_Exception(ex); }
               
                this.mTitleLabel.Text = "Credit Card Receipt";
                this.mCashier.Text = cEmployee.Username;

                this.xCardHolderName.Text = pCharge.CardHolderName;
                this.xCardNum.Text = pCharge.MaskedCardNumber;
                this.xAmount.Text = cConvert.ToString(pCharge.Amount);
                this.xTransId.Text = cConvert.ToString(pCharge.TransNum);
                this.xCardType.Text = pCharge.CardType;
            }
            // A null collection and an empty one both leave the signature box hidden. Only a
            // non-empty collection is turned into a single image by cEpsSignature.
            if( pCharge.EpsSignatures !=null)
            {
                if ( pCharge.EpsSignatures.Count > 0 )
                {
                    this.xrSignature.Image = (Image)cEpsSignature.GetSignatureImage(pCharge.EpsSignatures);
                    
                    xrSignature.Visible = true;
                }
            }

            this.xCopy.Text = aCopy;
        }

       /// <summary>
       /// Only changes the label text; an already generated document must be rebuilt with
       /// CreateDocument before the change shows, as PrintReceipt does.
       /// </summary>
       public void SetCopyLabel(String aCopy)
       {
           this.xCopy.Text = aCopy;
       }

       public void Print()
       {
           // The print tool is disposed as soon as the print call returns.
           using (ReportPrintTool pt = new ReportPrintTool(this))
           pt.Print();
        }

       public void Print(String printerName)
       {
           using (ReportPrintTool pt = new ReportPrintTool(this))
           pt.Print(printerName);
       }
      
       public void ShowPreview()
       {
           // This tool is not disposed here, because the ribbon preview is non-modal and returns
           // while its window stays open.
           ReportPrintTool pt = new ReportPrintTool(this);
           pt.ShowRibbonPreview();
       }

        public void ShowPreviewDialog()
       {
           // The dialog is modal, so the tool is disposed only after the user closes the preview.
           using (ReportPrintTool pt = new ReportPrintTool(this))
           pt.ShowRibbonPreviewDialog();
       }

       /// <summary>
       /// Clean up any resources being used.
       /// </summary>
       protected override void Dispose( bool disposing )
       {
           // The shown code never assigns components, so this branch runs only if something else
           // fills it; the base call always runs.
           if( disposing && (components != null) )
           {
               components.Dispose();
           }
           base.Dispose( disposing );
       }

       #region Designer generated code
       /// <summary>
       /// Required method for Designer support - do not modify
       /// the contents of this method with the code editor.
       /// </summary>
       private void InitializeComponent()
       {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrSignature = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.labelCardHolderName = new DevExpress.XtraReports.UI.XRLabel();
            this.xAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardHolderName = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardType = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTransId = new DevExpress.XtraReports.UI.XRLabel();
            this.xCardNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.mCashier = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashierLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.mOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.mReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xCopy = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSignature,
            this.xrLabel5,
            this.labelCardHolderName,
            this.xAmount,
            this.xCardHolderName,
            this.xCardType,
            this.xrLabel4,
            this.xrLabel1,
            this.xrLabel6,
            this.xrLabel2,
            this.xTransId,
            this.xCardNum,
            this.xrLine2,
            this.xrLabel3});
            this.Detail.HeightF = 199F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrSignature
            // 
            this.xrSignature.LocationFloat = new DevExpress.Utils.PointFloat(25F, 111F);
            this.xrSignature.Name = "xrSignature";
            this.xrSignature.SizeF = new System.Drawing.SizeF(218F, 80F);
            this.xrSignature.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrSignature.Visible = false;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(8F, 90.00002F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Cardholder Signature:";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelCardHolderName
            // 
            this.labelCardHolderName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelCardHolderName.LocationFloat = new DevExpress.Utils.PointFloat(21.49998F, 10.00001F);
            this.labelCardHolderName.Name = "labelCardHolderName";
            this.labelCardHolderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCardHolderName.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.labelCardHolderName.StylePriority.UseFont = false;
            this.labelCardHolderName.Text = "Name";
            // 
            // xAmount
            // 
            this.xAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(109F, 74.00001F);
            this.xAmount.Name = "xAmount";
            this.xAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmount.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xAmount.StylePriority.UseFont = false;
            this.xAmount.StylePriority.UseTextAlignment = false;
            this.xAmount.Text = "$1.00";
            this.xAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCardHolderName
            // 
            this.xCardHolderName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCardHolderName.LocationFloat = new DevExpress.Utils.PointFloat(109F, 10.00001F);
            this.xCardHolderName.Name = "xCardHolderName";
            this.xCardHolderName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardHolderName.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xCardHolderName.StylePriority.UseFont = false;
            this.xCardHolderName.StylePriority.UseTextAlignment = false;
            this.xCardHolderName.Text = "xCardHolderName";
            this.xCardHolderName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCardType
            // 
            this.xCardType.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCardType.LocationFloat = new DevExpress.Utils.PointFloat(109F, 42.00001F);
            this.xCardType.Name = "xCardType";
            this.xCardType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardType.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xCardType.StylePriority.UseFont = false;
            this.xCardType.StylePriority.UseTextAlignment = false;
            this.xCardType.Text = "xCardType";
            this.xCardType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(21.49998F, 42.00001F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Card Type";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(21.5F, 57.99999F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "Auth Code";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(21.49998F, 26.00002F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Card Num";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(21.5F, 74.00001F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(75F, 16F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Amount";
            // 
            // xTransId
            // 
            this.xTransId.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTransId.LocationFloat = new DevExpress.Utils.PointFloat(109F, 57.99999F);
            this.xTransId.Name = "xTransId";
            this.xTransId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTransId.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xTransId.StylePriority.UseFont = false;
            this.xTransId.StylePriority.UseTextAlignment = false;
            this.xTransId.Text = "xTransId";
            this.xTransId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xCardNum
            // 
            this.xCardNum.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xCardNum.LocationFloat = new DevExpress.Utils.PointFloat(109F, 26.00002F);
            this.xCardNum.Name = "xCardNum";
            this.xCardNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardNum.SizeF = new System.Drawing.SizeF(133F, 16F);
            this.xCardNum.StylePriority.UseFont = false;
            this.xCardNum.StylePriority.UseTextAlignment = false;
            this.xCardNum.Text = "xCardNum";
            this.xCardNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(26.00002F, 191F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(217F, 8F);
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(9.000023F, 182F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(16F, 16F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "X";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mCashier,
            this.mCashierLabel,
            this.xrLine4,
            this.mOrderDate,
            this.mReceiptNum,
            this.mStoreName,
            this.xrLine1,
            this.mPhoneLabel,
            this.mCityStateZipLabel,
            this.mAddress1Label,
            this.mCompanyName,
            this.mTitleLabel});
            this.PageHeader.HeightF = 183F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mCashier
            // 
            this.mCashier.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashier.LocationFloat = new DevExpress.Utils.PointFloat(158F, 117F);
            this.mCashier.Name = "mCashier";
            this.mCashier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashier.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mCashier.StylePriority.UseFont = false;
            this.mCashier.StylePriority.UseTextAlignment = false;
            this.mCashier.Text = "mCashier";
            this.mCashier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mCashierLabel
            // 
            this.mCashierLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashierLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 117F);
            this.mCashierLabel.Name = "mCashierLabel";
            this.mCashierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashierLabel.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mCashierLabel.StylePriority.UseFont = false;
            this.mCashierLabel.Text = "Cashier";
            this.mCashierLabel.Visible = false;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // mOrderDate
            // 
            this.mOrderDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(158F, 133F);
            this.mOrderDate.Name = "mOrderDate";
            this.mOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mOrderDate.SizeF = new System.Drawing.SizeF(100F, 25F);
            this.mOrderDate.StylePriority.UseFont = false;
            this.mOrderDate.StylePriority.UseTextAlignment = false;
            this.mOrderDate.Text = "mOrderDate";
            this.mOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mReceiptNum
            // 
            this.mReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.mReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(8F, 150F);
            this.mReceiptNum.Name = "mReceiptNum";
            this.mReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReceiptNum.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mReceiptNum.StylePriority.UseFont = false;
            this.mReceiptNum.Text = "mReceiptNum";
            // 
            // mStoreName
            // 
            this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(8F, 133F);
            this.mStoreName.Name = "mStoreName";
            this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreName.SizeF = new System.Drawing.SizeF(100F, 16F);
            this.mStoreName.StylePriority.UseFont = false;
            this.mStoreName.Text = "mStoreName";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 175F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 8F);
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 92F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(265F, 17F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(265F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(266F, 25F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Customer Receipt";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xCopy
            // 
            this.xCopy.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCopy.LocationFloat = new DevExpress.Utils.PointFloat(25F, 8F);
            this.xCopy.Name = "xCopy";
            this.xCopy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCopy.SizeF = new System.Drawing.SizeF(217F, 16F);
            this.xCopy.StylePriority.UseFont = false;
            this.xCopy.StylePriority.UseTextAlignment = false;
            this.xCopy.Text = "xCopy";
            this.xCopy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xCopy});
            this.ReportFooter.HeightF = 45F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // XtraEPSReceipt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.ReportFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 9999;
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

       }
       #endregion
   }
}
