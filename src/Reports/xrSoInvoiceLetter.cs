/*
 * Builds a sales-order invoice as a DevExpress report and either prints it or shows a preview.
 * PrintReport and PreviewReport create the report, call SetupDataSources to fill the header labels
 * and bind the order lines, serial numbers and payments, then call GetAccountAudits to load AR
 * charges. They shift the page by the horizontal-adjust setting and send the report out. When
 * printing starts, the BeforePrint handler attaches the deposit and AR subreports from mPayments
 * and arChargeList, so both setup calls must run before output. Afterwards the content is cleared
 * and the report disposed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Reports
{
    public class xrSoInvoiceLetter : XtraReport
    {

        #region Declarations

        /// <summary>
        /// Copy of the order lines made in SetupDataSources; only SetPageHeight reads it, to count
        /// detail rows.
        /// </summary>
        private EntityList<SODetail> mDetail;
        /// <summary>
        /// Payments of the order's header, filled in SetupDataSources. It feeds both DetailReport1
        /// and the payments subreport. It must be non-null before printing because the BeforePrint
        /// handler reads its Count.
        /// </summary>
        private EntityList<SOPayment> mPayments;
        /// <summary>
        /// AR charges loaded by GetAccountAudits. If this stays null or empty, the AR footer band
        /// stays hidden.
        /// </summary>
        private List<Helper_Classes.cReceiptARCharge> arChargeList;
        /// <summary>
        /// Payments subreport, created only in BeforePrint when there is at least one payment.
        /// SetPageHeight reads its height, so it is null until then.
        /// </summary>
        private XtraSOReceiptPayments subReport;
        private XtraReceiptAr subReport02;
        /// <summary>
        /// Read once in the constructor from settings; it controls whether the AR charge label and
        /// amount show in the totals footer.
        /// </summary>
        private bool printArCharge;
        #endregion Declarations

        //constructor
        public xrSoInvoiceLetter()
        {
            // Must run first: every band and label used below is created here.
            InitializeComponent();
            DisplayName = "So Invoice";
            // With an empty line list the Detail band prints zero times, instead of printing one
            // blank row.
            ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            // Stores the AR-on-printout setting so SetupDataSources can show or hide the AR total
            // pair.
            printArCharge = FrontEndV1_4.Settings.TestSettings.Default.ArChargeOnSoPrintout;
            //don't print ma margins warning, our margins have been tested.
            ShowPrintMarginsWarning = false;
            //add event handler for report's before print event
            BeforePrint += new System.Drawing.Printing.PrintEventHandler(XtraSOReceipt_BeforePrint);
            
        }


        #region Static Methods

        //method to setup the datasources, and then print the report
        public static void PrintReport(PersistenceManager pPersMgr, Helper_Classes.cSOHeaderInfo mHeader, EntityList<SODetail> pDetails, bool isFirst)
        {
            //create the report
            xrSoInvoiceLetter myReport = new xrSoInvoiceLetter();
            //set it's data sources
            myReport.SetupDataSources(mHeader, pDetails);
            //get the ARcharge for the the report
            myReport.GetAccountAudits(pPersMgr, mHeader);
            //adjust page width for Printer Type in Settings
            //shift printing of the report to the left x.xx inches
            myReport.PageWidth += Settings.PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            // Width and left margin grow by the same amount, so the printable area keeps its size
            // and everything moves sideways. For example, an adjust of 25 with the designer's 50
            // left margin gives a margin of 75 and a page 25 wider. A negative setting moves the
            // content the other way.
            myReport.Margins.Left += Settings.PrintingSettings.Default.ReceiptPrinterHorzAdjust;

            // so that printing this report does not generate an unnecessary Margin Warning
            myReport.PrintingSystem.ShowMarginsWarning = false;

            //print
            if (isFirst)
                Helper_Classes.cPrintHelper.Print_SalesOrderPrinter(myReport);
            else
                Helper_Classes.cPrintHelper.Print_SalesOrderPrinter(myReport);
            //clear content
            myReport.PrintingSystem.ClearContent();
            //dispose of the report
            myReport.Dispose();
            // The report is cleared and disposed right after the print call, so nothing may keep a
            // reference to it for later output.
            myReport = null;

        }

        //method to setup the datasources, and then print the report
        public static void PreviewReport(PersistenceManager pPersMgr, Helper_Classes.cSOHeaderInfo mHeader, EntityList<SODetail> pDetails)
        {
            //create the report
            xrSoInvoiceLetter myReport = new xrSoInvoiceLetter();
            //set it's data sources
            myReport.SetupDataSources(mHeader, pDetails);
            //get the ARcharge for the the report
            myReport.GetAccountAudits(pPersMgr, mHeader);
            //adjust page width for Printer Type in Settings
            //shift printing of the report to the left x.xx inches
            myReport.PageWidth += Settings.PrintingSettings.Default.ReceiptPrinterHorzAdjust;
            // Same shift as in PrintReport, so the preview matches the printed layout.
            myReport.Margins.Left += Settings.PrintingSettings.Default.ReceiptPrinterHorzAdjust;

            // so that printing this report does not generate an unnecessary Margin Warning
            myReport.PrintingSystem.ShowMarginsWarning = false;

            //display it in a preview window
            myReport.ShowPreviewDialog();
            //clear content
            myReport.PrintingSystem.ClearContent();
            //dispose of the report
            myReport.Dispose();
            // ShowPreviewDialog above is this class's own method. It opens the modal ribbon
            // preview, so the disposal here only runs after the user closes that window.
            myReport = null;
        }

        #endregion Static Methods


        //method to setup the datasources to which the report "binds"
        public void SetupDataSources(Helper_Classes.cSOHeaderInfo mHeader, EntityList<SODetail> pDetails)
        {
            //this code hides the margins warning
            this.PrintingSystem.ShowMarginsWarning = false;

            //set the labels in the header area to info based on the receipt id
            mCompanyName.Text = mHeader.CompanyName;
            // The company name goes into both header blocks: the m labels in GroupHeader6 and the
            // xl labels in GroupHeader5.
            xlCompanyName.Text = mHeader.CompanyName;
            string csStoreDetails = mHeader.StoreName;

            //setup address and store labels so that value is != "" and is consistent
            csStoreDetails += Environment.NewLine + mHeader.Address1;
            csStoreDetails += Environment.NewLine + mHeader.CityStateZip;
            if (mHeader.Phone != "")
                csStoreDetails += Environment.NewLine + mHeader.Phone;

            // Each store field is written to both header blocks so either band shows the same
            // data.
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
            // The order number gets a fixed prefix here. The other header values are shown exactly
            // as cSOHeaderInfo formats them.
            mReceiptNum.Text = "Invoice Num: " + mHeader.SONum;

            //customer
            xCustomer.Text = mHeader.Customer;
            xlCustCompany.Text = mHeader.CustomerCompany;
            xlCustMobile.Text = mHeader.CustomerMobile;
            xlCustPhone.Text = mHeader.CustomerPhone;
            xlCustNotes.Text = mHeader.CustNotes;
            xlCustTerms.Text = mHeader.CustTerms;
            xlBillingTerms.Text = mHeader.BillingTerms;

            //billing addreess
            string csBillAddress = mHeader.BillAddress1;
            // The second billing line is added only when it is not empty, so no blank line
            // appears. For example, "1 Main St" with Address2 "" and "Town ST 12345" gives two
            // lines. A non-empty Address2 gives three.
            if (mHeader.BillAddress2 != "")
                csBillAddress += Environment.NewLine + mHeader.BillAddress2;
            // City/state/zip always goes on its own line after the street lines. The label is
            // Multiline, so the newlines print.
            csBillAddress += Environment.NewLine + mHeader.BillCityStateZip;
            xlBillAddress1.Text = csBillAddress;

            //customer address
            string csCustAddress = mHeader.CustomerAddress1;
            // Same rule as the billing address: the second line is kept only when it is not empty.
            if (mHeader.CustomerAddress2 != "")
                csCustAddress += Environment.NewLine + mHeader.CustomerAddress2;
            csCustAddress += Environment.NewLine + mHeader.CustomerCityStateZip;
            xlCustAddress1.Text = csCustAddress;

            //fulfill text
            xFulfillText.Text = mHeader.FulfillText;


            //sub total, tax, total
            mSubTotal.Text = mHeader.SubTotal;
            // Totals are passed through as strings already formatted by the header object; this
            // report does no arithmetic.
            mTax.Text = mHeader.Tax;
            mTotal.Text = mHeader.Total;
            mTenderAmountLabel.Text = mHeader.TotalDeposits;
            xlArCharge.Text = mHeader.ArCharge;
            // The AR amount is always filled in, but it prints only when the ArChargeOnSoPrintout
            // setting is on. Its caption follows the same flag.
            xlArCharge.Visible = printArCharge;
            labelArCharge.Visible = printArCharge;
            xlTotalDue.Text = mHeader.TotalDue;

            //comment
            mCommentLabel.Text = mHeader.ReceiptTrailer;

            //set up the data sources for the report and the subreport
            //note: only 1 setup required since the subreport is "bound" to the report
            this.DataSource = pDetails;
            // Makes a separate list holding the same lines as pDetails, so later code can count
            // them without touching the bound source.
            mDetail = new EntityList<SODetail>();
            mDetail.ReplaceRange(pDetails);
            // Serial numbers from every line are merged into one list. Each order line's serials
            // are picked out from this list by the SODetailId filter.
            this.DetailReport.DataSource = (EntityList<InvSN>)GetInvSn(pDetails);

            //set up data member and data source for payment and return sub reports
            mPayments = new EntityList<SOPayment>();
            // Payments come from the header of the first line, so an empty line list gives no
            // payments.
            mPayments.ReplaceRange((EntityList<SOPayment>)GetPayments(pDetails));
            this.DetailReport1.DataSource = mPayments;

            //Add Binding to the Controls
            mItemNum.DataBindings.Add("Text", DataSource, "Sku");
            mQty.DataBindings.Add("Text", DataSource, "Quantity");
            mPrice.DataBindings.Add("Text", DataSource, "Price");
            mExtPrice.DataBindings.Add("Text", DataSource, "ExtPrice");
            mDescription.DataBindings.Add("Text", DataSource, "Description");
            // The hidden Id label carries each row's SODetail Id. The serial-number filter
            // compares against it.
            xReceiptDetailId.DataBindings.Add("Text", DataSource, "Id");
            xNotes.DataBindings.Add("Text", DataSource, "Notes");

            //Add the Filterstring to the detail Report
            DetailReport.FilterString = "[SODetailId] = '" + xReceiptDetailId.Text + "'";
            DetailReport.BeforePrint += new System.Drawing.Printing.PrintEventHandler(DetailReport_BeforePrint);
            
            //Add the bindings for the inventory sn listing
            xSerialNum.DataBindings.Add("Text", DetailReport.DataSource, "Sn");
            
            //Add Binding if Description2 is in use, otherwise clear label and Description2 control
            if (FrontEndV1_4.Settings.ReceiptSettings.Default.PrintDescrip2)
            {
                this.labelDescription2.Text = cCompany.Description2Label;
                // Binds through the Inventory navigation of each line, so a line's second
                // description comes from its inventory item.
                this.mDescription2.DataBindings.Add("Text", DataSource, "Inventory.Description2");
            }
            else
            {
                // When Description2 is off, both the column caption and the value are blanked. The
                // labels are CanShrink, so they take up no height.
                this.labelDescription2.Text = "";
                this.mDescription2.Text = "";
            }


            //Add Payments bindings
            xPaymentDate.DataBindings.Add("Text", DetailReport1.DataSource, "PaymentDate", "{0:d}");
            xPaymentType.DataBindings.Add("Text", DetailReport1.DataSource, "TenderType");
            xPaytmentAmount.DataBindings.Add("Text", DetailReport1.DataSource, "Amount", "{0:c}");

            //Add Code to Hide the Print Dialog Box.
            PrintingSystem.ShowPrintStatusDialog = false;
            //Add Code to Remove the margins warning message when printing a report
            PrintingSystem.ShowMarginsWarning = false;

            // Must run after the labels are set up. It decides whether the notes footer prints.
            SetNotesArea(mHeader);

            //hide void header if the so is not voided
            GroupHeader3.Visible = mHeader.IsVoided;

        }

        //compose the limitted notes section at the bottom of the page
        private void SetNotesArea(Helper_Classes.cSOHeaderInfo mHeaderInfo)
        {
            // Builds up to five labelled note lines, adding a newline only between non-empty
            // entries. For example, Notes1 "A" and Notes3 "C" give Label1 + ": A", a newline, then
            // Label3 + ": C". Notes2 and Notes4 are left out.
            string csNotesText = "";

            if (mHeaderInfo.Notes1 != "")
                csNotesText += cCompany.aCurrentCompany.ReceiptNotes1Label + ": " + mHeaderInfo.Notes1;

            if (mHeaderInfo.Notes2 != "")
            {
                // Checking for existing text first stops the result from starting with a blank
                // line when earlier notes were empty.
                if (csNotesText != "")
                    csNotesText += Environment.NewLine;
                csNotesText += cCompany.aCurrentCompany.ReceiptNotes2Label + ": " + mHeaderInfo.Notes2;
            }

            if (mHeaderInfo.Notes3 != "")
            {
                if (csNotesText != "")
                    csNotesText += Environment.NewLine;
                // This reads the company's ReceitpNotes3Label member, spelled exactly that way.
                csNotesText += cCompany.aCurrentCompany.ReceitpNotes3Label + ": " + mHeaderInfo.Notes3;
            }

            if (mHeaderInfo.Notes4 != "")
            {
                if (csNotesText != "")
                    csNotesText += Environment.NewLine;
                csNotesText += cCompany.aCurrentCompany.ReceiptNotes4Label + ": " + mHeaderInfo.Notes4;
            }

            if (mHeaderInfo.NotesLong != "")
            {
                if (csNotesText != "")
                    csNotesText += Environment.NewLine;
                csNotesText += cCompany.aCurrentCompany.ReceiptNotesLongLabel + ": " + mHeaderInfo.NotesLong;
            }

            // The notes label is Multiline, so each note prints on its own line.
            this.xReceiptNotes.Text = csNotesText;

            // When all notes are empty, the whole notes footer is hidden so it takes up no space.
            if (csNotesText == "")
                this.GroupFooter3.Visible = false;
            else
                this.GroupFooter3.Visible = true;
        }

        //method to return an entity list of inv sn from the receipt detail
        private EntityList<InvSN> GetInvSn(EntityList<SODetail> aDetails)
        {
            // Joins the InvSNs of every line, in line order. An empty detail list gives an empty
            // result.
            EntityList<InvSN> myResults = new EntityList<InvSN>();
            foreach (SODetail myDetail in aDetails)
            {
                myResults.AddRange(myDetail.InvSNs);
            }
            //return results
            return myResults;

        }

        //method to return payments from the header to allow for a list display
        private EntityList<SOPayment> GetPayments(EntityList<SODetail> aDetails)
        {
            EntityList<SOPayment> myPayments = new EntityList<SOPayment>();
            // Guards the aDetails[0] access below. All lines are assumed to share the first line's
            // SOHeader.
            if (aDetails.Count > 0)
            {
                // ReplaceRange fills the new list with the header's payments, in the order the
                // header holds them.
                myPayments.ReplaceRange(aDetails[0].SOHeader.SOPayments);
            }
            return myPayments;
        }

        private void DetailReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Rebuilds the serial-number filter from the Id shown for the current order line, so
            // only that line's InvSN rows match. The Id is compared as a quoted string.
            this.DetailReport.FilterString = "[SODetailId] = '" + this.xReceiptDetailId.Text +"'";
        }

        //method to bind the subreports i.e payments and returns before printing
        private void XtraSOReceipt_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //setup the subreport i.e, details                    
            if (mPayments.Count > 0)
            {
                //make the group footer header visible
                this.GroupFooter1.Visible = true;

                //make sure that we don't show the return or claims headers... if we don't do this
                //then blank report headers are printed when claims and returns don't exist
                subReport = new XtraSOReceiptPayments();
                // Gives the subreport the same payment list used by DetailReport1, so both show
                // the same deposits.
                subReport.SetupDataBindings(mPayments);

                //bind the subreport to the data source
                this.xrSubreport1.ReportSource = subReport;
            }


            //setup the sub report for any Ar Charges...
            if (this.arChargeList != null)
            {
                // The AR footer band is hidden in the designer. It becomes visible only when
                // charges exist, and only then does the subreport get a source.
                if (arChargeList.Count > 0)
                {
                    this.GroupFooter7.Visible = true;
                    subReport02 = new XtraReceiptAr();
                    // The empty second argument is passed as-is to the AR subreport's setup.
                    subReport02.SetDataSourceAndBindings(arChargeList, "");
                    this.xrSubreport2.ReportSource = subReport02;
                }
            }
        }

        public void GetAccountAudits(PersistenceManager pPersMgr, Helper_Classes.cSOHeaderInfo pHeader)
        {
            // Loads the AR charges for this header into arChargeList. The BeforePrint handler
            // reads that list, so this must be called before printing.
            arChargeList = cAccountAudit.GetAccountAudits(pHeader);
        }

        /// <summary>
        /// Adds up an estimate of the page height: 80, plus the fixed bands, plus the top and
        /// bottom margins, plus per-row extras. For example, 3 payments with a subreport entry
        /// height of 20 add 60. Four order lines with a Detail height of 51 add 204.
        /// </summary>
        private void SetPageHeight()
        {
            int tHeight = 80; //includes fudge factor
            tHeight += PageHeader.Height;
            tHeight += GroupHeader1.Height;
            tHeight += GroupHeader2.Height;
            tHeight += GroupFooter1.Height;
            tHeight += ReportFooter.Height;
            tHeight += this.Margins.Top;
            tHeight += this.Margins.Bottom;

            //if payments are not empty add some extra height for each entry
            if (mPayments.Count > 0)
            {
                //add height for table headers
                tHeight += GroupFooter2.Height;

                //add height for each entry in table
                int anEntryheight = subReport.PageHeight - subReport.Margins.Top;
                // subReport is set only in BeforePrint. Calling this method earlier while payments
                // exist would dereference null.
                tHeight += (anEntryheight * mPayments.Count);
            }


            //if detail report is not empty add some extra height for each entry
            if (mDetail != null)
            {
                // The null check covers the case where SetupDataSources has not run yet.
                if (mDetail.Count > 0)
                {
                    tHeight += Detail.Height * mDetail.Count;
                }
            }

        }

        //method to print the current report
        public void Print()
        {
            // Each output method wraps the report in a new ReportPrintTool. All but the
            // non-blocking ShowPreview dispose it when the tool's call returns.
            using (ReportPrintTool xrTool = new ReportPrintTool(this))
                xrTool.Print();
        }

        //method to print the current report to specified printer
        public void Print(string printerName)
        {
            // Sends the report to the named printer without showing a dialog.
            using (ReportPrintTool xrTool = new ReportPrintTool(this))
                xrTool.Print(printerName);
        }

        //method to print the current report using the print dialog
        public void PrintDialog()
        {
            using (ReportPrintTool xrTool = new ReportPrintTool(this))
                xrTool.PrintDialog();
        }

        //method to preview the current report
        public void ShowPreview()
        {
            ReportPrintTool xrTool = new ReportPrintTool(this);
            // Opens the ribbon preview without blocking. ShowPreviewDialog below is the blocking
            // version.
            xrTool.ShowRibbonPreview();
        }

        //method to preview the current report using the "preview" dialog
        public void ShowPreviewDialog()
        {
            using (ReportPrintTool xrTool = new ReportPrintTool(this))
                xrTool.ShowRibbonPreviewDialog();
        }

        //code to cleanup
        protected override void Dispose(bool disposing)
        {
            // The base class still runs when components is null. The designer leaves that field
            // null here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// In group bands, a higher Level prints further out. GroupHeader6 (store and order info)
        /// prints first, then the hidden GroupHeader5, then the customer block in GroupHeader4, the
        /// void banner in GroupHeader3 and the column captions in GroupHeader2. GroupHeader4 and
        /// GroupHeader2 repeat on every page. The footers unwind in reverse: GroupFooter1 (deposits
        /// subreport), GroupFooter7 (AR subreport), GroupFooter2 (totals) and GroupFooter3 (notes).
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(xrSoInvoiceLetter));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.mDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.mItemNum = new DevExpress.XtraReports.UI.XRLabel();
            this.mDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.mExtPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.mQty = new DevExpress.XtraReports.UI.XRLabel();
            this.mPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xReceiptDetailId = new DevExpress.XtraReports.UI.XRLabel();
            this.xNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrSubreport1 = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.labelDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xlArCharge = new DevExpress.XtraReports.UI.XRLabel();
            this.labelArCharge = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.mChangeDue = new DevExpress.XtraReports.UI.XRLabel();
            this.mTax = new DevExpress.XtraReports.UI.XRLabel();
            this.mTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.mSubTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.mTaxLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mTenderAmountLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mChangeDueLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mSubTotalLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xlTotalDue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupHeader3 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.GroupFooter3 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xReceiptNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader4 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xlCustNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlBillingTerms = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlBillAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustMobile = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLabel03 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLabel02 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlLabel01 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustCompany = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter4 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOrderDueBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xFulfillText = new DevExpress.XtraReports.UI.XRLabel();
            this.mReceiptNum = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashier = new DevExpress.XtraReports.UI.XRLabel();
            this.mCashierLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mOrderDate = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader5 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAddress1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCityStateZip = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPhone = new DevExpress.XtraReports.UI.XRLabel();
            this.xLogoFile = new DevExpress.XtraReports.UI.XRPictureBox();
            this.GroupFooter5 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.GroupHeader6 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter6 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.mCommentLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.xMemoLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xSerialNum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xPaymentDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaymentType = new DevExpress.XtraReports.UI.XRLabel();
            this.xPaytmentAmount = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupHeader7 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter7 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrSubreport2 = new DevExpress.XtraReports.UI.XRSubreport();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCustTerms = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mDescription2,
            this.mItemNum,
            this.mDescription,
            this.mExtPrice,
            this.mQty,
            this.mPrice,
            this.xReceiptDetailId,
            this.xNotes});
            this.Detail.HeightF = 51.00002F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mDescription2
            // 
            this.mDescription2.CanShrink = true;
            this.mDescription2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mDescription2.LocationFloat = new DevExpress.Utils.PointFloat(25.00018F, 17.00001F);
            this.mDescription2.Name = "mDescription2";
            this.mDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription2.SizeF = new System.Drawing.SizeF(327.0833F, 17F);
            this.mDescription2.StylePriority.UseFont = false;
            this.mDescription2.Text = "mDescription2";
            // 
            // mItemNum
            // 
            this.mItemNum.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mItemNum.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.mItemNum.Name = "mItemNum";
            this.mItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mItemNum.SizeF = new System.Drawing.SizeF(158.7917F, 17F);
            this.mItemNum.StylePriority.UseFont = false;
            this.mItemNum.Text = "12345678901234567890";
            // 
            // mDescription
            // 
            this.mDescription.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mDescription.LocationFloat = new DevExpress.Utils.PointFloat(168.7917F, 0F);
            this.mDescription.Name = "mDescription";
            this.mDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mDescription.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.mDescription.StylePriority.UseFont = false;
            this.mDescription.Text = "mDescription";
            // 
            // mExtPrice
            // 
            this.mExtPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mExtPrice.LocationFloat = new DevExpress.Utils.PointFloat(658.875F, 0F);
            this.mExtPrice.Name = "mExtPrice";
            this.mExtPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mExtPrice.SizeF = new System.Drawing.SizeF(73F, 17F);
            this.mExtPrice.StylePriority.UseFont = false;
            this.mExtPrice.StylePriority.UseTextAlignment = false;
            this.mExtPrice.Text = "123456.99";
            this.mExtPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mQty
            // 
            this.mQty.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mQty.LocationFloat = new DevExpress.Utils.PointFloat(543.8749F, 0F);
            this.mQty.Name = "mQty";
            this.mQty.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mQty.SizeF = new System.Drawing.SizeF(42.00003F, 17F);
            this.mQty.StylePriority.UseFont = false;
            this.mQty.StylePriority.UseTextAlignment = false;
            this.mQty.Text = "9999";
            this.mQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mPrice
            // 
            this.mPrice.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPrice.LocationFloat = new DevExpress.Utils.PointFloat(585.8748F, 0F);
            this.mPrice.Name = "mPrice";
            this.mPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPrice.SizeF = new System.Drawing.SizeF(73F, 17F);
            this.mPrice.StylePriority.UseFont = false;
            this.mPrice.StylePriority.UseTextAlignment = false;
            this.mPrice.Text = "123456.99";
            this.mPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xReceiptDetailId
            // 
            this.xReceiptDetailId.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 0F);
            this.xReceiptDetailId.Name = "xReceiptDetailId";
            this.xReceiptDetailId.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptDetailId.SizeF = new System.Drawing.SizeF(7F, 17F);
            this.xReceiptDetailId.Text = "xReceiptDetailId";
            this.xReceiptDetailId.Visible = false;
            // 
            // xNotes
            // 
            this.xNotes.CanShrink = true;
            this.xNotes.LocationFloat = new DevExpress.Utils.PointFloat(25.00016F, 34.00002F);
            this.xNotes.Name = "xNotes";
            this.xNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xNotes.SizeF = new System.Drawing.SizeF(703.875F, 17F);
            this.xNotes.Text = "xNotes";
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
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mTitleLabel});
            this.PageHeader.HeightF = 25F;
            this.PageHeader.Name = "PageHeader";
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 14.25F);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(749.0001F, 25F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Invoice";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Expanded = false;
            this.GroupHeader1.HeightF = 0F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport1});
            this.GroupFooter1.HeightF = 100F;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.Visible = false;
            // 
            // xrSubreport1
            // 
            this.xrSubreport1.CanShrink = true;
            this.xrSubreport1.LocationFloat = new DevExpress.Utils.PointFloat(474.8751F, 0F);
            this.xrSubreport1.Name = "xrSubreport1";
            this.xrSubreport1.SizeF = new System.Drawing.SizeF(256.9998F, 100F);
            // 
            // xrLine1
            // 
            this.xrLine1.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(721.8749F, 8F);
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 7.999992F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(83F, 17F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.Text = "ItemNum";
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(168.7917F, 7.999992F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(250F, 17F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.Text = "Description";
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(658.875F, 7.999992F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(73.00006F, 17F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "ExtPrice";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(543.8749F, 7.999992F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(42F, 17.00001F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Qty";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(585.8749F, 7.999992F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(73.00012F, 17.00001F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Price";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader2
            // 
            this.GroupHeader2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.labelDescription2,
            this.xrLine1,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLabel5});
            this.GroupHeader2.HeightF = 41F;
            this.GroupHeader2.Level = 2;
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.RepeatEveryPage = true;
            // 
            // labelDescription2
            // 
            this.labelDescription2.CanShrink = true;
            this.labelDescription2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelDescription2.LocationFloat = new DevExpress.Utils.PointFloat(28.00002F, 25F);
            this.labelDescription2.Name = "labelDescription2";
            this.labelDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDescription2.SizeF = new System.Drawing.SizeF(327.0833F, 16F);
            this.labelDescription2.StylePriority.UseFont = false;
            this.labelDescription2.Text = "Description 2";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlArCharge,
            this.labelArCharge,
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
            this.GroupFooter2.HeightF = 168.375F;
            this.GroupFooter2.KeepTogether = true;
            this.GroupFooter2.Level = 2;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // xlArCharge
            // 
            this.xlArCharge.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlArCharge.LocationFloat = new DevExpress.Utils.PointFloat(648.4589F, 82.5833F);
            this.xlArCharge.Name = "xlArCharge";
            this.xlArCharge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlArCharge.SizeF = new System.Drawing.SizeF(83.41656F, 17.00001F);
            this.xlArCharge.StylePriority.UseFont = false;
            this.xlArCharge.StylePriority.UseTextAlignment = false;
            this.xlArCharge.Text = "123456.99";
            this.xlArCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // labelArCharge
            // 
            this.labelArCharge.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelArCharge.LocationFloat = new DevExpress.Utils.PointFloat(489.8755F, 82.5833F);
            this.labelArCharge.Name = "labelArCharge";
            this.labelArCharge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelArCharge.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.labelArCharge.StylePriority.UseFont = false;
            this.labelArCharge.StylePriority.UseTextAlignment = false;
            this.labelArCharge.Text = "Total AR Charge:";
            this.labelArCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(489.875F, 0F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(241.9999F, 7F);
            // 
            // mChangeDue
            // 
            this.mChangeDue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mChangeDue.LocationFloat = new DevExpress.Utils.PointFloat(648.4588F, 123.5834F);
            this.mChangeDue.Name = "mChangeDue";
            this.mChangeDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mChangeDue.SizeF = new System.Drawing.SizeF(83.41663F, 17F);
            this.mChangeDue.StylePriority.UseFont = false;
            this.mChangeDue.StylePriority.UseTextAlignment = false;
            this.mChangeDue.Text = "123456.99";
            this.mChangeDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.mChangeDue.Visible = false;
            // 
            // mTax
            // 
            this.mTax.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTax.LocationFloat = new DevExpress.Utils.PointFloat(648.4584F, 24.58331F);
            this.mTax.Name = "mTax";
            this.mTax.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTax.SizeF = new System.Drawing.SizeF(83.41656F, 17F);
            this.mTax.StylePriority.UseFont = false;
            this.mTax.StylePriority.UseTextAlignment = false;
            this.mTax.Text = "123456.99";
            this.mTax.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTotal
            // 
            this.mTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTotal.LocationFloat = new DevExpress.Utils.PointFloat(648.4586F, 48.58322F);
            this.mTotal.Name = "mTotal";
            this.mTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTotal.SizeF = new System.Drawing.SizeF(83.41656F, 17F);
            this.mTotal.StylePriority.UseFont = false;
            this.mTotal.StylePriority.UseTextAlignment = false;
            this.mTotal.Text = "123456.99";
            this.mTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mSubTotal
            // 
            this.mSubTotal.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mSubTotal.LocationFloat = new DevExpress.Utils.PointFloat(648.4584F, 7.583237F);
            this.mSubTotal.Name = "mSubTotal";
            this.mSubTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mSubTotal.SizeF = new System.Drawing.SizeF(83.41656F, 17F);
            this.mSubTotal.StylePriority.UseFont = false;
            this.mSubTotal.StylePriority.UseTextAlignment = false;
            this.mSubTotal.Text = "123456.99";
            this.mSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mTaxLabel
            // 
            this.mTaxLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTaxLabel.LocationFloat = new DevExpress.Utils.PointFloat(489.875F, 24.58331F);
            this.mTaxLabel.Name = "mTaxLabel";
            this.mTaxLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTaxLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mTaxLabel.StylePriority.UseFont = false;
            this.mTaxLabel.StylePriority.UseTextAlignment = false;
            this.mTaxLabel.Text = "Tax:";
            this.mTaxLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mTotalLabel
            // 
            this.mTotalLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(489.875F, 48.58322F);
            this.mTotalLabel.Name = "mTotalLabel";
            this.mTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTotalLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mTotalLabel.StylePriority.UseFont = false;
            this.mTotalLabel.StylePriority.UseTextAlignment = false;
            this.mTotalLabel.Text = "Total:";
            this.mTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mTenderLabel
            // 
            this.mTenderLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderLabel.LocationFloat = new DevExpress.Utils.PointFloat(489.8749F, 65.58329F);
            this.mTenderLabel.Name = "mTenderLabel";
            this.mTenderLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderLabel.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.mTenderLabel.StylePriority.UseFont = false;
            this.mTenderLabel.StylePriority.UseTextAlignment = false;
            this.mTenderLabel.Text = "Total Payments:";
            this.mTenderLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mTenderAmountLabel
            // 
            this.mTenderAmountLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mTenderAmountLabel.LocationFloat = new DevExpress.Utils.PointFloat(648.4582F, 65.58329F);
            this.mTenderAmountLabel.Name = "mTenderAmountLabel";
            this.mTenderAmountLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTenderAmountLabel.SizeF = new System.Drawing.SizeF(83.41656F, 17.00001F);
            this.mTenderAmountLabel.StylePriority.UseFont = false;
            this.mTenderAmountLabel.StylePriority.UseTextAlignment = false;
            this.mTenderAmountLabel.Text = "123456.99";
            this.mTenderAmountLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // mChangeDueLabel
            // 
            this.mChangeDueLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mChangeDueLabel.LocationFloat = new DevExpress.Utils.PointFloat(489.8754F, 123.5834F);
            this.mChangeDueLabel.Name = "mChangeDueLabel";
            this.mChangeDueLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mChangeDueLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mChangeDueLabel.StylePriority.UseFont = false;
            this.mChangeDueLabel.StylePriority.UseTextAlignment = false;
            this.mChangeDueLabel.Text = "Change Due:";
            this.mChangeDueLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.mChangeDueLabel.Visible = false;
            // 
            // mSubTotalLabel
            // 
            this.mSubTotalLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mSubTotalLabel.LocationFloat = new DevExpress.Utils.PointFloat(489.875F, 7.583237F);
            this.mSubTotalLabel.Name = "mSubTotalLabel";
            this.mSubTotalLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mSubTotalLabel.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.mSubTotalLabel.StylePriority.UseFont = false;
            this.mSubTotalLabel.StylePriority.UseTextAlignment = false;
            this.mSubTotalLabel.Text = "Sub Total:";
            this.mSubTotalLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(489.8749F, 41.58325F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(241.9999F, 7F);
            // 
            // xlTotalDue
            // 
            this.xlTotalDue.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlTotalDue.LocationFloat = new DevExpress.Utils.PointFloat(648.4584F, 99.58331F);
            this.xlTotalDue.Name = "xlTotalDue";
            this.xlTotalDue.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTotalDue.SizeF = new System.Drawing.SizeF(83.41663F, 17F);
            this.xlTotalDue.StylePriority.UseFont = false;
            this.xlTotalDue.StylePriority.UseTextAlignment = false;
            this.xlTotalDue.Text = "123456.99";
            this.xlTotalDue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(489.8752F, 99.58331F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "Total Due:";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(489.8754F, 116.5834F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(241.9999F, 7F);
            this.xrLine6.Visible = false;
            // 
            // GroupHeader3
            // 
            this.GroupHeader3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel9,
            this.xrLine4});
            this.GroupHeader3.HeightF = 29.00001F;
            this.GroupHeader3.Level = 3;
            this.GroupHeader3.Name = "GroupHeader3";
            this.GroupHeader3.Visible = false;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 10.00001F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(749.9999F, 19F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "****VOIDED****";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLine4.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(7.000335F, 2.000014F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(721.8749F, 8F);
            this.xrLine4.StylePriority.UseBorderDashStyle = false;
            // 
            // GroupFooter3
            // 
            this.GroupFooter3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xReceiptNotes});
            this.GroupFooter3.Expanded = false;
            this.GroupFooter3.HeightF = 34.99997F;
            this.GroupFooter3.Level = 3;
            this.GroupFooter3.Name = "GroupFooter3";
            this.GroupFooter3.Visible = false;
            // 
            // xReceiptNotes
            // 
            this.xReceiptNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xReceiptNotes.LocationFloat = new DevExpress.Utils.PointFloat(10.00006F, 9.999974F);
            this.xReceiptNotes.Multiline = true;
            this.xReceiptNotes.Name = "xReceiptNotes";
            this.xReceiptNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xReceiptNotes.SizeF = new System.Drawing.SizeF(721.8751F, 25F);
            this.xReceiptNotes.StylePriority.UseFont = false;
            this.xReceiptNotes.Text = "xReceiptNotes";
            // 
            // GroupHeader4
            // 
            this.GroupHeader4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCustTerms,
            this.xrLabel16,
            this.xlCustNotes,
            this.xrLabel18,
            this.xrLabel19,
            this.xlBillingTerms,
            this.xrLabel17,
            this.xlBillAddress1,
            this.xrLabel7,
            this.xCustomer,
            this.xlCustMobile,
            this.xlCustPhone,
            this.xlCustAddress1,
            this.xlLabel03,
            this.xlLabel02,
            this.xlLabel01,
            this.xrLabel15,
            this.xlCustCompany});
            this.GroupHeader4.HeightF = 91.25023F;
            this.GroupHeader4.Level = 4;
            this.GroupHeader4.Name = "GroupHeader4";
            this.GroupHeader4.RepeatEveryPage = true;
            // 
            // xlCustNotes
            // 
            this.xlCustNotes.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustNotes.LocationFloat = new DevExpress.Utils.PointFloat(114.4168F, 34.00002F);
            this.xlCustNotes.Name = "xlCustNotes";
            this.xlCustNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustNotes.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlCustNotes.StylePriority.UseFont = false;
            this.xlCustNotes.Text = "xlCustCompany";
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(5.416799F, 34.00002F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.Text = "Cust Notes:";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(382F, 33.99989F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "Billing Terms:";
            // 
            // xlBillingTerms
            // 
            this.xlBillingTerms.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlBillingTerms.LocationFloat = new DevExpress.Utils.PointFloat(491F, 33.99989F);
            this.xlBillingTerms.Name = "xlBillingTerms";
            this.xlBillingTerms.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlBillingTerms.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlBillingTerms.StylePriority.UseFont = false;
            this.xlBillingTerms.Text = "xlCustMobile";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(5.416822F, 74.25023F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "Bill To:";
            // 
            // xlBillAddress1
            // 
            this.xlBillAddress1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlBillAddress1.LocationFloat = new DevExpress.Utils.PointFloat(114.4169F, 74.25023F);
            this.xlBillAddress1.Multiline = true;
            this.xlBillAddress1.Name = "xlBillAddress1";
            this.xlBillAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlBillAddress1.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlBillAddress1.StylePriority.UseFont = false;
            this.xlBillAddress1.Text = "xlCustAddress1";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(5.416824F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Customer:";
            // 
            // xCustomer
            // 
            this.xCustomer.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCustomer.LocationFloat = new DevExpress.Utils.PointFloat(114.4168F, 0F);
            this.xCustomer.Name = "xCustomer";
            this.xCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCustomer.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xCustomer.StylePriority.UseFont = false;
            this.xCustomer.Text = "xCustomer";
            // 
            // xlCustMobile
            // 
            this.xlCustMobile.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustMobile.LocationFloat = new DevExpress.Utils.PointFloat(491.0001F, 16.99988F);
            this.xlCustMobile.Name = "xlCustMobile";
            this.xlCustMobile.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustMobile.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlCustMobile.StylePriority.UseFont = false;
            this.xlCustMobile.Text = "xlCustMobile";
            // 
            // xlCustPhone
            // 
            this.xlCustPhone.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustPhone.LocationFloat = new DevExpress.Utils.PointFloat(491.0001F, 0F);
            this.xlCustPhone.Name = "xlCustPhone";
            this.xlCustPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustPhone.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlCustPhone.StylePriority.UseFont = false;
            this.xlCustPhone.Text = "xlCustPhone";
            // 
            // xlCustAddress1
            // 
            this.xlCustAddress1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustAddress1.LocationFloat = new DevExpress.Utils.PointFloat(491.0001F, 74.25023F);
            this.xlCustAddress1.Multiline = true;
            this.xlCustAddress1.Name = "xlCustAddress1";
            this.xlCustAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustAddress1.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlCustAddress1.StylePriority.UseFont = false;
            this.xlCustAddress1.Text = "xlCustAddress1";
            // 
            // xlLabel03
            // 
            this.xlLabel03.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlLabel03.LocationFloat = new DevExpress.Utils.PointFloat(382F, 16.99988F);
            this.xlLabel03.Name = "xlLabel03";
            this.xlLabel03.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLabel03.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlLabel03.StylePriority.UseFont = false;
            this.xlLabel03.Text = "Cellular Phone:";
            // 
            // xlLabel02
            // 
            this.xlLabel02.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlLabel02.LocationFloat = new DevExpress.Utils.PointFloat(382F, 0F);
            this.xlLabel02.Name = "xlLabel02";
            this.xlLabel02.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLabel02.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlLabel02.StylePriority.UseFont = false;
            this.xlLabel02.Text = "Home Phone:";
            // 
            // xlLabel01
            // 
            this.xlLabel01.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlLabel01.LocationFloat = new DevExpress.Utils.PointFloat(382.0001F, 74.25023F);
            this.xlLabel01.Name = "xlLabel01";
            this.xlLabel01.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlLabel01.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xlLabel01.StylePriority.UseFont = false;
            this.xlLabel01.Text = "Ship To:";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(5.416838F, 17.00001F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "Company:";
            // 
            // xlCustCompany
            // 
            this.xlCustCompany.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustCompany.LocationFloat = new DevExpress.Utils.PointFloat(114.4169F, 17.00001F);
            this.xlCustCompany.Name = "xlCustCompany";
            this.xlCustCompany.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustCompany.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xlCustCompany.StylePriority.UseFont = false;
            this.xlCustCompany.Text = "xlCustCompany";
            // 
            // GroupFooter4
            // 
            this.GroupFooter4.Expanded = false;
            this.GroupFooter4.HeightF = 0F;
            this.GroupFooter4.Level = 4;
            this.GroupFooter4.Name = "GroupFooter4";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(429.1251F, 32.99977F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(100F, 16.99998F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Order Date:";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(429.1251F, 49.9999F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(100F, 16.99998F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "Order Due By:";
            // 
            // xlOrderDueBy
            // 
            this.xlOrderDueBy.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlOrderDueBy.LocationFloat = new DevExpress.Utils.PointFloat(537.2916F, 49.9999F);
            this.xlOrderDueBy.Name = "xlOrderDueBy";
            this.xlOrderDueBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOrderDueBy.SizeF = new System.Drawing.SizeF(212.7084F, 16.99997F);
            this.xlOrderDueBy.StylePriority.UseFont = false;
            this.xlOrderDueBy.StylePriority.UseTextAlignment = false;
            this.xlOrderDueBy.Text = "xlOrderDueBy";
            this.xlOrderDueBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xFulfillText
            // 
            this.xFulfillText.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFulfillText.LocationFloat = new DevExpress.Utils.PointFloat(429.1251F, 66.99982F);
            this.xFulfillText.Name = "xFulfillText";
            this.xFulfillText.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFulfillText.SizeF = new System.Drawing.SizeF(319.8749F, 17F);
            this.xFulfillText.StylePriority.UseFont = false;
            this.xFulfillText.Text = "xFulfillText";
            // 
            // mReceiptNum
            // 
            this.mReceiptNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.mReceiptNum.LocationFloat = new DevExpress.Utils.PointFloat(429.1251F, 0F);
            this.mReceiptNum.Name = "mReceiptNum";
            this.mReceiptNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReceiptNum.SizeF = new System.Drawing.SizeF(319.875F, 15.99998F);
            this.mReceiptNum.StylePriority.UseFont = false;
            this.mReceiptNum.Text = "mReceiptNum";
            // 
            // mCashier
            // 
            this.mCashier.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashier.LocationFloat = new DevExpress.Utils.PointFloat(537.2916F, 15.99998F);
            this.mCashier.Name = "mCashier";
            this.mCashier.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashier.SizeF = new System.Drawing.SizeF(212.7084F, 16.99997F);
            this.mCashier.StylePriority.UseFont = false;
            this.mCashier.StylePriority.UseTextAlignment = false;
            this.mCashier.Text = "mCashier";
            this.mCashier.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // mCashierLabel
            // 
            this.mCashierLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCashierLabel.LocationFloat = new DevExpress.Utils.PointFloat(429.1251F, 15.99998F);
            this.mCashierLabel.Name = "mCashierLabel";
            this.mCashierLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCashierLabel.SizeF = new System.Drawing.SizeF(100F, 16.99998F);
            this.mCashierLabel.StylePriority.UseFont = false;
            this.mCashierLabel.Text = "Cashier:";
            // 
            // mOrderDate
            // 
            this.mOrderDate.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mOrderDate.LocationFloat = new DevExpress.Utils.PointFloat(537.2915F, 32.99977F);
            this.mOrderDate.Name = "mOrderDate";
            this.mOrderDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mOrderDate.SizeF = new System.Drawing.SizeF(212.7083F, 17.00005F);
            this.mOrderDate.StylePriority.UseFont = false;
            this.mOrderDate.StylePriority.UseTextAlignment = false;
            this.mOrderDate.Text = "12/12/2014 12:59:59 PM";
            this.mOrderDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // GroupHeader5
            // 
            this.GroupHeader5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlCompanyName,
            this.xlAddress1,
            this.xlStoreName,
            this.xlCityStateZip,
            this.xlPhone,
            this.xLogoFile});
            this.GroupHeader5.Expanded = false;
            this.GroupHeader5.HeightF = 84.00001F;
            this.GroupHeader5.Level = 5;
            this.GroupHeader5.Name = "GroupHeader5";
            this.GroupHeader5.Visible = false;
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 0F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(490.9999F, 16F);
            this.xlCompanyName.StylePriority.UseFont = false;
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "xlCompanyName";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlAddress1
            // 
            this.xlAddress1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlAddress1.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 32.99999F);
            this.xlAddress1.Name = "xlAddress1";
            this.xlAddress1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAddress1.SizeF = new System.Drawing.SizeF(490.9999F, 16.99999F);
            this.xlAddress1.StylePriority.UseFont = false;
            this.xlAddress1.StylePriority.UseTextAlignment = false;
            this.xlAddress1.Text = "xlAddress1";
            this.xlAddress1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlStoreName
            // 
            this.xlStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 15.99998F);
            this.xlStoreName.Name = "xlStoreName";
            this.xlStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreName.SizeF = new System.Drawing.SizeF(490.9999F, 17F);
            this.xlStoreName.StylePriority.UseFont = false;
            this.xlStoreName.StylePriority.UseTextAlignment = false;
            this.xlStoreName.Text = "xlStoreName";
            this.xlStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCityStateZip
            // 
            this.xlCityStateZip.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCityStateZip.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 50F);
            this.xlCityStateZip.Name = "xlCityStateZip";
            this.xlCityStateZip.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCityStateZip.SizeF = new System.Drawing.SizeF(490.9999F, 17F);
            this.xlCityStateZip.StylePriority.UseFont = false;
            this.xlCityStateZip.StylePriority.UseTextAlignment = false;
            this.xlCityStateZip.Text = "xlCityStateZip";
            this.xlCityStateZip.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlPhone
            // 
            this.xlPhone.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlPhone.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 67.00001F);
            this.xlPhone.Name = "xlPhone";
            this.xlPhone.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPhone.SizeF = new System.Drawing.SizeF(490.9999F, 17F);
            this.xlPhone.StylePriority.UseFont = false;
            this.xlPhone.StylePriority.UseTextAlignment = false;
            this.xlPhone.Text = "xlPhone";
            this.xlPhone.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xLogoFile
            // 
            this.xLogoFile.Image = ((System.Drawing.Image)(resources.GetObject("xLogoFile.Image")));
            this.xLogoFile.LocationFloat = new DevExpress.Utils.PointFloat(491.0001F, 0F);
            this.xLogoFile.Name = "xLogoFile";
            this.xLogoFile.SizeF = new System.Drawing.SizeF(258F, 79.58334F);
            this.xLogoFile.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // GroupFooter5
            // 
            this.GroupFooter5.Expanded = false;
            this.GroupFooter5.HeightF = 0F;
            this.GroupFooter5.Level = 5;
            this.GroupFooter5.Name = "GroupFooter5";
            // 
            // GroupHeader6
            // 
            this.GroupHeader6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mPhoneLabel,
            this.mCityStateZipLabel,
            this.mStoreName,
            this.mAddress1Label,
            this.mCompanyName,
            this.mReceiptNum,
            this.xlOrderDueBy,
            this.xFulfillText,
            this.xrLabel10,
            this.mCashier,
            this.mCashierLabel,
            this.mOrderDate,
            this.xrLabel12});
            this.GroupHeader6.HeightF = 84.00001F;
            this.GroupHeader6.Level = 6;
            this.GroupHeader6.Name = "GroupHeader6";
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 67.00001F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(418.7916F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 50F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(418.7916F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mStoreName
            // 
            this.mStoreName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mStoreName.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 15.99998F);
            this.mStoreName.Name = "mStoreName";
            this.mStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mStoreName.SizeF = new System.Drawing.SizeF(418.7916F, 17F);
            this.mStoreName.StylePriority.UseFont = false;
            this.mStoreName.StylePriority.UseTextAlignment = false;
            this.mStoreName.Text = "mStoreName";
            this.mStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 32.99999F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(418.7916F, 16.99999F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0.0001192093F, 0F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(418.7916F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // GroupFooter6
            // 
            this.GroupFooter6.Expanded = false;
            this.GroupFooter6.HeightF = 0F;
            this.GroupFooter6.Level = 6;
            this.GroupFooter6.Name = "GroupFooter6";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.mCommentLabel,
            this.xMemoLabel});
            this.ReportFooter.Expanded = false;
            this.ReportFooter.HeightF = 50F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // mCommentLabel
            // 
            this.mCommentLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCommentLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00028F, 25F);
            this.mCommentLabel.Name = "mCommentLabel";
            this.mCommentLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCommentLabel.SizeF = new System.Drawing.SizeF(721.875F, 25F);
            this.mCommentLabel.StylePriority.UseFont = false;
            this.mCommentLabel.StylePriority.UseTextAlignment = false;
            this.mCommentLabel.Text = "Thanks For Shopping With Us!";
            this.mCommentLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xMemoLabel
            // 
            this.xMemoLabel.LocationFloat = new DevExpress.Utils.PointFloat(10.00028F, 0F);
            this.xMemoLabel.Name = "xMemoLabel";
            this.xMemoLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMemoLabel.SizeF = new System.Drawing.SizeF(721.8749F, 17F);
            this.xMemoLabel.Text = "xMemoLabel";
            this.xMemoLabel.Visible = false;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.DetailReport1});
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            this.DetailReport.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xSerialNum,
            this.xrLabel8});
            this.Detail1.HeightF = 17F;
            this.Detail1.Name = "Detail1";
            // 
            // xSerialNum
            // 
            this.xSerialNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSerialNum.LocationFloat = new DevExpress.Utils.PointFloat(53.00002F, 0F);
            this.xSerialNum.Name = "xSerialNum";
            this.xSerialNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSerialNum.SizeF = new System.Drawing.SizeF(208F, 17F);
            this.xSerialNum.StylePriority.UseFont = false;
            this.xSerialNum.Text = "xSerialNum";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(28.00002F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(25F, 17F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "sn:";
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.GroupHeader7});
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xPaymentDate,
            this.xPaymentType,
            this.xPaytmentAmount});
            this.Detail2.HeightF = 17F;
            this.Detail2.Name = "Detail2";
            // 
            // xPaymentDate
            // 
            this.xPaymentDate.LocationFloat = new DevExpress.Utils.PointFloat(489.8754F, 0F);
            this.xPaymentDate.Name = "xPaymentDate";
            this.xPaymentDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaymentDate.SizeF = new System.Drawing.SizeF(75F, 17F);
            this.xPaymentDate.StylePriority.UseTextAlignment = false;
            this.xPaymentDate.Text = "12/12/2011";
            this.xPaymentDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPaymentType
            // 
            this.xPaymentType.LocationFloat = new DevExpress.Utils.PointFloat(564.8754F, 0F);
            this.xPaymentType.Name = "xPaymentType";
            this.xPaymentType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaymentType.SizeF = new System.Drawing.SizeF(92F, 17F);
            this.xPaymentType.StylePriority.UseTextAlignment = false;
            this.xPaymentType.Text = "Credit Card";
            this.xPaymentType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xPaytmentAmount
            // 
            this.xPaytmentAmount.LocationFloat = new DevExpress.Utils.PointFloat(664.8754F, 0F);
            this.xPaytmentAmount.Name = "xPaytmentAmount";
            this.xPaytmentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaytmentAmount.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xPaytmentAmount.StylePriority.UseTextAlignment = false;
            this.xPaytmentAmount.Text = "123456.99";
            this.xPaytmentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // GroupHeader7
            // 
            this.GroupHeader7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xrLabel6});
            this.GroupHeader7.HeightF = 24.99999F;
            this.GroupHeader7.Name = "GroupHeader7";
            // 
            // xrLine5
            // 
            this.xrLine5.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dot;
            this.xrLine5.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(10.00049F, 0F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(721.8749F, 8F);
            this.xrLine5.StylePriority.UseBorderDashStyle = false;
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(489.8755F, 7.999992F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel6.Text = "Deposits:";
            // 
            // GroupFooter7
            // 
            this.GroupFooter7.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrSubreport2,
            this.xrLine7,
            this.xrLabel13});
            this.GroupFooter7.HeightF = 107.9999F;
            this.GroupFooter7.Level = 1;
            this.GroupFooter7.Name = "GroupFooter7";
            this.GroupFooter7.Visible = false;
            // 
            // xrSubreport2
            // 
            this.xrSubreport2.CanShrink = true;
            this.xrSubreport2.LocationFloat = new DevExpress.Utils.PointFloat(472.8757F, 7.999929F);
            this.xrSubreport2.Name = "xrSubreport2";
            this.xrSubreport2.SizeF = new System.Drawing.SizeF(256.9998F, 100F);
            // 
            // xrLine7
            // 
            this.xrLine7.BorderDashStyle = DevExpress.XtraPrinting.BorderDashStyle.Dash;
            this.xrLine7.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(10.00061F, 0F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(721.8749F, 8F);
            this.xrLine7.StylePriority.UseBorderDashStyle = false;
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(372.8757F, 8.000056F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel13.Text = "AR Charges:";
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLabel11});
            this.PageFooter.HeightF = 14.70833F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(650F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(100F, 14.70833F);
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(550F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(100F, 14.70833F);
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "Page:";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCustTerms
            // 
            this.xlCustTerms.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlCustTerms.LocationFloat = new DevExpress.Utils.PointFloat(114.4168F, 51.00002F);
            this.xlCustTerms.Multiline = true;
            this.xlCustTerms.Name = "xlCustTerms";
            this.xlCustTerms.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustTerms.SizeF = new System.Drawing.SizeF(258F, 17.08332F);
            this.xlCustTerms.StylePriority.UseFont = false;
            this.xlCustTerms.Text = "xlCustTerms";
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(5.416775F, 51.00002F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(100F, 17.08332F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "Terms:";
            // 
            // xrSoInvoiceLetter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupHeader1,
            this.GroupFooter1,
            this.GroupHeader2,
            this.GroupFooter2,
            this.GroupHeader3,
            this.GroupFooter3,
            this.GroupHeader4,
            this.GroupFooter4,
            this.GroupHeader5,
            this.GroupFooter5,
            this.GroupHeader6,
            this.GroupFooter6,
            this.ReportFooter,
            this.DetailReport,
            this.GroupFooter7,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel mTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel mItemNum;
        private DevExpress.XtraReports.UI.XRLabel mDescription;
        private DevExpress.XtraReports.UI.XRLabel mExtPrice;
        private DevExpress.XtraReports.UI.XRLabel mQty;
        private DevExpress.XtraReports.UI.XRLabel mPrice;
        /// <summary>
        /// Kept invisible; it exists only to hold the current line's Id for the serial filter.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xReceiptDetailId;
        private DevExpress.XtraReports.UI.XRLabel xNotes;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Hosts the payments subreport. It is hidden in the designer and shown by BeforePrint when
        /// payments exist.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader2;
        /// <summary>
        /// Totals block with KeepTogether set, so subtotal through total due never splits across
        /// pages.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        /// <summary>
        /// Change-due value and its caption are hidden in the designer, and no code here shows
        /// them.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel mChangeDue;
        private DevExpress.XtraReports.UI.XRLabel mTax;
        private DevExpress.XtraReports.UI.XRLabel mTotal;
        private DevExpress.XtraReports.UI.XRLabel mSubTotal;
        private DevExpress.XtraReports.UI.XRLabel mTaxLabel;
        private DevExpress.XtraReports.UI.XRLabel mTotalLabel;
        private DevExpress.XtraReports.UI.XRLabel mTenderLabel;
        private DevExpress.XtraReports.UI.XRLabel mTenderAmountLabel;
        private DevExpress.XtraReports.UI.XRLabel mChangeDueLabel;
        private DevExpress.XtraReports.UI.XRLabel mSubTotalLabel;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xlTotalDue;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        /// <summary>
        /// Void banner band, shown only when the header reports the order as voided.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader3;
        /// <summary>
        /// Notes footer, shown only when SetNotesArea builds non-empty text.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter3;
        private DevExpress.XtraReports.UI.XRLabel xReceiptNotes;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader4;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel mOrderDate;
        private DevExpress.XtraReports.UI.XRLabel mCashierLabel;
        private DevExpress.XtraReports.UI.XRLabel mCashier;
        private DevExpress.XtraReports.UI.XRLabel mReceiptNum;
        private DevExpress.XtraReports.UI.XRLabel xCustomer;
        private DevExpress.XtraReports.UI.XRLabel xFulfillText;
        private DevExpress.XtraReports.UI.XRLabel xlCustMobile;
        private DevExpress.XtraReports.UI.XRLabel xlCustPhone;
        private DevExpress.XtraReports.UI.XRLabel xlCustAddress1;
        private DevExpress.XtraReports.UI.XRLabel xlLabel03;
        private DevExpress.XtraReports.UI.XRLabel xlLabel02;
        private DevExpress.XtraReports.UI.XRLabel xlLabel01;
        private DevExpress.XtraReports.UI.XRLabel xlOrderDueBy;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xlCustCompany;
        /// <summary>
        /// Logo and store block. It is hidden in the designer and never made visible here, so the
        /// xl store labels filled in SetupDataSources do not print from it.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader5;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter5;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader6;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter6;
        private DevExpress.XtraReports.UI.XRLabel xlCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xlAddress1;
        private DevExpress.XtraReports.UI.XRLabel xlStoreName;
        private DevExpress.XtraReports.UI.XRLabel xlCityStateZip;
        private DevExpress.XtraReports.UI.XRLabel xlPhone;
        private DevExpress.XtraReports.UI.XRPictureBox xLogoFile;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mStoreName;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel mCommentLabel;
        private DevExpress.XtraReports.UI.XRLabel xMemoLabel;
        /// <summary>
        /// Nested band that lists serial numbers per order line. It prints nothing when its source
        /// is empty because PrintOnEmptyDataSource is false.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        /// <summary>
        /// Payments list band nested inside DetailReport, bound to mPayments.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport1;
        private DevExpress.XtraReports.UI.DetailBand Detail2;
        private DevExpress.XtraReports.UI.XRLabel xSerialNum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xPaymentDate;
        private DevExpress.XtraReports.UI.XRLabel xPaymentType;
        private DevExpress.XtraReports.UI.XRLabel xPaytmentAmount;
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader7;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xlBillAddress1;
        private DevExpress.XtraReports.UI.XRLabel xlCustNotes;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xlBillingTerms;
        private DevExpress.XtraReports.UI.XRLabel xlArCharge;
        private DevExpress.XtraReports.UI.XRLabel labelArCharge;
        private DevExpress.XtraReports.UI.XRLabel mDescription2;
        private DevExpress.XtraReports.UI.XRLabel labelDescription2;
        /// <summary>
        /// AR charges footer, shown by BeforePrint only when arChargeList has entries.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter7;
        private DevExpress.XtraReports.UI.XRSubreport xrSubreport2;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xlCustTerms;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        /// <summary>
        /// Stays null because the designer adds no components, so the guarded dispose in Dispose
        /// does not run.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
