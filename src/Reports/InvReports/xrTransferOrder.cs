using System.Drawing;
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using Model;

namespace FrontEndV1_4.Reports.InvReports
{
    // Transfer order sheet: transfer number, date, from and to stores, then one line per item (sku, description, quantity).
    public class xrTransferOrder : XtraReport
    {
        readonly XRLabel labelTitle = Label(0, 0, 650, 30), labelNum = Label(0, 34, 325, 20), labelDate = Label(325, 34, 325, 20),
            labelFrom = Label(0, 56, 325, 20), labelTo = Label(325, 56, 325, 20), labelNotes = Label(0, 78, 650, 20);
        readonly XRLabel cellSku = Label(0, 0, 150, 20), cellDescrip = Label(150, 0, 400, 20), cellQty = Label(550, 0, 100, 20);

        static XRLabel Label(float x, float y, float w, float h) { return new XRLabel { LocationFloat = new DevExpress.Utils.PointFloat(x, y), SizeF = new SizeF(w, h) }; }

        public xrTransferOrder()
        {
            labelTitle.Text = "Transfer Order";
            labelTitle.Font = new Font("Arial", 14F, FontStyle.Bold);
            ReportHeaderBand header = new ReportHeaderBand { HeightF = 130 };
            XRLabel hSku = Label(0, 104, 150, 20), hDescrip = Label(150, 104, 400, 20), hQty = Label(550, 104, 100, 20);
            hSku.Text = "Sku"; hDescrip.Text = "Description"; hQty.Text = "Quantity";
            header.Controls.AddRange(new XRControl[] { labelTitle, labelNum, labelDate, labelFrom, labelTo, labelNotes, hSku, hDescrip, hQty });
            DetailBand detail = new DetailBand { HeightF = 20 };
            detail.Controls.AddRange(new XRControl[] { cellSku, cellDescrip, cellQty });
            Bands.AddRange(new Band[] { header, detail });
        }

        public void SetDataSourceAndBindings(TransferHeader pHeader, EntityList<TransferDetail> pDetails)
        {
            labelNum.Text = "Transfer: " + pHeader.TransferNum;
            labelDate.Text = "Date: " + (pHeader.TransferDateTime.HasValue ? pHeader.TransferDateTime.Value.ToString("g") : "");
            labelFrom.Text = "From: " + pHeader.StoreNameSource;
            labelTo.Text = "To: " + pHeader.StoreNameDest;
            labelNotes.Text = pHeader.Notes ?? "";
            DataSource = new EntityList<TransferDetail>(pDetails);
            cellSku.DataBindings.Add("Text", DataSource, "Inventory.Sku");
            cellDescrip.DataBindings.Add("Text", DataSource, "Inventory.Description");
            cellQty.DataBindings.Add("Text", DataSource, "Quantity");
        }
    }
}
