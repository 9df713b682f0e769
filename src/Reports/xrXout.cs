/*
 * Builds the Xout report from a cXZdata snapshot and opens it for preview. The constructor first
 * lays out the fixed header labels, then puts each pData value into its matching label as text
 * through cConvert. PrintXout is the static entry point that ties these steps together.
 */
using System;
using DevExpress.XtraReports.UI;

namespace FrontEndV1_4.Reports
{
    /// <summary>
    /// Summary description for xrXout.
    /// </summary>
    public partial class xrXout : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the report for pData and opens it in the ribbon preview dialog rather than
        /// sending it straight to a printer.
        /// </summary>
        static public void PrintXout(Helper_Classes.cXZdata pData)
        {
            xrXout rpt = new xrXout(pData);
            rpt.ShowRibbonPreviewDialog();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public xrXout(Helper_Classes.cXZdata pData)
            : base()
        {
            // Must run before any label is set, because it creates the label objects.
            InitializeComponent();
            this.DisplayName = "Xout";
            xlCompanyName.Text = pData.CompanyName;
            xlAddressInfo.Text = pData.WkstAddressInfo;
            // Uses the local clock at the moment the report is built, not a time taken from pData.
            xlTimeStamp.Text = DateTime.Now.ToString();
            xlStoreName.Text = pData.StoreName;
            xlWkstName.Text = pData.WkstName;
            xlDate.Text = cConvert.ToShortDateString(pData.dateStart);



            // The ChargeSum value goes under the "Credit Card:" caption. TenderTotal is shown as
            // given and is not summed from these lines.
            xlCashSum.Text = cConvert.ToString(pData.CashSum);
            xlCreditSum.Text = cConvert.ToString(pData.ChargeSum);
            xlCheckSum.Text = cConvert.ToString(pData.CheckSum);
            xlGiftCard.Text = cConvert.ToString(pData.GiftCardSum);
            xlStoreCredit.Text = cConvert.ToString(pData.StoreCreditSum);
            xlArCharge.Text = cConvert.ToString(pData.ArChargeTotal);
            xlCustomTender.Text = cConvert.ToString(pData.CustomTenderSum);
            xlTenderTotal.Text = cConvert.ToString(pData.TenderTotal);

            xlNet.Text = cConvert.ToString(pData.Net);
            xlTaxSum.Text = cConvert.ToString(pData.TaxSum);
            xlSalesTotal.Text = cConvert.ToString(pData.SalesTotal);

            // ReceiptAvg arrives already computed, so nothing here divides by ReceiptCount.
            xlOpenAmt.Text = cConvert.ToString(pData.DrawerOpenAmount);
            xlReceiptCount.Text = cConvert.ToString(pData.ReceiptCount);
            xlReceiptAvg.Text = cConvert.ToString(pData.ReceiptAvg);
            xlReturnCount.Text = cConvert.ToString(pData.ReturnCount);
            xlRefundSum.Text = cConvert.ToString(pData.RefundSum);
            xlUnitsSold.Text = cConvert.ToString(pData.UnitsSold);
            xlCancelledCount.Text = cConvert.ToString(pData.CancelledCount);
            xlCancelledSum.Text = cConvert.ToString(pData.CancelledTotal);

            xlPaidOut.Text = cConvert.ToString(pData.PaidOutSum);
            xlPaidIn.Text = cConvert.ToString(pData.PaidInSum);
            xlCashDrop.Text = cConvert.ToString(pData.CashDropSum);

        }
    }
}
