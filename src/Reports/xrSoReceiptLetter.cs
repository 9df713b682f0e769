/*
 * Builds a letter-size sales order receipt as a DevExpress report and either prints it to the
 * sales order printer or shows a preview. The static entry points create a report, call
 * SetupDataSources, then GetAccountAudits, shift the page by the receipt printer's horizontal
 * adjustment, run the output, and dispose of the report. SetupDataSources fills the header,
 * customer and total labels from the header info and makes the order lines the main data source.
 * It also gathers serial numbers and payments into separate lists. When the report starts
 * printing, BeforePrint uses the payment list and the AR charge list to attach the deposits and AR
 * charge subreports.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using Model;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;
using FrontEndV1_4.Settings;

namespace FrontEndV1_4.Reports
{
    public class xrSoReceiptLetter : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Copy of the order lines passed to SetupDataSources.
        /// </summary>
        private EntityList<Model.SODetail> mDetail;
        /// <summary>
        /// Payments of the order's header, filled in SetupDataSources; BeforePrint reads its Count,
        /// so SetupDataSources must run before the report is printed or previewed.
        /// </summary>
        private EntityList<Model.SOPayment> mPayments;
        /// <summary>
        /// Null until GetAccountAudits runs; BeforePrint checks for null and only then shows the AR
        /// charges footer.
        /// </summary>
        private List<FrontEndV1_4.Helper_Classes.cReceiptARCharge> arChargeList;
        /// <summary>
        /// Deposits subreport, created in BeforePrint only when there are payments.
        /// </summary>
        private XtraSOReceiptPayments subReport = null;
        private XtraReceiptAr subReport02;

        /// <summary>
        /// Bands and controls from here down are created and placed by InitializeComponent;
        /// SetupDataSources fills in or binds the ones that carry data.
        /// </summary>
        private DetailBand Detail;
        private PageHeaderBand PageHeader;
        private XRLabel mCashier;
        private XRLabel mCashierLabel;
        private XRLabel mOrderDate;
        private XRLabel mReceiptNum;
        private XRLabel mAddress1Label;
        private XRLabel mCompanyName;
        private XRLabel mTitleLabel;
        private XRLabel xCustomer;
        private XRLabel xrLabel7;
        private GroupHeaderBand GroupHeader1;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLine xrLine1;
        /// <summary>
        /// Hidden label bound to each order line's Id; its text is what DetailReport_BeforePrint
        /// uses to pick that line's serial numbers.
        /// </summary>
        private XRLabel xReceiptDetailId;
        private XRLabel mPrice;
        private XRLabel mQty;
        private XRLabel mExtPrice;
        private XRLabel mDescription;
        private XRLabel mItemNum;
        private ReportFooterBand ReportFooter;
        private XRLabel mCommentLabel;
        private GroupFooterBand GroupFooter1;
        private XRLabel mSubTotalLabel;
        private XRLabel mChangeDueLabel;
        private XRLabel mTenderAmountLabel;
        private XRLabel mTenderLabel;
        private XRLabel mTotalLabel;
        private XRLabel mTaxLabel;
        private XRLabel mSubTotal;
        private XRLabel mTotal;
        private XRLabel mTax;
        private XRLabel mChangeDue;
        private XRLine xrLine2;
        private XRLabel xFulfillText;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private XRLabel xrLabel8;
        private XRLabel xSerialNum;
        private XRLabel xMemoLabel;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRLine xrLine5;
        private XRLabel xPaytmentAmount;
        private XRLabel xPaymentType;
        private XRLabel xPaymentDate;
        private GroupHeaderBand GroupHeader2;
        private XRLabel xrLabel6;
        private XRLabel xNotes;
        private GroupFooterBand GroupFooter2;
        private XRSubreport xrSubreport1;
        private GroupFooterBand GroupFooter3;
        private XRLabel xReceiptNotes;
        private TopMarginBand topMarginBand1;
        private BottomMarginBand bottomMarginBand1;
        private GroupHeaderBand GroupHeader3;
        private GroupHeaderBand GroupHeader4;
        private XRLabel xrLabel9;
        private XRLabel xlLabel01;
        private XRLabel xlLabel02;
        private XRLabel xlLabel03;
        private XRLabel xlCustAddress1;
        private XRLabel xlCustPhone;
        private XRLabel xlCustMobile;
        private XRLine xrLine3;
        private XRLine xrLine4;
        private XRLine xrLine6;
        private XRLabel xrLabel14;
        private XRLabel xlTotalDue;
        private XRLabel xlCustCityStateZip;
        private XRLabel xrLabel11;
        private XRLabel xrLabel10;
        private XRLabel xlOrderDueBy;
        private XRLabel xrLabel12;
        private XRLabel mPhoneLabel;
        private XRLabel mCityStateZipLabel;
        private XRLabel mStoreName;
        private GroupHeaderBand GroupHeader5;
        private GroupHeaderBand GroupHeader6;
        private XRLabel xlPhone;
        private XRLabel xlCityStateZip;
        private XRLabel xlStoreName;
        private XRLabel xlAddress1;
        private XRLabel xlCompanyName;
        private GroupHeaderBand GroupHeader7;
        private XRPictureBox xLogoFile;
        private XRLabel xlCustCompany;
        private XRLabel xrLabel15;
        private XRLabel mDescription2;
        private XRLabel labelDescription2;
        private GroupFooterBand GroupFooter4;
        private XRLabel xrLabel13;
        private XRLine xrLine7;
        private XRSubreport xrSubreport2;
        private XRLabel xrLabel16;
        private XRLabel xlCustNotes;
        private PageFooterBand PageFooter;
        private XRLabel xrLabel17;
        private XRPageInfo xrPageInfo2;
        private XRLabel xlCustTerms;
        private XRLabel xrLabel19;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer layout is built first, so the settings that follow override the designer
        /// values.
        /// </summary>
        public xrSoReceiptLetter()
        {
            InitializeComponent();
            this.DisplayName = "So Receipt";
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = 0; // fix for showing preview (prints ok without this
            this.ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Shared print path: data, then AR charges, then page adjustment, then output, then
        /// cleanup; the adjustment must come after InitializeComponent has set the designer
        /// margins.
        /// </summary>
        public static void PrintReport(PersistenceManager pPersMgr, cSOHeaderInfo mHeader, EntityList<SODetail> pDetails, bool isFirst)
        {
            xrSoReceiptLetter aReport = new xrSoReceiptLetter();
            aReport.SetupDataSources(mHeader, pDetails);
            aReport.GetAccountAudits(pPersMgr, mHeader);
            // Page width and left margin grow by the same amount, so the printable width stays the
            // same and the content shifts. For example, an adjustment of 10 turns the left margin
            // 50 into 60 and adds 10 to the width. A negative value shifts the content left
            // instead.
            aReport.PageWidth = aReport.PageWidth + PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            aReport.Margins.Left = aReport.Margins.Left + PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            aReport.PrintingSystem.ShowMarginsWarning = false;

            if (isFirst)
                cPrintHelper.Print_SalesOrderPrinter(aReport);
            else
                cPrintHelper.Print_SalesOrderPrinter(aReport); // fix duplication issue on startup.

            // Drops the generated pages before Dispose, so nothing from this receipt stays with
            // the printing system.
            aReport.PrintingSystem.ClearContent();
            aReport.Dispose();

            aReport = null;
        }

        /// <summary>
        /// Same setup as PrintReport, but shows a modal ribbon preview through this class's
        /// ShowPreviewDialog; cleanup runs only after the dialog closes.
        /// </summary>
        public static void PreviewReport(PersistenceManager pPersMgr, cSOHeaderInfo mHeader, EntityList<SODetail> pDetails)
        {
            xrSoReceiptLetter aReport = new xrSoReceiptLetter();
            aReport.SetupDataSources(mHeader, pDetails);
            aReport.GetAccountAudits(pPersMgr, mHeader);
            aReport.PageWidth = aReport.PageWidth + PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            aReport.Margins.Left = aReport.Margins.Left + PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            aReport.PrintingSystem.ShowMarginsWarning = false;

            aReport.ShowPreviewDialog();

            aReport.PrintingSystem.ClearContent();
            aReport.Dispose();

            aReport = null;
        }

        /// <summary>
        /// Copies the header values into labels, sets the data sources for the order lines, serial
        /// numbers and payments, and adds the field bindings. It also fills the notes footer and
        /// shows the voided banner (GroupHeader4) only when the header is marked voided.
        /// </summary>
        public void SetupDataSources(cSOHeaderInfo mHeader, EntityList<Model.SODetail> pDetails)
        {
            PrintingSystem.ShowMarginsWarning = false;

            // With a logo, the logo header (GroupHeader6) replaces the text-only header
            // (GroupHeader7). Without one, the designer default stays: GroupHeader7 visible and
            // GroupHeader6 hidden. Both sets of labels are filled below, so either header prints
            // complete.
            if (cCompany.UseReceiptLogo)
            {
                this.xLogoFile.Image = cCompany.GetReceiptLogo;

                GroupHeader7.Visible = false;
                GroupHeader6.Visible = true;
            }
            mCompanyName.Text = mHeader.CompanyName;
            xlCompanyName.Text = mHeader.CompanyName;

            // change store label to 3 lines
            string storeName = mHeader.StoreName;
            storeName = storeName + Environment.NewLine + mHeader.Address1;
            storeName = storeName + Environment.NewLine + mHeader.CityStateZip;
            if (mHeader.Phone != "")
                storeName = storeName + Environment.NewLine + mHeader.Phone;

            mAddress1Label.Text = mHeader.Address1;
            xlAddress1.Text = mHeader.Address1;
            mCityStateZipLabel.Text = mHeader.CityStateZip;
            xlCityStateZip.Text = mHeader.CityStateZip;
            mPhoneLabel.Text = mHeader.Phone;
            xlPhone.Text = mHeader.Phone;

            mCashier.Text = mHeader.Cashier;

            mStoreName.Text = mHeader.StoreName;
            xlStoreName.Text = mHeader.StoreName;

            mOrderDate.Text = mHeader.OrderDate;
            xlOrderDueBy.Text = mHeader.OrderDueBy;

            // The order number is shown with a fixed "SO Num: " prefix.
            mReceiptNum.Text = "SO Num: " + mHeader.SONum;
            xCustomer.Text = mHeader.Customer;

            xlCustCompany.Text = mHeader.CustomerCompany;
            xlCustAddress1.Text = mHeader.CustomerAddress1;
            xlCustCityStateZip.Text = mHeader.CustomerCityStateZip;
            xlCustMobile.Text = mHeader.CustomerMobile;
            xlCustPhone.Text = mHeader.CustomerPhone;
            xlCustNotes.Text = mHeader.CustNotes;
            xlCustTerms.Text = mHeader.CustTerms;

            // Total deposits go in the amount column next to the "Total Payments:" caption.
            mTenderAmountLabel.Text = mHeader.TotalDeposits;

            xFulfillText.Text = mHeader.FulfillText;

            #region Totals Section
            // Totals arrive as ready-made strings from the header; no amounts are computed in this
            // report.
            mSubTotal.Text = mHeader.SubTotal;
            mTax.Text = mHeader.Tax;
            mTotal.Text = mHeader.Total;
            xlTotalDue.Text = mHeader.TotalDue;
            #endregion

            // Replaces the designer's default thank-you line with the store's receipt trailer.
            mCommentLabel.Text = mHeader.ReceiptTrailer;

            //Associate DetailReport DataSources:
            DataSource = pDetails;

            // ReplaceRange fills mDetail with the given order lines.
            mDetail = new EntityList<SODetail>();
            mDetail.ReplaceRange(pDetails);
            // All serial numbers of all lines form one list; DetailReport_BeforePrint filters it
            // per line.
            DetailReport.DataSource = GetInvSn(pDetails);

            #region Payments
            mPayments = new EntityList<SOPayment>();
            mPayments.ReplaceRange(GetPayments(pDetails));
            // DetailReport1 is hidden in the designer, so deposits print through the subreport
            // attached in BeforePrint rather than through this band.
            DetailReport1.DataSource = mPayments;
            #endregion

            //Assign DataBindings
            mItemNum.DataBindings.Add("Text", DataSource, "Sku");
            // These bindings resolve against the order-line list, so each Detail band row shows
            // one line's fields.
            mQty.DataBindings.Add("Text", DataSource, "Quantity");
            mPrice.DataBindings.Add("Text", DataSource, "Price");
            mExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");
            mDescription.DataBindings.Add("Text", DataSource, "Description");
            
            xReceiptDetailId.DataBindings.Add("Text", DataSource, "Id");
            xNotes.DataBindings.Add("Text", DataSource, "Notes");

            // At this point the label still holds its designer text; the filter gets its real
            // value per line in DetailReport_BeforePrint.
            DetailReport.FilterString = "[SODetailId] = '" + xReceiptDetailId.Text + "'";

            xSerialNum.DataBindings.Add("Text", DetailReport.DataSource, "Sn");

            // if printing descrip2 then show it..
            if (ReceiptSettings.Default.PrintDescrip2)
            {
                // Both Description 2 controls have CanShrink set, so blanking them in the else
                // branch lets the space collapse when the setting is off.
                labelDescription2.Text = cCompany.Description2Label;
                // The binding path goes through each line's Inventory relation to read
                // Description2.
                mDescription2.DataBindings.Add("Text", DataSource, "Inventory.Description2");
            }
            else
            {
                labelDescription2.Text = "";
                mDescription2.Text = "";
            }

            #region Payments Binding
            // "{0:d}" prints a short date and "{0:c}" prints currency, both in the current
            // culture's format.
            xPaymentDate.DataBindings.Add("Text", DetailReport1.DataSource, "PaymentDate", "{0:d}");
            xPaymentType.DataBindings.Add("Text", DetailReport1.DataSource, "TenderType");
            xPaytmentAmount.DataBindings.Add("Text", DetailReport1.DataSource, "Amount", "{0:c}");
            #endregion

            PrintingSystem.ShowPrintStatusDialog = false;
            PrintingSystem.ShowMarginsWarning = false; 
            SetNotesArea(mHeader);

            // void receipt section
            GroupHeader4.Visible = mHeader.IsVoided;
        }

        /// <summary>
        /// Joins the non-empty notes, each prefixed by the company's label for it, with a newline
        /// placed only between entries. For example, Notes1 "A", Notes2 "" and Notes3 "C" give
        /// "&lt;label1&gt;: A", a newline, then "&lt;label3&gt;: C". If every note is empty, the
        /// notes footer is hidden.
        /// </summary>
        private void SetNotesArea(cSOHeaderInfo mHeaderInfo)
        {
            string mNote = "";
            if (mHeaderInfo.Notes1 != "")
                mNote = mNote + cCompany.aCurrentCompany.ReceiptNotes1Label + ": " + mHeaderInfo.Notes1;
            if (mHeaderInfo.Notes2 != "")
            {
                if (mNote != "") mNote = mNote + System.Environment.NewLine;
                mNote = mNote + cCompany.aCurrentCompany.ReceiptNotes2Label + ": " + mHeaderInfo.Notes2;
            }
            if (mHeaderInfo.Notes3 != "")
            {
                if (mNote != "") mNote = mNote + System.Environment.NewLine;
                mNote = mNote + cCompany.aCurrentCompany.ReceitpNotes3Label + ": " + mHeaderInfo.Notes3;
            }
            if (mHeaderInfo.Notes4 != "")
            {
                if (mNote != "") mNote = mNote + System.Environment.NewLine;
                mNote = mNote + cCompany.aCurrentCompany.ReceiptNotes4Label + ": " + mHeaderInfo.Notes4;
            }
            if (mHeaderInfo.NotesLong != "")
            {
                if (mNote != "") mNote = mNote + System.Environment.NewLine;
                mNote = mNote + cCompany.aCurrentCompany.ReceiptNotesLongLabel + ": " + mHeaderInfo.NotesLong;
            }
            xReceiptNotes.Text = mNote;

            if (mNote == "")
                GroupFooter4.Visible = false;
            else
                GroupFooter4.Visible = true;
        }

        /// <summary>
        /// Flattens the InvSNs of every order line into one list. An order with no serial numbers
        /// gives an empty list, and that sub-band prints nothing because PrintOnEmptyDataSource is
        /// off.
        /// </summary>
        private EntityList<InvSN> GetInvSn(EntityList<SODetail> aDetails)
        {
            EntityList<InvSN> mSNList = new EntityList<InvSN>();
            foreach (SODetail tDetail in aDetails)
            {
                mSNList.AddRange(tDetail.InvSNs);
            }
            return mSNList;
        }

        /// <summary>
        /// Payments come from the header of the first order line, so all lines are taken to share
        /// one header. An empty detail list gives an empty payment list, and no payment subreport
        /// is attached.
        /// </summary>
        private EntityList<SOPayment> GetPayments(EntityList<SODetail> aDetails)
        {
            EntityList<SOPayment> mPayList = new EntityList<SOPayment>();
            if (aDetails.Count > 0)
            {
                mPayList.ReplaceRange(aDetails[0].SOHeader.SOPayments);
            }
            return mPayList;
        }

        /// <summary>
        /// Runs before the serial-number band prints for each order line. It rebuilds the filter
        /// from that line's hidden Id, so only serials whose SODetailId matches appear under the
        /// line.
        /// </summary>
        private void DetailReport_BeforePrint(object sender, PrintEventArgs e)
        {
            DetailReport.FilterString = "[SODetailId] = '" + xReceiptDetailId.Text + "'";
        }

        /// <summary>
        /// Report-level BeforePrint, hooked up in InitializeComponent. It attaches the subreports
        /// only when there is something to show in them.
        /// </summary>
        private void XtraSOReceipt_BeforePrint(object sender, PrintEventArgs e)
        {
            //associate the payments subreport
            if (mPayments.Count > 0)
            {
                GroupFooter2.Visible = true;
                subReport = new XtraSOReceiptPayments();
                subReport.SetupDataBindings(mPayments);

                xrSubreport1.ReportSource = subReport;
            }

            // in case we are calling after the FillFrom has set arChargeList to null..
            if (arChargeList != null)
            {
                if (arChargeList.Count > 0)
                {
                    GroupFooter1.Visible = true;
                    subReport02 = new XtraReceiptAr();
                    subReport02.SetDataSourceAndBindings(arChargeList, "");
                    xrSubreport2.ReportSource = subReport02;
                }
            }
        }

        /// <summary>
        /// Loads the account charges that BeforePrint needs; it has to be called before the report
        /// is printed or previewed.
        /// </summary>
        public void GetAccountAudits(PersistenceManager pPersMgr, cSOHeaderInfo pHeader)
        {
            arChargeList = cAccountAudit.GetAccountAudits(pHeader);
        }

        private void SetPageHeight()
        {
            int mTotalHeight = 80;
            mTotalHeight = mTotalHeight + PageHeader.Height;
            mTotalHeight = mTotalHeight + GroupHeader1.Height;
            mTotalHeight = mTotalHeight + GroupHeader2.Height;
            mTotalHeight = mTotalHeight + GroupFooter1.Height;
            mTotalHeight = mTotalHeight + ReportFooter.Height;
            mTotalHeight = mTotalHeight + base.Margins.Top;
            mTotalHeight = mTotalHeight + base.Margins.Bottom;

            if (mPayments.Count > 0)
            {
                mTotalHeight = mTotalHeight + GroupFooter2.Height;
                int reportBodyHeight = subReport.PageHeight - subReport.Margins.Top;
                mTotalHeight = mTotalHeight + (reportBodyHeight * mPayments.Count);
            }
            if (mDetail != null)
            {
                if (mDetail.Count > 0)
                {
                    mTotalHeight = mTotalHeight + (Detail.Height * mDetail.Count);
                }
            }

        }

        private void GetDetailsTemp(EntityList<SODetail> pDetails)
        {
            List<cSODetail> tInvoiceDetails = new List<cSODetail>();
            foreach (SODetail tDetail in pDetails)
            {
                tInvoiceDetails.Add(new cSODetail(tDetail));
            }
        }

        #region Print
        /// <summary>
        /// Prints the document on the default printer.
        /// </summary>
        public void Print()
        {
            // Each of these methods wraps this report in a new ReportPrintTool and returns when
            // the tool's call returns.
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.Print();
        }

        /// <summary>
        /// Prints the document on the specified printer.
        /// </summary>
        /// <param name="printerName">The name of the printer where the document must be printed.</param>
        public void Print(string printerName)
        {
            // Prints directly to the named printer without showing a dialog.
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.Print(printerName);
        }

        /// <summary>
        /// Shows the Print dialog to a user.
        /// </summary>
        public void PrintDialog()
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.PrintDialog();
        }

        /// <summary>
        /// Shows the document print preview.
        /// </summary>
        public void ShowPreview()
        {
            ReportPrintTool printTool = new ReportPrintTool(this);
            // Shows the non-modal ribbon preview; ShowPreviewDialog below shows the modal one.
            printTool.ShowRibbonPreview();
        }

        /// <summary>
        /// Shows the document print preview dialog.
        /// </summary>
        public void ShowPreviewDialog()
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.ShowRibbonPreviewDialog();
        }
        #endregion // Print

        protected override void Dispose(bool disposing)
        {
            // components stays null in the designer code, so in practice only base.Dispose
            // releases the report.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Designer layout: 50-unit margins on every side and a body about 750 units wide.
        /// GroupHeader levels order the header blocks from the outside in: text header 7, logo
        /// header 6, customer 5, voided banner 4, columns 1. The totals footer is kept on one page,
        /// and the report footer starts a new page except on its first appearance.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xrSoReceiptLetter));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.mDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xReceiptDetailId = new DevExpress.XtraReports.UI.XRLabel();
            this.mPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.mQty = new DevExpress.XtraReports.UI.XRLabel();
            this.mExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.mItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOrderDueBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLabel01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLabel02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLabel03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustMobile = new DevExpress.XtraReports.UI.XRLabel();
            this.xFulfillText = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashier = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashierLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.mReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labelDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xMemoLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCommentLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTotalDue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.mSubTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mChangeDueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderAmountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTaxLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.mTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.mTax = new DevExpress.XtraReports.UI.XRLabel();
            this.mChangeDue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xSerialNum = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xPaytmentAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaymentType = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaymentDate = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xReceiptNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xLogoFile = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xlPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xlCustTerms = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mDescription2,
            this.xNotes,
            this.xReceiptDetailId,
            this.mPrice,
            this.mQty,
            this.mExtPrice,
            this.mDescription,
            this.mItemNum});
            this.Detail.HeightF = 51.00002F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mDescription2
            // 
            this.mDescription2.CanShrink = true;
            this.mDescription2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mDescription2.LocationFloat = new DevExpress.Utils.PointFloat(26.00023F, 17.00001F);
            this.mDescription2.Name = "mDescription2";
            this.mDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription2.SizeF = new System.Drawing.SizeF(327.0833F, 17F);
            this.mDescription2.StylePriority.UseFont = false;
            this.mDescription2.Text = "mDescription2";
            // 
            // xNotes
            // 
            this.xNotes.CanShrink = true;
            this.xNotes.LocationFloat = new DevExpress.Utils.PointFloat(26.00023F, 34.00002F);
            this.xNotes.Name = "xNotes";
            this.xNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xNotes.SizeF = new System.Drawing.SizeF(703.875F, 17F);
            this.xNotes.Text = "xNotes";
            // 
            // xReceiptDetailId
            // 
            this.xReceiptDetailId.LocationFloat = new DevExpress.Utils.PointFloat(0.999999F, 0F);
            this.xReceiptDetailId.Name = "xReceiptDetailId";
            this.xReceiptDetailId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptDetailId.SizeF = new System.Drawing.SizeF(7F, 17F);
            this.xReceiptDetailId.Text = "xReceiptDetailId";
            this.xReceiptDetailId.Visible = false;
            // 
            // mPrice
            // 
            this.mPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPrice.LocationFloat = new DevExpress.Utils.PointFloat(583.8749F, 0F);
            this.mPrice.Name = "mPrice";
            this.mPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPrice.SizeF = new System.Drawing.SizeF(73F, 17F);
            this.mPrice.StylePriority.UseFont = false;
            this.mPrice.StylePriority.UseTextAlignment = false;
            this.mPrice.Text = "123456.99";
            this.mPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mQty
            // 
            this.mQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mQty.LocationFloat = new DevExpress.Utils.PointFloat(541.8749F, 0F);
            this.mQty.Name = "mQty";
            this.mQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQty.SizeF = new System.Drawing.SizeF(42.00003F, 17F);
            this.mQty.StylePriority.UseFont = false;
            this.mQty.StylePriority.UseTextAlignment = false;
            this.mQty.Text = "9999";
            this.mQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mExtPrice
            // 
            this.mExtPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(656.875F, 0F);
            this.mExtPrice.Name = "mExtPrice";
            this.mExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mExtPrice.SizeF = new System.Drawing.SizeF(73F, 17F);
            this.mExtPrice.StylePriority.UseFont = false;
            this.mExtPrice.StylePriority.UseTextAlignment = false;
            this.mExtPrice.Text = "123456.99";
            this.mExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mDescription
            // 
            this.mDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mDescription.LocationFloat = new DevExpress.Utils.PointFloat(166.7917F, 0F);
            this.mDescription.Name = "mDescription";
            this.mDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.mDescription.StylePriority.UseFont = false;
            this.mDescription.Text = "mDescription";
            // 
            // mItemNum
            // 
            this.mItemNum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mItemNum.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.mItemNum.Name = "mItemNum";
            this.mItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mItemNum.SizeF = new System.Drawing.SizeF(158.7917F, 17F);
            this.mItemNum.StylePriority.UseFont = false;
            this.mItemNum.Text = "12345678901234567890";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mTitleLabel});
            this.PageHeader.HeightF = 25F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 0F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(749.0001F, 25F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Sales Order Receipt";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 67.00001F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(749.0001F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(749.0001F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mStoreName
            // 
            this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 16F);
            this.mStoreName.Name = "mStoreName";
            this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreName.SizeF = new System.Drawing.SizeF(749.0001F, 17F);
            this.mStoreName.StylePriority.UseFont = false;
            this.mStoreName.StylePriority.UseTextAlignment = false;
            this.mStoreName.Text = "mStoreName";
            this.mStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(431.7083F, 38.99998F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(100F, 16.99998F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Order Date:";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(431.7083F, 56.00012F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(100F, 16.99998F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "Order Due By:";
            // 
            // xlOrderDueBy
            // 
            this.xlOrderDueBy.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlOrderDueBy.LocationFloat = new DevExpress.Utils.PointFloat(539.8748F, 56.00012F);
            this.xlOrderDueBy.Name = "xlOrderDueBy";
            this.xlOrderDueBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOrderDueBy.SizeF = new System.Drawing.SizeF(207.2916F, 16.99997F);
            this.xlOrderDueBy.StylePriority.UseFont = false;
            this.xlOrderDueBy.StylePriority.UseTextAlignment = false;
            this.xlOrderDueBy.Text = "xlOrderDueBy";
            this.xlOrderDueBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlCustCityStateZip
            // 
            this.xlCustCityStateZip.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(117F, 56.00014F);
            this.xlCustCityStateZip.Name = "xlCustCityStateZip";
            this.xlCustCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustCityStateZip.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlCustCityStateZip.StylePriority.UseFont = false;
            this.xlCustCityStateZip.Text = "xlCustCityStateZip";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 56.00014F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "City State Zip:";
            // 
            // xlLabel01
            // 
            this.xlLabel01.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlLabel01.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 39.00019F);
            this.xlLabel01.Name = "xlLabel01";
            this.xlLabel01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLabel01.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlLabel01.StylePriority.UseFont = false;
            this.xlLabel01.Text = "Address:";
            // 
            // xlLabel02
            // 
            this.xlLabel02.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlLabel02.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 73.00034F);
            this.xlLabel02.Name = "xlLabel02";
            this.xlLabel02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLabel02.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlLabel02.StylePriority.UseFont = false;
            this.xlLabel02.Text = "Home Phone:";
            // 
            // xlLabel03
            // 
            this.xlLabel03.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlLabel03.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 90.00021F);
            this.xlLabel03.Name = "xlLabel03";
            this.xlLabel03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLabel03.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlLabel03.StylePriority.UseFont = false;
            this.xlLabel03.Text = "Cellular Phone:";
            // 
            // xlCustAddress1
            // 
            this.xlCustAddress1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustAddress1.LocationFloat = new DevExpress.Utils.PointFloat(117F, 39.00019F);
            this.xlCustAddress1.Name = "xlCustAddress1";
            this.xlCustAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustAddress1.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlCustAddress1.StylePriority.UseFont = false;
            this.xlCustAddress1.Text = "xlCustAddress1";
            // 
            // xlCustPhone
            // 
            this.xlCustPhone.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustPhone.LocationFloat = new DevExpress.Utils.PointFloat(117F, 73.00034F);
            this.xlCustPhone.Name = "xlCustPhone";
            this.xlCustPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustPhone.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlCustPhone.StylePriority.UseFont = false;
            this.xlCustPhone.Text = "xlCustPhone";
            // 
            // xlCustMobile
            // 
            this.xlCustMobile.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustMobile.LocationFloat = new DevExpress.Utils.PointFloat(117F, 90.00021F);
            this.xlCustMobile.Name = "xlCustMobile";
            this.xlCustMobile.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustMobile.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlCustMobile.StylePriority.UseFont = false;
            this.xlCustMobile.Text = "xlCustMobile";
            // 
            // xFulfillText
            // 
            this.xFulfillText.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFulfillText.LocationFloat = new DevExpress.Utils.PointFloat(431.7083F, 73F);
            this.xFulfillText.Name = "xFulfillText";
            this.xFulfillText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFulfillText.SizeF = new System.Drawing.SizeF(296.1666F, 17F);
            this.xFulfillText.StylePriority.UseFont = false;
            this.xFulfillText.Text = "xFulfillText";
            // 
            // xCustomer
            // 
            this.xCustomer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCustomer.LocationFloat = new DevExpress.Utils.PointFloat(117F, 5F);
            this.xCustomer.Name = "xCustomer";
            this.xCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomer.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xCustomer.StylePriority.UseFont = false;
            this.xCustomer.Text = "xCustomer";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 5F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Customer:";
            // 
            // mCashier
            // 
            this.mCashier.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashier.LocationFloat = new DevExpress.Utils.PointFloat(539.0413F, 22.0002F);
            this.mCashier.Name = "mCashier";
            this.mCashier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashier.SizeF = new System.Drawing.SizeF(207.2916F, 16.99997F);
            this.mCashier.StylePriority.UseFont = false;
            this.mCashier.StylePriority.UseTextAlignment = false;
            this.mCashier.Text = "mCashier";
            this.mCashier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mCashierLabel
            // 
            this.mCashierLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashierLabel.LocationFloat = new DevExpress.Utils.PointFloat(431.7083F, 22.0002F);
            this.mCashierLabel.Name = "mCashierLabel";
            this.mCashierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashierLabel.SizeF = new System.Drawing.SizeF(100F, 16.99998F);
            this.mCashierLabel.StylePriority.UseFont = false;
            this.mCashierLabel.Text = "Cashier:";
            // 
            // mOrderDate
            // 
            this.mOrderDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(539.0413F, 38.99998F);
            this.mOrderDate.Name = "mOrderDate";
            this.mOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mOrderDate.SizeF = new System.Drawing.SizeF(207.2916F, 17.00005F);
            this.mOrderDate.StylePriority.UseFont = false;
            this.mOrderDate.StylePriority.UseTextAlignment = false;
            this.mOrderDate.Text = "12/12/2014 12:59:59 PM";
            this.mOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mReceiptNum
            // 
            this.mReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.mReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(431.7083F, 5F);
            this.mReceiptNum.Name = "mReceiptNum";
            this.mReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReceiptNum.SizeF = new System.Drawing.SizeF(225F, 17.0001F);
            this.mReceiptNum.StylePriority.UseFont = false;
            this.mReceiptNum.Text = "mReceiptNum";
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.99999F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(749.0001F, 16.99999F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(749.0001F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelDescription2,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLine1});
            this.GroupHeader1.HeightF = 41F;
            this.GroupHeader1.Level = 1;
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.RepeatEveryPage = true;
            // 
            // labelDescription2
            // 
            this.labelDescription2.CanShrink = true;
            this.labelDescription2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelDescription2.LocationFloat = new DevExpress.Utils.PointFloat(26.00023F, 25F);
            this.labelDescription2.Name = "labelDescription2";
            this.labelDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDescription2.SizeF = new System.Drawing.SizeF(327.0833F, 16F);
            this.labelDescription2.StylePriority.UseFont = false;
            this.labelDescription2.Text = "Description 2";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(583.8749F, 7.999992F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(73.00012F, 17.00001F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Price";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(541.8749F, 7.999992F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(42F, 17.00001F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Qty";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(656.875F, 7.999992F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(73.00006F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "ExtPrice";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(166.7917F, 7.999992F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Description";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 8F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "ItemNum";
            // 
            // xrLine1
            // 
            this.xrLine1.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(721.8749F, 8F);
            this.xrLine1.StylePriority.UseBorderDashStyle = false;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xMemoLabel,
            this.mCommentLabel});
            this.ReportFooter.HeightF = 53F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // xMemoLabel
            // 
            this.xMemoLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xMemoLabel.Name = "xMemoLabel";
            this.xMemoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMemoLabel.SizeF = new System.Drawing.SizeF(721.8749F, 17F);
            this.xMemoLabel.Text = "xMemoLabel";
            this.xMemoLabel.Visible = false;
            // 
            // mCommentLabel
            // 
            this.mCommentLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCommentLabel.LocationFloat = new DevExpress.Utils.PointFloat(8F, 25F);
            this.mCommentLabel.Multiline = true;
            this.mCommentLabel.Name = "mCommentLabel";
            this.mCommentLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCommentLabel.SizeF = new System.Drawing.SizeF(721.875F, 25F);
            this.mCommentLabel.StylePriority.UseFont = false;
            this.mCommentLabel.StylePriority.UseTextAlignment = false;
            this.mCommentLabel.Text = "Thanks For Shopping With Us!";
            this.mCommentLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel13,
            this.xrLine7,
            this.xrSubreport2});
            this.GroupFooter1.HeightF = 108F;
            this.GroupFooter1.Level = 1;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(370.8751F, 7.999992F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel13.Text = "AR Charges:";
            // 
            // xrLine7
            // 
            this.xrLine7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLine7.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(7.999977F, 0F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(721.8749F, 8F);
            this.xrLine7.StylePriority.UseBorderDashStyle = false;
            // 
            // xrSubreport2
            // 
            this.xrSubreport2.CanShrink = true;
            this.xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(470.8751F, 7.999992F);
            this.xrSubreport2.Name = "xrSubreport2";
            this.xrSubreport2.SizeF = new System.Drawing.SizeF(256.9998F, 100F);
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(487.8755F, 99.58331F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(241.9999F, 7F);
            this.xrLine6.Visible = false;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(487.8754F, 82.5833F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Total Due:";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xlTotalDue
            // 
            this.xlTotalDue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlTotalDue.LocationFloat = new DevExpress.Utils.PointFloat(646.4586F, 82.5833F);
            this.xlTotalDue.Name = "xlTotalDue";
            this.xlTotalDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTotalDue.SizeF = new System.Drawing.SizeF(83.41663F, 17F);
            this.xlTotalDue.StylePriority.UseFont = false;
            this.xlTotalDue.StylePriority.UseTextAlignment = false;
            this.xlTotalDue.Text = "123456.99";
            this.xlTotalDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(487.8752F, 41.58332F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(241.9999F, 7F);
            // 
            // mSubTotalLabel
            // 
            this.mSubTotalLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mSubTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(487.8754F, 7.5833F);
            this.mSubTotalLabel.Name = "mSubTotalLabel";
            this.mSubTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mSubTotalLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mSubTotalLabel.StylePriority.UseFont = false;
            this.mSubTotalLabel.StylePriority.UseTextAlignment = false;
            this.mSubTotalLabel.Text = "Sub Total:";
            this.mSubTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mChangeDueLabel
            // 
            this.mChangeDueLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mChangeDueLabel.LocationFloat = new DevExpress.Utils.PointFloat(487.8755F, 106.5833F);
            this.mChangeDueLabel.Name = "mChangeDueLabel";
            this.mChangeDueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mChangeDueLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mChangeDueLabel.StylePriority.UseFont = false;
            this.mChangeDueLabel.StylePriority.UseTextAlignment = false;
            this.mChangeDueLabel.Text = "Change Due:";
            this.mChangeDueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.mChangeDueLabel.Visible = false;
            // 
            // mTenderAmountLabel
            // 
            this.mTenderAmountLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderAmountLabel.LocationFloat = new DevExpress.Utils.PointFloat(646.4586F, 65.58329F);
            this.mTenderAmountLabel.Name = "mTenderAmountLabel";
            this.mTenderAmountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderAmountLabel.SizeF = new System.Drawing.SizeF(83.41656F, 17.00001F);
            this.mTenderAmountLabel.StylePriority.UseFont = false;
            this.mTenderAmountLabel.StylePriority.UseTextAlignment = false;
            this.mTenderAmountLabel.Text = "123456.99";
            this.mTenderAmountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTenderLabel
            // 
            this.mTenderLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderLabel.LocationFloat = new DevExpress.Utils.PointFloat(487.8752F, 65.58329F);
            this.mTenderLabel.Name = "mTenderLabel";
            this.mTenderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderLabel.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.mTenderLabel.StylePriority.UseFont = false;
            this.mTenderLabel.StylePriority.UseTextAlignment = false;
            this.mTenderLabel.Text = "Total Payments:";
            this.mTenderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mTotalLabel
            // 
            this.mTotalLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(487.8754F, 48.58329F);
            this.mTotalLabel.Name = "mTotalLabel";
            this.mTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTotalLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mTotalLabel.StylePriority.UseFont = false;
            this.mTotalLabel.StylePriority.UseTextAlignment = false;
            this.mTotalLabel.Text = "Total:";
            this.mTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mTaxLabel
            // 
            this.mTaxLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTaxLabel.LocationFloat = new DevExpress.Utils.PointFloat(487.8754F, 24.58331F);
            this.mTaxLabel.Name = "mTaxLabel";
            this.mTaxLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTaxLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mTaxLabel.StylePriority.UseFont = false;
            this.mTaxLabel.StylePriority.UseTextAlignment = false;
            this.mTaxLabel.Text = "Tax:";
            this.mTaxLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mSubTotal
            // 
            this.mSubTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(646.4587F, 7.5833F);
            this.mSubTotal.Name = "mSubTotal";
            this.mSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mSubTotal.SizeF = new System.Drawing.SizeF(83.41656F, 17F);
            this.mSubTotal.StylePriority.UseFont = false;
            this.mSubTotal.StylePriority.UseTextAlignment = false;
            this.mSubTotal.Text = "123456.99";
            this.mSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTotal
            // 
            this.mTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTotal.LocationFloat = new DevExpress.Utils.PointFloat(646.4589F, 48.58329F);
            this.mTotal.Name = "mTotal";
            this.mTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTotal.SizeF = new System.Drawing.SizeF(83.41656F, 17F);
            this.mTotal.StylePriority.UseFont = false;
            this.mTotal.StylePriority.UseTextAlignment = false;
            this.mTotal.Text = "123456.99";
            this.mTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTax
            // 
            this.mTax.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTax.LocationFloat = new DevExpress.Utils.PointFloat(646.4587F, 24.58331F);
            this.mTax.Name = "mTax";
            this.mTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTax.SizeF = new System.Drawing.SizeF(83.41656F, 17F);
            this.mTax.StylePriority.UseFont = false;
            this.mTax.StylePriority.UseTextAlignment = false;
            this.mTax.Text = "123456.99";
            this.mTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mChangeDue
            // 
            this.mChangeDue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mChangeDue.LocationFloat = new DevExpress.Utils.PointFloat(646.4589F, 106.5833F);
            this.mChangeDue.Name = "mChangeDue";
            this.mChangeDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mChangeDue.SizeF = new System.Drawing.SizeF(83.41663F, 17F);
            this.mChangeDue.StylePriority.UseFont = false;
            this.mChangeDue.StylePriority.UseTextAlignment = false;
            this.mChangeDue.Text = "123456.99";
            this.mChangeDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.mChangeDue.Visible = false;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(487.8754F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(241.9999F, 7F);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.Expanded = false;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.DetailReport_BeforePrint);
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel8,
            this.xSerialNum});
            this.Detail1.HeightF = 18F;
            this.Detail1.Name = "Detail1";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "sn:";
            // 
            // xSerialNum
            // 
            this.xSerialNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSerialNum.LocationFloat = new DevExpress.Utils.PointFloat(42F, 0F);
            this.xSerialNum.Name = "xSerialNum";
            this.xSerialNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSerialNum.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.xSerialNum.StylePriority.UseFont = false;
            this.xSerialNum.Text = "xSerialNum";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.GroupHeader2});
            this.DetailReport1.Level = 1;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            this.DetailReport1.Visible = false;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xPaytmentAmount,
            this.xPaymentType,
            this.xPaymentDate});
            this.Detail2.HeightF = 17F;
            this.Detail2.Name = "Detail2";
            // 
            // xPaytmentAmount
            // 
            this.xPaytmentAmount.LocationFloat = new DevExpress.Utils.PointFloat(662.875F, 0F);
            this.xPaytmentAmount.Name = "xPaytmentAmount";
            this.xPaytmentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaytmentAmount.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xPaytmentAmount.StylePriority.UseTextAlignment = false;
            this.xPaytmentAmount.Text = "123456.99";
            this.xPaytmentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPaymentType
            // 
            this.xPaymentType.LocationFloat = new DevExpress.Utils.PointFloat(562.875F, 0F);
            this.xPaymentType.Name = "xPaymentType";
            this.xPaymentType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaymentType.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xPaymentType.StylePriority.UseTextAlignment = false;
            this.xPaymentType.Text = "Credit Card";
            this.xPaymentType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPaymentDate
            // 
            this.xPaymentDate.LocationFloat = new DevExpress.Utils.PointFloat(487.875F, 0F);
            this.xPaymentDate.Name = "xPaymentDate";
            this.xPaymentDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaymentDate.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xPaymentDate.StylePriority.UseTextAlignment = false;
            this.xPaymentDate.Text = "12/12/2011";
            this.xPaymentDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLine5});
            this.GroupHeader2.HeightF = 25F;
            this.GroupHeader2.Name = "GroupHeader2";
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(487.875F, 7.999992F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel6.Text = "Deposits:";
            // 
            // xrLine5
            // 
            this.xrLine5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(721.8749F, 8F);
            this.xrLine5.StylePriority.UseBorderDashStyle = false;
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport1});
            this.GroupFooter2.HeightF = 100F;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.CanShrink = true;
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(472.8751F, 0F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(256.9998F, 100F);
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.mChangeDue,
            this.mTax,
            this.mTotal,
            this.mSubTotal,
            this.mTaxLabel,
            this.mTotalLabel,
            this.mTenderLabel,
            this.mTenderAmountLabel,
            this.mChangeDueLabel,
            this.mSubTotalLabel,
            this.xrLine3,
            this.xlTotalDue,
            this.xrLabel14,
            this.xrLine6});
            this.GroupFooter3.HeightF = 133F;
            this.GroupFooter3.KeepTogether = true;
            this.GroupFooter3.Level = 2;
            this.GroupFooter3.Name = "GroupFooter3";
            // 
            // xReceiptNotes
            // 
            this.xReceiptNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReceiptNotes.LocationFloat = new DevExpress.Utils.PointFloat(8F, 9.999974F);
            this.xReceiptNotes.Multiline = true;
            this.xReceiptNotes.Name = "xReceiptNotes";
            this.xReceiptNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptNotes.SizeF = new System.Drawing.SizeF(721.8751F, 25F);
            this.xReceiptNotes.StylePriority.UseFont = false;
            this.xReceiptNotes.Text = "xReceiptNotes";
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 50F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.HeightF = 0F;
            this.GroupHeader3.Name = "GroupHeader3";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xrLabel9});
            this.GroupHeader4.HeightF = 26.99999F;
            this.GroupHeader4.Level = 2;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.Visible = false;
            // 
            // xrLine4
            // 
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(8F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(721.8749F, 8F);
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.999992F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(749.9999F, 19F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "****VOIDED****";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCustTerms,
            this.xrLabel19,
            this.xrLabel16,
            this.xlCustNotes,
            this.xlCustCompany,
            this.xrLabel15,
            this.xrLabel7,
            this.mOrderDate,
            this.mCashierLabel,
            this.mCashier,
            this.mReceiptNum,
            this.xCustomer,
            this.xFulfillText,
            this.xlCustMobile,
            this.xlCustPhone,
            this.xlCustAddress1,
            this.xlLabel03,
            this.xlLabel02,
            this.xlLabel01,
            this.xrLabel11,
            this.xlCustCityStateZip,
            this.xlOrderDueBy,
            this.xrLabel10,
            this.xrLabel12});
            this.GroupHeader5.HeightF = 124.0835F;
            this.GroupHeader5.Level = 3;
            this.GroupHeader5.Name = "GroupHeader5";
            this.GroupHeader5.RepeatEveryPage = true;
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(7.999992F, 107.0002F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(100F, 17.08332F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "Notes:";
            // 
            // xlCustNotes
            // 
            this.xlCustNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustNotes.LocationFloat = new DevExpress.Utils.PointFloat(117F, 107.0002F);
            this.xlCustNotes.Multiline = true;
            this.xlCustNotes.Name = "xlCustNotes";
            this.xlCustNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustNotes.SizeF = new System.Drawing.SizeF(258F, 17.08332F);
            this.xlCustNotes.StylePriority.UseFont = false;
            this.xlCustNotes.Text = "xlCustNotes";
            // 
            // xlCustCompany
            // 
            this.xlCustCompany.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustCompany.LocationFloat = new DevExpress.Utils.PointFloat(117F, 22.0002F);
            this.xlCustCompany.Name = "xlCustCompany";
            this.xlCustCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustCompany.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlCustCompany.StylePriority.UseFont = false;
            this.xlCustCompany.Text = "xlCustCompany";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(7.999977F, 22.0002F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "Company:";
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xLogoFile,
            this.xlPhone,
            this.xlCityStateZip,
            this.xlStoreName,
            this.xlAddress1,
            this.xlCompanyName});
            this.GroupHeader6.Expanded = false;
            this.GroupHeader6.HeightF = 84.00001F;
            this.GroupHeader6.Level = 4;
            this.GroupHeader6.Name = "GroupHeader6";
            this.GroupHeader6.Visible = false;
            // 
            // xLogoFile
            // 
            this.xLogoFile.Image = ((System.Drawing.Image)(resources.GetObject("xLogoFile.Image")));
            this.xLogoFile.LocationFloat = new DevExpress.Utils.PointFloat(491.9999F, 0F);
            this.xLogoFile.Name = "xLogoFile";
            this.xLogoFile.SizeF = new System.Drawing.SizeF(258F, 79.58334F);
            this.xLogoFile.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xlPhone
            // 
            this.xlPhone.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlPhone.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 67.00001F);
            this.xlPhone.Name = "xlPhone";
            this.xlPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPhone.SizeF = new System.Drawing.SizeF(490.9999F, 17F);
            this.xlPhone.StylePriority.UseFont = false;
            this.xlPhone.StylePriority.UseTextAlignment = false;
            this.xlPhone.Text = "xlPhone";
            this.xlPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCityStateZip
            // 
            this.xlCityStateZip.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 50F);
            this.xlCityStateZip.Name = "xlCityStateZip";
            this.xlCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCityStateZip.SizeF = new System.Drawing.SizeF(490.9999F, 17F);
            this.xlCityStateZip.StylePriority.UseFont = false;
            this.xlCityStateZip.StylePriority.UseTextAlignment = false;
            this.xlCityStateZip.Text = "xlCityStateZip";
            this.xlCityStateZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlStoreName
            // 
            this.xlStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 15.99998F);
            this.xlStoreName.Name = "xlStoreName";
            this.xlStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreName.SizeF = new System.Drawing.SizeF(490.9999F, 17F);
            this.xlStoreName.StylePriority.UseFont = false;
            this.xlStoreName.StylePriority.UseTextAlignment = false;
            this.xlStoreName.Text = "xlStoreName";
            this.xlStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlAddress1
            // 
            this.xlAddress1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlAddress1.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 32.99999F);
            this.xlAddress1.Name = "xlAddress1";
            this.xlAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAddress1.SizeF = new System.Drawing.SizeF(490.9999F, 16.99999F);
            this.xlAddress1.StylePriority.UseFont = false;
            this.xlAddress1.StylePriority.UseTextAlignment = false;
            this.xlAddress1.Text = "xlAddress1";
            this.xlAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(1.000007F, 0F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(490.9999F, 16F);
            this.xlCompanyName.StylePriority.UseFont = false;
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "xlCompanyName";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader7
            // 
            this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mCompanyName,
            this.mAddress1Label,
            this.mStoreName,
            this.mCityStateZipLabel,
            this.mPhoneLabel});
            this.GroupHeader7.HeightF = 84.00001F;
            this.GroupHeader7.Level = 5;
            this.GroupHeader7.Name = "GroupHeader7";
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xReceiptNotes});
            this.GroupFooter4.HeightF = 34.99997F;
            this.GroupFooter4.Level = 3;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel17,
            this.xrPageInfo2});
            this.PageFooter.HeightF = 14.70833F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrLabel17
            // 
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(550.0001F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(100F, 14.70833F);
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "Page:";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(650.0001F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(100F, 14.70833F);
            // 
            // xlCustTerms
            // 
            this.xlCustTerms.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustTerms.LocationFloat = new DevExpress.Utils.PointFloat(492.0001F, 107.0002F);
            this.xlCustTerms.Multiline = true;
            this.xlCustTerms.Name = "xlCustTerms";
            this.xlCustTerms.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustTerms.SizeF = new System.Drawing.SizeF(258F, 17.08332F);
            this.xlCustTerms.StylePriority.UseFont = false;
            this.xlCustTerms.Text = "xlCustTerms";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(383.0001F, 107.0002F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(100F, 17.08332F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "Terms:";
            // 
            // xrSoReceiptLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.GroupHeader1,
            this.ReportFooter,
            this.GroupFooter1,
            this.DetailReport,
            this.DetailReport1,
            this.GroupFooter2,
            this.GroupFooter3,
            this.topMarginBand1,
            this.bottomMarginBand1,
            this.GroupHeader3,
            this.GroupHeader4,
            this.GroupHeader5,
            this.GroupHeader6,
            this.GroupHeader7,
            this.GroupFooter4,
            this.PageFooter});
            this.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "17.1";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.XtraSOReceipt_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
