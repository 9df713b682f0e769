/*
 * Prints a card-payment slip for one tender. PrintSlip wraps the tender in a one-item list and
 * creates the report, then SetDataSourceAndBindings fills the header labels from the document
 * header and binds the detail labels to that list. Finally the report goes to
 * cPrinter.PrintReceipt.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.SalesForms
{
    public partial class xrEpsSlip : DevExpress.XtraReports.UI.XtraReport
    {
        public xrEpsSlip()
        {
            InitializeComponent();
            xlCompanyName.Text = cCompany.CompanyName;
            // The designer layout has zero margins on a custom page 271 wide, so these flags keep
            // printing from showing the margins warning or the status dialog.
            base.ShowPrintMarginsWarning = false;
            base.ShowPrintStatusDialog = false;
        }

        public static void PrintSlip(cDocHeaderBase pHeader, FrontEndV1_4.Helper_Classes.cDocTenderItem pTender)
        {
            List<cPrintTender> lTenderList = new List<cPrintTender>();
            // The detail band repeats once per data row, so a single-item list yields exactly one
            // slip body.
            lTenderList.Add(new cPrintTender(pTender, pHeader.StoreName, pHeader.WkstName));
            xrEpsSlip report = new xrEpsSlip();
            report.SetDataSourceAndBindings(pHeader, lTenderList);
            cPrinter.PrintReceipt(report);
        }

        public void SetDataSourceAndBindings(cDocHeaderBase pHeader, List<cPrintTender> pEntityList)
        {
            // DataSource must be set before the bindings below, because they read it; binding
            // first would attach them to a null source.
            this.DataSource = pEntityList;
            xlStoreName.Text = pHeader.StoreName;
            xlAddress1.Text = pHeader.InvGroup.Address1;
            xlCityStateZip.Text = pHeader.InvGroup.CityStateZip;
            xlPhone.Text = pHeader.InvGroup.Phone;
            xlSalesPerson.Text = "";
            xlCashier.Text = pHeader.Username;
            xlWkstName.Text = pHeader.WkstName;
            xlReceiptNum.Text = cConvert.ToString(pHeader.DocNum);
            xlOrderDate.Text = cConvert.ToString(pHeader.docStartTime);

            // Field names must match cPrintTender properties. The label shown as "Auth Code" is
            // bound to ApprovalCode.
            xCardHolderName.DataBindings.Add("Text", DataSource, "CardHolderName");
            xCardNum.DataBindings.Add("Text", DataSource, "CardNum");
            xAmount.DataBindings.Add("Text", DataSource, "Amount");
            xTransId.DataBindings.Add("Text", DataSource, "ApprovalCode");
            xCardType.DataBindings.Add("Text", DataSource, "CardType");

            // Nothing here loads a signature image, so the picture box is hidden.
            xrSignature.Visible = false;
        }

        #region Utility functions
        /// <summary>
        /// Each of these helpers wraps the report in a ReportPrintTool; all except ShowPreview
        /// dispose it when the call returns.
        /// </summary>
        public void Print()
        {
            // Invoke the Print method.
            using (ReportPrintTool pt = new ReportPrintTool(this))
                pt.Print();
        }

        public void Print(string printerName)
        {
            // Invoke the Print method.
            using (ReportPrintTool pt = new ReportPrintTool(this))
                pt.Print(printerName);
        }

        public void PrintDialog()
        {
            // Invoke the PrintDialog method to allow the user to choose a printer and modify its settings.
            using (ReportPrintTool pt = new ReportPrintTool(this))
                pt.PrintDialog();
        }

        public void ShowPreview()
        {
            ReportPrintTool pt = new ReportPrintTool(this);
            // Invoke the ShowPreview method to show the document in the Preview window.
            pt.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            // Invoke the ShowPreview method to show the document in the Preview window.
            using (ReportPrintTool pt = new ReportPrintTool(this))
                pt.ShowRibbonPreviewDialog();
        }
        #endregion
    }
}
