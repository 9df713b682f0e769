/*
 * Fills a one-row-per-item label report from caller data and prints it. A caller passes either a
 * list of cLabelData or a single cLabelPref. The chosen method sets that object as the report's
 * DataSource and binds each label control's Text to a property by name. It then shows either the
 * barcode symbol or the plain-number label, which sit at the same spot. The ConfigureDataBindings
 * overloads also cut description, size and attribute text until each fits its box. PrintLabels
 * ties this together: it builds a report, configures it, prints it and disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;
using DevExpress.XtraPrinting.BarCode;

namespace FrontEndV1_4.Labels
{
    public partial class xrLabel2_20x0_50 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// InitializeComponent must run first because it creates every control that the configure
        /// methods bind and resize.
        /// </summary>
        public xrLabel2_20x0_50()
        {
            InitializeComponent();
            DisplayName = "2.20W x 0.50L";
            this.ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Bindings are made by property name, so cLabelData must expose Barcode, ItemNumber,
        /// Description, Price, Size and Attribute. Unlike ConfigureDataBindings, it binds
        /// Description and Attribute, shows ItemNumber as text, and does no trimming.
        /// </summary>
        public void ConfigureMultiLabels(List<cLabelData> LabelData, bool showBarcode)
        {
            this.DataSource = LabelData;

            UPCAGenerator upca = new UPCAGenerator();

            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");

            // Both the xBarcode line and the plain-number label show ItemNumber, so the number
            // text appears even when the symbol is hidden.
            this.xBarcode.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            this.xrBarcode2.DataBindings.Add("Text", this.DataSource, "ItemNumber");

            this.xDesc.DataBindings.Add("Text", this.DataSource, "Description");
            this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");
            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute");

            // Exactly one of the two overlapping controls is visible: true shows the Code128
            // symbol, false shows the digits as text.
            if (showBarcode == true)
            {
                this.xrBarCode1.Visible = true;
                this.xrBarcode2.Visible = false;
            }
            else
            {
                this.xrBarCode1.Visible = false;
                this.xrBarcode2.Visible = true;
            }
        }

        /// <summary>
        /// Each call builds a fresh report, so bindings from an earlier print never carry over.
        /// </summary>
        public static void PrintLabels(List<cLabelData> labelList, string printerName, bool showBarcode)
        {

            DevExpress.XtraPrinting.PrintingSystem printingSystem1 = new DevExpress.XtraPrinting.PrintingSystem();
            xrLabel2_20x0_50 report = null;
            try
            {
                report = new xrLabel2_20x0_50();
                // This calls the list overload, so the text is trimmed before printing.
                report.ConfigureDataBindings(labelList, showBarcode);
                report.ShowPrintMarginsWarning = false;
                report.Print(printerName);
            }
            finally
            {
                // The report is disposed right after Print returns; it must not be reused.
                if (report != null)
                    report.Dispose();
                printingSystem1.Dispose();
            }
        }

        /// <summary>
        /// This binds Description1 and Attribute1 rather than Description and Attribute. It then
        /// cuts each text box to fit its width.
        /// </summary>
        public void ConfigureDataBindings(List<cLabelData> labelData, bool showBarcode)
        {
            this.DataSource = labelData;

            UPCAGenerator upca = new UPCAGenerator();

            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");

            // Both barcode controls read the same Barcode value, so showBarcode only decides
            // whether it prints as bars or as digits.
            this.xrBarcode2.DataBindings.Add("Text", this.DataSource, "Barcode");

            this.xDesc.DataBindings.Add("Text", this.DataSource, "Description1");
            this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");

            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute1");

            if (showBarcode == true)
            {
                this.xrBarCode1.Visible = true;
                this.xrBarcode2.Visible = false;
            }
            else
            {
                this.xrBarCode1.Visible = false;
                this.xrBarcode2.Visible = true;
            }


            // Each control is trimmed to its box as it prints. A failure is logged and leaves that
            // control's text as it was, and the other controls are still trimmed.
            this.xDesc.BeforePrint += cPrintHelper.TrimToWidth;

            // The size box is about half as wide as the description box (29.76 versus 59.27), so
            // size text is cut sooner.
            this.xSize.BeforePrint += cPrintHelper.TrimToWidth;

            // The attribute box (29.51 wide) sits to the right of the size box on the same row.
            this.xAttr.BeforePrint += cPrintHelper.TrimToWidth;
        }

        /// <summary>
        /// This repeats the list overload for a single cLabelPref. The DataSource is one object, so
        /// the bindings resolve against that object's properties.
        /// </summary>
        public void ConfigureDataBindings(cLabelPref labelData, bool showBarcode)
        {
            this.DataSource = labelData;

            UPCAGenerator upca = new UPCAGenerator();

            this.xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");

            this.xrBarcode2.DataBindings.Add("Text", this.DataSource, "Barcode");

            this.xDesc.DataBindings.Add("Text", this.DataSource, "Description1");
            this.xPrice.DataBindings.Add("Text", this.DataSource, "Price");

            this.xSize.DataBindings.Add("Text", this.DataSource, "Size");
            this.xAttr.DataBindings.Add("Text", this.DataSource, "Attribute1");

            if (showBarcode == true)
            {
                this.xrBarCode1.Visible = true;
                this.xrBarcode2.Visible = false;
            }
            else
            {
                this.xrBarCode1.Visible = false;
                this.xrBarcode2.Visible = true;
            }


            // The trimming here follows the same rules as the list overload: each control as it
            // prints, with the last character dropped until the text fits.
            this.xDesc.BeforePrint += cPrintHelper.TrimToWidth;

            this.xSize.BeforePrint += cPrintHelper.TrimToWidth;

            this.xAttr.BeforePrint += cPrintHelper.TrimToWidth;
        }
    }
}
