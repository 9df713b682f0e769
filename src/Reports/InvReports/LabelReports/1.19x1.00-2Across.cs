/*
 * Fills a two-column report of rotated shelf labels in one of two ways: it copies one record's
 * fields straight into the label controls, or it binds the controls to a list so the detail band
 * repeats once per item. Each configure path sets the control text first. It may then switch the
 * barcode from the designer's Code128 symbology to UPC-A when the code is 10 or 11 characters
 * long. Finally it trims the description, size and attribute text one character at a time until
 * the measured width fits the control. The print-time handler repeats the symbology choice and
 * trimming on whatever text the controls hold when a label is printed. Callers pick one configure
 * method per report instance before printing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using FrontEndV1_4.Helper_Classes;

namespace FrontEndV1_4.Reports.InvReports.LabelReports {
    /// <summary>
    /// Layout comes from InitializeComponent, so a configure method must be called after
    /// construction and before the report is printed or previewed.
    /// </summary>
    public class xLabel1_19x1_00_2Across : XtraReport {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Starts as Code128 from the designer, and the configure methods and print handler replace
        /// its Symbology based on the barcode text.
        /// </summary>
        private XRBarCode xrBarCode1;
        private XRLabel xDesc;
        private XRLabel xPrice;
        private XRLabel xSize;
        private XRLabel xAttr;
        private XRLabel xStoreName;
        private PageHeaderBand PageHeader;
        private GroupFooterBand GroupFooter1;
        private BindingSource bindingSource1;
        /// <summary>
        /// Holds designer components such as bindingSource1 and is disposed together with the
        /// report.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public xLabel1_19x1_00_2Across() {
            InitializeComponent();
            // Suppresses the DevExpress warning shown when the margins fall outside the printer's
            // printable area, which the small custom margins of this label sheet can trigger.
            ShowPrintMarginsWarning = false; 
        }
         
        /// <summary>
        /// Uses only the first list element. An empty list throws ArgumentOutOfRangeException
        /// before any control is set, and a null list throws NullReferenceException. Every field
        /// goes through ValidateData, so null values print as empty text.
        /// </summary>
        public void ConfigureDataBindings(List<cLabelData> LabelData) {
            // Patch to handle null or DBNull

            var upc = new UPCAGenerator();
            var code128 = new Code128Generator();

            ((XRControl)xrBarCode1).Text = ValidateData(LabelData[0].Barcode);
            ((XRControl)xDesc).Text = ValidateData(LabelData[0].Description);
            ((XRControl)xPrice).Text = ValidateData(LabelData[0].Price);
            ((XRControl)xStoreName).Text = ValidateData(LabelData[0].StoreName);
            ((XRControl)xSize).Text = ValidateData(LabelData[0].Size);
            ((XRControl)xAttr).Text = ValidateData(LabelData[0].Attribute);

            try {
                // Convert.ToInt64 acts as a numeric test. A barcode such as "AB-123" throws
                // FormatException, the empty catch skips the switch, and the designer Code128
                // symbology stays. A null Barcode lands in the same catch.
                string sNumofChar = LabelData[0].Barcode.ToString();
                long Num = Convert.ToInt64(sNumofChar);
                // Length is taken from the string, so leading zeros count: "0123456789" has 10
                // characters and switches to UPC-A, even though the parsed number is smaller.
                if (LabelData[0].Barcode.ToString().Length == 10) {
                    xrBarCode1.Symbology = upc;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else if (LabelData[0].Barcode.ToString().Length == 11) {
                    xrBarCode1.Symbology = upc;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
            } catch {
            }

            try {
                // Removes one trailing character per pass and re-measures with TextRenderer
                // against the control's height, along which the rotated text runs, so text three
                // characters too long loops three times. Empty text measures zero width and ends the
                // loop at once. An exception is logged and leaves the original text in place,
                // because the assignment after the loop is never reached.
                string sText = ((XRControl)xDesc).Text;
                Font sFont = ((XRControl)xDesc).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xDesc).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xDesc).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }

            try {
                // Same trimming as the description, applied to the size label.
                string sText = ((XRControl)xSize).Text;
                Font sFont = ((XRControl)xSize).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xSize).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xSize).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }

            try {
                // Same trimming, applied to the attribute label.
                string sText = ((XRControl)xAttr).Text;
                Font sFont = ((XRControl)xAttr).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xAttr).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xAttr).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Binds the controls by property name, so every ArrayList item must expose Barcode,
        /// Description, Price, StoreName, Size and Attribute. The detail band then repeats once per
        /// item across the two columns.
        /// </summary>
        public void ConfigureDataBindingsAlt(ArrayList LabelData) {
            DataSource = LabelData;

            UPCAGenerator upc = new UPCAGenerator();

            xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            xDesc.DataBindings.Add("Text", DataSource, "Description");
            xPrice.DataBindings.Add("Text", DataSource, "Price");
            xStoreName.DataBindings.Add("Text", DataSource, "StoreName");
            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttr.DataBindings.Add("Text", DataSource, "Attribute");

            try {
                // Runs at configuration time on the controls' current Text, before any row is
                // printed. xrBarCode1_PrintOnPage repeats the same trimming at print time.
                string sText = ((XRControl)xDesc).Text;
                Font sFont = ((XRControl)xDesc).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xDesc).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xDesc).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }

            try {
                string sText = ((XRControl)xSize).Text;
                Font sFont = ((XRControl)xSize).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xSize).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xSize).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }

            try {
                string sText = ((XRControl)xAttr).Text;
                Font sFont = ((XRControl)xAttr).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xAttr).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xAttr).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Assigns the cLabelPref values directly, without ValidateData. A null Barcode throws
        /// NullReferenceException to the caller at the length check.
        /// </summary>
        public void ConfigureDataBindings(cLabelPref pLabel) {
            UPCAGenerator upc = new UPCAGenerator();

            ((XRControl)xrBarCode1).Text = pLabel.Barcode;
            ((XRControl)xDesc).Text = pLabel.Description;
            ((XRControl)xPrice).Text = pLabel.Price;
            ((XRControl)xStoreName).Text = pLabel.StoreName;
            ((XRControl)xSize).Text = pLabel.Size;
            ((XRControl)xAttr).Text = pLabel.Attribute;

            // A 10- or 11-character code switches to UPC-A with checksum calculation off, and any
            // other length keeps Code128. Here no numeric test is made, so non-numeric text of
            // those lengths also switches.
            if (pLabel.Barcode.Length == 10) {
                xrBarCode1.Symbology = upc;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }
            else if (pLabel.Barcode.Length == 11)
            {
                xrBarCode1.Symbology = upc;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }

            try {
                string sText = ((XRControl)xDesc).Text;
                Font sFont = ((XRControl)xDesc).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xDesc).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xDesc).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }

            try {
                string sText = ((XRControl)xSize).Text;
                Font sFont = ((XRControl)xSize).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xSize).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xSize).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }

            try {
                string sText = ((XRControl)xAttr).Text;
                Font sFont = ((XRControl)xAttr).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xAttr).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xAttr).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Same binding as ConfigureDataBindingsAlt, but typed to cLabelData and without trimming
        /// at configuration time. Symbology choice and trimming are left to xrBarCode1_PrintOnPage.
        /// </summary>
        public void ConfigureMultiLabels(List<cLabelData> LabelData) {
            DataSource = LabelData;

            UPCAGenerator upc = new UPCAGenerator();

            // These field should match with property class cLabelData;
            xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            // The property names must match cLabelData exactly, since the binding is resolved by
            // string at print time.
            xDesc.DataBindings.Add("Text", DataSource, "Description");
            xPrice.DataBindings.Add("Text", DataSource, "Price");
            xStoreName.DataBindings.Add("Text", DataSource, "StoreName");
            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttr.DataBindings.Add("Text", DataSource, "Attribute");
        }

        /// <summary>
        /// Chooses the symbology from the barcode text present at print time. Numeric text of 10
        /// characters gives UPC-A with checksum calculation, 11 gives UPC-A without it, and any
        /// other numeric length gives Code128 with checksum. For example, "12345678901" gives UPC-A
        /// with checksum off, and "123456789012" gives Code128.
        /// </summary>
        private void xrBarCode1_PrintOnPage(object sender, PrintOnPageEventArgs e) {
            UPCAGenerator upc = new UPCAGenerator();
            Code128Generator code128 = new Code128Generator();

            try {
                string sNumofChar = ((XRControl)xrBarCode1).Text.ToString();
                long Num = Convert.ToInt64(sNumofChar);
                if (((XRControl)xrBarCode1).Text.Length == 10) {
                    xrBarCode1.Symbology = upc;
                    this.xrBarCode1.Symbology.CalcCheckSum = true;
                }
                else if (((XRControl)xrBarCode1).Text.Length == 11) {
                    xrBarCode1.Symbology = upc;
                    this.xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else {
                    xrBarCode1.Symbology = code128;
                    this.xrBarCode1.Symbology.CalcCheckSum = true;
                }
            } catch {
                // Non-numeric or out-of-range text, where Convert.ToInt64 throws FormatException
                // or OverflowException, falls back to Code128 with automatic character set selection.
                code128.CharacterSet = Code128Charset.CharsetAuto;
                xrBarCode1.Symbology = code128;
            }

            try {
                // Trims the description, size and attribute text the same way as the configure
                // methods, this time on the values present when the label prints.
                string sText = ((XRControl)xDesc).Text;
                Font sFont = ((XRControl)xDesc).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xDesc).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xDesc).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }

            try {
                string sText = ((XRControl)xSize).Text;
                Font sFont = ((XRControl)xSize).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xSize).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xSize).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }

            try {
                string sText = ((XRControl)xAttr).Text;
                Font sFont = ((XRControl)xAttr).Font;
                SizeF sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                while (sTextsize.Width > ((XRControl)xAttr).SizeF.Height) {
                    sText = sText.Substring(0, sText.Length - 1);
                    sTextsize = (SizeF)TextRenderer.MeasureText(sText, sFont);
                }
                ((XRControl)xAttr).Text = sText;
            } catch (Exception ex) {
                cDebug.log_Exception(ex);
            }
        }

        /// <summary>
        /// Returns empty text for null, and DBNull also becomes an empty string through
        /// Convert.ToString. Any conversion exception yields empty text as well, so callers never
        /// receive null.
        /// </summary>
        private string ValidateData(Object labelData) {
            if (labelData == null)
                return "";
            try {
                return Convert.ToString(labelData);
            } catch {
                return "";
            }
        }


        /// <summary>
        /// Disposes the designer components before the base report releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Sets one detail band of height 115 split into two columns by count. Every text label is
        /// rotated 90 degrees with word wrap off, so long text stays on one line. The barcode is
        /// rotated left and starts as Code128, which remains whenever no runtime switch applies.
        /// The margins, the zero-height header and footer, and the 242 page width on custom paper
        /// fix the sheet geometry.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraPrinting.BarCode.Code128Generator code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttr = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarCode1,
            this.xDesc,
            this.xPrice,
            this.xSize,
            this.xAttr,
            this.xStoreName});
            this.Detail.HeightF = 115F;
            this.Detail.MultiColumn.ColumnCount = 2;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 0F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 5F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.HeightF = 0F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.Alignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.BarCodeOrientation = DevExpress.XtraPrinting.BarCode.BarCodeOrientation.RotateLeft;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(29.07594F, 1.000007F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(51.85127F, 105F);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "MMC-PINK";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrBarCode1.PrintOnPage += new DevExpress.XtraReports.UI.PrintOnPageEventHandler(this.xrBarCode1_PrintOnPage);
            // 
            // xDesc
            // 
            this.xDesc.Angle = 90F;
            this.xDesc.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.SizeF = new System.Drawing.SizeF(12.68989F, 106F);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.StylePriority.UseTextAlignment = false;
            this.xDesc.Text = "xDesc";
            this.xDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xDesc.WordWrap = false;
            // 
            // xPrice
            // 
            this.xPrice.Angle = 90F;
            this.xPrice.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(12.68991F, 69.26582F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(16.38609F, 36.73418F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.StylePriority.UseTextAlignment = false;
            this.xPrice.Text = "xPrice";
            this.xPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xPrice.WordWrap = false;
            // 
            // xSize
            // 
            this.xSize.Angle = 90F;
            this.xSize.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(12.68991F, 33.68039F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(16.38609F, 35.58546F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.StylePriority.UseTextAlignment = false;
            this.xSize.Text = "xSize";
            this.xSize.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xSize.WordWrap = false;
            // 
            // xAttr
            // 
            this.xAttr.Angle = 90F;
            this.xAttr.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAttr.LocationFloat = new DevExpress.Utils.PointFloat(12.68991F, 0F);
            this.xAttr.Name = "xAttr";
            this.xAttr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttr.SizeF = new System.Drawing.SizeF(16.38608F, 33.68038F);
            this.xAttr.StylePriority.UseFont = false;
            this.xAttr.StylePriority.UseTextAlignment = false;
            this.xAttr.Text = "xAttr";
            this.xAttr.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xAttr.WordWrap = false;
            // 
            // xStoreName
            // 
            this.xStoreName.Angle = 90F;
            this.xStoreName.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(80.92725F, 1.000023F);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.SizeF = new System.Drawing.SizeF(15.06329F, 105F);
            this.xStoreName.StylePriority.UseFont = false;
            this.xStoreName.StylePriority.UseTextAlignment = false;
            this.xStoreName.Text = "xStoreName";
            this.xStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            this.xStoreName.WordWrap = false;
            // 
            // xLabel1_19x1_00_2Across
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.GroupFooter1});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.bindingSource1});
            this.Margins = new System.Drawing.Printing.Margins(10, 5, 0, 5);
            this.PageWidth = 242;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
