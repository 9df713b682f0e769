/*
 * Turns a sales order header and its detail rows into a narrow receipt report and prints or
 * previews it. SetupDataSources must run first: it fills the header, totals and footer labels from
 * the header object and binds line items to the report. It also binds serial numbers to one nested
 * detail band and payments to another. GetAccountAudits is optional and, if called before
 * printing, supplies the AR charge list. At print time the report's BeforePrint attaches the
 * payment and AR subreports only when their lists have entries, and the serial band's BeforePrint
 * narrows serials to the current line.
 */
using FrontEndV1_4.Settings;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Model;
using FrontEndV1_4.Helper_Classes;


namespace FrontEndV1_4.Reports {
    public partial class XtraSOReceipt : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Own copy of the detail rows, refilled on each SetupDataSources call.
        /// </summary>
        private EntityList<SODetail> mDetail;
        /// <summary>
        /// Payments for the order; XtraSOReceipt_BeforePrint reads its count, so it must be set
        /// before printing.
        /// </summary>
        private EntityList<SOPayment> mPayments;
        /// <summary>
        /// Stays null until GetAccountAudits runs, which leaves the AR section hidden.
        /// </summary>
        private List<cReceiptARCharge> arChargeList;

        private XtraSOReceiptPayments subReport;
        private XtraReceiptAr subReport02;

        // Banded Reports
        public XtraSOReceipt() {
            InitializeComponent();

            // With a count of zero, an empty detail list prints no detail rows instead of one
            // blank row.
            ReportPrintOptions.DetailCountOnEmptyDataSource = 0;
            ShowPrintMarginsWarning = false;
        }

        #region Public Methods ------------------------------------------------

        // Set up the data source and binding
        public void SetupDataSources(cSOHeaderInfo mHeader, EntityList<SODetail> pDetails) {
            PrintingSystem.ShowMarginsWarning = false;

            // header band bindings
            mCompanyName.Text = mHeader.CompanyName;
            mAddress1Label.Text = mHeader.Address1;
            mCityStateZipLabel.Text = mHeader.CityStateZip;
            mPhoneLabel.Text = mHeader.Phone;
            mCashier.Text = mHeader.Cashier;
            mStoreName.Text = mHeader.StoreName;
            mOrderDate.Text = mHeader.OrderDate;
            mReceiptNum.Text = "SO Num: " + mHeader.SONum;
            xCustomer.Text = mHeader.Customer;
            xlCustCompany.Text = mHeader.CustomerCompany;
            mTenderAmountLabel.Text = mHeader.TotalDeposits;
            xFulfillText.Text = mHeader.FulfillText;

            // group footer bindings
            mSubTotal.Text = mHeader.SubTotal;
            mTax.Text = mHeader.Tax;
            mTotal.Text = mHeader.Total;
            xlAmtDue.Text = mHeader.AmountDue;

            // report footer bindings
            mCommentLabel.Text = mHeader.ReceiptTrailer;

            // The labels and the values at 1087 are two multiline labels set side by side, so
            // their lines must stay in the same order: Company, Notes, Terms.
            string labels = "Company:" + Environment.NewLine + "Notes: " + Environment.NewLine + "Terms: ";
            xlCustCompanyLabel.Text = labels;

            string customerCompany = mHeader.CustomerCompany + Environment.NewLine + mHeader.CustNotes + Environment.NewLine + mHeader.CustTerms;
            xlCustCompany.Text = customerCompany;

            this.DataSource = pDetails;

            mDetail = new EntityList<SODetail>();
            mDetail.ReplaceRange(pDetails);

            // Holds serial numbers from every detail line; the filter applied in
            // DetailReport_BeforePrint picks out one line's serials.
            DetailReport.DataSource = GetInvSn(pDetails);

            mPayments = new EntityList<SOPayment>();
            // Payments come from the order header through the first detail row, so an empty detail
            // list gives no payments.
            mPayments.ReplaceRange(GetPayments(pDetails));

            DetailReport1.DataSource = mPayments;

            List<cPrintTender> paymentsToPrint = new List<cPrintTender>();
            foreach (var aPayment in mPayments) {
                paymentsToPrint.Add(new cPrintTender(aPayment));
            }

            // These bindings read the fields of each SODetail in the report's data source, one row
            // per detail band.
            mItemNum.DataBindings.Add("Text", this.DataSource, "Sku");
            mQty.DataBindings.Add("Text", this.DataSource, "Quantity");
            mPrice.DataBindings.Add("Text", this.DataSource, "Price");
            mExtPrice.DataBindings.Add("Text", this.DataSource, "ExtPrice");
            mDescription.DataBindings.Add("Text", this.DataSource, "Description");
            // The hidden Id label exists so the serial-number filter can read the current row's
            // Id.
            xReceiptDetailId.DataBindings.Add("Text", this.DataSource, "Id");
            xNotes.DataBindings.Add("Text", this.DataSource, "Notes");

            DetailReport.FilterString = "[SODetailId] = '" + xReceiptDetailId.Text + "'";

            xSerialNum.DataBindings.Add("Text", DetailReport.DataSource, "Sn");

            // When the setting is off, both the column header and the value are blanked, and
            // CanShrink on both lets the empty space collapse.
            if (ReceiptSettings.Default.PrintDescrip2) {
                labelDescription2.Text = cCompany.Description2Label;
                // The "Inventory.Description2" binding path reads through each detail's Inventory
                // object.
                mDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");
            } else {
                labelDescription2.Text = "";
                mDescription2.Text = "";
            }

            // "{0:d}" prints a short date and "{0:c}" prints a currency amount, both in the
            // current culture.
            xPaymentDate.DataBindings.Add("Text", DetailReport1.DataSource, "PaymentDate", "{0:d}");
            xPaymentType.DataBindings.Add("Text", DetailReport1.DataSource, "TenderType");
            xPaytmentAmount.DataBindings.Add("Text", DetailReport1.DataSource, "Amount", "{0:c}");

            PrintingSystem.ShowPrintStatusDialog = false;
            PrintingSystem.ShowMarginsWarning = false;

            //Notes Area
            SetNotesArea(mHeader);

            //setvoided
            GroupHeader4.Visible = mHeader.IsVoided;
        }

        /// <summary>
        /// Joins the non-empty notes fields with line breaks and shows the notes footer only if
        /// something remains; for example, Notes1 "A", Notes2 "", Notes3 "B" gives "A", a newline,
        /// then "B".
        /// </summary>
        private void SetNotesArea(cSOHeaderInfo mHeaderInfo) {
            String notes = "";

            if (mHeaderInfo.Notes1 != "")
                notes += mHeaderInfo.Notes1;
            if (mHeaderInfo.Notes2 != "") {
                // A separator is added only after earlier text, so there is never a leading blank
                // line.
                if (notes != "")
                    notes += Environment.NewLine;

                notes += mHeaderInfo.Notes2;
            }

            if (mHeaderInfo.Notes3 != "") {
                if (notes != "")
                    notes += Environment.NewLine;

                notes += mHeaderInfo.Notes3;
            }

            if (mHeaderInfo.Notes4 != "") {
                if (notes != "")
                    notes += Environment.NewLine;

                notes += mHeaderInfo.Notes4;
            }

            if (mHeaderInfo.NotesLong != "") {
                if (notes != "")
                    notes += Environment.NewLine;

                notes += mHeaderInfo.NotesLong;
            }

            xReceiptNotes.Text = notes;

            // An empty notes string hides the whole notes footer, including its rule line.
            if (notes == "")
                this.GroupFooter3.Visible = false;
            else
                this.GroupFooter3.Visible = true;
        }

        /// <summary>
        /// Flattens the serial-number collections of all detail rows into one list, in detail
        /// order.
        /// </summary>
        private EntityList<InvSN> GetInvSn(EntityList<SODetail> aDetails) {
            EntityList<InvSN> retList = new EntityList<InvSN>();

            foreach (var aDetail in aDetails) {
                retList.AddRange(aDetail.InvSNs);
            }

            return retList;
        }

        private EntityList<SOPayment> GetPayments(EntityList<SODetail> aDetails) {
            EntityList<SOPayment> retList = new EntityList<SOPayment>();

            if (aDetails.Count > 0) {
                // All details are taken to share one header, so only the first row's header is
                // read.
                retList.ReplaceRange((aDetails[0] as SODetailDataRow).SOHeader.SOPayments);
            }

            return retList;
        }

        /// <summary>
        /// Runs each time the serial band prints, after the outer row's Id is bound; a detail Id of
        /// 42 gives "[SODetailId] = '42'".
        /// </summary>
        private void DetailReport_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            DetailReport.FilterString = "[SODetailId] = '" + xReceiptDetailId.Text + "'";
        }

        private void XtraSOReceipt_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // The subreport is built at print time from the payments gathered in SetupDataSources,
            // and the payments footer becomes visible only when there are payments.
            if (this.mPayments.Count > 0) {

                GroupFooter2.Visible = true;
                subReport = new XtraSOReceiptPayments();
                subReport.SetupDataBindings(mPayments);
                xrSubreport1.ReportSource = subReport;
            }

            // The null check covers the case where GetAccountAudits was never called; an empty
            // list also leaves the AR footer hidden.
            if (arChargeList != null) {
                if (arChargeList.Count > 0) {
                    GroupFooter4.Visible = true;
                    subReport02 = new XtraReceiptAr();
                    subReport02.SetDataSourceAndBindings(arChargeList, "");
                    xrSubreport2.ReportSource = subReport02;
                }
            }
        }

        private void SetPageHeight() {
            int i = 80;

            // Add up bands;
            i += PageHeader.Height;
            i += GroupHeader1.Height;
            i += GroupHeader2.Height;
            i += GroupFooter1.Height;
            i += ReportFooter.Height;
            i += Margins.Top;
            i += Margins.Bottom;

            // Add up for payment group footer
            if (this.mPayments.Count > 0) {
                i += GroupFooter2.Height;
                int s = subReport.PageHeight - subReport.Margins.Top;
                i += s * this.mPayments.Count;
            }

            // Add up details
            if (mDetail != null) {
                if (mDetail.Count > 0) {
                    i += Detail.Height * this.mDetail.Count;
                }
            }
        }

        public void GetAccountAudits(PersistenceManager pPersMgr, cSOHeaderInfo pHeader) {
            // Only the header is used to load the AR charges.
            arChargeList = cAccountAudit.GetAccountAudits(pHeader);
        }

        public void Print() {
            // The using block disposes the print tool once the print call returns.
            using (ReportPrintTool PrintTool = new ReportPrintTool(this))
                PrintTool.Print();
        }

        public void Print(string printerName) {
            using (ReportPrintTool PrintTool = new ReportPrintTool(this))
                PrintTool.Print(printerName);
        }

        public void PrintDialog() {
            using (ReportPrintTool PrintTool = new ReportPrintTool(this))
                PrintTool.PrintDialog();
        }

        public void ShowPreview() {
            // Unlike the other methods, this one does not dispose the tool, because the preview
            // window stays open after ShowRibbonPreview returns.
            ReportPrintTool PrintTool = new ReportPrintTool(this);

            PrintTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog() {
            // The modal preview blocks until it is closed, after which the tool is disposed.
            using (ReportPrintTool PrintTool = new ReportPrintTool(this))
                PrintTool.ShowRibbonPreviewDialog();
        }
        #endregion ------------------------------------------------------------
    }
}
