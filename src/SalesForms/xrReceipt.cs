/*
 * Lays out and fills a narrow receipt report on a 270-wide custom page, then prints it, previews
 * it or mails it as HTML. Each static entry point turns its own kind of sale header into a
 * cPrintHeader, its rows into cPrintDetail items and a chosen set of its tenders into cPrintTender
 * items. It then builds a receipt with the reprint flag, calls SetupDataSources, sets the copy
 * caption and hands the report to its output. SetupDataSources must run after construction and
 * before the document is generated, because it binds the rows, fills the labels, sizes the logo
 * and attaches the card and promotion subreports. The band levels set in InitializeComponent fix
 * the vertical order of the sections, and several bands are hidden or shrunk at run time when
 * their data is empty. Every entry point catches and logs its own exceptions, so callers get no
 * error back.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections;
using System.IO;

using System.Drawing;
using System.Windows.Forms;
using System.Xml.XPath;

using System.ServiceModel;

using IdeaBlade.Persistence;

using Model;

using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;

using Newtonsoft.Json;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

namespace FrontEndV1_4.SalesForms
{
    /// <summary>
    /// Summary description for xrReceipt.
    /// </summary>
    public class xrReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Card tender subreport. SetupDataSources creates it only when it receives at least one
        /// tender and sets it as subReport01's source, so otherwise it stays null.
        /// </summary>
        private xrReceiptEps subReport;
        /// <summary>
        /// Promotion image subreport. SetupDataSources creates it when getPromotions returns items,
        /// and it is shown through xrPromotionals in the ImageAttachments band.
        /// </summary>
        private xrPromotionalImage psub;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xlDescription;
        private DevExpress.XtraReports.UI.XRLabel xlExtPrice;
        private DevExpress.XtraReports.UI.XRLabel xlPrice;
        private DevExpress.XtraReports.UI.XRLabel xlQty;
        private DevExpress.XtraReports.UI.XRLabel xlItemNum;
        private DevExpress.XtraReports.UI.XRLabel xlCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xlReportTitle;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xlComment;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel xlPhone;
        private DevExpress.XtraReports.UI.XRLabel xlCityStateZip;
        private DevExpress.XtraReports.UI.XRLabel xlAddress1;
        private DevExpress.XtraReports.UI.XRLabel xlStoreName;
        private DevExpress.XtraReports.UI.XRLabel xlReceiptNum;
        private DevExpress.XtraReports.UI.XRLabel xlOrderDate;
        private DevExpress.XtraReports.UI.XRLabel xlCashier;
        private DevExpress.XtraReports.UI.XRLabel xlSalesPerson;
        private DevExpress.XtraReports.UI.XRLabel xlWkstName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel labelReprint;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRLabel xlCustomerInfo;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xlDescripHeader;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xlReceiptNotes;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xlTotal;
        private DevExpress.XtraReports.UI.XRLabel xlTax;
        private DevExpress.XtraReports.UI.XRLabel xlSubTotal;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xlTenderType1Amt;
        private DevExpress.XtraReports.UI.XRLabel xlTenderType1;
        private DevExpress.XtraReports.UI.XRLabel xlTenderAmt;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xlChangeDueLabel;
        private DevExpress.XtraReports.UI.XRLabel xlChangeDue;
        private DevExpress.XtraReports.UI.XRLabel xCopy;
        private DevExpress.XtraReports.UI.XRSubreport subReport01;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xlRecDisc;
        private DevExpress.XtraReports.UI.XRLabel xlRecDiscLabel;
        private DevExpress.XtraReports.UI.XRLabel xlStoreCredit;
        private DevExpress.XtraReports.UI.XRLabel xlStoreCreditLabel;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter5;
        private DevExpress.XtraReports.UI.XRBarCode xrBarcode;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.XRPictureBox xLogoFile;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.GroupFooterBand ImageAttachments;
        private DevExpress.XtraReports.UI.XRSubreport xrPromotionals;

        /// <summary>
        /// Designer component container. It may stay null, which Dispose checks before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Fills the company name at construction, so it is present unless the logo later hides it.
        /// GroupHeader3 holds only the "*****Reprinted*****" banner and is shown just for reprints.
        /// </summary>
        public xrReceipt(bool isReprint)
        {
            InitializeComponent();

            xlCompanyName.Text = cCompany.CompanyName;

            GroupHeader3.Visible = isReprint;

        }

        /// <summary>
        /// Renders the customer copy to one HTML string and mails it as the message body. Detail
        /// rows come from cReceiptDetail.getList. Any failure is logged and swallowed, so the
        /// caller cannot tell whether the mail went out.
        /// </summary>
        public static void EmailReceipt(ReceiptHeader pHeader, bool isReprint, string emailAddress)
        {
            try
            {
                cPrintHeader header = new cPrintHeader(pHeader);
                EntityList<ReceiptDetail> eDetail = new EntityList<ReceiptDetail>();
                eDetail.ReplaceRange(cReceiptDetail.getList(pHeader));

                List<cPrintDetail> pDetail = new List<cPrintDetail>();
                foreach (ReceiptDetail d in eDetail)
                { pDetail.Add(new cPrintDetail(d)); }

                // The match is an exact, case-sensitive string comparison, so a tender whose type
                // is spelled any other way is left out of the card slip section.
                IEnumerable<ReceiptTender> eTenderXepay = pHeader.ReceiptTenders.Where(x => x.TenderType == "Credit Card");
                List<cPrintTender> pTender = new List<cPrintTender>();
                eTenderXepay.ToList().ForEach(x => pTender.Add(new cPrintTender(x)));

                xrReceipt report = new xrReceipt(isReprint);
                report.SetupDataSources(header, pDetail, pTender);
                report.xCopy.Text = "Customer Copy";

                // Builds the pages from the bound data now, so the export below writes the
                // finished document.
                report.CreateDocument();
                Stream memStream = new MemoryStream();

                DevExpress.XtraPrinting.HtmlExportOptions opts = new DevExpress.XtraPrinting.HtmlExportOptions();
                // SingleFile mode puts the whole document into one HTML stream, which can then be
                // read back as a single body string.
                opts.ExportMode = HtmlExportMode.SingleFile;

                string fileName = cReceipt.getAttachFileName();

                report.ExportToHtml(memStream, opts);
                // Export leaves the stream position at its end. Rewinding to zero is what lets
                // ReadToEnd return the HTML rather than an empty string.
                memStream.Seek(0, SeekOrigin.Begin);

                System.IO.StreamReader reader = new System.IO.StreamReader(memStream);
                string str = reader.ReadToEnd();

                cEmail email = new cEmail();
                // The subject is fixed, and the attachment name comes from
                // cReceipt.getAttachFileName.
                email.SendEmail("Your Receipt", str, emailAddress, true, fileName);
                report.Dispose();

            }
            catch (Exception err)
            {
                cDebug.log_Exception(err);
            }
        }

        /// <summary>
        /// Builds the same customer copy as EmailReceipt, from the same detail and credit-card
        /// tender sources, and opens it in the DevExpress ribbon preview window instead of sending
        /// it.
        /// </summary>
        public static void PreviewReceipt(ReceiptHeader pHeader, bool isReprint)
        {
            try
            {
                cPrintHeader header = new cPrintHeader(pHeader);
                EntityList<ReceiptDetail> eDetail = new EntityList<ReceiptDetail>();
                eDetail.ReplaceRange(cReceiptDetail.getList(pHeader));

                List<cPrintDetail> pDetail = new List<cPrintDetail>();
                foreach (ReceiptDetail d in eDetail) { pDetail.Add(new cPrintDetail(d)); }

                IEnumerable<ReceiptTender> eTenderXepay = pHeader.ReceiptTenders.Where(x => x.TenderType == "Credit Card");
                List<cPrintTender> pTender = new List<cPrintTender>();
                eTenderXepay.ToList().ForEach(x => pTender.Add(new cPrintTender(x)));

                xrReceipt report = new xrReceipt(isReprint);
                report.SetupDataSources(header, pDetail, pTender);
                report.xCopy.Text = "Customer Copy";

                // The preview opens as a modal dialog, so this call returns only after the user
                // closes it.
                report.ShowRibbonPreviewDialog();
                report.Dispose();
            }
            catch (Exception err)
            {
                cDebug.log_Exception(err);
            }
        }

        /// <summary>
        /// Prints the customer copy directly through cPrinter.PrintReceipt. Unlike the e-mail and
        /// preview paths, it takes rows straight from pHeader.ReceiptDetails and tenders from
        /// cReceiptTender.getEps, rather than filtering ReceiptTenders by type here.
        /// </summary>
        public static void PrintReceipt(ReceiptHeader pHeader, bool isReprint)
        {
            try
            {
                cPrintHeader header = new cPrintHeader(pHeader);

                EntityList<ReceiptDetail> eDetail = new EntityList<ReceiptDetail>();
                eDetail.ReplaceRange(pHeader.ReceiptDetails);

                List<cPrintDetail> pDetail = new List<cPrintDetail>();
                foreach (ReceiptDetail d in eDetail) { pDetail.Add(new cPrintDetail(d)); }

                EntityList<ReceiptTender> eTender = new EntityList<ReceiptTender>();
                eTender.ReplaceRange(cReceiptTender.getEps(pHeader));

                List<cPrintTender> pTender = new List<cPrintTender>();
                foreach (ReceiptTender t in eTender) { pTender.Add(new cPrintTender(t)); }

                xrReceipt report = new xrReceipt(isReprint);
                report.SetupDataSources(header, pDetail, pTender);
                report.xCopy.Text = "Customer Copy";
                cPrinter.PrintReceipt(report);
                report.Dispose();
            }
            catch (Exception err)
            {
                cDebug.log_Exception(err);
            }
        }
        
        /// <summary>
        /// Merchant copy for a sale still held as a cTempHeader. Rows come from its DetailList and
        /// credit-card items from its TenderList, and each cPrintTender also receives the header's
        /// store and workstation names.
        /// </summary>
        public static void PrintReceipt_MerchantCopy(cTempHeader pHeader, bool isReprint)
        {
            try
            {
                cPrintHeader header = new cPrintHeader(pHeader);

                List<cTempReceiptDetail> eDetail = pHeader.DetailList;
                List<cPrintDetail> pDetail = new List<cPrintDetail>();
                foreach (cTempReceiptDetail d in eDetail) { pDetail.Add(new cPrintDetail(d)); }

                IEnumerable<cTempReceiptTenderItem> eTenderXepay = pHeader.TenderList.Where(x => x.TenderType == "Credit Card");
                List<cPrintTender> pTender = new List<cPrintTender>();
                foreach (cTempReceiptTenderItem t in eTenderXepay)
                { pTender.Add(new cPrintTender(t, pHeader.StoreName, pHeader.WkstName)); }

                xrReceipt report = new xrReceipt(isReprint);
                report.SetupDataSources(header, pDetail, pTender);
                report.xCopy.Text = "Merchant Copy";
                cPrinter.PrintReceipt(report);
                report.Dispose();
            }
            catch (Exception err)
            {
                cDebug.log_Exception(err);
            }
        }

        /// <summary>
        /// Merchant copy for a cTempSOHeader. Unlike the other paths, every item in TenderList goes
        /// to the tender subreport with no filter on tender type.
        /// </summary>
        public static void PrintReceipt_MerchantCopy(cTempSOHeader pHeader, bool isReprint)
        {
            try
            {
                cPrintHeader header = new cPrintHeader(pHeader);

                List<cTempSODetail> eDetail = pHeader.DetailList;
                List<cPrintDetail> pDetail = new List<cPrintDetail>();
                foreach (cTempSODetail d in eDetail) { pDetail.Add(new cPrintDetail(d)); }

                List<cTempReceiptTenderItem> eTender = pHeader.TenderList;
                List<cPrintTender> pTender = new List<cPrintTender>();
                // Overload resolution for the cPrintTender constructor uses cDocTenderItem, the
                // loop variable's declared type, not the list's element type.
                foreach (cDocTenderItem t in eTender)
                { pTender.Add(new cPrintTender(t, pHeader.StoreName, pHeader.WkstName)); }

                xrReceipt report = new xrReceipt(isReprint);
                report.SetupDataSources(header, pDetail, pTender);
                report.xCopy.Text = "Merchant Copy";
                cPrinter.PrintReceipt(report);
                report.Dispose();
            }
            catch (Exception err)
            {
                cDebug.log_Exception(err);
            }
        }

        /// <summary>
        /// Merchant copy built from a stored ReceiptHeader, always without the reprint banner
        /// because false is passed to the constructor. Only tenders typed "Credit Card" feed the
        /// card subreport.
        /// </summary>
        public static void PrintReceipt_MerchantCopy(ReceiptHeader pHeader)
        {
            try
            {
                cPrintHeader header = new cPrintHeader(pHeader);
                List<cPrintDetail> pDetail = new List<cPrintDetail>();
                foreach (ReceiptDetail d in pHeader.ReceiptDetails) { pDetail.Add(new cPrintDetail(d)); }

                EntityList<ReceiptTender> eTender = pHeader.ReceiptTenders;
                List<cPrintTender> pTender = new List<cPrintTender>();
                foreach (ReceiptTender t in eTender.Where(x => x.TenderType == "Credit Card")) { pTender.Add(new cPrintTender(t)); }

                xrReceipt report = new xrReceipt(false);
                report.SetupDataSources(header, pDetail, pTender);
                report.xCopy.Text = "Merchant Copy";
                cPrinter.PrintReceipt(report);
                report.Dispose();
            }
            catch (Exception err)
            {
                cDebug.log_Exception(err);
            }
        }

        /// <summary>
        /// Fills every label and band from the header, binds the detail rows and attaches the
        /// subreports. Call it after construction and before the document is created, printed or
        /// previewed.
        /// </summary>
        public void SetupDataSources(cPrintHeader pHeader, List<cPrintDetail> pDetail, List<cPrintTender> pTender)
        {
            // The detail list must be the DataSource before the bindings further down, because
            // they are created against this.DataSource. The Detail band then repeats once per
            // item.
            this.DataSource = pDetail;

            // The first true flag wins, so a return that is also marked void prints as "Customer
            // Return". When no flag is set, the title keeps the designer text "Customer Receipt".
            if (pHeader.isReturn) this.xlReportTitle.Text = "Customer Return";
            else if (pHeader.isDefectiveReceipt) this.xlReportTitle.Text = "Defective Receipt";
            else if (pHeader.isDemoReceipt) this.xlReportTitle.Text = "Demo Receipt";
            else if (pHeader.isLostSaleReceipt) this.xlReportTitle.Text = "Lost Sale Receipt";
            else if (pHeader.isVoidReceipt) this.xlReportTitle.Text = "Voided Receipt";
            else if (pHeader.isCancelledReceipt) this.xlReportTitle.Text = "Cancelled Receipt";

            //Add the company logo if one is configured
            try
            {
                string emblem = CompanySettings.Default.EmblemFile;
                bool useLogo = CompanySettings.Default.LogoFile_Use;

                // The logo loads only when its use is switched on, the path is non-empty and the
                // file exists. If any check fails, GroupHeader5 stays hidden and the text company
                // name remains.
                if (useLogo)
                {
                    if (emblem != "")
                    {
                        if (System.IO.File.Exists(emblem))
                        {
                            try
                            {
                                // Showing the logo band and hiding the company name label happen
                                // together, so the header carries either the image or the name.
                                Image img = Image.FromStream(new MemoryStream(File.ReadAllBytes(emblem)));
                                this.xLogoFile.Image = img;
                                this.GroupHeader5.Visible = true;
                                this.xlCompanyName.Visible = false;

                                int imgWidth = img.Width;
                                int imgHeight = img.Height;
                                // Images wider than the 258-unit box get their height scaled by
                                // the same factor as the width. For example, a 516 by 200 image
                                // gives ratio 0.5 and height 100. Narrower images keep their own
                                // height.
                                if (imgWidth > 258)
                                {
                                    try
                                    {
                                        decimal ratio = cConvert.ToDecimal(258) / cConvert.ToDecimal(imgWidth);
                                        decimal calcHeight = cConvert.ToDecimal(imgHeight) * ratio;

                                        imgHeight = cConvert.ToInt(calcHeight);
                                    }
                                    catch { }
                                }

                                // Only heights under 250 resize the box and the band to fit.
                                // Taller images keep the designer's 258 by 100 box, where Squeeze
                                // sizing shrinks them to fit, and the band height is left as it
                                // was.
                                if (imgHeight < 250)
                                {
                                    this.xLogoFile.SizeF = new SizeF(258, imgHeight);
                                    this.GroupHeader5.HeightF = imgHeight;
                                }
                            }
                            catch (Exception h) { cDebug.log_Exception(h); }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                cDebug.log_Exception(err);
            }

            // Header fields are copied as plain text. ReceiptNum and ReceiptDateTime use their
            // default ToString, so the date follows the current culture's format.
            this.xlStoreName.Text = pHeader.StoreName;
            this.xlAddress1.Text = pHeader.Address1;
            this.xlCityStateZip.Text = pHeader.CityStateZip;
            this.xlPhone.Text = pHeader.Phone;
            this.xlSalesPerson.Text = pHeader.AssociateName;
            this.xlCashier.Text = pHeader.CashierName;
            this.xlWkstName.Text = pHeader.WkstName;
            this.xlReceiptNum.Text = pHeader.ReceiptNum.ToString();
            this.xlOrderDate.Text = pHeader.ReceiptDateTime.ToString();
            this.xlCustomerInfo.Text = pHeader.CustInfo_40Col;
            this.xlDescripHeader.Text = pHeader.DetailHeader_40Col;
            // Binding members are matched by name against properties of the detail items, so
            // cPrintDetail must expose Barcode, Quantity, Price, ExtPrice and Descrip_40Col. These
            // labels sit in the Detail band and change per row.
            this.xlItemNum.DataBindings.Add("Text", this.DataSource, "Barcode");
            this.xlQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            this.xlPrice.DataBindings.Add("Text", this.DataSource, "Price");
            this.xlExtPrice.DataBindings.Add("Text", this.DataSource, "ExtPrice");
            this.xlDescription.DataBindings.Add("Text", this.DataSource, "Descrip_40Col");
            this.xlReceiptNotes.Text = pHeader.ReceiptNotes_40Col;
            // Empty notes hide GroupFooter1 entirely, which also drops its separator line.
            if (this.xlReceiptNotes.Text == "") this.GroupFooter1.Visible = false;

            // {0:C2} formats as currency with two decimals in the current culture; for example,
            // 12.5 becomes $12.50 under en-US.
            this.xlSubTotal.Text = string.Format("{0:C2}", pHeader.SubTotal);
            //*IF* the receipt has a recieptDiscAmt, attach it to the print receipt as a discount amount
            if (pHeader.ReceiptDiscAmt != 0)
            {
                this.xlRecDisc.Text = string.Format("{0:C2}", pHeader.ReceiptDiscAmt);
                this.xlRecDisc.Visible = true;
                // A named sale coupon replaces the default caption, so a coupon named Spring10
                // prints as "Spring10:".
                this.xlRecDiscLabel.Text = pHeader.SaleCouponName != "" ? pHeader.SaleCouponName + ":" : "Receipt Disc:";
                this.xlRecDiscLabel.Visible = true;
            }
            else
            {
                // The label's height is read before it is zeroed, and the footer then shrinks by
                // that amount. For example, 39 minus 16 leaves 23, so no blank row remains where
                // the discount line would be.
                float xlRecDiscHeight = xlRecDisc.HeightF;
                this.xlRecDisc.HeightF = 0;
                this.xlRecDisc.Visible = false;
                this.xlRecDiscLabel.HeightF = 0;
                this.xlRecDiscLabel.Visible = false;
                this.GroupFooter2.HeightF = this.GroupFooter2.HeightF - xlRecDiscHeight;
            }

            this.xlTax.Text = string.Format("{0:C2}", pHeader.Tax);
            this.xlTotal.Text = string.Format("{0:C2}", pHeader.Total);
            this.xlTenderAmt.Text = string.Format("{0:C2}", pHeader.PaymentAmt);
            this.xlTenderType1.Text = pHeader.TenderTypes;
            this.xlTenderType1Amt.Text = pHeader.TenderTypesAmt;
            //someone paid a chunk of the receipt. 
            if (pHeader.DocType == 101 && pHeader.AmountDue > 0)
            {
                // Only for DocType 101 with a positive AmountDue is the last line relabelled to
                // show the balance still owed. Every other case shows ChangeDue under the designer
                // caption "Change Due:".
                this.xlChangeDue.Text = string.Format("{0:C2}", pHeader.AmountDue);
                this.xlChangeDueLabel.Text = "Amount Due:";
            } 
            else
            this.xlChangeDue.Text = string.Format("{0:C2}", pHeader.ChangeDue);
            // The store credit labels start hidden in the designer and appear only for a nonzero
            // balance. The value uses plain ToString, not the currency format used above.
            if (pHeader.StoreCredit != 0)
            {
                this.xlStoreCredit.Text = pHeader.StoreCredit.ToString();
                this.xlStoreCredit.Visible = true;
                this.xlStoreCreditLabel.Visible = true;
            }

            // GroupFooter4 also holds the separator and the xCopy caption, so with no tenders the
            // "Customer Copy" or "Merchant Copy" text is hidden along with the card section.
            if (pTender.Count > 0)
            {
                subReport = new xrReceiptEps();
                subReport.SetDataSourceAndBindings(pTender);
                subReport01.ReportSource = subReport;
            }
            else
                GroupFooter4.Visible = false;

            // The receipt id becomes the Code128 barcode at the foot. ShowText is off in the
            // designer, so only the bars print.
            xrBarcode.Text = pHeader.ReceiptId.ToString();
            xlComment.Text = pHeader.Comment;

            // The promotion subreport is attached only for a non-empty list; otherwise
            // xrPromotionals has no report source.
            List<AWS.PromotionalItem> PromotionList = getPromotions();
            if (PromotionList.Count > 0)
            {
                psub = new xrPromotionalImage();
                psub.SetDataSourceAndBindings(PromotionList);
                xrPromotionals.ReportSource = psub;
            }
        }


        /// <summary>
        /// Parses a JSON array held in this method into promotional items with Json.NET, which maps
        /// the JSON keys onto AWS.PromotionalItem properties by name. No request or filtering
        /// happens here.
        /// </summary>
        private List<AWS.PromotionalItem> getPromotions()
        {
            //test version
            string strResponse = "[{'PromotionId':'14741028_Promotional_Image__132392228156074616_.png','Description':'Basic Test Promo','PromotionImageUrl':'https://promo-images.example/14741028_Promotional_Image__132392228156074616_.png?AWSAccessKeyId=YOUR_ACCESS_KEY_ID&Expires=1910282016&Signature=YOUR_SIGNATURE','IsActive':true,'IsServiceOrder':true,'IsSalesOrder':true}]";

            List<AWS.PromotionalItem> PI = JsonConvert.DeserializeObject<List<AWS.PromotionalItem>>(strResponse);
            return PI;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on explicit disposal, then passes on to the
            // base class in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && xLogoFile != null && xLogoFile.Image != null)
            {
                xLogoFile.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xlDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xlExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xlQty = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xlComment = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescripHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xlReceiptNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlWkstName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSalesPerson = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashier = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xlCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.labelReprint = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlRecDisc = new DevExpress.XtraReports.UI.XRLabel();
            this.xlRecDiscLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xlSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlStoreCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreCreditLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xlChangeDueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xlChangeDue = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTenderType1Amt = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTenderType1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTenderAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTax = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xCopy = new DevExpress.XtraReports.UI.XRLabel();
            this.subReport01 = new DevExpress.XtraReports.UI.XRSubreport();
            this.GroupFooter5 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrBarcode = new DevExpress.XtraReports.UI.XRBarCode();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xLogoFile = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.ImageAttachments = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrPromotionals = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlDescription,
            this.xlExtPrice,
            this.xlPrice,
            this.xlQty,
            this.xlItemNum});
            this.Detail.HeightF = 30F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlDescription
            // 
            this.xlDescription.LocationFloat = new DevExpress.Utils.PointFloat(10F, 15F);
            this.xlDescription.Multiline = true;
            this.xlDescription.Name = "xlDescription";
            this.xlDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription.SizeF = new System.Drawing.SizeF(245F, 15F);
            this.xlDescription.Text = "xlDescription";
            // 
            // xlExtPrice
            // 
            this.xlExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(179.9167F, 0F);
            this.xlExtPrice.Name = "xlExtPrice";
            this.xlExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlExtPrice.SizeF = new System.Drawing.SizeF(75.08337F, 15F);
            this.xlExtPrice.StylePriority.UseTextAlignment = false;
            this.xlExtPrice.Text = "xlExtPrice";
            this.xlExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlPrice
            // 
            this.xlPrice.LocationFloat = new DevExpress.Utils.PointFloat(120.1944F, 0F);
            this.xlPrice.Name = "xlPrice";
            this.xlPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPrice.SizeF = new System.Drawing.SizeF(59.72222F, 15F);
            this.xlPrice.StylePriority.UseTextAlignment = false;
            this.xlPrice.Text = "xlPrice";
            this.xlPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQty
            // 
            this.xlQty.LocationFloat = new DevExpress.Utils.PointFloat(82F, 0F);
            this.xlQty.Name = "xlQty";
            this.xlQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlQty.SizeF = new System.Drawing.SizeF(38.19444F, 15F);
            this.xlQty.StylePriority.UseTextAlignment = false;
            this.xlQty.Text = "xlQty";
            this.xlQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemNum
            // 
            this.xlItemNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlItemNum.Name = "xlItemNum";
            this.xlItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemNum.SizeF = new System.Drawing.SizeF(82F, 15F);
            this.xlItemNum.Text = "xlItemNum";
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
            this.BottomMargin.HeightF = 1.041667F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCompanyName,
            this.xlReportTitle,
            this.xrLine1});
            this.ReportHeader.HeightF = 53.99999F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30.99999F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(264F, 23F);
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "xlCompanyName";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlReportTitle
            // 
            this.xlReportTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            this.xlReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.999994F);
            this.xlReportTitle.Name = "xlReportTitle";
            this.xlReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReportTitle.SizeF = new System.Drawing.SizeF(264F, 25F);
            this.xlReportTitle.StylePriority.UseFont = false;
            this.xlReportTitle.StylePriority.UseTextAlignment = false;
            this.xlReportTitle.Text = "Customer Receipt";
            this.xlReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(245F, 6F);
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlComment});
            this.ReportFooter.HeightF = 33.00001F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xlComment
            // 
            this.xlComment.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00001F);
            this.xlComment.Multiline = true;
            this.xlComment.Name = "xlComment";
            this.xlComment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlComment.SizeF = new System.Drawing.SizeF(265F, 23F);
            this.xlComment.StylePriority.UseTextAlignment = false;
            this.xlComment.Text = "xlComment";
            this.xlComment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLine2,
            this.xrLabel1,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xlDescripHeader});
            this.GroupHeader1.HeightF = 36.49998F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 33.24998F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(258F, 3.25F);
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(258F, 3.25F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.249995F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(82F, 15F);
            this.xrLabel1.Text = "ItemNum";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(82F, 3.249995F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(38.19444F, 15F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Qty";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(120.1944F, 3.249995F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(59.72222F, 15F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Price";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(179.9167F, 3.249995F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(75.08337F, 15F);
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "ExtPrice";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlDescripHeader
            // 
            this.xlDescripHeader.LocationFloat = new DevExpress.Utils.PointFloat(9.99999F, 18.24999F);
            this.xlDescripHeader.Multiline = true;
            this.xlDescripHeader.Name = "xlDescripHeader";
            this.xlDescripHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescripHeader.SizeF = new System.Drawing.SizeF(245F, 15F);
            this.xlDescripHeader.Text = "xlDescripHeader";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine7,
            this.xlReceiptNotes});
            this.GroupFooter1.HeightF = 33.00006F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 0F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // xlReceiptNotes
            // 
            this.xlReceiptNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlReceiptNotes.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 8.000056F);
            this.xlReceiptNotes.Multiline = true;
            this.xlReceiptNotes.Name = "xlReceiptNotes";
            this.xlReceiptNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceiptNotes.SizeF = new System.Drawing.SizeF(233F, 25F);
            this.xlReceiptNotes.StylePriority.UseFont = false;
            this.xlReceiptNotes.Text = "xlReceiptNotes";
            // 
            // xlStoreName
            // 
            this.xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 0F);
            this.xlStoreName.Name = "xlStoreName";
            this.xlStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreName.SizeF = new System.Drawing.SizeF(264F, 19F);
            this.xlStoreName.StylePriority.UseTextAlignment = false;
            this.xlStoreName.Text = "xlStoreName";
            this.xlStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlAddress1
            // 
            this.xlAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 18.99999F);
            this.xlAddress1.Name = "xlAddress1";
            this.xlAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAddress1.SizeF = new System.Drawing.SizeF(264F, 19F);
            this.xlAddress1.StylePriority.UseTextAlignment = false;
            this.xlAddress1.Text = "xlAddress1";
            this.xlAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCityStateZip
            // 
            this.xlCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 37.99998F);
            this.xlCityStateZip.Name = "xlCityStateZip";
            this.xlCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCityStateZip.SizeF = new System.Drawing.SizeF(264F, 19F);
            this.xlCityStateZip.StylePriority.UseTextAlignment = false;
            this.xlCityStateZip.Text = "xlCityStateZip";
            this.xlCityStateZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlPhone
            // 
            this.xlPhone.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 56.99997F);
            this.xlPhone.Name = "xlPhone";
            this.xlPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPhone.SizeF = new System.Drawing.SizeF(264F, 19F);
            this.xlPhone.StylePriority.UseTextAlignment = false;
            this.xlPhone.Text = "xlPhone";
            this.xlPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 75.99996F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            this.xrLabel2.Text = "Sales Person";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 90.99998F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            this.xrLabel3.Text = "Cashier";
            // 
            // xlWkstName
            // 
            this.xlWkstName.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 105.9999F);
            this.xlWkstName.Name = "xlWkstName";
            this.xlWkstName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlWkstName.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            this.xlWkstName.Text = "xlWkstName";
            // 
            // xlSalesPerson
            // 
            this.xlSalesPerson.LocationFloat = new DevExpress.Utils.PointFloat(156.2916F, 75.99996F);
            this.xlSalesPerson.Name = "xlSalesPerson";
            this.xlSalesPerson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSalesPerson.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            this.xlSalesPerson.StylePriority.UseTextAlignment = false;
            this.xlSalesPerson.Text = "xlSalesPerson";
            this.xlSalesPerson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCashier
            // 
            this.xlCashier.LocationFloat = new DevExpress.Utils.PointFloat(156.2916F, 90.99998F);
            this.xlCashier.Name = "xlCashier";
            this.xlCashier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashier.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            this.xlCashier.StylePriority.UseTextAlignment = false;
            this.xlCashier.Text = "xlCashier";
            this.xlCashier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOrderDate
            // 
            this.xlOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(156.2916F, 105.9999F);
            this.xlOrderDate.Multiline = true;
            this.xlOrderDate.Name = "xlOrderDate";
            this.xlOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOrderDate.SizeF = new System.Drawing.SizeF(99.70834F, 37.91666F);
            this.xlOrderDate.StylePriority.UseTextAlignment = false;
            this.xlOrderDate.Text = "xlOrderDate";
            this.xlOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlReceiptNum
            // 
            this.xlReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xlReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 120.9999F);
            this.xlReceiptNum.Name = "xlReceiptNum";
            this.xlReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceiptNum.SizeF = new System.Drawing.SizeF(99.70834F, 22.91667F);
            this.xlReceiptNum.StylePriority.UseFont = false;
            this.xlReceiptNum.Text = "xlReceiptNum";
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCustomerInfo});
            this.GroupHeader2.HeightF = 15F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xlCustomerInfo
            // 
            this.xlCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 0F);
            this.xlCustomerInfo.Multiline = true;
            this.xlCustomerInfo.Name = "xlCustomerInfo";
            this.xlCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomerInfo.SizeF = new System.Drawing.SizeF(248F, 15F);
            this.xlCustomerInfo.Text = "Customer:";
            // 
            // labelReprint
            // 
            this.labelReprint.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelReprint.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.labelReprint.Name = "labelReprint";
            this.labelReprint.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelReprint.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.labelReprint.StylePriority.UseFont = false;
            this.labelReprint.StylePriority.UseTextAlignment = false;
            this.labelReprint.Text = "*****Reprinted*****";
            this.labelReprint.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlRecDisc,
            this.xlRecDiscLabel,
            this.xrLabel7,
            this.xrLine4,
            this.xlSubTotal});
            this.GroupFooter2.Expanded = false;
            this.GroupFooter2.HeightF = 39.00002F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xlRecDisc
            // 
            this.xlRecDisc.CanShrink = true;
            this.xlRecDisc.LocationFloat = new DevExpress.Utils.PointFloat(179.9165F, 23.00002F);
            this.xlRecDisc.Name = "xlRecDisc";
            this.xlRecDisc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlRecDisc.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            this.xlRecDisc.StylePriority.UseTextAlignment = false;
            this.xlRecDisc.Text = "xlRecDisc";
            this.xlRecDisc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlRecDisc.Visible = false;
            // 
            // xlRecDiscLabel
            // 
            this.xlRecDiscLabel.CanShrink = true;
            this.xlRecDiscLabel.LocationFloat = new DevExpress.Utils.PointFloat(21.99984F, 23.00002F);
            this.xlRecDiscLabel.Name = "xlRecDiscLabel";
            this.xlRecDiscLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlRecDiscLabel.SizeF = new System.Drawing.SizeF(135.0834F, 16F);
            this.xlRecDiscLabel.StylePriority.UseTextAlignment = false;
            this.xlRecDiscLabel.Text = "Receipt Disc:";
            this.xlRecDiscLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlRecDiscLabel.Visible = false;
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(21.99995F, 7.000007F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(135.0834F, 16F);
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "SubTotal:";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(21.99995F, 3.695488E-05F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // xlSubTotal
            // 
            this.xlSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(179.9166F, 7.000007F);
            this.xlSubTotal.Name = "xlSubTotal";
            this.xlSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSubTotal.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            this.xlSubTotal.StylePriority.UseTextAlignment = false;
            this.xlSubTotal.Text = "xlSubTotal";
            this.xlSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelReprint});
            this.GroupHeader3.HeightF = 25F;
            this.GroupHeader3.Level = 2;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlAddress1,
            this.xlReceiptNum,
            this.xlCityStateZip,
            this.xlPhone,
            this.xrLabel2,
            this.xrLabel3,
            this.xlWkstName,
            this.xlSalesPerson,
            this.xlCashier,
            this.xlOrderDate,
            this.xlStoreName});
            this.GroupHeader4.HeightF = 156.25F;
            this.GroupHeader4.Level = 3;
            this.GroupHeader4.Name = "GroupHeader4";
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlStoreCredit,
            this.xlStoreCreditLabel,
            this.xlChangeDueLabel,
            this.xlChangeDue,
            this.xlTenderType1Amt,
            this.xlTenderType1,
            this.xlTenderAmt,
            this.xrLabel11,
            this.xrLabel9,
            this.xrLabel8,
            this.xlTotal,
            this.xlTax});
            this.GroupFooter3.HeightF = 147.2916F;
            this.GroupFooter3.Level = 2;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // xlStoreCredit
            // 
            this.xlStoreCredit.LocationFloat = new DevExpress.Utils.PointFloat(179.9165F, 114.2916F);
            this.xlStoreCredit.Name = "xlStoreCredit";
            this.xlStoreCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreCredit.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            this.xlStoreCredit.StylePriority.UseTextAlignment = false;
            this.xlStoreCredit.Text = "xlStoreCredit";
            this.xlStoreCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlStoreCredit.Visible = false;
            // 
            // xlStoreCreditLabel
            // 
            this.xlStoreCreditLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 114.2916F);
            this.xlStoreCreditLabel.Name = "xlStoreCreditLabel";
            this.xlStoreCreditLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreCreditLabel.SizeF = new System.Drawing.SizeF(146.0833F, 15.99999F);
            this.xlStoreCreditLabel.StylePriority.UseTextAlignment = false;
            this.xlStoreCreditLabel.Text = "Store Credit Balance:";
            this.xlStoreCreditLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xlStoreCreditLabel.Visible = false;
            // 
            // xlChangeDueLabel
            // 
            this.xlChangeDueLabel.LocationFloat = new DevExpress.Utils.PointFloat(21.99995F, 87.9999F);
            this.xlChangeDueLabel.Name = "xlChangeDueLabel";
            this.xlChangeDueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlChangeDueLabel.SizeF = new System.Drawing.SizeF(135.0833F, 16F);
            this.xlChangeDueLabel.StylePriority.UseTextAlignment = false;
            this.xlChangeDueLabel.Text = "Change Due:";
            this.xlChangeDueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlChangeDue
            // 
            this.xlChangeDue.LocationFloat = new DevExpress.Utils.PointFloat(179.9165F, 87.9999F);
            this.xlChangeDue.Name = "xlChangeDue";
            this.xlChangeDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlChangeDue.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            this.xlChangeDue.StylePriority.UseTextAlignment = false;
            this.xlChangeDue.Text = "xlChangeDue";
            this.xlChangeDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTenderType1Amt
            // 
            this.xlTenderType1Amt.LocationFloat = new DevExpress.Utils.PointFloat(179.9167F, 63.99997F);
            this.xlTenderType1Amt.Multiline = true;
            this.xlTenderType1Amt.Name = "xlTenderType1Amt";
            this.xlTenderType1Amt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTenderType1Amt.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            this.xlTenderType1Amt.StylePriority.UseTextAlignment = false;
            this.xlTenderType1Amt.Text = "xlTenderType1Amt";
            this.xlTenderType1Amt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTenderType1
            // 
            this.xlTenderType1.LocationFloat = new DevExpress.Utils.PointFloat(21.99995F, 63.99995F);
            this.xlTenderType1.Multiline = true;
            this.xlTenderType1.Name = "xlTenderType1";
            this.xlTenderType1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTenderType1.SizeF = new System.Drawing.SizeF(135.0834F, 16F);
            this.xlTenderType1.StylePriority.UseTextAlignment = false;
            this.xlTenderType1.Text = "xlTenderType1";
            this.xlTenderType1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTenderAmt
            // 
            this.xlTenderAmt.LocationFloat = new DevExpress.Utils.PointFloat(179.9167F, 39.99997F);
            this.xlTenderAmt.Name = "xlTenderAmt";
            this.xlTenderAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTenderAmt.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            this.xlTenderAmt.StylePriority.UseTextAlignment = false;
            this.xlTenderAmt.Text = "xlTenderAmt";
            this.xlTenderAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(21.99995F, 39.99998F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(135.0834F, 16F);
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Tender Amt:";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(21.99994F, 15.99994F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(135.0834F, 16F);
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "Total:";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(21.99995F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(135.0834F, 16F);
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "Tax:";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTotal
            // 
            this.xlTotal.LocationFloat = new DevExpress.Utils.PointFloat(179.9167F, 15.99997F);
            this.xlTotal.Name = "xlTotal";
            this.xlTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTotal.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            this.xlTotal.StylePriority.UseTextAlignment = false;
            this.xlTotal.Text = "xlTotal";
            this.xlTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTax
            // 
            this.xlTax.LocationFloat = new DevExpress.Utils.PointFloat(179.9166F, 0F);
            this.xlTax.Name = "xlTax";
            this.xlTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTax.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            this.xlTax.StylePriority.UseTextAlignment = false;
            this.xlTax.Text = "xlTax";
            this.xlTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xCopy,
            this.subReport01});
            this.GroupFooter4.HeightF = 54.99998F;
            this.GroupFooter4.Level = 3;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(21.99988F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // xCopy
            // 
            this.xCopy.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCopy.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 29.99999F);
            this.xCopy.Name = "xCopy";
            this.xCopy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCopy.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.xCopy.StylePriority.UseFont = false;
            this.xCopy.StylePriority.UseTextAlignment = false;
            this.xCopy.Text = "xCopy";
            this.xCopy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // subReport01
            // 
            this.subReport01.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 6.999969F);
            this.subReport01.Name = "subReport01";
            this.subReport01.SizeF = new System.Drawing.SizeF(263F, 23F);
            // 
            // GroupFooter5
            // 
            this.GroupFooter5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarcode});
            this.GroupFooter5.HeightF = 60.50002F;
            this.GroupFooter5.Level = 4;
            this.GroupFooter5.Name = "GroupFooter5";
            // 
            // xrBarcode
            // 
            this.xrBarcode.AutoModule = true;
            this.xrBarcode.LocationFloat = new DevExpress.Utils.PointFloat(21.99995F, 0F);
            this.xrBarcode.Name = "xrBarcode";
            this.xrBarcode.Padding = new DevExpress.XtraPrinting.PaddingInfo(10, 10, 0, 0, 100F);
            this.xrBarcode.ShowText = false;
            this.xrBarcode.SizeF = new System.Drawing.SizeF(222F, 60.50002F);
            this.xrBarcode.Symbology = code128Generator1;
            this.xrBarcode.Text = "123456789";
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xLogoFile});
            this.GroupHeader5.Level = 4;
            this.GroupHeader5.Name = "GroupHeader5";
            this.GroupHeader5.Visible = false;
            // 
            // xLogoFile
            // 
            this.xLogoFile.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 0F);
            this.xLogoFile.Name = "xLogoFile";
            this.xLogoFile.SizeF = new System.Drawing.SizeF(258F, 100F);
            this.xLogoFile.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            // 
            // ImageAttachments
            // 
            this.ImageAttachments.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPromotionals});
            this.ImageAttachments.Level = 5;
            this.ImageAttachments.Name = "ImageAttachments";
            // 
            // xrPromotionals
            // 
            this.xrPromotionals.LocationFloat = new DevExpress.Utils.PointFloat(1.000023F, 0F);
            this.xrPromotionals.Name = "xrPromotionals";
            this.xrPromotionals.SizeF = new System.Drawing.SizeF(258F, 23F);
            // 
            // xrReceipt
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupHeader2,
            this.GroupFooter2,
            this.GroupHeader3,
            this.GroupHeader4,
            this.GroupFooter3,
            this.GroupFooter4,
            this.GroupFooter5,
            this.GroupHeader5,
            this.ImageAttachments});
            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(5, 0, 50, 1);
            this.PageHeight = 1500;
            this.PageWidth = 270;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1});
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
