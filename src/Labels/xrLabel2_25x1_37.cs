/*
 * Builds a 2.25 by 1.37 inch label report (page 225 by 137 in report units, margins 20/20/5/5)
 * whose fields are bound by name to properties of cLabelData or cLabelPref objects, and prints it.
 * The static PrintLabels overloads create a report, call the matching ConfigureDataBindings
 * overload, print to the named printer and dispose the report. ConfigureDataBindings sets the data
 * source, binds each field, then shortens the description, size and attribute text one character
 * at a time until its measured width is within the field's width. ConfigureMultiLabels is a
 * lighter binding path: it binds different property names, leaves the company name unbound and
 * does no shortening.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using System.Collections.Generic;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Labels
{
    public partial class xrLabel2_25x1_37 : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the controls and bands from the designer setup, then sets the name shown for this
        /// label layout.
        /// </summary>
        public xrLabel2_25x1_37()
        {
            InitializeComponent();
            base.DisplayName = "2.25W x 1.37L";
            // The left and right margins are only 20 report units, so the margins warning is
            // turned off here and again before each print.
            base.ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Binds to "Description" and "Attribute", while ConfigureDataBindings binds "Description1"
        /// and "Attribute1", so the two paths need objects with different property names.
        /// </summary>
        public void ConfigureMultiLabels(List<cLabelData> LabelData)
        {
            // The same list object serves as the report's row source and as the source for every
            // field binding below, so one label is produced per list item.
            this.DataSource = LabelData;
            DevExpress.XtraPrinting.BarCode.UPCAGenerator gen = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();

            // The barcode's symbology stays the Code128 generator set in the designer; the
            // UPCAGenerator created above is not assigned to it.
            xrBarCode1.DataBindings.Add("Text", this.DataSource, "Barcode");
            xDesc.DataBindings.Add("Text", DataSource, "Description");
            xPrice.DataBindings.Add("Text", DataSource, "Price");
            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttr.DataBindings.Add("Text", DataSource, "Attribute");
        }

        /// <summary>
        /// Creates a new report for each call, so ConfigureDataBindings runs once on a fresh
        /// instance and its bindings are not stacked onto an earlier call's.
        /// </summary>
        public static void PrintLabels(List<cLabelData> labelList, String printerName)
        {
            PrintingSystem ps = new PrintingSystem();

            xrLabel2_25x1_37 rep = new xrLabel2_25x1_37();
            try
            {
                // Binding must come before Print, because the document is built from the data source
                // and bindings at print time.
                rep.ConfigureDataBindings(labelList);
                rep.ShowPrintMarginsWarning = false;
                // Sends the labels straight to the named printer, with no preview.
                rep.Print(printerName);
            }
            finally
            {
                // Disposes the report after printing, which also releases its designer components
                // through the Dispose override.
                rep.Dispose();
                ps.Dispose();
            }
        }

        /// <summary>
        /// Same steps as the cLabelData overload, using the cLabelPref binding overload.
        /// </summary>
        public static void PrintLabels(List<cLabelPref> labelList, String printerName)
        {
            PrintingSystem ps = new PrintingSystem();

            xrLabel2_25x1_37 rep = new xrLabel2_25x1_37();
            try
            {
                rep.ConfigureDataBindings(labelList);
                rep.ShowPrintMarginsWarning = false;
                rep.Print(printerName);
            }
            finally
            {
                rep.Dispose();
                ps.Dispose();
            }
        }

        /// <summary>
        /// Every ConfigureDataBindings overload binds the same properties: Barcode, Description1,
        /// Price, CompanyName, Size and Attribute1. Each then applies the same width-fitting loop
        /// to xDesc, xSize and xAttr. Price and company name are never shortened, and their
        /// designer setting WordWrap = false keeps them on a single line.
        /// </summary>
        public void ConfigureDataBindings(List<cLabelData> labelData)
        {
            xDesc.BeforePrint += cPrintHelper.TrimToWidth;
            xSize.BeforePrint += cPrintHelper.TrimToWidth;
            xAttr.BeforePrint += cPrintHelper.TrimToWidth;
            // The list or single object given here must expose every bound property name; bindings
            // look these properties up by name.
            DataSource = labelData;
            DevExpress.XtraPrinting.BarCode.UPCAGenerator gen = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            xDesc.DataBindings.Add("Text", DataSource, "Description1");
            xPrice.DataBindings.Add("Text", DataSource, "Price");

            // Company name is bound only in the ConfigureDataBindings overloads.
            xCompanyName.DataBindings.Add("Text", DataSource, "CompanyName");

            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttr.DataBindings.Add("Text", DataSource, "Attribute1");
            // Each field is fitted in its own try block, so an exception while fitting one field
            // is logged and the other two are still fitted.
            try
            {
                String text = xDesc.Text;
                System.Drawing.Font font = xDesc.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                // Compares the text width measured by TextRenderer in this font with the field's
                // SizeF width, which is 165 for xDesc, 38 for xSize and 33 for xAttr. For example,
                // text that measures 180 against 165 loses one trailing character per pass until
                // it measures 165 or less.
                while (textSize.Width > xDesc.SizeF.Width)
                {
                    // Text is measured again after every removal instead of being cut by an
                    // estimated count, because character widths differ in a proportional font. An
                    // empty string measures zero width, so the loop stops before Substring could
                    // get a negative length.
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                // Writes the fitted text back to the label, replacing the value that was measured.
                xDesc.Text = text;
            }
            catch(Exception e)
            {
                // Failures are only logged through cDebug.log_Exception; the field keeps whatever
                // text it had and printing goes ahead.
                cDebug.log_Exception(e);
            }

            // Same width-fitting steps as above, for the 38-wide size field.
            try
            {
                String text = xSize.Text;
                System.Drawing.Font font = xSize.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                while (textSize.Width > xSize.SizeF.Width)
                {
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                xSize.Text = text;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            // Same width-fitting steps, for the 33-wide attribute field placed to the right of
            // size on the same row.
            try
            {
                String text = xAttr.Text;
                System.Drawing.Font font = xAttr.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                while (textSize.Width > xAttr.SizeF.Width)
                {
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                xAttr.Text = text;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }



        }

        /// <summary>
        /// Single-object overload: the report's data source is one cLabelData, and the bindings and
        /// fitting are the same as in the list overload.
        /// </summary>
        public void ConfigureDataBindings(cLabelData labelData)
        {
            xDesc.BeforePrint += cPrintHelper.TrimToWidth;
            xSize.BeforePrint += cPrintHelper.TrimToWidth;
            xAttr.BeforePrint += cPrintHelper.TrimToWidth;
            // A single object as DataSource produces one label.
            DataSource = labelData;
            DevExpress.XtraPrinting.BarCode.UPCAGenerator gen = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            xDesc.DataBindings.Add("Text", DataSource, "Description1");
            xPrice.DataBindings.Add("Text", DataSource, "Price");

            xCompanyName.DataBindings.Add("Text", DataSource, "CompanyName");

            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttr.DataBindings.Add("Text", DataSource, "Attribute1");

            // The fitting blocks here match the list overload exactly, so a change to the fitting
            // rule must be made in all four overloads.
            try
            {
                String text = xDesc.Text;
                System.Drawing.Font font = xDesc.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                while (textSize.Width > xDesc.SizeF.Width)
                {
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                xDesc.Text = text;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            try
            {
                String text = xSize.Text;
                System.Drawing.Font font = xSize.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                while (textSize.Width > xSize.SizeF.Width)
                {
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                xSize.Text = text;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            try
            {
                String text = xAttr.Text;
                System.Drawing.Font font = xAttr.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                while (textSize.Width > xAttr.SizeF.Width)
                {
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                xAttr.Text = text;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }



        }

        /// <summary>
        /// cLabelPref list overload, called by the second PrintLabels. Its items must expose the
        /// same property names as cLabelData.
        /// </summary>
        public void ConfigureDataBindings(List<cLabelPref> labelData)
        {
            xDesc.BeforePrint += cPrintHelper.TrimToWidth;
            xSize.BeforePrint += cPrintHelper.TrimToWidth;
            xAttr.BeforePrint += cPrintHelper.TrimToWidth;
            DataSource = labelData;
            DevExpress.XtraPrinting.BarCode.UPCAGenerator gen = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            xDesc.DataBindings.Add("Text", DataSource, "Description1");
            xPrice.DataBindings.Add("Text", DataSource, "Price");

            xCompanyName.DataBindings.Add("Text", DataSource, "CompanyName");

            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttr.DataBindings.Add("Text", DataSource, "Attribute1");
            try
            {
                String text = xDesc.Text;
                System.Drawing.Font font = xDesc.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                while (textSize.Width > xDesc.SizeF.Width)
                {
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                xDesc.Text = text;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            try
            {
                String text = xSize.Text;
                System.Drawing.Font font = xSize.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                while (textSize.Width > xSize.SizeF.Width)
                {
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                xSize.Text = text;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            try
            {
                String text = xAttr.Text;
                System.Drawing.Font font = xAttr.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                while (textSize.Width > xAttr.SizeF.Width)
                {
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                xAttr.Text = text;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }



        }

        /// <summary>
        /// Single cLabelPref overload; the bindings and the three fitting blocks are the same as in
        /// the other overloads.
        /// </summary>
        public void ConfigureDataBindings(cLabelPref labelData)
        {
            xDesc.BeforePrint += cPrintHelper.TrimToWidth;
            xSize.BeforePrint += cPrintHelper.TrimToWidth;
            xAttr.BeforePrint += cPrintHelper.TrimToWidth;
            DataSource = labelData;
            DevExpress.XtraPrinting.BarCode.UPCAGenerator gen = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            xDesc.DataBindings.Add("Text", DataSource, "Description1");
            xPrice.DataBindings.Add("Text", DataSource, "Price");

            xCompanyName.DataBindings.Add("Text", DataSource, "CompanyName");

            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttr.DataBindings.Add("Text", DataSource, "Attribute1");
            try
            {
                String text = xDesc.Text;
                System.Drawing.Font font = xDesc.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                while (textSize.Width > xDesc.SizeF.Width)
                {
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                xDesc.Text = text;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            try
            {
                String text = xSize.Text;
                System.Drawing.Font font = xSize.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                while (textSize.Width > xSize.SizeF.Width)
                {
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                xSize.Text = text;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }

            try
            {
                String text = xAttr.Text;
                System.Drawing.Font font = xAttr.Font;
                System.Drawing.SizeF textSize =
                (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                while (textSize.Width > xAttr.SizeF.Width)
                {
                    text = text.Substring(0, text.Length - 1);
                    textSize = (System.Drawing.SizeF)TextRenderer.MeasureText(text, font);

                }
                xAttr.Text = text;
            }
            catch (Exception e)
            {
                cDebug.log_Exception(e);
            }



        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container exists only when the designer created one, so the null
            // check keeps disposal from failing when it does not.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Always passes disposal on to XtraReport, so the report's own resources are released
            // even when components is null.
            base.Dispose(disposing);
        }


    }
}
