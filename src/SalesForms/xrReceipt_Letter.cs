/*
 * Builds a letter-size receipt report from a sale's header, line items and tenders. It then shows
 * the report in a preview dialog, prints it, or exports it to single-file HTML and emails it. Each
 * static entry point turns its source records into cPrintHeader, cPrintDetail and cPrintTender
 * objects. It then builds a report, whose constructor sets the company name and reprint banner,
 * calls SetupDataSources, sets the copy label and hands the report on. All five entry points catch
 * any exception and only log it, so callers get no sign that a receipt failed.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;
using Model;

#endregion

namespace FrontEndV1_4.SalesForms
{
    /// <summary>
    /// Bands nest by Level: GroupHeader4/GroupFooter4 (level 3) hold the store block and the tender
    /// subreport, GroupHeader3/GroupFooter3 (level 2) hold the reprint banner and totals,
    /// GroupHeader2 (level 1) holds customer info, and GroupHeader1/GroupFooter1 hold the column
    /// headings and receipt notes. No group fields are set, so each group band prints once around
    /// the full list of detail rows.
    /// </summary>
    public class xrReceipt_Letter : XtraReport
    {
        /// <summary>
        /// Holds the tender subreport only when SetupDataSources gets at least one tender;
        /// otherwise it stays null.
        /// </summary>
        private xrReceiptEps subReport;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private XRLine xrLine1;
        private XRLabel xlDescription;
        private XRLabel xlExtPrice;
        private XRLabel xlPrice;
        private XRLabel xlQty;
        private XRLabel xlItemNum;
        private XRLabel xlCompanyName;
        private XRLabel xlReportTitle;
        private ReportFooterBand ReportFooter;
        private XRLabel xlComment;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        private XRLabel xlPhone;
        private XRLabel xlCityStateZip;
        private XRLabel xlAddress1;
        private XRLabel xlStoreName;
        private XRLabel xlReceiptNum;
        private XRLabel xlOrderDate;
        private XRLabel xlCashier;
        private XRLabel xlSalesPerson;
        private XRLabel xlWkstName;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        /// <summary>
        /// Sits alone in GroupHeader3, so it shows only when the constructor makes that band
        /// visible.
        /// </summary>
        private XRLabel labelReprint;
        private GroupHeaderBand GroupHeader2;
        private GroupFooterBand GroupFooter2;
        private XRLabel xlCustomerInfo;
        private GroupHeaderBand GroupHeader3;
        private XRLine xrLine3;
        private XRLine xrLine2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel4;
        private XRLabel xrLabel5;
        private XRLabel xrLabel6;
        private XRLabel xlDescripHeader;
        private GroupHeaderBand GroupHeader4;
        private GroupFooterBand GroupFooter3;
        private GroupFooterBand GroupFooter4;
        private XRLine xrLine7;
        private XRLabel xlReceiptNotes;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel xrLabel7;
        private XRLabel xlTotal;
        private XRLabel xlTax;
        private XRLabel xlSubTotal;
        private XRLine xrLine4;
        private XRLabel xlTenderType1Amt;
        private XRLabel xlTenderType1;
        private XRLabel xlTenderAmt;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xlChangeDue;
        /// <summary>
        /// Left as the designer placeholder until an entry point sets it to "Customer Copy" or
        /// "Merchant Copy".
        /// </summary>
        private XRLabel xCopy;

        /// <summary>
        /// InitializeComponent must run first because it creates the labels and bands that the next
        /// lines set. The company name comes from cCompany, not from the receipt header.
        /// </summary>
        public xrReceipt_Letter(bool isReprint)
        {
            InitializeComponent();

            xlCompanyName.Text = cCompany.CompanyName;

            // Hiding GroupHeader3 hides the "*****Reprinted*****" banner, which is that band's
            // only control.
            GroupHeader3.Visible = isReprint;
        }

        /// <summary>
        /// Renders the customer copy to an in-memory HTML string and passes it as the message body
        /// to cEmail.SendEmail. The same call also gets the filename from
        /// cReceipt.getAttachFileName.
        /// </summary>
        public static void EmailReceipt(ReceiptHeader pHeader, bool isReprint, string emailAddress)
        {
            try
            {
                var objHeader = new cPrintHeader(pHeader);


                var objReceiptDetails = new IdeaBlade.Persistence.EntityList<ReceiptDetail>();
                // Line items come from cReceiptDetail.getList and tenders from
                // cReceiptTender.getEps. Each is then wrapped in a print object.
                objReceiptDetails.ReplaceRange(cReceiptDetail.getList(pHeader));

                var objDetail = new List<cPrintDetail>();
                foreach (var o in objReceiptDetails) objDetail.Add(new cPrintDetail(o));
                var objReceiptTenders = new IdeaBlade.Persistence.EntityList<ReceiptTender>();
                objReceiptTenders.ReplaceRange(cReceiptTender.getEps(pHeader));

                var oTenders = new List<cPrintTender>();
                foreach (var o in objReceiptTenders) oTenders.Add(new cPrintTender(o));


                var report = new xrReceipt_Letter(isReprint);
                report.SetupDataSources(objHeader, objDetail, oTenders);
                report.xCopy.Text = "Customer Copy";
                // Builds the report pages before export, after the data sources and copy label are
                // in place.
                report.CreateDocument();
                //create stream and options
                Stream stream = new MemoryStream();
                var exportOptions = new HtmlExportOptions();
                // SingleFile puts the whole receipt into one HTML document, so it can be read back
                // as a single body string.
                exportOptions.ExportMode = HtmlExportMode.SingleFile;
                //get filename
                var sFilename = cReceipt.getAttachFileName();
                //export to HTML stream
                report.ExportToHtml(stream, exportOptions);
                // ExportToHtml leaves the stream positioned at its end. Without rewinding,
                // ReadToEnd would return an empty body.
                stream.Seek(0, SeekOrigin.Begin);
                StreamReader sr = new StreamReader(stream);
                string m_Str = sr.ReadToEnd();
                var email = new cEmail();
                email.SendEmail("Your Receipt", m_Str, emailAddress,true, sFilename);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }


        /// <summary>
        /// Loads the same data as EmailReceipt, then opens the ribbon preview dialog instead of
        /// exporting.
        /// </summary>
        public static void PreviewReceipt(ReceiptHeader pHeader, bool isReprint)
        {
            try
            {
                var objHeader = new cPrintHeader(pHeader);


                var objReceiptDetails = new IdeaBlade.Persistence.EntityList<ReceiptDetail>();
                objReceiptDetails.ReplaceRange(cReceiptDetail.getList(pHeader));

                var objDetail = new List<cPrintDetail>();
                foreach (var o in objReceiptDetails) objDetail.Add(new cPrintDetail(o));
                var objReceiptTenders = new IdeaBlade.Persistence.EntityList<ReceiptTender>();
                objReceiptTenders.ReplaceRange(cReceiptTender.getEps(pHeader));

                var oTenders = new List<cPrintTender>();
                foreach (var o in objReceiptTenders) oTenders.Add(new cPrintTender(o));


                var report = new xrReceipt_Letter(isReprint);
                report.SetupDataSources(objHeader, objDetail, oTenders);
                report.xCopy.Text = "Customer Copy";
                report.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Loads the same data as EmailReceipt and sends the customer copy to
        /// cPrinter.PrintReceipt.
        /// </summary>
        public static void PrintReceipt(ReceiptHeader pHeader, bool isReprint)
        {
            try
            {
                var objHeader = new cPrintHeader(pHeader);


                var objReceiptDetails = new IdeaBlade.Persistence.EntityList<ReceiptDetail>();
                objReceiptDetails.ReplaceRange(cReceiptDetail.getList(pHeader));

                var objDetail = new List<cPrintDetail>();
                foreach (var o in objReceiptDetails) objDetail.Add(new cPrintDetail(o));
                var objReceiptTenders = new IdeaBlade.Persistence.EntityList<ReceiptTender>();
                objReceiptTenders.ReplaceRange(cReceiptTender.getEps(pHeader));

                var oTenders = new List<cPrintTender>();
                foreach (var o in objReceiptTenders) oTenders.Add(new cPrintTender(o));


                var report = new xrReceipt_Letter(isReprint);
                report.SetupDataSources(objHeader, objDetail, oTenders);
                report.xCopy.Text = "Customer Copy";
                cPrinter.PrintReceipt(report);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Works from the in-memory cTempHeader lists rather than loading records. Each detail is
        /// cast to cDocDetailBase. Each tender gets the header's store and workstation names.
        /// </summary>
        public static void PrintReceipt_MerchantCopy(cTempHeader pHeader, bool isReprint)
        {
            try
            {
                var objHeader = new cPrintHeader(pHeader);
                var objReceiptDetails = pHeader.DetailList;

                var objDetail = new List<cPrintDetail>();
                foreach (var o in objReceiptDetails) objDetail.Add(new cPrintDetail((cDocDetailBase) o));
                var objReceiptTenders = pHeader.TenderList;

                var oTenders = new List<cPrintTender>();
                foreach (var o in objReceiptTenders) oTenders.Add(new cPrintTender(o,pHeader.StoreName,pHeader.WkstName));


                var report = new xrReceipt_Letter(isReprint);
                report.SetupDataSources(objHeader, objDetail, oTenders);
                report.xCopy.Text = "Merchant Copy";

                cPrinter.PrintReceipt(report);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Always passes false to the constructor, so this merchant copy never shows the reprint
        /// banner.
        /// </summary>
        public static void PrintReceipt_MerchantCopy(ReceiptHeader pHeader)
        {
            try
            {
                var objHeader = new cPrintHeader(pHeader);


                var objReceiptDetails = new IdeaBlade.Persistence.EntityList<ReceiptDetail>();
                objReceiptDetails.ReplaceRange(cReceiptDetail.getList(pHeader));

                var objDetail = new List<cPrintDetail>();
                foreach (var o in objReceiptDetails) objDetail.Add(new cPrintDetail(o));
                var objReceiptTenders = new IdeaBlade.Persistence.EntityList<ReceiptTender>();
                objReceiptTenders.ReplaceRange(cReceiptTender.getEps(pHeader));

                var oTenders = new List<cPrintTender>();
                foreach (var o in objReceiptTenders) oTenders.Add(new cPrintTender(o));


                var report = new xrReceipt_Letter(false);
                report.SetupDataSources(objHeader, objDetail, oTenders);
                report.xCopy.Text = "Merchant Copy";

                cPrinter.PrintReceipt(report);
            }
            catch (Exception ex)
            {
                cDebug.log_Exception(ex);
            }
        }


        public void SetupDataSources(cPrintHeader pHeader, List<cPrintDetail> pDetail,
            List<cPrintTender> pTender)
        {
            // The detail list becomes the report DataSource, so the Detail band repeats once per
            // cPrintDetail. The title checks below take the first flag that is true: a header that
            // is both a return and voided reads "Customer Return". With no flag set, the designer
            // title "Customer Receipt" stays.
            DataSource = pDetail;

            //set Title
            if (pHeader.isReturn)
                xlReportTitle.Text = "Customer Return";
            else if (pHeader.isDefectiveReceipt)
                xlReportTitle.Text = "Defective Receipt";
            else if (pHeader.isDemoReceipt)
                xlReportTitle.Text = "Demo Receipt";
            else if (pHeader.isLostSaleReceipt)
                xlReportTitle.Text = "Lost Sale Receipt";
            else if (pHeader.isVoidReceipt)
                xlReportTitle.Text = "Voided Receipt";
            else if (pHeader.isCancelledReceipt)
                xlReportTitle.Text = "Cancelled Receipt";

            //Header
            xlStoreName.Text = pHeader.StoreName;
            xlAddress1.Text = pHeader.Address1;
            xlCityStateZip.Text = pHeader.CityStateZip;
            xlPhone.Text = pHeader.Phone;
            // The sales person value is always blank; its caption still prints.
            xlSalesPerson.Text = "";
            xlCashier.Text = pHeader.CashierName;
            xlWkstName.Text = pHeader.WkstName;
            xlReceiptNum.Text = pHeader.ReceiptNum.ToString();
            // Uses the default DateTime format of the current culture.
            xlOrderDate.Text = pHeader.ReceiptDateTime.ToString();
            xlCustomerInfo.Text = pHeader.CustInfo_40Col;
            xlDescripHeader.Text = pHeader.DetailHeader_40Col;

            //Detail
            xlItemNum.DataBindings.Add("Text", DataSource, "Barcode");
            // Each binding names a cPrintDetail property, which the Detail band reads for every
            // row. A renamed property must be renamed here too.
            xlQty.DataBindings.Add("Text", DataSource, "Quantity");
            xlPrice.DataBindings.Add("Text", DataSource, "Price");
            xlExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");
            xlDescription.DataBindings.Add("Text", DataSource, "Descrip_40Col");

            //Comment
            xlReceiptNotes.Text = pHeader.ReceiptNotes_40Col;
            // Hides GroupFooter1, with its separator line and notes, when the notes text is empty.
            if (xlReceiptNotes.Text == "") GroupFooter1.Visible = false;

            //totals
            xlSubTotal.Text = cConvert.ToString(pHeader.SubTotal);
            // Every money value goes through cConvert.ToString, so its format is set there.
            xlTax.Text = cConvert.ToString(pHeader.Tax);
            xlTotal.Text = cConvert.ToString(pHeader.Total);
            xlTenderAmt.Text = cConvert.ToString(pHeader.PaymentAmt);
            // Adds a colon to the tender type name, so "Cash" prints as "Cash:".
            xlTenderType1.Text = pHeader.TenderType1 + ":";
            xlTenderType1Amt.Text = cConvert.ToString(pHeader.TenderType1Amt);
            xlChangeDue.Text = cConvert.ToString(pHeader.ChangeDue);

            //add in subreport
            if (pTender.Count > 0)
            {
                // The subreport gets its own data source and bindings before it is attached to
                // subReport01.
                subReport = new xrReceiptEps();
                subReport.SetDataSourceAndBindings(pTender);
                subReport01.ReportSource = subReport;
            }
            else
            {
                // GroupFooter4 also holds xCopy and xrLine5, so with no tenders the copy label is
                // hidden as well.
                GroupFooter4.Visible = false;
            }

            //Comment
            xlComment.Text = pHeader.Comment;
        }

        #region Designer generated code

        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private readonly IContainer components = null;

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose call, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// Creates every band and control, sets their positions, sizes and fonts, and registers the
        /// bands. The column headings in GroupHeader1 sit at about the same x positions and widths
        /// as the Detail labels, so moving a column means moving its heading too.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xlDescription = new DevExpress.XtraReports.UI.XRLabel();
            xlExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            xlPrice = new DevExpress.XtraReports.UI.XRLabel();
            xlQty = new DevExpress.XtraReports.UI.XRLabel();
            xlItemNum = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            xlReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xlComment = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xlDescripHeader = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            xlReceiptNotes = new DevExpress.XtraReports.UI.XRLabel();
            xlStoreName = new DevExpress.XtraReports.UI.XRLabel();
            xlAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            xlCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            xlPhone = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xlWkstName = new DevExpress.XtraReports.UI.XRLabel();
            xlSalesPerson = new DevExpress.XtraReports.UI.XRLabel();
            xlCashier = new DevExpress.XtraReports.UI.XRLabel();
            xlOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            xlReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            xlCustomerInfo = new DevExpress.XtraReports.UI.XRLabel();
            labelReprint = new DevExpress.XtraReports.UI.XRLabel();
            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xlChangeDue = new DevExpress.XtraReports.UI.XRLabel();
            xlTenderType1Amt = new DevExpress.XtraReports.UI.XRLabel();
            xlTenderType1 = new DevExpress.XtraReports.UI.XRLabel();
            xlTenderAmt = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xlTotal = new DevExpress.XtraReports.UI.XRLabel();
            xlTax = new DevExpress.XtraReports.UI.XRLabel();
            xlSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            xCopy = new DevExpress.XtraReports.UI.XRLabel();
            subReport01 = new DevExpress.XtraReports.UI.XRSubreport();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlDescription, xlExtPrice, xlPrice, xlQty, xlItemNum });
            Detail.HeightF = 15F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlDescription
            // 
            xlDescription.LocationFloat = new DevExpress.Utils.PointFloat(82F, 0F);
            xlDescription.Multiline = true;
            xlDescription.Name = "xlDescription";
            xlDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlDescription.SizeF = new System.Drawing.SizeF(484.9999F, 15F);
            xlDescription.Text = "xlDescription";
            // 
            // xlExtPrice
            // 
            xlExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(664.9166F, 0F);
            xlExtPrice.Name = "xlExtPrice";
            xlExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlExtPrice.SizeF = new System.Drawing.SizeF(75.08337F, 15F);
            xlExtPrice.StylePriority.UseTextAlignment = false;
            xlExtPrice.Text = "xlExtPrice";
            xlExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlPrice
            // 
            xlPrice.LocationFloat = new DevExpress.Utils.PointFloat(605.1943F, 0F);
            xlPrice.Name = "xlPrice";
            xlPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlPrice.SizeF = new System.Drawing.SizeF(59.72222F, 15F);
            xlPrice.StylePriority.UseTextAlignment = false;
            xlPrice.Text = "xlPrice";
            xlPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlQty
            // 
            xlQty.LocationFloat = new DevExpress.Utils.PointFloat(566.9999F, 0F);
            xlQty.Name = "xlQty";
            xlQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlQty.SizeF = new System.Drawing.SizeF(38.19444F, 15F);
            xlQty.StylePriority.UseTextAlignment = false;
            xlQty.Text = "xlQty";
            xlQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlItemNum
            // 
            xlItemNum.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xlItemNum.Name = "xlItemNum";
            xlItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlItemNum.SizeF = new System.Drawing.SizeF(82F, 15F);
            xlItemNum.Text = "xlItemNum";
            // 
            // TopMargin
            // 
            TopMargin.HeightF = 50F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlCompanyName, xlReportTitle, xrLine1 });
            ReportHeader.HeightF = 54F;
            ReportHeader.Name = "ReportHeader";
            // 
            // xlCompanyName
            // 
            xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30.99999F);
            xlCompanyName.Name = "xlCompanyName";
            xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlCompanyName.SizeF = new System.Drawing.SizeF(750F, 23F);
            xlCompanyName.StylePriority.UseTextAlignment = false;
            xlCompanyName.Text = "xlCompanyName";
            xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlReportTitle
            // 
            xlReportTitle.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold);
            xlReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 5.999994F);
            xlReportTitle.Name = "xlReportTitle";
            xlReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlReportTitle.SizeF = new System.Drawing.SizeF(750F, 25F);
            xlReportTitle.StylePriority.UseFont = false;
            xlReportTitle.StylePriority.UseTextAlignment = false;
            xlReportTitle.Text = "Customer Receipt";
            xlReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(731.0001F, 6F);
            // 
            // ReportFooter
            // 
            ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlComment });
            ReportFooter.HeightF = 33.00003F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xlComment
            // 
            xlComment.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10.00004F);
            xlComment.Multiline = true;
            xlComment.Name = "xlComment";
            xlComment.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlComment.SizeF = new System.Drawing.SizeF(750.0001F, 23F);
            xlComment.StylePriority.UseTextAlignment = false;
            xlComment.Text = "xlComment";
            xlComment.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine3, xrLine2, xrLabel1, xrLabel4, xrLabel5, xrLabel6, xlDescripHeader });
            GroupHeader1.HeightF = 21.49999F;
            GroupHeader1.Name = "GroupHeader1";
            // 
            // xrLine3
            // 
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 18.24999F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(749.0001F, 3.249996F);
            // 
            // xrLine2
            // 
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 0F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(749F, 2.333328F);
            // 
            // xrLabel1
            // 
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.249995F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(82F, 15F);
            xrLabel1.Text = "ItemNum";
            // 
            // xrLabel4
            // 
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(568.0002F, 3.249995F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(38.19444F, 15F);
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Qty";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel5
            // 
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(606.1946F, 3.249995F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(59.72222F, 15F);
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "Price";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel6
            // 
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(665.9169F, 3.249995F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(75.08337F, 15F);
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "ExtPrice";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlDescripHeader
            // 
            xlDescripHeader.LocationFloat = new DevExpress.Utils.PointFloat(82F, 3.249995F);
            xlDescripHeader.Multiline = true;
            xlDescripHeader.Name = "xlDescripHeader";
            xlDescripHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlDescripHeader.SizeF = new System.Drawing.SizeF(486.0002F, 15F);
            xlDescripHeader.Text = "xlDescripHeader";
            // 
            // GroupFooter1
            // 
            GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine7, xlReceiptNotes });
            GroupFooter1.HeightF = 33.00006F;
            GroupFooter1.Name = "GroupFooter1";
            // 
            // xrLine7
            // 
            xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 0F);
            xrLine7.Name = "xrLine7";
            xrLine7.SizeF = new System.Drawing.SizeF(730F, 7F);
            // 
            // xlReceiptNotes
            // 
            xlReceiptNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            xlReceiptNotes.LocationFloat = new DevExpress.Utils.PointFloat(11F, 8.000056F);
            xlReceiptNotes.Multiline = true;
            xlReceiptNotes.Name = "xlReceiptNotes";
            xlReceiptNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlReceiptNotes.SizeF = new System.Drawing.SizeF(728.9999F, 25F);
            xlReceiptNotes.StylePriority.UseFont = false;
            xlReceiptNotes.Text = "xlReceiptNotes";
            // 
            // xlStoreName
            // 
            xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 0F);
            xlStoreName.Name = "xlStoreName";
            xlStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlStoreName.SizeF = new System.Drawing.SizeF(749F, 19F);
            xlStoreName.StylePriority.UseTextAlignment = false;
            xlStoreName.Text = "xlStoreName";
            xlStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlAddress1
            // 
            xlAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 18.99999F);
            xlAddress1.Name = "xlAddress1";
            xlAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlAddress1.SizeF = new System.Drawing.SizeF(749F, 19F);
            xlAddress1.StylePriority.UseTextAlignment = false;
            xlAddress1.Text = "xlAddress1";
            xlAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCityStateZip
            // 
            xlCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 37.99998F);
            xlCityStateZip.Name = "xlCityStateZip";
            xlCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlCityStateZip.SizeF = new System.Drawing.SizeF(749F, 19F);
            xlCityStateZip.StylePriority.UseTextAlignment = false;
            xlCityStateZip.Text = "xlCityStateZip";
            xlCityStateZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlPhone
            // 
            xlPhone.LocationFloat = new DevExpress.Utils.PointFloat(0.9999911F, 56.99997F);
            xlPhone.Name = "xlPhone";
            xlPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlPhone.SizeF = new System.Drawing.SizeF(749F, 19F);
            xlPhone.StylePriority.UseTextAlignment = false;
            xlPhone.Text = "xlPhone";
            xlPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel2
            // 
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 75.99996F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            xrLabel2.Text = "Sales Person";
            // 
            // xrLabel3
            // 
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 90.99998F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            xrLabel3.Text = "Cashier";
            // 
            // xlWkstName
            // 
            xlWkstName.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 105.9999F);
            xlWkstName.Name = "xlWkstName";
            xlWkstName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlWkstName.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            xlWkstName.Text = "xlWkstName";
            // 
            // xlSalesPerson
            // 
            xlSalesPerson.LocationFloat = new DevExpress.Utils.PointFloat(156.2916F, 75.99996F);
            xlSalesPerson.Name = "xlSalesPerson";
            xlSalesPerson.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlSalesPerson.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            xlSalesPerson.StylePriority.UseTextAlignment = false;
            xlSalesPerson.Text = "xlSalesPerson";
            xlSalesPerson.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCashier
            // 
            xlCashier.LocationFloat = new DevExpress.Utils.PointFloat(156.2916F, 90.99998F);
            xlCashier.Name = "xlCashier";
            xlCashier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlCashier.SizeF = new System.Drawing.SizeF(99.70834F, 15F);
            xlCashier.StylePriority.UseTextAlignment = false;
            xlCashier.Text = "xlCashier";
            xlCashier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOrderDate
            // 
            xlOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(156.2916F, 105.9999F);
            xlOrderDate.Multiline = true;
            xlOrderDate.Name = "xlOrderDate";
            xlOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlOrderDate.SizeF = new System.Drawing.SizeF(99.70834F, 37.91666F);
            xlOrderDate.StylePriority.UseTextAlignment = false;
            xlOrderDate.Text = "xlOrderDate";
            xlOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlReceiptNum
            // 
            xlReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            xlReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(10.99999F, 120.9999F);
            xlReceiptNum.Name = "xlReceiptNum";
            xlReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlReceiptNum.SizeF = new System.Drawing.SizeF(99.70834F, 22.91667F);
            xlReceiptNum.StylePriority.UseFont = false;
            xlReceiptNum.Text = "xlReceiptNum";
            // 
            // GroupHeader2
            // 
            GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlCustomerInfo });
            GroupHeader2.HeightF = 15F;
            GroupHeader2.Level = 1;
            GroupHeader2.Name = "GroupHeader2";
            // 
            // xlCustomerInfo
            // 
            xlCustomerInfo.LocationFloat = new DevExpress.Utils.PointFloat(11F, 0F);
            xlCustomerInfo.Multiline = true;
            xlCustomerInfo.Name = "xlCustomerInfo";
            xlCustomerInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlCustomerInfo.SizeF = new System.Drawing.SizeF(739F, 15F);
            xlCustomerInfo.Text = "Customer:";
            // 
            // labelReprint
            // 
            labelReprint.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            labelReprint.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            labelReprint.Name = "labelReprint";
            labelReprint.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            labelReprint.SizeF = new System.Drawing.SizeF(750.0001F, 25F);
            labelReprint.StylePriority.UseFont = false;
            labelReprint.StylePriority.UseTextAlignment = false;
            labelReprint.Text = "*****Reprinted*****";
            labelReprint.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter2
            // 
            GroupFooter2.HeightF = 0F;
            GroupFooter2.Level = 1;
            GroupFooter2.Name = "GroupFooter2";
            // 
            // GroupHeader3
            // 
            GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { labelReprint });
            GroupHeader3.HeightF = 25F;
            GroupHeader3.Level = 2;
            GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupHeader4
            // 
            GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xlAddress1, xlReceiptNum, xlCityStateZip, xlPhone, xrLabel2, xrLabel3, xlWkstName, xlSalesPerson, xlCashier, xlOrderDate, xlStoreName });
            GroupHeader4.HeightF = 156.25F;
            GroupHeader4.Level = 3;
            GroupHeader4.Name = "GroupHeader4";
            // 
            // GroupFooter3
            // 
            GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel10, xlChangeDue, xlTenderType1Amt, xlTenderType1, xlTenderAmt, xrLabel11, xrLabel9, xrLabel8, xrLabel7, xlTotal, xlTax, xlSubTotal, xrLine4 });
            GroupFooter3.HeightF = 147.2916F;
            GroupFooter3.Level = 2;
            GroupFooter3.Name = "GroupFooter3";
            // 
            // xrLabel10
            // 
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(508.0001F, 110.9999F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(135.0833F, 16F);
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "Change Due:";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlChangeDue
            // 
            xlChangeDue.LocationFloat = new DevExpress.Utils.PointFloat(665.9167F, 110.9999F);
            xlChangeDue.Name = "xlChangeDue";
            xlChangeDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlChangeDue.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            xlChangeDue.StylePriority.UseTextAlignment = false;
            xlChangeDue.Text = "xlChangeDue";
            xlChangeDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTenderType1Amt
            // 
            xlTenderType1Amt.LocationFloat = new DevExpress.Utils.PointFloat(665.9169F, 87.00002F);
            xlTenderType1Amt.Name = "xlTenderType1Amt";
            xlTenderType1Amt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlTenderType1Amt.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            xlTenderType1Amt.StylePriority.UseTextAlignment = false;
            xlTenderType1Amt.Text = "xlTenderType1Amt";
            xlTenderType1Amt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTenderType1
            // 
            xlTenderType1.LocationFloat = new DevExpress.Utils.PointFloat(508.0001F, 87.00002F);
            xlTenderType1.Name = "xlTenderType1";
            xlTenderType1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlTenderType1.SizeF = new System.Drawing.SizeF(135.0834F, 16F);
            xlTenderType1.StylePriority.UseTextAlignment = false;
            xlTenderType1.Text = "xlTenderType1";
            xlTenderType1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTenderAmt
            // 
            xlTenderAmt.LocationFloat = new DevExpress.Utils.PointFloat(665.9169F, 62.99998F);
            xlTenderAmt.Name = "xlTenderAmt";
            xlTenderAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlTenderAmt.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            xlTenderAmt.StylePriority.UseTextAlignment = false;
            xlTenderAmt.Text = "xlTenderAmt";
            xlTenderAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(508.0001F, 62.99998F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(135.0834F, 16F);
            xrLabel11.StylePriority.UseTextAlignment = false;
            xrLabel11.Text = "Tender Amt:";
            xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel9
            // 
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(508.0001F, 38.99994F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(135.0834F, 16F);
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "Total:";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(508.0001F, 22.99995F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(135.0834F, 16F);
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "Tax:";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel7
            // 
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(508.0001F, 6.999969F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(135.0834F, 16F);
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "SubTotal:";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTotal
            // 
            xlTotal.LocationFloat = new DevExpress.Utils.PointFloat(665.9169F, 38.99994F);
            xlTotal.Name = "xlTotal";
            xlTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlTotal.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            xlTotal.StylePriority.UseTextAlignment = false;
            xlTotal.Text = "xlTotal";
            xlTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTax
            // 
            xlTax.LocationFloat = new DevExpress.Utils.PointFloat(665.9167F, 23.00008F);
            xlTax.Name = "xlTax";
            xlTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlTax.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            xlTax.StylePriority.UseTextAlignment = false;
            xlTax.Text = "xlTax";
            xlTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlSubTotal
            // 
            xlSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(665.9167F, 6.999969F);
            xlSubTotal.Name = "xlSubTotal";
            xlSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xlSubTotal.SizeF = new System.Drawing.SizeF(75.08337F, 16F);
            xlSubTotal.StylePriority.UseTextAlignment = false;
            xlSubTotal.Text = "xlSubTotal";
            xlSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine4
            // 
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(508.0001F, 0F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new System.Drawing.SizeF(233F, 7F);
            // 
            // GroupFooter4
            // 
            GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLine5, xCopy, subReport01 });
            GroupFooter4.HeightF = 54.99999F;
            GroupFooter4.Level = 3;
            GroupFooter4.Name = "GroupFooter4";
            // 
            // xrLine5
            // 
            xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(21.99988F, 0F);
            xrLine5.Name = "xrLine5";
            xrLine5.SizeF = new System.Drawing.SizeF(719F, 7F);
            // 
            // xCopy
            // 
            xCopy.Font = new System.Drawing.Font("Arial", 9.75F);
            xCopy.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 29.99999F);
            xCopy.Name = "xCopy";
            xCopy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xCopy.SizeF = new System.Drawing.SizeF(744.0001F, 25F);
            xCopy.StylePriority.UseFont = false;
            xCopy.StylePriority.UseTextAlignment = false;
            xCopy.Text = "xCopy";
            xCopy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // subReport01
            // 
            subReport01.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 6.999969F);
            subReport01.Name = "subReport01";
            subReport01.SizeF = new System.Drawing.SizeF(749.0001F, 23F);
            // 
            // xrReceipt_Letter
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, GroupHeader1, GroupFooter1, GroupHeader2, GroupFooter2, GroupHeader3, GroupHeader4, GroupFooter3, GroupFooter4 });
            Font = new System.Drawing.Font("Arial", 9.75F);
            Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Attached to GroupFooter4; its ReportSource is set only when tenders exist.
        /// </summary>
        private DevExpress.XtraReports.UI.XRSubreport subReport01;
        /// <summary>
        /// Separator at the top of GroupFooter4, hidden together with that band when there are no
        /// tenders.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLine xrLine5;

        #endregion
    }
}
