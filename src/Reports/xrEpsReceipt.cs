/*
 * Fills a card-payment receipt report and prints or previews it. A caller builds the report, then
 * calls one SetDataSourceAndBindings overload, and only then a print or preview method. Store,
 * order and customer details are copied once as fixed text into the report header. Each charge in
 * the list fills one Detail band through property-name bindings, so the charge's card fields,
 * amount and approval code repeat per charge. The copy caption is also fixed text.
 */
using System;
using DevExpress.XtraReports.UI;
using Model;
using IdeaBlade.Persistence;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Reports
{
    public partial class xrEpsReceipt : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// The designer layout must be built before the warning and status-dialog flags are set on
        /// it.
        /// </summary>
        public xrEpsReceipt()
        {
            InitializeComponent();
            ShowPrintMarginsWarning = false;
            ShowPrintStatusDialog = false;
        }

        /// <summary>
        /// Binding names are resolved against ReceiptCharge, so each listed property must exist on
        /// that type.
        /// </summary>
        public void SetDataSourceAndBindings(cSOHeaderInfo mHeader, EntityList<ReceiptCharge> pEntityList, String copyText)
        {
            PrintingSystem.ShowMarginsWarning = false;

            SetHeaderBindings(mHeader);

            // Set report's DataSource
            this.DataSource = pEntityList;
            // Then bind children to data member
            xCardHolderName.DataBindings.Add("Text", DataSource, "CardHolderName");
            xCardNum.DataBindings.Add("Text", DataSource, "MaskedCardNumber");
            xAmount.DataBindings.Add("Text", DataSource, "Amount");
            xTransId.DataBindings.Add("Text", DataSource, "ApprovalCode");
            xCardType.DataBindings.Add("Text", DataSource, "CardType");
            xCopyLabel.Text = copyText;
        }
        /// <summary>
        /// Same steps as the entity overload, but over a plain list of cReceiptCharge items.
        /// </summary>
        public void SetDataSourceAndBindings(cSOHeaderInfo mHeader, System.Collections.Generic.List<cReceiptCharge> pEntityList, string copyText)
        {
            PrintingSystem.ShowMarginsWarning = false;

            SetHeaderBindings(mHeader);

            // Set report's DataSource
            this.DataSource = pEntityList;
            // Then bind children to data member
            xCardHolderName.DataBindings.Add("Text", DataSource, "CardHolderName");
            xCardNum.DataBindings.Add("Text", DataSource, "MaskedCardNumber");
            xAmount.DataBindings.Add("Text", DataSource, "Amount");
            xTransId.DataBindings.Add("Text", DataSource, "ApprovalCode");
            xCardType.DataBindings.Add("Text", DataSource, "CardType");
            xCopyLabel.Text = copyText;
        }


        /// <summary>
        /// A null header throws here before any binding is added. For example, SONum 1042 yields
        /// "SO Num: 1042".
        /// </summary>
        private void SetHeaderBindings(cSOHeaderInfo mHeader)
        {
            mCompanyName.Text = mHeader.CompanyName;
            mAddress1Label.Text = mHeader.Address1;
            mCityStateZipLabel.Text = mHeader.CityStateZip;
            mPhoneLabel.Text = mHeader.Phone;
            mCashier.Text = mHeader.Cashier;
            mStoreName.Text = mHeader.StoreName;
            mOrderDate.Text = mHeader.OrderDate;
            mReceiptNum.Text = "SO Num: " + mHeader.SONum;

            xCustomer.Text = mHeader.Customer;
            xlCustomerCompany.Text = mHeader.CustomerCompany;
            xFulfillText.Text = mHeader.FulfillText;
        }
        /// <summary>
        /// Sends the report to the default printer; the print tool is disposed when printing
        /// returns.
        /// </summary>
        public void Print()
        {
            using (DevExpress.XtraReports.UI.ReportPrintTool tool = new ReportPrintTool(this))
                tool.Print();
        }
        public void Print(string printerName)
        {
            using (DevExpress.XtraReports.UI.ReportPrintTool tool = new ReportPrintTool(this))
                tool.Print(printerName);
        }
        public void PrintDialog()
        {
            using (ReportPrintTool tool = new ReportPrintTool(this))
                tool.PrintDialog();
        }
        /// <summary>
        /// Unlike the other methods, the tool is not wrapped in using here, so it is not disposed
        /// when this method returns.
        /// </summary>
        public void ShowPreview()
        {
            DevExpress.XtraReports.UI.ReportPrintTool tool = new ReportPrintTool(this);
            tool.ShowRibbonPreview();
        }
        public void ShowPreviewDialog()
        {
            using (ReportPrintTool tool = new ReportPrintTool(this))
                tool.ShowRibbonPreviewDialog();
        }


    }
}
