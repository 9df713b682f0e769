/*
 * Prints one detail block for each tender handed to SetDataSourceAndBindings: five text rows 17
 * apart (card and number, amount, holder, approval and reference, time and AID), then the bound
 * Signature image from y = 85.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.SalesForms
{
    // The card tenders subreport of a receipt: card, amount, approval and EMV data of each, with its signature.
    public class xrReceiptEps : XtraReport
    {
        private DetailBand Detail;

        public xrReceiptEps()
        {
            InitializeComponent();
        }

        public void SetDataSourceAndBindings(List<cPrintTender> pTenders)
        {
            DataSource = pTenders;
        }

        private void InitializeComponent()
        {
            DisplayName = "Card Tenders";
            Page(this, true);
            Detail = AddBand<DetailBand>(this, RowHeight * 8);
            Field(Detail, 0F, 0F, 120F, "CardType");
            Field(Detail, 120F, 0F, 180F, "CardNum", "", TextAlignment.TopRight);
            Label(Detail, 0F, 17F, 120F, "Amount", true);
            Money(Detail, 120F, 17F, 180F, "Amount");
            Field(Detail, 0F, 34F, 300F, "CardHolderName");
            Label(Detail, 0F, 51F, 75F, "Approval:");
            Field(Detail, 75F, 51F, 75F, "ApprovalCode");
            Label(Detail, 157.5F, 51F, 45F, "Ref:");
            Field(Detail, 202.5F, 51F, 97.5F, "TransNum");
            Field(Detail, 0F, 68F, 150F, "TimeStamp", "{0:g}");
            Field(Detail, 157.5F, 68F, 142.5F, "AID");
            var signature = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(0F, 85F), SizeF = new System.Drawing.SizeF(300F, 51F), Sizing = ImageSizeMode.ZoomImage };
            signature.DataBindings.Add("Image", null, "Signature");
            Detail.Controls.Add(signature);
        }
    }
}
