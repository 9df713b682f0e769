/*
 * Fills a small shelf-label report with a company name, description, size, attribute, price and
 * barcode. One of three entry points loads the label. The two ConfigureDataBindings overloads copy
 * one item's values straight into the label controls. ConfigureMultiLabels binds the controls to a
 * list and hooks the print handler. Each path then picks a barcode symbology from the barcode text
 * and shortens the description, size and attribute text until it fits the width of its control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;
using System.Windows.Forms;
using DevExpress.XtraPrinting.BarCode;

namespace FrontEndV1_4.Reports.InvReports.LabelReports
{
	public partial class XtraLabelSq : DevExpress.XtraReports.UI.XtraReport
	{

        /// <summary>
        /// Builds the designer layout first, because the controls referenced below exist only after
        /// InitializeComponent has run.
        /// </summary>
        public XtraLabelSq()
        {
            InitializeComponent();
            // The company name is set once here from cCompany. None of the configure methods touch
            // it, so it stays the same on every label.
            xCompanyName.Text = cCompany.CompanyName;
            this.ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Only the first list element is used, so an empty list throws at LabelData[0] before any
        /// control changes. Null fields become empty text through ValidateData.
        /// </summary>
        public void ConfigureDataBindings(List<cLabelData> LabelData)
        {
            UPCAGenerator symbologyUPCA = new UPCAGenerator();
            Code128Generator symbologyCode128 = new Code128Generator();
            xrBarCode1.Text = ValidateData(LabelData[0].Barcode).ToString();
            xDesc.Text = ValidateData(LabelData[0].Description);
            // The price is plain concatenation with no number formatting. A Price of 4.5 with
            // symbol "$" prints "$4.5".
            xPrice.Text = cCompany.CurrencySymbol + ValidateData(LabelData[0].Price);
            xSize.Text = ValidateData(LabelData[0].Size);
            xAttr.Text = ValidateData(LabelData[0].Attribute);

            // Numeric barcodes of length 10 or 11 switch to UPC-A with CalcCheckSum off. Any other
            // text keeps the Code128 symbology set in the designer. A null or non-numeric barcode
            // throws inside this try, and the empty catch leaves the symbology unchanged.
            try
            {
                string s = LabelData[0].Barcode.ToString();
                // The parsed value is not used. The call only makes non-digit text (for example
                // "MMC-PINK") or an overlong number throw, so that it skips the UPC-A branch.
                Int64 i = Convert.ToInt64(s);
                if (LabelData[0].Barcode.ToString().Length == 10)
                {
                    xrBarCode1.Symbology = symbologyUPCA;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else if (LabelData[0].Barcode.ToString().Length == 11)
                {
                    xrBarCode1.Symbology = symbologyUPCA;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
            }
            catch { }

            // Each field is trimmed in its own try, so a failure on one field is logged and the
            // other two are still processed.
            try
            {
                //xDesc stuff
                String stringToMeasure2 = xDesc.Text; //StringToMeasure
                Font font2 = xDesc.Font;
                SizeF stringSize2 = (SizeF)TextRenderer.MeasureText(stringToMeasure2, font2);


                // Drops one trailing character per pass and measures again. The loop stops once
                // the measured width is no greater than the control's width. An empty string
                // measures zero wide, so the loop always ends.
                while (stringSize2.Width > xDesc.SizeF.Width)
                {
                    stringToMeasure2 = stringToMeasure2.Substring(0, stringToMeasure2.Length - 1);
                    stringSize2 = (SizeF)TextRenderer.MeasureText(stringToMeasure2, font2);
                }

                xDesc.Text = stringToMeasure2; //updated Description   
            }
            catch (Exception ex) { cDebug.log_Exception(ex); }
            try
            {
                //xSize stuff
                String stringToMeasure = xSize.Text; //StringToMeasure
                Font font = xSize.Font;
                SizeF stringSize = (SizeF)TextRenderer.MeasureText(stringToMeasure, font);


                while (stringSize.Width > xSize.SizeF.Width)
                {
                    stringToMeasure = stringToMeasure.Substring(0, stringToMeasure.Length - 1);
                    stringSize = (SizeF)TextRenderer.MeasureText(stringToMeasure, font);
                }

                xSize.Text = stringToMeasure;
            }
            catch (Exception ex) { cDebug.log_Exception(ex); }
            try
            {
                //xAttr Stuff
                String stringToMeasure3 = xAttr.Text; //StringToMeasure
                Font font3 = xAttr.Font;
                SizeF stringSize3 = (SizeF)TextRenderer.MeasureText(stringToMeasure3, font3);


                while (stringSize3.Width > xAttr.SizeF.Width)
                {
                    stringToMeasure3 = stringToMeasure3.Substring(0, stringToMeasure3.Length - 1);
                    stringSize3 = (SizeF)TextRenderer.MeasureText(stringToMeasure3, font3);
                }

                xAttr.Text = stringToMeasure3;
            }
            catch (Exception ex) { cDebug.log_Exception(ex); }

        }

        /// <summary>
        /// Same flow as the list overload, but the values are assigned directly without
        /// ValidateData. Null values are therefore not turned into empty strings here.
        /// </summary>
        public void ConfigureDataBindings(cLabelPref pLabel)
        {
            UPCAGenerator symbologyUPCA = new UPCAGenerator();
            Code128Generator symbologyCode128 = new Code128Generator();
            xrBarCode1.Text = pLabel.Barcode;
            xDesc.Text = pLabel.Description;
            xPrice.Text = cCompany.CurrencySymbol + pLabel.Price;
            xSize.Text = pLabel.Size;
            xAttr.Text = pLabel.Attribute;

            try
            {
                string s = pLabel.Barcode.ToString();
                Int64 i = Convert.ToInt64(s);
                if (pLabel.Barcode.ToString().Length == 10)
                {
                    xrBarCode1.Symbology = symbologyUPCA;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else if (pLabel.Barcode.ToString().Length == 11)
                {
                    xrBarCode1.Symbology = symbologyUPCA;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
            }
            catch { }

            try
            {
                //xDesc stuff
                String stringToMeasure2 = xDesc.Text; //StringToMeasure
                Font font2 = xDesc.Font;
                SizeF stringSize2 = (SizeF)TextRenderer.MeasureText(stringToMeasure2, font2);


                while (stringSize2.Width > xDesc.SizeF.Width)
                {
                    stringToMeasure2 = stringToMeasure2.Substring(0, stringToMeasure2.Length - 1);
                    stringSize2 = (SizeF)TextRenderer.MeasureText(stringToMeasure2, font2);
                }

                xDesc.Text = stringToMeasure2; //updated Description   
            }
            catch (Exception ex) { cDebug.log_Exception(ex); }
            try
            {
                //xSize stuff
                String stringToMeasure = xSize.Text; //StringToMeasure
                Font font = xSize.Font;
                SizeF stringSize = (SizeF)TextRenderer.MeasureText(stringToMeasure, font);


                while (stringSize.Width > xSize.SizeF.Width)
                {
                    stringToMeasure = stringToMeasure.Substring(0, stringToMeasure.Length - 1);
                    stringSize = (SizeF)TextRenderer.MeasureText(stringToMeasure, font);
                }

                xSize.Text = stringToMeasure;
            }
            catch (Exception ex) { cDebug.log_Exception(ex); }
            try
            {
                //xAttr Stuff
                String stringToMeasure3 = xAttr.Text; //StringToMeasure
                Font font3 = xAttr.Font;
                SizeF stringSize3 = (SizeF)TextRenderer.MeasureText(stringToMeasure3, font3);


                while (stringSize3.Width > xAttr.SizeF.Width)
                {
                    stringToMeasure3 = stringToMeasure3.Substring(0, stringToMeasure3.Length - 1);
                    stringSize3 = (SizeF)TextRenderer.MeasureText(stringToMeasure3, font3);
                }

                xAttr.Text = stringToMeasure3;
            }
            catch (Exception ex) { cDebug.log_Exception(ex); }

        }

        /// <summary>
        /// Prints one label per list element through data binding instead of fixed text. Symbology
        /// and trimming happen later, in xrBarCode1_PrintOnPage. Each call adds another PrintOnPage
        /// subscription.
        /// </summary>
        public void ConfigureMultiLabels(List<cLabelData> LabelData)
        {
            // The report DataSource must be set before the bindings below, because they read it
            // back as their source.
            this.DataSource = LabelData;
            UPCAGenerator symbologyUPCA = new UPCAGenerator();
            xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            xDesc.DataBindings.Add("Text", DataSource, "Description");
            // The format string puts the currency symbol in front of the bound price. With "$" and
            // 12.5, it prints "$12.5".
            xPrice.DataBindings.Add("Text", DataSource, "Price", cCompany.CurrencySymbol + "{0}");
            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttr.DataBindings.Add("Text", DataSource, "Attribute");
            // The handler fires for each printed barcode, so the symbology and trimming logic runs
            // again for every label row.
            xrBarCode1.PrintOnPage += xrBarCode1_PrintOnPage;
        }

        /// <summary>
        /// Chooses the symbology from the barcode text bound to the current row, then trims the
        /// three text fields for that label.
        /// </summary>
        private void xrBarCode1_PrintOnPage(object sender, PrintOnPageEventArgs e)
        {
            UPCAGenerator symbologyUPCA = new UPCAGenerator();
            Code128Generator symbologyCode128 = new Code128Generator();
            try
            {
                string s = xrBarCode1.Text.ToString();
                // This parse only checks that the text is numeric. A failure jumps to the catch,
                // which prints the text as Code128.
                Int64 i = Convert.ToInt64(s);
                if (xrBarCode1.Text.Length == 10)
                {
                    xrBarCode1.Symbology = symbologyUPCA;
                    // A 10-digit code is drawn as UPC-A with the checksum computed.
                    xrBarCode1.Symbology.CalcCheckSum = true;
                }
                else if (xrBarCode1.Text.Length == 11)
                {
                    // An 11-digit code is also drawn as UPC-A, but with CalcCheckSum off.
                    xrBarCode1.Symbology = symbologyUPCA;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else
                {
                    // Numeric text of any other length, such as a 12-digit "123456789012", is
                    // drawn as Code128 with the checksum on.
                    xrBarCode1.Symbology = symbologyCode128;
                    xrBarCode1.Symbology.CalcCheckSum = true;
                }
            }
            catch
            {
                // Non-numeric text, such as "MMC-PINK", is drawn as Code128 with automatic
                // character set selection.
                symbologyCode128.CharacterSet = Code128Charset.CharsetAuto;

                xrBarCode1.Symbology = symbologyCode128;
            }

            // These trimming steps match the single-label overloads, but here they run on the
            // bound text of the row being printed.
            try
            {
                //xDesc stuff
                String stringToMeasure2 = xDesc.Text; //StringToMeasure
                Font font2 = xDesc.Font;
                SizeF stringSize2 = (SizeF)TextRenderer.MeasureText(stringToMeasure2, font2);


                while (stringSize2.Width > xDesc.SizeF.Width)
                {
                    stringToMeasure2 = stringToMeasure2.Substring(0, stringToMeasure2.Length - 1);
                    stringSize2 = (SizeF)TextRenderer.MeasureText(stringToMeasure2, font2);
                }

                xDesc.Text = stringToMeasure2; //updated Description   
            }
            catch (Exception ex) { cDebug.log_Exception(ex); }
            try
            {
                //xSize stuff
                String stringToMeasure = xSize.Text; //StringToMeasure
                Font font = xSize.Font;
                SizeF stringSize = (SizeF)TextRenderer.MeasureText(stringToMeasure, font);


                while (stringSize.Width > xSize.SizeF.Width)
                {
                    stringToMeasure = stringToMeasure.Substring(0, stringToMeasure.Length - 1);
                    stringSize = (SizeF)TextRenderer.MeasureText(stringToMeasure, font);
                }

                xSize.Text = stringToMeasure;
            }
            catch (Exception ex) { cDebug.log_Exception(ex); }
            try
            {
                //xAttr Stuff
                String stringToMeasure3 = xAttr.Text; //StringToMeasure
                Font font3 = xAttr.Font;
                SizeF stringSize3 = (SizeF)TextRenderer.MeasureText(stringToMeasure3, font3);


                while (stringSize3.Width > xAttr.SizeF.Width)
                {
                    stringToMeasure3 = stringToMeasure3.Substring(0, stringToMeasure3.Length - 1);
                    stringSize3 = (SizeF)TextRenderer.MeasureText(stringToMeasure3, font3);
                }

                xAttr.Text = stringToMeasure3;
            }
            catch (Exception ex) { cDebug.log_Exception(ex); }


        }

        /// <summary>
        /// Converts any field value to a string for display. Both null and a failed conversion give
        /// an empty string, so the caller never receives null.
        /// </summary>
        private string ValidateData(object labelData)
        {
            if (labelData == null)
                return "";

            try { return Convert.ToString(labelData); }
            catch { return ""; }
        }
	}
}
