/*
 * Lays out a 266-wide receipt: a header of totals, then card rows with group sums and counts.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;


namespace FrontEndV1_4.Reports
{
    public partial class xrZout : DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

        /// <summary>
        /// Summary labels total per group, resetting at each new group.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();

            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();

            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();

            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();

            Detail = new DevExpress.XtraReports.UI.DetailBand();

            xAmount = new DevExpress.XtraReports.UI.XRLabel();

            xCardNum = new DevExpress.XtraReports.UI.XRLabel();

            xTime = new DevExpress.XtraReports.UI.XRLabel();

            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();

            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();

            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();

            xlPricePerUnit = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel71 = new DevExpress.XtraReports.UI.XRLabel();

            xlUnitsPerRec = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel69 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel66 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();

            xrLine7 = new DevExpress.XtraReports.UI.XRLine();

            xCashTotal2 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();

            xCreditOtherTotal = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();

            xMasterCardTotal = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();

            xAmexTotal = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();

            xDiscoverTotal = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();

            xVisaTotal = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();

            xDeposit = new DevExpress.XtraReports.UI.XRLabel();

            xrLine6 = new DevExpress.XtraReports.UI.XRLine();

            xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel65 = new DevExpress.XtraReports.UI.XRLabel();

            labelDiscoverCount = new DevExpress.XtraReports.UI.XRLabel();

            labelAmexCount = new DevExpress.XtraReports.UI.XRLabel();

            labelCreditOtherCount = new DevExpress.XtraReports.UI.XRLabel();

            labelVisaCount = new DevExpress.XtraReports.UI.XRLabel();

            xCreditTotal = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel64 = new DevExpress.XtraReports.UI.XRLabel();

            xOverShort2 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();

            xrLine9 = new DevExpress.XtraReports.UI.XRLine();

            xDrawerCarry = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();

            xPaidIn = new DevExpress.XtraReports.UI.XRLabel();

            xCashDrop = new DevExpress.XtraReports.UI.XRLabel();

            xPaidOut = new DevExpress.XtraReports.UI.XRLabel();

            labelMasterCount = new DevExpress.XtraReports.UI.XRLabel();

            xlDate2 = new DevExpress.XtraReports.UI.XRLabel();

            xrLine5 = new DevExpress.XtraReports.UI.XRLine();

            xTotalCounted = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel44 = new DevExpress.XtraReports.UI.XRLabel();

            xOverShort = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();

            xOtherCount = new DevExpress.XtraReports.UI.XRLabel();

            xTwentyfiveCount = new DevExpress.XtraReports.UI.XRLabel();

            xTenCentCount = new DevExpress.XtraReports.UI.XRLabel();

            xFiveCentCount = new DevExpress.XtraReports.UI.XRLabel();

            xOneCentCount = new DevExpress.XtraReports.UI.XRLabel();

            xHundredCount = new DevExpress.XtraReports.UI.XRLabel();

            xFiftyCount = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();

            xTwentyCount = new DevExpress.XtraReports.UI.XRLabel();

            xFiveCount = new DevExpress.XtraReports.UI.XRLabel();

            xOneCount = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();

            labelTwentyFiveCentCount = new DevExpress.XtraReports.UI.XRLabel();

            labelTenCentCount = new DevExpress.XtraReports.UI.XRLabel();

            labelFiveCentCount = new DevExpress.XtraReports.UI.XRLabel();

            labelOneCentCount = new DevExpress.XtraReports.UI.XRLabel();

            labelOneHundredDollarCount = new DevExpress.XtraReports.UI.XRLabel();

            labelFiftyDollarCount = new DevExpress.XtraReports.UI.XRLabel();

            labelTwentyDollarCount = new DevExpress.XtraReports.UI.XRLabel();

            labelTenDollarCount = new DevExpress.XtraReports.UI.XRLabel();

            xTenCount = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel48 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel54 = new DevExpress.XtraReports.UI.XRLabel();

            xTwentyAmount = new DevExpress.XtraReports.UI.XRLabel();

            xFiftyAmount = new DevExpress.XtraReports.UI.XRLabel();

            xTenAmount = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel62 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel63 = new DevExpress.XtraReports.UI.XRLabel();

            xTenCentAmount = new DevExpress.XtraReports.UI.XRLabel();

            xTwentyFiveCentAmount = new DevExpress.XtraReports.UI.XRLabel();

            xFiveCentAmount = new DevExpress.XtraReports.UI.XRLabel();

            xHundredAmount = new DevExpress.XtraReports.UI.XRLabel();

            xOneCentAmount = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel55 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel56 = new DevExpress.XtraReports.UI.XRLabel();

            xFiveAmount = new DevExpress.XtraReports.UI.XRLabel();

            xOneAmount = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel53 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel60 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel61 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel59 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel57 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel58 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel52 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel51 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel50 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();

            labelFiveDollarCount = new DevExpress.XtraReports.UI.XRLabel();

            labelOneDollarCount = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();

            xrLine4 = new DevExpress.XtraReports.UI.XRLine();

            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();

            xlUnitsSold = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();

            xlRefundSum = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();

            xlReceiptCount = new DevExpress.XtraReports.UI.XRLabel();

            xlOpenAmt = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();

            xlNet = new DevExpress.XtraReports.UI.XRLabel();

            xlTaxSum = new DevExpress.XtraReports.UI.XRLabel();

            xrLine3 = new DevExpress.XtraReports.UI.XRLine();

            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();

            xlSalesTotal = new DevExpress.XtraReports.UI.XRLabel();

            xlTenderTotal = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();

            xrLine2 = new DevExpress.XtraReports.UI.XRLine();

            xlCustomTender = new DevExpress.XtraReports.UI.XRLabel();

            xlGiftCard = new DevExpress.XtraReports.UI.XRLabel();

            xlArCharge = new DevExpress.XtraReports.UI.XRLabel();

            xlStoreCredit = new DevExpress.XtraReports.UI.XRLabel();

            xlCheckSum = new DevExpress.XtraReports.UI.XRLabel();

            xlCreditSum = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();

            xlCashSum = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();

            xlDate = new DevExpress.XtraReports.UI.XRLabel();

            xlStoreName = new DevExpress.XtraReports.UI.XRLabel();

            xlAddressInfo = new DevExpress.XtraReports.UI.XRLabel();

            xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();

            xlTitle = new DevExpress.XtraReports.UI.XRLabel();

            xrLine1 = new DevExpress.XtraReports.UI.XRLine();

            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();

            xlReceiptAvg = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();

            xlReturnCount = new DevExpress.XtraReports.UI.XRLabel();

            GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();

            xCardType = new DevExpress.XtraReports.UI.XRLabel();

            GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();

            xCardType2 = new DevExpress.XtraReports.UI.XRLabel();

            xAmountTotal = new DevExpress.XtraReports.UI.XRLabel();

            xrLine8 = new DevExpress.XtraReports.UI.XRLine();

            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();

            xlCountGF1 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();

            GroupHeader2 = new DevExpress.XtraReports.UI.GroupHeaderBand();

            GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();

            xAmountSum = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();

            xrLine10 = new DevExpress.XtraReports.UI.XRLine();

            xlCountGF2 = new DevExpress.XtraReports.UI.XRLabel();

            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();

            xlWkstName = new DevExpress.XtraReports.UI.XRLabel();

            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xAmount,
                    this.xCardNum,
                    this.xTime});

            this.Detail.HeightF = 17F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            // 
            // xAmount
            // 
            this.xAmount.LocationFloat = new DevExpress.Utils.PointFloat(192F, 0F);
            this.xAmount.Name = "xAmount";
            this.xAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmount.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xAmount.StylePriority.UseTextAlignment = false;
            this.xAmount.Text = "xAmount";
            this.xAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xCardNum
            // 
            this.xCardNum.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xCardNum.LocationFloat = new DevExpress.Utils.PointFloat(69F, 0F);
            this.xCardNum.Name = "xCardNum";
            this.xCardNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardNum.SizeF = new System.Drawing.SizeF(123F, 17F);
            this.xCardNum.StylePriority.UseFont = false;
            this.xCardNum.StylePriority.UseTextAlignment = false;
            this.xCardNum.Text = "XXXXXXXXXXXX1234";
            this.xCardNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xTime
            // 
            this.xTime.Font = new System.Drawing.Font("Arial", 8.25F);
            this.xTime.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            this.xTime.Name = "xTime";
            this.xTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTime.SizeF = new System.Drawing.SizeF(69F, 17F);
            this.xTime.StylePriority.UseFont = false;
            this.xTime.Text = "12/12/2013 12:59:59 PM";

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
                    this.xlPricePerUnit,
                    this.xrLabel71,
                    this.xlUnitsPerRec,
                    this.xrLabel69,
                    this.xrLabel66,
                    this.xrLabel37,
                    this.xrLine7,
                    this.xCashTotal2,
                    this.xrLabel31,
                    this.xrLabel29,
                    this.xCreditOtherTotal,
                    this.xrLabel36,
                    this.xMasterCardTotal,
                    this.xrLabel34,
                    this.xAmexTotal,
                    this.xrLabel32,
                    this.xDiscoverTotal,
                    this.xrLabel30,
                    this.xVisaTotal,
                    this.xrLabel27,
                    this.xDeposit,
                    this.xrLine6,
                    this.xrLabel35,
                    this.xrLabel39,
                    this.xrLabel65,
                    this.labelDiscoverCount,
                    this.labelAmexCount,
                    this.labelCreditOtherCount,
                    this.labelVisaCount,
                    this.xCreditTotal,
                    this.xrLabel64,
                    this.xOverShort2,
                    this.xrLabel42,
                    this.xrLine9,
                    this.xDrawerCarry,
                    this.xrLabel33,
                    this.xrLabel41,
                    this.xPaidIn,
                    this.xCashDrop,
                    this.xPaidOut,
                    this.labelMasterCount,
                    this.xlDate2,
                    this.xrLine5,
                    this.xTotalCounted,
                    this.xrLabel43,
                    this.xrLabel44,
                    this.xOverShort,
                    this.xrLabel26,
                    this.xOtherCount,
                    this.xTwentyfiveCount,
                    this.xTenCentCount,
                    this.xFiveCentCount,
                    this.xOneCentCount,
                    this.xHundredCount,
                    this.xFiftyCount,
                    this.xrLabel45,
                    this.xTwentyCount,
                    this.xFiveCount,
                    this.xOneCount,
                    this.xrLabel24,
                    this.labelTwentyFiveCentCount,
                    this.labelTenCentCount,
                    this.labelFiveCentCount,
                    this.labelOneCentCount,
                    this.labelOneHundredDollarCount,
                    this.labelFiftyDollarCount,
                    this.labelTwentyDollarCount,
                    this.labelTenDollarCount,
                    this.xTenCount,
                    this.xrLabel46,
                    this.xrLabel47,
                    this.xrLabel48,
                    this.xrLabel54,
                    this.xTwentyAmount,
                    this.xFiftyAmount,
                    this.xTenAmount,
                    this.xrLabel62,
                    this.xrLabel63,
                    this.xTenCentAmount,
                    this.xTwentyFiveCentAmount,
                    this.xFiveCentAmount,
                    this.xHundredAmount,
                    this.xOneCentAmount,
                    this.xrLabel55,
                    this.xrLabel56,
                    this.xFiveAmount,
                    this.xOneAmount,
                    this.xrLabel53,
                    this.xrLabel60,
                    this.xrLabel61,
                    this.xrLabel59,
                    this.xrLabel57,
                    this.xrLabel58,
                    this.xrLabel52,
                    this.xrLabel51,
                    this.xrLabel50,
                    this.xrLabel49,
                    this.labelFiveDollarCount,
                    this.labelOneDollarCount,
                    this.xrLabel23,
                    this.xrLine4,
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

            this.ReportHeader.HeightF = 1130.459F;
            this.ReportHeader.Name = "ReportHeader";

            // 
            // xlPricePerUnit
            // 
            this.xlPricePerUnit.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlPricePerUnit.LocationFloat = new DevExpress.Utils.PointFloat(127F, 529.375F);
            this.xlPricePerUnit.Name = "xlPricePerUnit";
            this.xlPricePerUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlPricePerUnit.SizeF = new System.Drawing.SizeF(95.20833F, 17.00003F);
            this.xlPricePerUnit.StylePriority.UseFont = false;
            this.xlPricePerUnit.StylePriority.UseTextAlignment = false;
            this.xlPricePerUnit.Text = "xlUnitsSold";
            this.xlPricePerUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel71
            // 
            this.xrLabel71.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel71.LocationFloat = new DevExpress.Utils.PointFloat(11.00004F, 529.375F);
            this.xrLabel71.Name = "xrLabel71";
            this.xrLabel71.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel71.SizeF = new System.Drawing.SizeF(106F, 17.00003F);
            this.xrLabel71.StylePriority.UseFont = false;
            this.xrLabel71.Text = "Avg $/Unit:";

            // 
            // xlUnitsPerRec
            // 
            this.xlUnitsPerRec.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xlUnitsPerRec.LocationFloat = new DevExpress.Utils.PointFloat(127F, 512.3751F);
            this.xlUnitsPerRec.Name = "xlUnitsPerRec";
            this.xlUnitsPerRec.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlUnitsPerRec.SizeF = new System.Drawing.SizeF(95.20833F, 17F);
            this.xlUnitsPerRec.StylePriority.UseFont = false;
            this.xlUnitsPerRec.StylePriority.UseTextAlignment = false;
            this.xlUnitsPerRec.Text = "xlUnitsPerRec";
            this.xlUnitsPerRec.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel69
            // 
            this.xrLabel69.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel69.LocationFloat = new DevExpress.Utils.PointFloat(11.00004F, 512.3751F);
            this.xrLabel69.Name = "xrLabel69";
            this.xrLabel69.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel69.SizeF = new System.Drawing.SizeF(106F, 17F);
            this.xrLabel69.StylePriority.UseFont = false;
            this.xrLabel69.Text = "Avg Unit/Rec:";

            // 
            // xrLabel66
            // 
            this.xrLabel66.LocationFloat = new DevExpress.Utils.PointFloat(100.9999F, 843.6669F);
            this.xrLabel66.Name = "xrLabel66";
            this.xrLabel66.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel66.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.xrLabel66.StylePriority.UseTextAlignment = false;
            this.xrLabel66.Text = "Count";
            this.xrLabel66.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel37
            // 
            this.xrLabel37.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel37.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 1091.667F);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel37.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.Text = "Deposits:";

            // 
            // xrLine7
            // 
            this.xrLine7.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 1084.667F);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.SizeF = new System.Drawing.SizeF(225F, 7F);

            // 
            // xCashTotal2
            // 
            this.xCashTotal2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCashTotal2.LocationFloat = new DevExpress.Utils.PointFloat(118F, 983.6668F);
            this.xCashTotal2.Name = "xCashTotal2";
            this.xCashTotal2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCashTotal2.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xCashTotal2.StylePriority.UseFont = false;
            this.xCashTotal2.StylePriority.UseTextAlignment = false;
            this.xCashTotal2.Text = "xCashTotal2";
            this.xCashTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel31
            // 
            this.xrLabel31.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(8.999975F, 983.6668F);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.Text = "Cash:";

            // 
            // xrLabel29
            // 
            this.xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(38.20834F, 824.5209F);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.SizeF = new System.Drawing.SizeF(183F, 17F);
            this.xrLabel29.Text = "Credit Card Breakdown";

            // 
            // xCreditOtherTotal
            // 
            this.xCreditOtherTotal.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 923.6671F);
            this.xCreditOtherTotal.Name = "xCreditOtherTotal";
            this.xCreditOtherTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCreditOtherTotal.SizeF = new System.Drawing.SizeF(79.7361F, 16F);
            this.xCreditOtherTotal.StylePriority.UseTextAlignment = false;
            this.xCreditOtherTotal.Text = "xCreditOtherTotal";
            this.xCreditOtherTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel36
            // 
            this.xrLabel36.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel36.LocationFloat = new DevExpress.Utils.PointFloat(8.999975F, 923.6671F);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.Text = "Other Card:";

            // 
            // xMasterCardTotal
            // 
            this.xMasterCardTotal.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 907.6668F);
            this.xMasterCardTotal.Name = "xMasterCardTotal";
            this.xMasterCardTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xMasterCardTotal.SizeF = new System.Drawing.SizeF(79.7361F, 16F);
            this.xMasterCardTotal.StylePriority.UseTextAlignment = false;
            this.xMasterCardTotal.Text = "xMasterCardTotal";
            this.xMasterCardTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel34
            // 
            this.xrLabel34.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel34.LocationFloat = new DevExpress.Utils.PointFloat(8.999975F, 907.6668F);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.Text = "MasterCard:";

            // 
            // xAmexTotal
            // 
            this.xAmexTotal.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 891.667F);
            this.xAmexTotal.Name = "xAmexTotal";
            this.xAmexTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmexTotal.SizeF = new System.Drawing.SizeF(79.7361F, 15.99994F);
            this.xAmexTotal.StylePriority.UseTextAlignment = false;
            this.xAmexTotal.Text = "xAmexTotal";
            this.xAmexTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel32
            // 
            this.xrLabel32.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel32.LocationFloat = new DevExpress.Utils.PointFloat(8.999975F, 891.667F);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.Text = "Amex:";

            // 
            // xDiscoverTotal
            // 
            this.xDiscoverTotal.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 875.6667F);
            this.xDiscoverTotal.Name = "xDiscoverTotal";
            this.xDiscoverTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDiscoverTotal.SizeF = new System.Drawing.SizeF(79.7361F, 16F);
            this.xDiscoverTotal.StylePriority.UseTextAlignment = false;
            this.xDiscoverTotal.Text = "xDiscoverTotal";
            this.xDiscoverTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel30
            // 
            this.xrLabel30.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(8.999999F, 875.6667F);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.Text = "Discover:";

            // 
            // xVisaTotal
            // 
            this.xVisaTotal.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 859.6667F);
            this.xVisaTotal.Name = "xVisaTotal";
            this.xVisaTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xVisaTotal.SizeF = new System.Drawing.SizeF(79.7361F, 16F);
            this.xVisaTotal.StylePriority.UseTextAlignment = false;
            this.xVisaTotal.Text = "xVisaTotal";
            this.xVisaTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel27
            // 
            this.xrLabel27.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(8.999999F, 859.6667F);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.Text = "Visa:";

            // 
            // xDeposit
            // 
            this.xDeposit.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDeposit.LocationFloat = new DevExpress.Utils.PointFloat(118.0001F, 1091.667F);
            this.xDeposit.Name = "xDeposit";
            this.xDeposit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDeposit.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xDeposit.StylePriority.UseFont = false;
            this.xDeposit.StylePriority.UseTextAlignment = false;
            this.xDeposit.Text = "xDeposit";
            this.xDeposit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLine6
            // 
            this.xrLine6.LocationFloat = new DevExpress.Utils.PointFloat(8.999975F, 967.6667F);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.SizeF = new System.Drawing.SizeF(250F, 8F);

            // 
            // xrLabel35
            // 
            this.xrLabel35.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel35.LocationFloat = new DevExpress.Utils.PointFloat(8.999975F, 1017.667F);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.Text = "Paid Out:";

            // 
            // xrLabel39
            // 
            this.xrLabel39.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel39.LocationFloat = new DevExpress.Utils.PointFloat(8.999975F, 1034.667F);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel39.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.Text = "Cash Drop:";

            // 
            // xrLabel65
            // 
            this.xrLabel65.LocationFloat = new DevExpress.Utils.PointFloat(154.2637F, 843.6669F);
            this.xrLabel65.Name = "xrLabel65";
            this.xrLabel65.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel65.SizeF = new System.Drawing.SizeF(79.7361F, 16F);
            this.xrLabel65.StylePriority.UseTextAlignment = false;
            this.xrLabel65.Text = "Total";
            this.xrLabel65.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // labelDiscoverCount
            // 
            this.labelDiscoverCount.LocationFloat = new DevExpress.Utils.PointFloat(101F, 875.6671F);
            this.labelDiscoverCount.Name = "labelDiscoverCount";
            this.labelDiscoverCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelDiscoverCount.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.labelDiscoverCount.StylePriority.UseTextAlignment = false;
            this.labelDiscoverCount.Text = "0";
            this.labelDiscoverCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // labelAmexCount
            // 
            this.labelAmexCount.LocationFloat = new DevExpress.Utils.PointFloat(101F, 891.667F);
            this.labelAmexCount.Name = "labelAmexCount";
            this.labelAmexCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelAmexCount.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.labelAmexCount.StylePriority.UseTextAlignment = false;
            this.labelAmexCount.Text = "0";
            this.labelAmexCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // labelCreditOtherCount
            // 
            this.labelCreditOtherCount.LocationFloat = new DevExpress.Utils.PointFloat(100.9999F, 923.6671F);
            this.labelCreditOtherCount.Name = "labelCreditOtherCount";
            this.labelCreditOtherCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelCreditOtherCount.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.labelCreditOtherCount.StylePriority.UseTextAlignment = false;
            this.labelCreditOtherCount.Text = "0";
            this.labelCreditOtherCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // labelVisaCount
            // 
            this.labelVisaCount.LocationFloat = new DevExpress.Utils.PointFloat(100.9999F, 859.667F);
            this.labelVisaCount.Name = "labelVisaCount";
            this.labelVisaCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelVisaCount.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.labelVisaCount.StylePriority.UseTextAlignment = false;
            this.labelVisaCount.Text = "0";
            this.labelVisaCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xCreditTotal
            // 
            this.xCreditTotal.LocationFloat = new DevExpress.Utils.PointFloat(118F, 947.667F);
            this.xCreditTotal.Name = "xCreditTotal";
            this.xCreditTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCreditTotal.SizeF = new System.Drawing.SizeF(116F, 16F);
            this.xCreditTotal.StylePriority.UseTextAlignment = false;
            this.xCreditTotal.Text = "xCreditTotal";
            this.xCreditTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel64
            // 
            this.xrLabel64.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel64.LocationFloat = new DevExpress.Utils.PointFloat(8.999975F, 947.667F);
            this.xrLabel64.Name = "xrLabel64";
            this.xrLabel64.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel64.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel64.StylePriority.UseFont = false;
            this.xrLabel64.Text = "Credit Total:";

            // 
            // xOverShort2
            // 
            this.xOverShort2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOverShort2.LocationFloat = new DevExpress.Utils.PointFloat(118F, 1068.667F);
            this.xOverShort2.Name = "xOverShort2";
            this.xOverShort2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOverShort2.SizeF = new System.Drawing.SizeF(117F, 16F);
            this.xOverShort2.StylePriority.UseFont = false;
            this.xOverShort2.StylePriority.UseTextAlignment = false;
            this.xOverShort2.Text = "xOverShort";
            this.xOverShort2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel42
            // 
            this.xrLabel42.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel42.LocationFloat = new DevExpress.Utils.PointFloat(8.999975F, 1068.667F);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.SizeF = new System.Drawing.SizeF(92F, 16F);
            this.xrLabel42.StylePriority.UseFont = false;
            this.xrLabel42.Text = "Over/Short:";

            // 
            // xrLine9
            // 
            this.xrLine9.LocationFloat = new DevExpress.Utils.PointFloat(9.000031F, 1114.667F);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.SizeF = new System.Drawing.SizeF(250F, 8F);

            // 
            // xDrawerCarry
            // 
            this.xDrawerCarry.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xDrawerCarry.LocationFloat = new DevExpress.Utils.PointFloat(118F, 1051.667F);
            this.xDrawerCarry.Name = "xDrawerCarry";
            this.xDrawerCarry.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDrawerCarry.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xDrawerCarry.StylePriority.UseFont = false;
            this.xDrawerCarry.StylePriority.UseTextAlignment = false;
            this.xDrawerCarry.Text = "xDrawerCarry";
            this.xDrawerCarry.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel33
            // 
            this.xrLabel33.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel33.LocationFloat = new DevExpress.Utils.PointFloat(8.999975F, 1051.667F);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.Text = "Drawer Open:";

            // 
            // xrLabel41
            // 
            this.xrLabel41.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel41.LocationFloat = new DevExpress.Utils.PointFloat(8.999975F, 1000.667F);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel41.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.Text = "Paid In:";

            // 
            // xPaidIn
            // 
            this.xPaidIn.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPaidIn.LocationFloat = new DevExpress.Utils.PointFloat(118F, 1000.667F);
            this.xPaidIn.Name = "xPaidIn";
            this.xPaidIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaidIn.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xPaidIn.StylePriority.UseFont = false;
            this.xPaidIn.StylePriority.UseTextAlignment = false;
            this.xPaidIn.Text = "xPaidIn";
            this.xPaidIn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xCashDrop
            // 
            this.xCashDrop.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xCashDrop.LocationFloat = new DevExpress.Utils.PointFloat(118F, 1034.667F);
            this.xCashDrop.Name = "xCashDrop";
            this.xCashDrop.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCashDrop.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xCashDrop.StylePriority.UseFont = false;
            this.xCashDrop.StylePriority.UseTextAlignment = false;
            this.xCashDrop.Text = "xTillAdjust";
            this.xCashDrop.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xPaidOut
            // 
            this.xPaidOut.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xPaidOut.LocationFloat = new DevExpress.Utils.PointFloat(118F, 1017.667F);
            this.xPaidOut.Name = "xPaidOut";
            this.xPaidOut.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPaidOut.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xPaidOut.StylePriority.UseFont = false;
            this.xPaidOut.StylePriority.UseTextAlignment = false;
            this.xPaidOut.Text = "xPaidOut";
            this.xPaidOut.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // labelMasterCount
            // 
            this.labelMasterCount.LocationFloat = new DevExpress.Utils.PointFloat(100.9999F, 907.6668F);
            this.labelMasterCount.Name = "labelMasterCount";
            this.labelMasterCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelMasterCount.SizeF = new System.Drawing.SizeF(53.2639F, 16F);
            this.labelMasterCount.StylePriority.UseTextAlignment = false;
            this.labelMasterCount.Text = "0";
            this.labelMasterCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xlDate2
            // 
            this.xlDate2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 88.99997F);
            this.xlDate2.Name = "xlDate2";
            this.xlDate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDate2.SizeF = new System.Drawing.SizeF(266F, 18F);
            this.xlDate2.StylePriority.UseTextAlignment = false;
            this.xlDate2.Text = "xlDate2";
            this.xlDate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

            // 
            // xrLine5
            // 
            this.xrLine5.LocationFloat = new DevExpress.Utils.PointFloat(6.00001F, 817.5209F);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.SizeF = new System.Drawing.SizeF(250F, 7F);

            // 
            // xTotalCounted
            // 
            this.xTotalCounted.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTotalCounted.LocationFloat = new DevExpress.Utils.PointFloat(165.2638F, 778.3752F);
            this.xTotalCounted.Name = "xTotalCounted";
            this.xTotalCounted.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalCounted.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xTotalCounted.StylePriority.UseFont = false;
            this.xTotalCounted.StylePriority.UseTextAlignment = false;
            this.xTotalCounted.Text = "Other Count:";
            this.xTotalCounted.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel43
            // 
            this.xrLabel43.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel43.LocationFloat = new DevExpress.Utils.PointFloat(94.49306F, 604.375F);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel43.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.Text = "x";

            // 
            // xrLabel44
            // 
            this.xrLabel44.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel44.LocationFloat = new DevExpress.Utils.PointFloat(94.49306F, 588.375F);
            this.xrLabel44.Name = "xrLabel44";
            this.xrLabel44.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel44.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel44.StylePriority.UseFont = false;
            this.xrLabel44.Text = "x";

            // 
            // xOverShort
            // 
            this.xOverShort.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOverShort.LocationFloat = new DevExpress.Utils.PointFloat(160.7708F, 801.5209F);
            this.xOverShort.Name = "xOverShort";
            this.xOverShort.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOverShort.SizeF = new System.Drawing.SizeF(73.22911F, 16F);
            this.xOverShort.StylePriority.UseFont = false;
            this.xOverShort.StylePriority.UseTextAlignment = false;
            this.xOverShort.Text = "xOverShort";
            this.xOverShort.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel26
            // 
            this.xrLabel26.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 801.5209F);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.SizeF = new System.Drawing.SizeF(81F, 16F);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.Text = "Over/Short:";

            // 
            // xOtherCount
            // 
            this.xOtherCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOtherCount.LocationFloat = new DevExpress.Utils.PointFloat(160.7708F, 758.3749F);
            this.xOtherCount.Name = "xOtherCount";
            this.xOtherCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOtherCount.SizeF = new System.Drawing.SizeF(73.22911F, 16F);
            this.xOtherCount.StylePriority.UseFont = false;
            this.xOtherCount.StylePriority.UseTextAlignment = false;
            this.xOtherCount.Text = "Other Count:";
            this.xOtherCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xTwentyfiveCount
            // 
            this.xTwentyfiveCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTwentyfiveCount.LocationFloat = new DevExpress.Utils.PointFloat(105.493F, 738.3752F);
            this.xTwentyfiveCount.Name = "xTwentyfiveCount";
            this.xTwentyfiveCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTwentyfiveCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xTwentyfiveCount.StylePriority.UseFont = false;
            this.xTwentyfiveCount.StylePriority.UseTextAlignment = false;
            this.xTwentyfiveCount.Text = "$0.25 Count:";
            this.xTwentyfiveCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xTenCentCount
            // 
            this.xTenCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTenCentCount.LocationFloat = new DevExpress.Utils.PointFloat(105.493F, 722.3749F);
            this.xTenCentCount.Name = "xTenCentCount";
            this.xTenCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTenCentCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xTenCentCount.StylePriority.UseFont = false;
            this.xTenCentCount.StylePriority.UseTextAlignment = false;
            this.xTenCentCount.Text = "$0.10 Count:";
            this.xTenCentCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xFiveCentCount
            // 
            this.xFiveCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiveCentCount.LocationFloat = new DevExpress.Utils.PointFloat(105.493F, 706.3749F);
            this.xFiveCentCount.Name = "xFiveCentCount";
            this.xFiveCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiveCentCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xFiveCentCount.StylePriority.UseFont = false;
            this.xFiveCentCount.StylePriority.UseTextAlignment = false;
            this.xFiveCentCount.Text = "$0.05 Count:";
            this.xFiveCentCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xOneCentCount
            // 
            this.xOneCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOneCentCount.LocationFloat = new DevExpress.Utils.PointFloat(105.493F, 690.3752F);
            this.xOneCentCount.Name = "xOneCentCount";
            this.xOneCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOneCentCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xOneCentCount.StylePriority.UseFont = false;
            this.xOneCentCount.StylePriority.UseTextAlignment = false;
            this.xOneCentCount.Text = "$0.01 Count:";
            this.xOneCentCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xHundredCount
            // 
            this.xHundredCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xHundredCount.LocationFloat = new DevExpress.Utils.PointFloat(105.493F, 668.3748F);
            this.xHundredCount.Name = "xHundredCount";
            this.xHundredCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHundredCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xHundredCount.StylePriority.UseFont = false;
            this.xHundredCount.StylePriority.UseTextAlignment = false;
            this.xHundredCount.Text = "$100 Count:";
            this.xHundredCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xFiftyCount
            // 
            this.xFiftyCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiftyCount.LocationFloat = new DevExpress.Utils.PointFloat(105.493F, 652.3748F);
            this.xFiftyCount.Name = "xFiftyCount";
            this.xFiftyCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiftyCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xFiftyCount.StylePriority.UseFont = false;
            this.xFiftyCount.StylePriority.UseTextAlignment = false;
            this.xFiftyCount.Text = "$50 Count:";
            this.xFiftyCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel45
            // 
            this.xrLabel45.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel45.LocationFloat = new DevExpress.Utils.PointFloat(94.49306F, 620.3749F);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel45.StylePriority.UseFont = false;
            this.xrLabel45.Text = "x";

            // 
            // xTwentyCount
            // 
            this.xTwentyCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTwentyCount.LocationFloat = new DevExpress.Utils.PointFloat(105.493F, 636.375F);
            this.xTwentyCount.Name = "xTwentyCount";
            this.xTwentyCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTwentyCount.SizeF = new System.Drawing.SizeF(48.77084F, 15.99951F);
            this.xTwentyCount.StylePriority.UseFont = false;
            this.xTwentyCount.StylePriority.UseTextAlignment = false;
            this.xTwentyCount.Text = "$20 Count:";
            this.xTwentyCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xFiveCount
            // 
            this.xFiveCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiveCount.LocationFloat = new DevExpress.Utils.PointFloat(105.493F, 604.375F);
            this.xFiveCount.Name = "xFiveCount";
            this.xFiveCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiveCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xFiveCount.StylePriority.UseFont = false;
            this.xFiveCount.StylePriority.UseTextAlignment = false;
            this.xFiveCount.Text = "$5 Count:";
            this.xFiveCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xOneCount
            // 
            this.xOneCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOneCount.LocationFloat = new DevExpress.Utils.PointFloat(105.493F, 588.375F);
            this.xOneCount.Name = "xOneCount";
            this.xOneCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOneCount.SizeF = new System.Drawing.SizeF(48.77084F, 16F);
            this.xOneCount.StylePriority.UseFont = false;
            this.xOneCount.StylePriority.UseTextAlignment = false;
            this.xOneCount.Text = "$1 Count:";
            this.xOneCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel24
            // 
            this.xrLabel24.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 758.3749F);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.SizeF = new System.Drawing.SizeF(85.49304F, 16F);
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.Text = "Other Count:";

            // 
            // labelTwentyFiveCentCount
            // 
            this.labelTwentyFiveCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelTwentyFiveCentCount.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 738.3752F);
            this.labelTwentyFiveCentCount.Name = "labelTwentyFiveCentCount";
            this.labelTwentyFiveCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTwentyFiveCentCount.SizeF = new System.Drawing.SizeF(85.49304F, 16F);
            this.labelTwentyFiveCentCount.StylePriority.UseFont = false;
            this.labelTwentyFiveCentCount.Text = "$0.25 Count:";

            // 
            // labelTenCentCount
            // 
            this.labelTenCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelTenCentCount.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 722.3752F);
            this.labelTenCentCount.Name = "labelTenCentCount";
            this.labelTenCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTenCentCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelTenCentCount.StylePriority.UseFont = false;
            this.labelTenCentCount.Text = "$0.10 Count:";

            // 
            // labelFiveCentCount
            // 
            this.labelFiveCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelFiveCentCount.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 706.3749F);
            this.labelFiveCentCount.Name = "labelFiveCentCount";
            this.labelFiveCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelFiveCentCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelFiveCentCount.StylePriority.UseFont = false;
            this.labelFiveCentCount.Text = "$0.05 Count:";

            // 
            // labelOneCentCount
            // 
            this.labelOneCentCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelOneCentCount.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 690.3752F);
            this.labelOneCentCount.Name = "labelOneCentCount";
            this.labelOneCentCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelOneCentCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelOneCentCount.StylePriority.UseFont = false;
            this.labelOneCentCount.Text = "$0.01 Count:";

            // 
            // labelOneHundredDollarCount
            // 
            this.labelOneHundredDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelOneHundredDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 668.3748F);
            this.labelOneHundredDollarCount.Name = "labelOneHundredDollarCount";
            this.labelOneHundredDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelOneHundredDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 16.00006F);
            this.labelOneHundredDollarCount.StylePriority.UseFont = false;
            this.labelOneHundredDollarCount.Text = "$100 Count:";

            // 
            // labelFiftyDollarCount
            // 
            this.labelFiftyDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelFiftyDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 652.3748F);
            this.labelFiftyDollarCount.Name = "labelFiftyDollarCount";
            this.labelFiftyDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelFiftyDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelFiftyDollarCount.StylePriority.UseFont = false;
            this.labelFiftyDollarCount.Text = "$50 Count:";

            // 
            // labelTwentyDollarCount
            // 
            this.labelTwentyDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelTwentyDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 636.375F);
            this.labelTwentyDollarCount.Name = "labelTwentyDollarCount";
            this.labelTwentyDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTwentyDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 15.99963F);
            this.labelTwentyDollarCount.StylePriority.UseFont = false;
            this.labelTwentyDollarCount.Text = "$20 Count:";

            // 
            // labelTenDollarCount
            // 
            this.labelTenDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelTenDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 620.3752F);
            this.labelTenDollarCount.Name = "labelTenDollarCount";
            this.labelTenDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelTenDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 15.99982F);
            this.labelTenDollarCount.StylePriority.UseFont = false;
            this.labelTenDollarCount.Text = "$10 Count:";

            // 
            // xTenCount
            // 
            this.xTenCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTenCount.LocationFloat = new DevExpress.Utils.PointFloat(105.493F, 620.3749F);
            this.xTenCount.Name = "xTenCount";
            this.xTenCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTenCount.SizeF = new System.Drawing.SizeF(48.77084F, 16.00006F);
            this.xTenCount.StylePriority.UseFont = false;
            this.xTenCount.StylePriority.UseTextAlignment = false;
            this.xTenCount.Text = "$10 Count:";
            this.xTenCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel46
            // 
            this.xrLabel46.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel46.LocationFloat = new DevExpress.Utils.PointFloat(94.49306F, 636.3746F);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel46.StylePriority.UseFont = false;
            this.xrLabel46.Text = "x";

            // 
            // xrLabel47
            // 
            this.xrLabel47.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel47.LocationFloat = new DevExpress.Utils.PointFloat(94.49306F, 652.3748F);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel47.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel47.StylePriority.UseFont = false;
            this.xrLabel47.Text = "x";

            // 
            // xrLabel48
            // 
            this.xrLabel48.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel48.LocationFloat = new DevExpress.Utils.PointFloat(94.49306F, 668.3748F);
            this.xrLabel48.Name = "xrLabel48";
            this.xrLabel48.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel48.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel48.StylePriority.UseFont = false;
            this.xrLabel48.Text = "x";

            // 
            // xrLabel54
            // 
            this.xrLabel54.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel54.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 778.3752F);
            this.xrLabel54.Name = "xrLabel54";
            this.xrLabel54.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel54.SizeF = new System.Drawing.SizeF(93.00002F, 16F);
            this.xrLabel54.StylePriority.UseFont = false;
            this.xrLabel54.Text = "Total Counted:";

            // 
            // xTwentyAmount
            // 
            this.xTwentyAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTwentyAmount.LocationFloat = new DevExpress.Utils.PointFloat(165.2638F, 636.375F);
            this.xTwentyAmount.Name = "xTwentyAmount";
            this.xTwentyAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTwentyAmount.SizeF = new System.Drawing.SizeF(68.7361F, 15.99951F);
            this.xTwentyAmount.StylePriority.UseFont = false;
            this.xTwentyAmount.StylePriority.UseTextAlignment = false;
            this.xTwentyAmount.Text = "$1 Count:";
            this.xTwentyAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xFiftyAmount
            // 
            this.xFiftyAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiftyAmount.LocationFloat = new DevExpress.Utils.PointFloat(165.2638F, 652.3748F);
            this.xFiftyAmount.Name = "xFiftyAmount";
            this.xFiftyAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiftyAmount.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xFiftyAmount.StylePriority.UseFont = false;
            this.xFiftyAmount.StylePriority.UseTextAlignment = false;
            this.xFiftyAmount.Text = "$1 Count:";
            this.xFiftyAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xTenAmount
            // 
            this.xTenAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTenAmount.LocationFloat = new DevExpress.Utils.PointFloat(165.2638F, 620.3749F);
            this.xTenAmount.Name = "xTenAmount";
            this.xTenAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTenAmount.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xTenAmount.StylePriority.UseFont = false;
            this.xTenAmount.StylePriority.UseTextAlignment = false;
            this.xTenAmount.Text = "$1 Count:";
            this.xTenAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel62
            // 
            this.xrLabel62.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel62.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 722.3752F);
            this.xrLabel62.Name = "xrLabel62";
            this.xrLabel62.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel62.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel62.StylePriority.UseFont = false;
            this.xrLabel62.Text = "=";

            // 
            // xrLabel63
            // 
            this.xrLabel63.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel63.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 738.3752F);
            this.xrLabel63.Name = "xrLabel63";
            this.xrLabel63.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel63.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel63.StylePriority.UseFont = false;
            this.xrLabel63.Text = "=";

            // 
            // xTenCentAmount
            // 
            this.xTenCentAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTenCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(165.2638F, 722.3752F);
            this.xTenCentAmount.Name = "xTenCentAmount";
            this.xTenCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTenCentAmount.SizeF = new System.Drawing.SizeF(68.7361F, 15.99994F);
            this.xTenCentAmount.StylePriority.UseFont = false;
            this.xTenCentAmount.StylePriority.UseTextAlignment = false;
            this.xTenCentAmount.Text = "$1 Count:";
            this.xTenCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xTwentyFiveCentAmount
            // 
            this.xTwentyFiveCentAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xTwentyFiveCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(165.2638F, 738.3752F);
            this.xTwentyFiveCentAmount.Name = "xTwentyFiveCentAmount";
            this.xTwentyFiveCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTwentyFiveCentAmount.SizeF = new System.Drawing.SizeF(68.7361F, 15.99994F);
            this.xTwentyFiveCentAmount.StylePriority.UseFont = false;
            this.xTwentyFiveCentAmount.StylePriority.UseTextAlignment = false;
            this.xTwentyFiveCentAmount.Text = "$1 Count:";
            this.xTwentyFiveCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xFiveCentAmount
            // 
            this.xFiveCentAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiveCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(165.2638F, 706.3749F);
            this.xFiveCentAmount.Name = "xFiveCentAmount";
            this.xFiveCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiveCentAmount.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xFiveCentAmount.StylePriority.UseFont = false;
            this.xFiveCentAmount.StylePriority.UseTextAlignment = false;
            this.xFiveCentAmount.Text = "$1 Count:";
            this.xFiveCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xHundredAmount
            // 
            this.xHundredAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xHundredAmount.LocationFloat = new DevExpress.Utils.PointFloat(165.2638F, 668.3748F);
            this.xHundredAmount.Name = "xHundredAmount";
            this.xHundredAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xHundredAmount.SizeF = new System.Drawing.SizeF(68.7361F, 15.99994F);
            this.xHundredAmount.StylePriority.UseFont = false;
            this.xHundredAmount.StylePriority.UseTextAlignment = false;
            this.xHundredAmount.Text = "$1 Count:";
            this.xHundredAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xOneCentAmount
            // 
            this.xOneCentAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOneCentAmount.LocationFloat = new DevExpress.Utils.PointFloat(165.2638F, 690.3748F);
            this.xOneCentAmount.Name = "xOneCentAmount";
            this.xOneCentAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOneCentAmount.SizeF = new System.Drawing.SizeF(68.7361F, 15.99994F);
            this.xOneCentAmount.StylePriority.UseFont = false;
            this.xOneCentAmount.StylePriority.UseTextAlignment = false;
            this.xOneCentAmount.Text = "$1 Count:";
            this.xOneCentAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel55
            // 
            this.xrLabel55.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel55.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 604.375F);
            this.xrLabel55.Name = "xrLabel55";
            this.xrLabel55.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel55.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel55.StylePriority.UseFont = false;
            this.xrLabel55.Text = "=";

            // 
            // xrLabel56
            // 
            this.xrLabel56.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel56.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 620.3749F);
            this.xrLabel56.Name = "xrLabel56";
            this.xrLabel56.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel56.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel56.StylePriority.UseFont = false;
            this.xrLabel56.Text = "=";

            // 
            // xFiveAmount
            // 
            this.xFiveAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xFiveAmount.LocationFloat = new DevExpress.Utils.PointFloat(165.2638F, 604.375F);
            this.xFiveAmount.Name = "xFiveAmount";
            this.xFiveAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xFiveAmount.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xFiveAmount.StylePriority.UseFont = false;
            this.xFiveAmount.StylePriority.UseTextAlignment = false;
            this.xFiveAmount.Text = "$1 Count:";
            this.xFiveAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xOneAmount
            // 
            this.xOneAmount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xOneAmount.LocationFloat = new DevExpress.Utils.PointFloat(165.2638F, 588.375F);
            this.xOneAmount.Name = "xOneAmount";
            this.xOneAmount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xOneAmount.SizeF = new System.Drawing.SizeF(68.7361F, 16F);
            this.xOneAmount.StylePriority.UseFont = false;
            this.xOneAmount.StylePriority.UseTextAlignment = false;
            this.xOneAmount.Text = "$1 Count:";
            this.xOneAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel53
            // 
            this.xrLabel53.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel53.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 588.375F);
            this.xrLabel53.Name = "xrLabel53";
            this.xrLabel53.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel53.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel53.StylePriority.UseFont = false;
            this.xrLabel53.Text = "=";

            // 
            // xrLabel60
            // 
            this.xrLabel60.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel60.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 690.3752F);
            this.xrLabel60.Name = "xrLabel60";
            this.xrLabel60.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel60.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel60.StylePriority.UseFont = false;
            this.xrLabel60.Text = "=";

            // 
            // xrLabel61
            // 
            this.xrLabel61.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel61.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 706.3749F);
            this.xrLabel61.Name = "xrLabel61";
            this.xrLabel61.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel61.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel61.StylePriority.UseFont = false;
            this.xrLabel61.Text = "=";

            // 
            // xrLabel59
            // 
            this.xrLabel59.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel59.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 668.3748F);
            this.xrLabel59.Name = "xrLabel59";
            this.xrLabel59.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel59.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel59.StylePriority.UseFont = false;
            this.xrLabel59.Text = "=";

            // 
            // xrLabel57
            // 
            this.xrLabel57.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel57.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 636.3746F);
            this.xrLabel57.Name = "xrLabel57";
            this.xrLabel57.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel57.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel57.StylePriority.UseFont = false;
            this.xrLabel57.Text = "=";

            // 
            // xrLabel58
            // 
            this.xrLabel58.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel58.LocationFloat = new DevExpress.Utils.PointFloat(154.2638F, 652.3749F);
            this.xrLabel58.Name = "xrLabel58";
            this.xrLabel58.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel58.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel58.StylePriority.UseFont = false;
            this.xrLabel58.Text = "=";

            // 
            // xrLabel52
            // 
            this.xrLabel52.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel52.LocationFloat = new DevExpress.Utils.PointFloat(94.49306F, 738.3752F);
            this.xrLabel52.Name = "xrLabel52";
            this.xrLabel52.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel52.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel52.StylePriority.UseFont = false;
            this.xrLabel52.Text = "x";

            // 
            // xrLabel51
            // 
            this.xrLabel51.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel51.LocationFloat = new DevExpress.Utils.PointFloat(94.49306F, 722.3749F);
            this.xrLabel51.Name = "xrLabel51";
            this.xrLabel51.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel51.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel51.StylePriority.UseFont = false;
            this.xrLabel51.Text = "x";

            // 
            // xrLabel50
            // 
            this.xrLabel50.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel50.LocationFloat = new DevExpress.Utils.PointFloat(94.49306F, 706.3749F);
            this.xrLabel50.Name = "xrLabel50";
            this.xrLabel50.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel50.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel50.StylePriority.UseFont = false;
            this.xrLabel50.Text = "x";

            // 
            // xrLabel49
            // 
            this.xrLabel49.Font = new System.Drawing.Font("Arial", 9.75F);
            this.xrLabel49.LocationFloat = new DevExpress.Utils.PointFloat(94.49306F, 690.3752F);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel49.SizeF = new System.Drawing.SizeF(11F, 15.99994F);
            this.xrLabel49.StylePriority.UseFont = false;
            this.xrLabel49.Text = "x";

            // 
            // labelFiveDollarCount
            // 
            this.labelFiveDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelFiveDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 604.375F);
            this.labelFiveDollarCount.Name = "labelFiveDollarCount";
            this.labelFiveDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelFiveDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelFiveDollarCount.StylePriority.UseFont = false;
            this.labelFiveDollarCount.Text = "$5 Count:";

            // 
            // labelOneDollarCount
            // 
            this.labelOneDollarCount.Font = new System.Drawing.Font("Arial", 9.75F);
            this.labelOneDollarCount.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 588.375F);
            this.labelOneDollarCount.Name = "labelOneDollarCount";
            this.labelOneDollarCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.labelOneDollarCount.SizeF = new System.Drawing.SizeF(85.49305F, 16F);
            this.labelOneDollarCount.StylePriority.UseFont = false;
            this.labelOneDollarCount.Text = "$1 Count:";

            // 
            // xrLabel23
            // 
            this.xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(9.000008F, 563.3752F);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.SizeF = new System.Drawing.SizeF(246F, 18F);
            this.xrLabel23.Text = "     Denomination Counts";

            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(6.00001F, 556.3751F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(250F, 7F);

            // 
            // xrLabel17
            // 
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 494.375F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel17.Text = "Units Sold:";

            // 
            // xlUnitsSold
            // 
            this.xlUnitsSold.LocationFloat = new DevExpress.Utils.PointFloat(127F, 494.375F);
            this.xlUnitsSold.Name = "xlUnitsSold";
            this.xlUnitsSold.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlUnitsSold.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlUnitsSold.StylePriority.UseTextAlignment = false;
            this.xlUnitsSold.Text = "xlUnitsSold";
            this.xlUnitsSold.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel16
            // 
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 466.375F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel16.Text = "Total Refunds:";

            // 
            // xlRefundSum
            // 
            this.xlRefundSum.LocationFloat = new DevExpress.Utils.PointFloat(127F, 466.375F);
            this.xlRefundSum.Name = "xlRefundSum";
            this.xlRefundSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlRefundSum.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlRefundSum.StylePriority.UseTextAlignment = false;
            this.xlRefundSum.Text = "xlRefundSum";
            this.xlRefundSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 412.375F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel11.Text = "# of Receipts:";

            // 
            // xlReceiptCount
            // 
            this.xlReceiptCount.LocationFloat = new DevExpress.Utils.PointFloat(127F, 412.375F);
            this.xlReceiptCount.Name = "xlReceiptCount";
            this.xlReceiptCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceiptCount.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlReceiptCount.StylePriority.UseTextAlignment = false;
            this.xlReceiptCount.Text = "xlReceiptCount";
            this.xlReceiptCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xlOpenAmt
            // 
            this.xlOpenAmt.LocationFloat = new DevExpress.Utils.PointFloat(127F, 394.375F);
            this.xlOpenAmt.Name = "xlOpenAmt";
            this.xlOpenAmt.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlOpenAmt.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlOpenAmt.StylePriority.UseTextAlignment = false;
            this.xlOpenAmt.Text = "xlOpenAmt";
            this.xlOpenAmt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel12
            // 
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 394.375F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel12.Text = "Open Amount:";

            // 
            // xrLabel9
            // 
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 323.375F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel9.Text = "Net:";

            // 
            // xrLabel10
            // 
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 341.375F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel10.Text = "Tax Collected:";

            // 
            // xlNet
            // 
            this.xlNet.LocationFloat = new DevExpress.Utils.PointFloat(127F, 323.375F);
            this.xlNet.Name = "xlNet";
            this.xlNet.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlNet.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlNet.StylePriority.UseTextAlignment = false;
            this.xlNet.Text = "xlNet";
            this.xlNet.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xlTaxSum
            // 
            this.xlTaxSum.LocationFloat = new DevExpress.Utils.PointFloat(127F, 341.375F);
            this.xlTaxSum.Name = "xlTaxSum";
            this.xlTaxSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTaxSum.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlTaxSum.StylePriority.UseTextAlignment = false;
            this.xlTaxSum.Text = "xlTaxSum";
            this.xlTaxSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLine3
            // 
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 359.375F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(212.2084F, 7.000015F);

            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 366.375F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel13.Text = "Total:";

            // 
            // xlSalesTotal
            // 
            this.xlSalesTotal.LocationFloat = new DevExpress.Utils.PointFloat(127F, 366.375F);
            this.xlSalesTotal.Name = "xlSalesTotal";
            this.xlSalesTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSalesTotal.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlSalesTotal.StylePriority.UseTextAlignment = false;
            this.xlSalesTotal.Text = "xlSalesTotal";
            this.xlSalesTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xlTenderTotal
            // 
            this.xlTenderTotal.LocationFloat = new DevExpress.Utils.PointFloat(127F, 295.375F);
            this.xlTenderTotal.Name = "xlTenderTotal";
            this.xlTenderTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTenderTotal.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlTenderTotal.StylePriority.UseTextAlignment = false;
            this.xlTenderTotal.Text = "xlTenderTotal";
            this.xlTenderTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 295.375F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel8.Text = "Total:";

            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 288.375F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(212.2084F, 7.000015F);

            // 
            // xlCustomTender
            // 
            this.xlCustomTender.LocationFloat = new DevExpress.Utils.PointFloat(127F, 270.3751F);
            this.xlCustomTender.Name = "xlCustomTender";
            this.xlCustomTender.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCustomTender.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlCustomTender.StylePriority.UseTextAlignment = false;
            this.xlCustomTender.Text = "xlCustomTender";
            this.xlCustomTender.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xlGiftCard
            // 
            this.xlGiftCard.LocationFloat = new DevExpress.Utils.PointFloat(127F, 216.375F);
            this.xlGiftCard.Name = "xlGiftCard";
            this.xlGiftCard.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlGiftCard.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlGiftCard.StylePriority.UseTextAlignment = false;
            this.xlGiftCard.Text = "xlGiftCard";
            this.xlGiftCard.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xlArCharge
            // 
            this.xlArCharge.LocationFloat = new DevExpress.Utils.PointFloat(127F, 252.375F);
            this.xlArCharge.Name = "xlArCharge";
            this.xlArCharge.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlArCharge.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlArCharge.StylePriority.UseTextAlignment = false;
            this.xlArCharge.Text = "xlArCharge";
            this.xlArCharge.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xlStoreCredit
            // 
            this.xlStoreCredit.LocationFloat = new DevExpress.Utils.PointFloat(127F, 234.375F);
            this.xlStoreCredit.Name = "xlStoreCredit";
            this.xlStoreCredit.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlStoreCredit.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlStoreCredit.StylePriority.UseTextAlignment = false;
            this.xlStoreCredit.Text = "xlStoreCredit";
            this.xlStoreCredit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xlCheckSum
            // 
            this.xlCheckSum.LocationFloat = new DevExpress.Utils.PointFloat(127F, 198.375F);
            this.xlCheckSum.Name = "xlCheckSum";
            this.xlCheckSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCheckSum.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlCheckSum.StylePriority.UseTextAlignment = false;
            this.xlCheckSum.Text = "xlCheckSum";
            this.xlCheckSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xlCreditSum
            // 
            this.xlCreditSum.LocationFloat = new DevExpress.Utils.PointFloat(127F, 180.375F);
            this.xlCreditSum.Name = "xlCreditSum";
            this.xlCreditSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCreditSum.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlCreditSum.StylePriority.UseTextAlignment = false;
            this.xlCreditSum.Text = "xlCreditSum";
            this.xlCreditSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel7
            // 
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 270.3751F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel7.Text = "Custom:";

            // 
            // xrLabel6
            // 
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 252.375F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel6.Text = "AR Charge:";

            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 234.375F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel5.Text = "Store Credit:";

            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 216.375F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel4.Text = "Gift Card:";

            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 198.375F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel3.Text = "Check:";

            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 180.375F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel2.Text = "Credit Card:";

            // 
            // xlCashSum
            // 
            this.xlCashSum.LocationFloat = new DevExpress.Utils.PointFloat(127F, 162.375F);
            this.xlCashSum.Name = "xlCashSum";
            this.xlCashSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCashSum.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlCashSum.StylePriority.UseTextAlignment = false;
            this.xlCashSum.Text = "xlCashSum";
            this.xlCashSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 162.375F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel1.Text = "Cash:";

            // 
            // xlDate
            // 
            this.xlDate.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70.99997F);
            this.xlDate.Name = "xlDate";
            this.xlDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDate.SizeF = new System.Drawing.SizeF(266F, 18F);
            this.xlDate.StylePriority.UseTextAlignment = false;
            this.xlDate.Text = "xlDate";
            this.xlDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;

            // 
            // xlStoreName
            // 
            this.xlStoreName.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 117F);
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
            this.xlAddressInfo.SizeF = new System.Drawing.SizeF(266F, 23F);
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
            this.xlTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.xlTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 7.000001F);
            this.xlTitle.Name = "xlTitle";
            this.xlTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlTitle.SizeF = new System.Drawing.SizeF(266F, 23F);
            this.xlTitle.StylePriority.UseFont = false;
            this.xlTitle.StylePriority.UseTextAlignment = false;
            this.xlTitle.Text = "Zout";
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
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 430.375F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel14.Text = "Avg $/Rec:";

            // 
            // xlReceiptAvg
            // 
            this.xlReceiptAvg.LocationFloat = new DevExpress.Utils.PointFloat(127F, 430.375F);
            this.xlReceiptAvg.Name = "xlReceiptAvg";
            this.xlReceiptAvg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReceiptAvg.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlReceiptAvg.StylePriority.UseTextAlignment = false;
            this.xlReceiptAvg.Text = "xlReceiptAvg";
            this.xlReceiptAvg.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel15
            // 
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(9.999998F, 448.375F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(107F, 18F);
            this.xrLabel15.Text = "# of Returns:";

            // 
            // xlReturnCount
            // 
            this.xlReturnCount.LocationFloat = new DevExpress.Utils.PointFloat(127F, 448.375F);
            this.xlReturnCount.Name = "xlReturnCount";
            this.xlReturnCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlReturnCount.SizeF = new System.Drawing.SizeF(95.20834F, 18F);
            this.xlReturnCount.StylePriority.UseTextAlignment = false;
            this.xlReturnCount.Text = "xlReturnCount";
            this.xlReturnCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xCardType});

            this.GroupHeader1.HeightF = 17F;
            this.GroupHeader1.Name = "GroupHeader1";

            // 
            // xCardType
            // 
            this.xCardType.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            this.xCardType.Name = "xCardType";
            this.xCardType.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardType.SizeF = new System.Drawing.SizeF(157F, 17F);
            this.xCardType.StylePriority.UseTextAlignment = false;
            this.xCardType.Text = "xCardType";
            this.xCardType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xCardType2,
                    this.xAmountTotal,
                    this.xrLine8,
                    this.xrLabel18,
                    this.xlCountGF1,
                    this.xrLabel19});

            this.GroupFooter1.HeightF = 47.91667F;
            this.GroupFooter1.Name = "GroupFooter1";

            // 
            // xCardType2
            // 
            this.xCardType2.LocationFloat = new DevExpress.Utils.PointFloat(29.99999F, 8.000056F);
            this.xCardType2.Name = "xCardType2";
            this.xCardType2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xCardType2.SizeF = new System.Drawing.SizeF(117F, 17F);
            this.xCardType2.StylePriority.UseTextAlignment = false;
            this.xCardType2.Text = "xCardType2";
            this.xCardType2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xAmountTotal
            // 
            this.xAmountTotal.LocationFloat = new DevExpress.Utils.PointFloat(189F, 8.000056F);
            this.xAmountTotal.Name = "xAmountTotal";
            this.xAmountTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountTotal.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xAmountTotal.StylePriority.UseTextAlignment = false;
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xAmountTotal.Summary = xrSummary1;
            this.xAmountTotal.Text = "xAmountTotal";
            this.xAmountTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLine8
            // 
            this.xrLine8.LocationFloat = new DevExpress.Utils.PointFloat(71.99999F, 0F);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.SizeF = new System.Drawing.SizeF(183F, 7F);

            // 
            // xrLabel18
            // 
            this.xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(147F, 8.000056F);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.SizeF = new System.Drawing.SizeF(41F, 17F);
            this.xrLabel18.Text = "Total:";

            // 
            // xlCountGF1
            // 
            this.xlCountGF1.LocationFloat = new DevExpress.Utils.PointFloat(189F, 25F);
            this.xlCountGF1.Name = "xlCountGF1";
            this.xlCountGF1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCountGF1.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xlCountGF1.StylePriority.UseTextAlignment = false;
            xrSummary2.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCountGF1.Summary = xrSummary2;
            this.xlCountGF1.Text = "xAmountTotal";
            this.xlCountGF1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel19
            // 
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(142F, 25F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(46.00002F, 17F);
            this.xrLabel19.Text = "Count:";

            // 
            // GroupHeader2
            // 
            this.GroupHeader2.HeightF = 0F;
            this.GroupHeader2.Level = 1;
            this.GroupHeader2.Name = "GroupHeader2";

            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                    this.xAmountSum,
                    this.xrLabel20,
                    this.xrLine10,
                    this.xlCountGF2,
                    this.xrLabel21});

            this.GroupFooter2.HeightF = 43.79174F;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";

            // 
            // xAmountSum
            // 
            this.xAmountSum.LocationFloat = new DevExpress.Utils.PointFloat(189F, 0F);
            this.xAmountSum.Name = "xAmountSum";
            this.xAmountSum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAmountSum.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xAmountSum.StylePriority.UseTextAlignment = false;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xAmountSum.Summary = xrSummary3;
            this.xAmountSum.Text = "xAmountTotal";
            this.xAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel20
            // 
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(100.4583F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(88.54166F, 17F);
            this.xrLabel20.Text = "Grand Total:";

            // 
            // xrLine10
            // 
            this.xrLine10.LocationFloat = new DevExpress.Utils.PointFloat(5.000003F, 36.79174F);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.SizeF = new System.Drawing.SizeF(250F, 7F);

            // 
            // xlCountGF2
            // 
            this.xlCountGF2.LocationFloat = new DevExpress.Utils.PointFloat(189F, 17.00007F);
            this.xlCountGF2.Name = "xlCountGF2";
            this.xlCountGF2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCountGF2.SizeF = new System.Drawing.SizeF(67F, 17F);
            this.xlCountGF2.StylePriority.UseTextAlignment = false;
            xrSummary4.Func = DevExpress.XtraReports.UI.SummaryFunc.Count;
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.xlCountGF2.Summary = xrSummary4;
            this.xlCountGF2.Text = "xAmountTotal";
            this.xlCountGF2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;

            // 
            // xrLabel21
            // 
            this.xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(100.4583F, 17.00007F);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.SizeF = new System.Drawing.SizeF(88.54166F, 17F);
            this.xrLabel21.Text = "Count:";

            // 
            // xlWkstName
            // 
            this.xlWkstName.LocationFloat = new DevExpress.Utils.PointFloat(3.973643E-05F, 135F);
            this.xlWkstName.Name = "xlWkstName";
            this.xlWkstName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlWkstName.SizeF = new System.Drawing.SizeF(117F, 18F);
            this.xlWkstName.Text = "xlWkstName";

            // 
            // xrZout
            // 
            this.Version = "17.1";
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                    this.Detail,
                    this.TopMargin,
                    this.BottomMargin,
                    this.ReportHeader,
                    this.GroupHeader1,
                    this.GroupFooter1,
                    this.GroupHeader2,
                    this.GroupFooter2});

            this.Font = new System.Drawing.Font("Arial", 9.75F);
            this.PageHeight = 9900;
            this.PageWidth = 266;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

    }
}
