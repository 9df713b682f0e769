/*
 * A receipt-width subreport that prints one block per account charge: customer, previous balance,
 * charge and new balance, then a signature area. Before each detail row prints, Detail_BeforePrint
 * reads the current charge and chooses among the captured signature image, a blank signing line,
 * or nothing.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.Reports
{
    // The account (AR) charge subreport of a receipt: the customer's old balance, the charge, the new balance,
    // and the signature (the captured one, or a line to sign on).
    public class XtraReceiptAr : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private DetailBand Detail;
        private XRLabel xlTitle;
        private XRPictureBox xSignature;
        private XRLabel xlSignLine;

        public XtraReceiptAr()
        {
            InitializeComponent();
        }

        public void SetDataSourceAndBindings(List<cReceiptARCharge> pCharges, string pTitle)
        {
            DataSource = pCharges;
            // A null or empty title keeps the default heading.
            if (!string.IsNullOrEmpty(pTitle)) xlTitle.Text = pTitle;
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            var charge = GetCurrentRow() as cReceiptARCharge;
            bool sign = charge != null && charge.showSignature;
            xSignature.Image = sign ? charge.SignatureImage : null;
            // With showSignature true and no image, the sign line shows. With showSignature true
            // and an image, only the picture shows. With showSignature false or no current row,
            // both are hidden.
            xlSignLine.Visible = sign && charge.SignatureImage == null;
        }

        private void InitializeComponent()
        {
            DisplayName = "Account Charge";
            Page(this, true);
            ReportHeader = AddBand<ReportHeaderBand>(this, RowHeight);
            xlTitle = Label(ReportHeader, 0F, 0F, 300F, "Account Charge", true);
            Detail = AddBand<DetailBand>(this, RowHeight * 6);
            Field(Detail, 0F, 0F, 300F, "Customer");
            Label(Detail, 0F, 17F, 150F, "Previous balance");
            Money(Detail, 180F, 17F, 120F, "OldBalance");
            Label(Detail, 0F, 34F, 150F, "Charge");
            Money(Detail, 180F, 34F, 120F, "ChargeAmount");
            Label(Detail, 0F, 51F, 150F, "New balance", true);
            Money(Detail, 180F, 51F, 120F, "NewBalance");
            xSignature = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(0F, 68F), SizeF = new System.Drawing.SizeF(300F, 34F), Sizing = ImageSizeMode.ZoomImage };
            Detail.Controls.Add(xSignature);
            xlSignLine = Label(Detail, 0F, 85F, 300F, "X______________________________");
            Detail.BeforePrint += Detail_BeforePrint;
        }
    }
}
