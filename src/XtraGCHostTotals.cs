/*
 * Builds a narrow printed slip of host totals. The slip shows a title, the company name and the
 * store's address and phone, then quantity and amount for sales, activations, add values, voids
 * and deactivations, and ends with a day line and a print time. Callers must call SetupDataSources
 * before any print or preview method, or the labels show their placeholder text. Each print or
 * preview method wraps the report in a DevExpress ReportPrintTool.
 */
#region defines
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using Model;
using FrontEndV1_4.EpsClasses;
#endregion defines

namespace FrontEndV1_4
{
    public class XtraGCHostTotals : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLabel mPhoneLabel;
        private DevExpress.XtraReports.UI.XRLabel mCityStateZipLabel;
        private DevExpress.XtraReports.UI.XRLabel mAddress1Label;
        private DevExpress.XtraReports.UI.XRLabel mCompanyName;
        private DevExpress.XtraReports.UI.XRLabel mTitleLabel;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xTotalSales_Amount;
        private DevExpress.XtraReports.UI.XRLabel xTotalSales;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xDay;
        private DevExpress.XtraReports.UI.XRLabel xTotalDeactivations_Amount;
        private DevExpress.XtraReports.UI.XRLabel xTotalDeactivations;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xTotalVoids_Amount;
        private DevExpress.XtraReports.UI.XRLabel xTotalVoids;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xTotalAddValues_Amount;
        private DevExpress.XtraReports.UI.XRLabel xTotalAddValues;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xTotalActivations_Amount;
        private DevExpress.XtraReports.UI.XRLabel xTotalActivations;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public XtraGCHostTotals()
        {
            InitializeComponent();
            // The PrintingSystem margins warning is also switched off again in SetupDataSources.
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Copies each value into its label as text, with no formatting or null checks, so
        /// aHostTotals and pInvGroup must be non-null. Each total fills a quantity label at x=25
        /// and an amount label at x=142, matching the Quantity and Amount headings.
        /// </summary>
        public void SetupDataSources(cValutecResponse aHostTotals, string titleText, string pDay, InvGroup pInvGroup)
        {
            PrintingSystem.ShowMarginsWarning = false;

            mTitleLabel.Text = titleText;

            mCompanyName.Text = cCompany.CompanyName;
            mAddress1Label.Text = pInvGroup.Address1;
            // The city, state and zip line is built from the group's address collection, not from
            // a single field.
            mCityStateZipLabel.Text = cAddress.CityStateZip(pInvGroup.Addresses);
            mPhoneLabel.Text = pInvGroup.Phone;

            xTotalSales.Text = aHostTotals.TotalSales;
            xTotalSales_Amount.Text = aHostTotals.TotalSales_Amount;

            xTotalActivations.Text = aHostTotals.TotalActivations;
            xTotalActivations_Amount.Text = aHostTotals.TotalActivations_Amount;

            xTotalAddValues.Text = aHostTotals.TotalAddValues;
            xTotalAddValues_Amount.Text = aHostTotals.TotalAddValues_Amount;

            xTotalVoids.Text = aHostTotals.TotalVoids;
            xTotalVoids_Amount.Text = aHostTotals.TotalVoids_Amount;

            xTotalDeactivations.Text = aHostTotals.TotalDeactivations;
            xTotalDeactivations_Amount.Text = aHostTotals.TotalDeactivations_Amount;

            xDay.Text = pDay;

            // The time stamp is fixed when the data is set up, not when the slip prints, so a slip
            // reused later shows the earlier time. The format follows the current culture.
            xTimeStamp.Text = DateTime.Now.ToString();

            PrintingSystem.ShowMarginsWarning = false;
            // Suppresses the progress dialog that would otherwise appear while pages are sent to
            // the printer.
            PrintingSystem.ShowPrintStatusDialog = false;

        }

        public void Print()
        {
            // The using block disposes only the tool after printing; the report stays usable for
            // another print.
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.Print();
        }

        public void Print(string printerName)
        {
            // Sends the slip to the named printer instead of the default one.
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.Print(printerName);
        }

        public void PrintDialog()
        {
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.PrintDialog();
        }

        public void ShowPreview()
        {
            ReportPrintTool printTool = new ReportPrintTool(this);
            // Opens a non-modal preview window and returns at once, so the tool is not disposed
            // here while the window is open.
            printTool.ShowRibbonPreview();
        }

        public void ShowPreviewDialog()
        {
            // Modal, so the tool is disposed only after the preview dialog closes.
            using (ReportPrintTool printTool = new ReportPrintTool(this))
                printTool.ShowRibbonPreviewDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The detail and footer bands have zero height, so all content sits in the 502-high page
        /// header. Rows are stacked by fixed y offsets on a 271-wide custom page with margins of 5,
        /// 0, 50 and 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xTotalDeactivations_Amount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalDeactivations = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalVoids_Amount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalVoids = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalAddValues_Amount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalAddValues = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalActivations_Amount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalActivations = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalSales_Amount = new DevExpress.XtraReports.UI.XRLabel();
            this.xTotalSales = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.xDay = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.mPhoneLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mCityStateZipLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.mAddress1Label = new DevExpress.XtraReports.UI.XRLabel();
            this.mCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            this.mTitleLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 0F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xTotalDeactivations_Amount,
            this.xTotalDeactivations,
            this.xrLabel11,
            this.xTotalVoids_Amount,
            this.xTotalVoids,
            this.xrLabel8,
            this.xTotalAddValues_Amount,
            this.xTotalAddValues,
            this.xrLabel3,
            this.xTotalActivations_Amount,
            this.xTotalActivations,
            this.xrLabel2,
            this.xrLabel5,
            this.xrLabel4,
            this.xTotalSales_Amount,
            this.xTotalSales,
            this.xrLabel1,
            this.xTimeStamp,
            this.xDay,
            this.xrLine4,
            this.mPhoneLabel,
            this.mCityStateZipLabel,
            this.mAddress1Label,
            this.mCompanyName,
            this.mTitleLabel});
            this.PageHeader.Font = new System.Drawing.Font("Arial", 9.75F);
            this.PageHeader.HeightF = 502F;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.StylePriority.UseFont = false;
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(17F, 492F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // xTotalDeactivations_Amount
            // 
            this.xTotalDeactivations_Amount.LocationFloat = new DevExpress.Utils.PointFloat(142F, 408F);
            this.xTotalDeactivations_Amount.Name = "xTotalDeactivations_Amount";
            this.xTotalDeactivations_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalDeactivations_Amount.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalDeactivations_Amount.StylePriority.UseTextAlignment = false;
            this.xTotalDeactivations_Amount.Text = "xTotalDeactivations_Amount";
            this.xTotalDeactivations_Amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalDeactivations
            // 
            this.xTotalDeactivations.LocationFloat = new DevExpress.Utils.PointFloat(25F, 408F);
            this.xTotalDeactivations.Name = "xTotalDeactivations";
            this.xTotalDeactivations.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalDeactivations.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalDeactivations.StylePriority.UseTextAlignment = false;
            this.xTotalDeactivations.Text = "xTotalDeactivations";
            this.xTotalDeactivations.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel11
            // 
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(8F, 392F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(233F, 17F);
            this.xrLabel11.Text = "Total Deactivations:";
            // 
            // xTotalVoids_Amount
            // 
            this.xTotalVoids_Amount.LocationFloat = new DevExpress.Utils.PointFloat(142F, 358F);
            this.xTotalVoids_Amount.Name = "xTotalVoids_Amount";
            this.xTotalVoids_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalVoids_Amount.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalVoids_Amount.StylePriority.UseTextAlignment = false;
            this.xTotalVoids_Amount.Text = "xTotalVoids_Amount";
            this.xTotalVoids_Amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalVoids
            // 
            this.xTotalVoids.LocationFloat = new DevExpress.Utils.PointFloat(25F, 358F);
            this.xTotalVoids.Name = "xTotalVoids";
            this.xTotalVoids.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalVoids.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalVoids.StylePriority.UseTextAlignment = false;
            this.xTotalVoids.Text = "xTotalVoids";
            this.xTotalVoids.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel8
            // 
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(8F, 342F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(233F, 17F);
            this.xrLabel8.Text = "Total Voids:";
            // 
            // xTotalAddValues_Amount
            // 
            this.xTotalAddValues_Amount.LocationFloat = new DevExpress.Utils.PointFloat(142F, 309F);
            this.xTotalAddValues_Amount.Name = "xTotalAddValues_Amount";
            this.xTotalAddValues_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalAddValues_Amount.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalAddValues_Amount.StylePriority.UseTextAlignment = false;
            this.xTotalAddValues_Amount.Text = "xTotalAddValues_Amount";
            this.xTotalAddValues_Amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalAddValues
            // 
            this.xTotalAddValues.LocationFloat = new DevExpress.Utils.PointFloat(25F, 309F);
            this.xTotalAddValues.Name = "xTotalAddValues";
            this.xTotalAddValues.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalAddValues.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalAddValues.StylePriority.UseTextAlignment = false;
            this.xTotalAddValues.Text = "xTotalAddValues";
            this.xTotalAddValues.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(8F, 292F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(233F, 17F);
            this.xrLabel3.Text = "Total Add Values:";
            // 
            // xTotalActivations_Amount
            // 
            this.xTotalActivations_Amount.LocationFloat = new DevExpress.Utils.PointFloat(142F, 259F);
            this.xTotalActivations_Amount.Name = "xTotalActivations_Amount";
            this.xTotalActivations_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalActivations_Amount.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalActivations_Amount.StylePriority.UseTextAlignment = false;
            this.xTotalActivations_Amount.Text = "xTotalActivations_Amount";
            this.xTotalActivations_Amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalActivations
            // 
            this.xTotalActivations.LocationFloat = new DevExpress.Utils.PointFloat(25F, 259F);
            this.xTotalActivations.Name = "xTotalActivations";
            this.xTotalActivations.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalActivations.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalActivations.StylePriority.UseTextAlignment = false;
            this.xTotalActivations.Text = "xTotalActivations";
            this.xTotalActivations.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(8F, 242F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(233F, 17F);
            this.xrLabel2.Text = "Total Activations:";
            // 
            // xrLabel5
            // 
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(142F, 167F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "Amount";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(25F, 167F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "Quantity";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalSales_Amount
            // 
            this.xTotalSales_Amount.LocationFloat = new DevExpress.Utils.PointFloat(142F, 209F);
            this.xTotalSales_Amount.Name = "xTotalSales_Amount";
            this.xTotalSales_Amount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalSales_Amount.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalSales_Amount.StylePriority.UseTextAlignment = false;
            this.xTotalSales_Amount.Text = "xTotalSales_Amount";
            this.xTotalSales_Amount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xTotalSales
            // 
            this.xTotalSales.LocationFloat = new DevExpress.Utils.PointFloat(25F, 209F);
            this.xTotalSales.Name = "xTotalSales";
            this.xTotalSales.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTotalSales.SizeF = new System.Drawing.SizeF(100F, 17F);
            this.xTotalSales.StylePriority.UseTextAlignment = false;
            this.xTotalSales.Text = "xTotalSales";
            this.xTotalSales.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(8F, 192F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(233F, 17F);
            this.xrLabel1.Text = "Total Sales:";
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 475F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xTimeStamp.StylePriority.UseTextAlignment = false;
            this.xTimeStamp.Text = "xTimeStamp";
            this.xTimeStamp.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xDay
            // 
            this.xDay.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125F);
            this.xDay.Name = "xDay";
            this.xDay.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDay.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.xDay.StylePriority.UseTextAlignment = false;
            this.xDay.Text = "xDay";
            this.xDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine4
            // 
            this.xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(17F, 0F);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.SizeF = new System.Drawing.SizeF(233F, 8F);
            // 
            // mPhoneLabel
            // 
            this.mPhoneLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mPhoneLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 92F);
            this.mPhoneLabel.Name = "mPhoneLabel";
            this.mPhoneLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mPhoneLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mPhoneLabel.StylePriority.UseFont = false;
            this.mPhoneLabel.StylePriority.UseTextAlignment = false;
            this.mPhoneLabel.Text = "mPhoneLabel";
            this.mPhoneLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCityStateZipLabel
            // 
            this.mCityStateZipLabel.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCityStateZipLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
            this.mCityStateZipLabel.Name = "mCityStateZipLabel";
            this.mCityStateZipLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCityStateZipLabel.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mCityStateZipLabel.StylePriority.UseFont = false;
            this.mCityStateZipLabel.StylePriority.UseTextAlignment = false;
            this.mCityStateZipLabel.Text = "mCityStateZipLabel";
            this.mCityStateZipLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mAddress1Label
            // 
            this.mAddress1Label.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mAddress1Label.LocationFloat = new DevExpress.Utils.PointFloat(0F, 58F);
            this.mAddress1Label.Name = "mAddress1Label";
            this.mAddress1Label.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mAddress1Label.SizeF = new System.Drawing.SizeF(258F, 17F);
            this.mAddress1Label.StylePriority.UseFont = false;
            this.mAddress1Label.StylePriority.UseTextAlignment = false;
            this.mAddress1Label.Text = "mAddress1Label";
            this.mAddress1Label.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mCompanyName
            // 
            this.mCompanyName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.mCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 42F);
            this.mCompanyName.Name = "mCompanyName";
            this.mCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mCompanyName.SizeF = new System.Drawing.SizeF(258F, 16F);
            this.mCompanyName.StylePriority.UseFont = false;
            this.mCompanyName.StylePriority.UseTextAlignment = false;
            this.mCompanyName.Text = "mCompanyName";
            this.mCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // mTitleLabel
            // 
            this.mTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.mTitleLabel.LocationFloat = new DevExpress.Utils.PointFloat(0F, 8F);
            this.mTitleLabel.Name = "mTitleLabel";
            this.mTitleLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mTitleLabel.SizeF = new System.Drawing.SizeF(258F, 25F);
            this.mTitleLabel.StylePriority.UseFont = false;
            this.mTitleLabel.StylePriority.UseTextAlignment = false;
            this.mTitleLabel.Text = "Host Totals";
            this.mTitleLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 50F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 100F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // XtraGCHostTotals
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter,
            this.topMarginBand1,
            this.bottomMarginBand1});
            this.Margins = new System.Drawing.Printing.Margins(5, 0, 50, 100);
            this.PageWidth = 271;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
