/*
 * Lays out one 120-high detail row for each promotion handed to SetDataSourceAndBindings: a 300 by
 * 100 picture loaded from the item's PromotionImageUrl and zoomed to fit, with its Description
 * centred beneath it at y = 100.
 */
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using static FrontEndV1_4.Reports.cReportLayout;

namespace FrontEndV1_4.SalesForms
{
    // The promotions subreport at the foot of a receipt: each promotion's image (from its URL) and description.
    public class xrPromotionalImage : XtraReport
    {
        private DetailBand Detail;

        public xrPromotionalImage()
        {
            InitializeComponent();
        }

        public void SetDataSourceAndBindings(List<AWS.PromotionalItem> pItems)
        {
            DataSource = pItems;
        }

        private void InitializeComponent()
        {
            DisplayName = "Promotions";
            Page(this, true);
            Detail = AddBand<DetailBand>(this, 120F);
            var image = new XRPictureBox { LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F), SizeF = new System.Drawing.SizeF(300F, 100F), Sizing = ImageSizeMode.ZoomImage };
            image.DataBindings.Add("ImageUrl", null, "PromotionImageUrl");
            Detail.Controls.Add(image);
            Field(Detail, 0F, 100F, 300F, "Description", "", TextAlignment.TopCenter);
        }
    }
}
