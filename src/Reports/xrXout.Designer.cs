namespace FrontEndV1_4.Reports
{
    public partial class xrXout
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xlAddressInfo;
        private DevExpress.XtraReports.UI.XRLabel xlCompanyName;
        private DevExpress.XtraReports.UI.XRLabel xlTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xlNet;
        private DevExpress.XtraReports.UI.XRLabel xlTaxSum;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xlSalesTotal;
        private DevExpress.XtraReports.UI.XRLabel xlTenderTotal;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xlCustomTender;
        private DevExpress.XtraReports.UI.XRLabel xlGiftCard;
        private DevExpress.XtraReports.UI.XRLabel xlArCharge;
        private DevExpress.XtraReports.UI.XRLabel xlStoreCredit;
        private DevExpress.XtraReports.UI.XRLabel xlCheckSum;
        private DevExpress.XtraReports.UI.XRLabel xlCreditSum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xlCashSum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xlDate;
        private DevExpress.XtraReports.UI.XRLabel xlStoreName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xlUnitsSold;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xlRefundSum;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xlReceiptCount;
        private DevExpress.XtraReports.UI.XRLabel xlOpenAmt;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xlReceiptAvg;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xlReturnCount;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xlCashDrop;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xlPaidIn;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xlPaidOut;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xlCancelledSum;
        private DevExpress.XtraReports.UI.XRLabel xlCancelledCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xlWkstName;
        private DevExpress.XtraReports.UI.XRLabel xlTimeStamp;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashDrop = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPaidIn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlPaidOut = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCancelledSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCancelledCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlUnitsSold = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlRefundSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReceiptCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xlOpenAmt = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlNet = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTaxSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSalesTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTenderTotal = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xlCustomTender = new DevExpress.XtraReports.UI.XRLabel();
            this.xlGiftCard = new DevExpress.XtraReports.UI.XRLabel();
            this.xlArCharge = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreCredit = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCheckSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCreditSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCashSum = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xlStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlAddressInfo = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReceiptAvg = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlReturnCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xlTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xlWkstName = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.BottomMargin.HeightF = 100F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xlWkstName,
            this.xlTimeStamp,
            this.xrLine4,
            this.xrLabel22,
            this.xlCashDrop,
            this.xrLabel21,
            this.xlPaidIn,
            this.xrLabel20,
            this.xlPaidOut,
            this.xrLabel18,
            this.xlCancelledSum,
            this.xlCancelledCount,
            this.xrLabel19,
            this.xrLabel17,
            this.xlUnitsSold,
            this.xrLabel16,
            this.xlRefundSum,
            this.xrLabel11,
            this.xlReceiptCount,
            this.xlOpenAmt,
            this.xrLabel12,
            this.xrLabel9,
            this.xrLabel10,
            this.xlNet,
            this.xlTaxSum,
            this.xrLine3,
            this.xrLabel13,
            this.xlSalesTotal,
            this.xlTenderTotal,
            this.xrLabel8,
            this.xrLine2,
            this.xlCustomTender,
            this.xlGiftCard,
            this.xlArCharge,
            this.xlStoreCredit,
            this.xlCheckSum,
            this.xlCreditSum,
            this.xrLabel7,
            this.xrLabel6,
            this.xrLabel5,
            this.xrLabel4,
            this.xrLabel3,
            this.xrLabel2,
            this.xlCashSum,
            this.xrLabel1,
            this.xlDate,
            this.xlStoreName,
            this.xlAddressInfo,
            this.xlCompanyName,
            this.xlTitle,
            this.xrLine1,
            this.xrLabel14,
            this.xlReceiptAvg,
            this.xrLabel15,
            this.xlReturnCount});
            this.ReportHeader.HeightF = 597.3751F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(7.000009F, 590.3751F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(250F, 7F);
            // 
            // xrLabel22
            // 
            this.xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 562.3751F);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel22.Text = "Cash Drop:";
            // 
            // xlCashDrop
            // 
            this.xlCashDrop.LocationFloat = new DevExpress.Utils.PointFloat(127.0001F, 562.3751F);
            this.xlCashDrop.Name = "xlCashDrop";
            this.xlCashDrop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashDrop.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlCashDrop.StylePriority.UseTextAlignment = false;
            this.xlCashDrop.Text = "xlCashDrop";
            this.xlCashDrop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel21
            // 
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 544.3751F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel21.Text = "Paid Ins";
            // 
            // xlPaidIn
            // 
            this.xlPaidIn.LocationFloat = new DevExpress.Utils.PointFloat(127.0001F, 544.3751F);
            this.xlPaidIn.Name = "xlPaidIn";
            this.xlPaidIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPaidIn.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlPaidIn.StylePriority.UseTextAlignment = false;
            this.xlPaidIn.Text = "xlPaidIn";
            this.xlPaidIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel20
            // 
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 526.3751F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel20.Text = "Paid Outs:";
            // 
            // xlPaidOut
            // 
            this.xlPaidOut.LocationFloat = new DevExpress.Utils.PointFloat(127.0001F, 526.3751F);
            this.xlPaidOut.Name = "xlPaidOut";
            this.xlPaidOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPaidOut.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlPaidOut.StylePriority.UseTextAlignment = false;
            this.xlPaidOut.Text = "xlPaidOut";
            this.xlPaidOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel18
            // 
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 508.375F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel18.Text = "Cancelled $";
            // 
            // xlCancelledSum
            // 
            this.xlCancelledSum.LocationFloat = new DevExpress.Utils.PointFloat(127.0001F, 508.375F);
            this.xlCancelledSum.Name = "xlCancelledSum";
            this.xlCancelledSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCancelledSum.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlCancelledSum.StylePriority.UseTextAlignment = false;
            this.xlCancelledSum.Text = "xlCancelledSum";
            this.xlCancelledSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCancelledCount
            // 
            this.xlCancelledCount.LocationFloat = new DevExpress.Utils.PointFloat(127.0001F, 490.375F);
            this.xlCancelledCount.Name = "xlCancelledCount";
            this.xlCancelledCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCancelledCount.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlCancelledCount.StylePriority.UseTextAlignment = false;
            this.xlCancelledCount.Text = "xlCancelledCount";
            this.xlCancelledCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel19
            // 
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 490.375F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel19.Text = "# Cancelled:";
            // 
            // xrLabel17
            // 
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 462.375F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel17.Text = "Units Sold:";
            // 
            // xlUnitsSold
            // 
            this.xlUnitsSold.LocationFloat = new DevExpress.Utils.PointFloat(127F, 462.375F);
            this.xlUnitsSold.Name = "xlUnitsSold";
            this.xlUnitsSold.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlUnitsSold.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlUnitsSold.StylePriority.UseTextAlignment = false;
            this.xlUnitsSold.Text = "xlUnitsSold";
            this.xlUnitsSold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 444.375F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel16.Text = "Total Refunds:";
            // 
            // xlRefundSum
            // 
            this.xlRefundSum.LocationFloat = new DevExpress.Utils.PointFloat(127F, 444.375F);
            this.xlRefundSum.Name = "xlRefundSum";
            this.xlRefundSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlRefundSum.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlRefundSum.StylePriority.UseTextAlignment = false;
            this.xlRefundSum.Text = "xlRefundSum";
            this.xlRefundSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 390.375F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel11.Text = "# of Receipts:";
            // 
            // xlReceiptCount
            // 
            this.xlReceiptCount.LocationFloat = new DevExpress.Utils.PointFloat(127F, 390.375F);
            this.xlReceiptCount.Name = "xlReceiptCount";
            this.xlReceiptCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceiptCount.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlReceiptCount.StylePriority.UseTextAlignment = false;
            this.xlReceiptCount.Text = "xlReceiptCount";
            this.xlReceiptCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlOpenAmt
            // 
            this.xlOpenAmt.LocationFloat = new DevExpress.Utils.PointFloat(127F, 372.375F);
            this.xlOpenAmt.Name = "xlOpenAmt";
            this.xlOpenAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOpenAmt.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlOpenAmt.StylePriority.UseTextAlignment = false;
            this.xlOpenAmt.Text = "xlOpenAmt";
            this.xlOpenAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 372.375F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel12.Text = "Open Amount:";
            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 301.375F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel9.Text = "Net:";
            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 319.375F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel10.Text = "Tax Collected:";
            // 
            // xlNet
            // 
            this.xlNet.LocationFloat = new DevExpress.Utils.PointFloat(127F, 301.375F);
            this.xlNet.Name = "xlNet";
            this.xlNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNet.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlNet.StylePriority.UseTextAlignment = false;
            this.xlNet.Text = "xlNet";
            this.xlNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTaxSum
            // 
            this.xlTaxSum.LocationFloat = new DevExpress.Utils.PointFloat(127F, 319.375F);
            this.xlTaxSum.Name = "xlTaxSum";
            this.xlTaxSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTaxSum.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlTaxSum.StylePriority.UseTextAlignment = false;
            this.xlTaxSum.Text = "xlTaxSum";
            this.xlTaxSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 337.375F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(212.2084F, 7.000015F);
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 344.375F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel13.Text = "Total:";
            // 
            // xlSalesTotal
            // 
            this.xlSalesTotal.LocationFloat = new DevExpress.Utils.PointFloat(127F, 344.375F);
            this.xlSalesTotal.Name = "xlSalesTotal";
            this.xlSalesTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSalesTotal.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlSalesTotal.StylePriority.UseTextAlignment = false;
            this.xlSalesTotal.Text = "xlSalesTotal";
            this.xlSalesTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTenderTotal
            // 
            this.xlTenderTotal.LocationFloat = new DevExpress.Utils.PointFloat(127F, 273.375F);
            this.xlTenderTotal.Name = "xlTenderTotal";
            this.xlTenderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTenderTotal.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlTenderTotal.StylePriority.UseTextAlignment = false;
            this.xlTenderTotal.Text = "xlTenderTotal";
            this.xlTenderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 273.375F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel8.Text = "Total:";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 266.375F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(212.2084F, 7.000015F);
            // 
            // xlCustomTender
            // 
            this.xlCustomTender.LocationFloat = new DevExpress.Utils.PointFloat(127F, 248.375F);
            this.xlCustomTender.Name = "xlCustomTender";
            this.xlCustomTender.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomTender.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlCustomTender.StylePriority.UseTextAlignment = false;
            this.xlCustomTender.Text = "xlCustomTender";
            this.xlCustomTender.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlGiftCard
            // 
            this.xlGiftCard.LocationFloat = new DevExpress.Utils.PointFloat(127F, 194.375F);
            this.xlGiftCard.Name = "xlGiftCard";
            this.xlGiftCard.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGiftCard.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlGiftCard.StylePriority.UseTextAlignment = false;
            this.xlGiftCard.Text = "xlGiftCard";
            this.xlGiftCard.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlArCharge
            // 
            this.xlArCharge.LocationFloat = new DevExpress.Utils.PointFloat(127F, 230.375F);
            this.xlArCharge.Name = "xlArCharge";
            this.xlArCharge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlArCharge.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlArCharge.StylePriority.UseTextAlignment = false;
            this.xlArCharge.Text = "xlArCharge";
            this.xlArCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlStoreCredit
            // 
            this.xlStoreCredit.LocationFloat = new DevExpress.Utils.PointFloat(127F, 212.375F);
            this.xlStoreCredit.Name = "xlStoreCredit";
            this.xlStoreCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreCredit.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlStoreCredit.StylePriority.UseTextAlignment = false;
            this.xlStoreCredit.Text = "xlStoreCredit";
            this.xlStoreCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCheckSum
            // 
            this.xlCheckSum.LocationFloat = new DevExpress.Utils.PointFloat(127F, 176.375F);
            this.xlCheckSum.Name = "xlCheckSum";
            this.xlCheckSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCheckSum.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlCheckSum.StylePriority.UseTextAlignment = false;
            this.xlCheckSum.Text = "xlCheckSum";
            this.xlCheckSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlCreditSum
            // 
            this.xlCreditSum.LocationFloat = new DevExpress.Utils.PointFloat(127F, 158.375F);
            this.xlCreditSum.Name = "xlCreditSum";
            this.xlCreditSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCreditSum.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlCreditSum.StylePriority.UseTextAlignment = false;
            this.xlCreditSum.Text = "xlCreditSum";
            this.xlCreditSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 248.375F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel7.Text = "Custom:";
            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 230.375F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel6.Text = "AR Charge:";
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 212.375F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel5.Text = "Store Credit:";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 194.375F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel4.Text = "Gift Card:";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 176.375F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel3.Text = "Check:";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 158.375F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel2.Text = "Credit Card:";
            // 
            // xlCashSum
            // 
            this.xlCashSum.LocationFloat = new DevExpress.Utils.PointFloat(127F, 140.375F);
            this.xlCashSum.Name = "xlCashSum";
            this.xlCashSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashSum.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlCashSum.StylePriority.UseTextAlignment = false;
            this.xlCashSum.Text = "xlCashSum";
            this.xlCashSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 140.375F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel1.Text = "Cash:";
            // 
            // xlDate
            // 
            this.xlDate.LocationFloat = new DevExpress.Utils.PointFloat(127F, 95.87498F);
            this.xlDate.Name = "xlDate";
            this.xlDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDate.SizeF = new System.Drawing.SizeF(117F, 18F);
            this.xlDate.Text = "xlDate";
            // 
            // xlStoreName
            // 
            this.xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 95.87498F);
            this.xlStoreName.Name = "xlStoreName";
            this.xlStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreName.SizeF = new System.Drawing.SizeF(117F, 18F);
            this.xlStoreName.Text = "xlStoreName";
            // 
            // xlAddressInfo
            // 
            this.xlAddressInfo.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 47.99998F);
            this.xlAddressInfo.Multiline = true;
            this.xlAddressInfo.Name = "xlAddressInfo";
            this.xlAddressInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAddressInfo.SizeF = new System.Drawing.SizeF(266F, 18F);
            this.xlAddressInfo.StylePriority.UseTextAlignment = false;
            this.xlAddressInfo.Text = "xlAddressInfo";
            this.xlAddressInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 30F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(266F, 18F);
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "xlCompanyName";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlTitle
            // 
            this.xlTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xlTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.000001F);
            this.xlTitle.Name = "xlTitle";
            this.xlTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTitle.SizeF = new System.Drawing.SizeF(266F, 23F);
            this.xlTitle.StylePriority.UseFont = false;
            this.xlTitle.StylePriority.UseTextAlignment = false;
            this.xlTitle.Text = "Xout";
            this.xlTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(7.000009F, 0F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(250F, 7F);
            // 
            // xrLabel14
            // 
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 408.375F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel14.Text = "Avg $/Rec:";
            // 
            // xlReceiptAvg
            // 
            this.xlReceiptAvg.LocationFloat = new DevExpress.Utils.PointFloat(127F, 408.375F);
            this.xlReceiptAvg.Name = "xlReceiptAvg";
            this.xlReceiptAvg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceiptAvg.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlReceiptAvg.StylePriority.UseTextAlignment = false;
            this.xlReceiptAvg.Text = "xlReceiptAvg";
            this.xlReceiptAvg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel15
            // 
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 426.375F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel15.Text = "# of Returns:";
            // 
            // xlReturnCount
            // 
            this.xlReturnCount.LocationFloat = new DevExpress.Utils.PointFloat(127F, 426.375F);
            this.xlReturnCount.Name = "xlReturnCount";
            this.xlReturnCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReturnCount.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlReturnCount.StylePriority.UseTextAlignment = false;
            this.xlReturnCount.Text = "xlReturnCount";
            this.xlReturnCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xlTimeStamp
            // 
            this.xlTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 65.99998F);
            this.xlTimeStamp.Multiline = true;
            this.xlTimeStamp.Name = "xlTimeStamp";
            this.xlTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTimeStamp.SizeF = new System.Drawing.SizeF(266F, 18F);
            this.xlTimeStamp.StylePriority.UseTextAlignment = false;
            this.xlTimeStamp.Text = "xlTimeStamp";
            this.xlTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlWkstName
            // 
            this.xlWkstName.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 113.875F);
            this.xlWkstName.Name = "xlWkstName";
            this.xlWkstName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlWkstName.SizeF = new System.Drawing.SizeF(117F, 18F);
            this.xlWkstName.Text = "xlWkstName";
            // 
            // xrXout
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader});
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageWidth = 266;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
