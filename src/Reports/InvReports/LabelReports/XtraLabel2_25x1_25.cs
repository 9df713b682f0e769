/*
 * Fills a fixed-size DevExpress label report with item data and prints it as one label or as one
 * label per record. Each fill path copies item fields into the text controls, then picks the
 * barcode symbology and cuts the text of three controls until it fits. ConfigureDataBindings does
 * this once, for the first list entry or for a single label object. ConfigureMultiLabels binds the
 * controls to the list and leaves the symbology choice and the text cutting to the barcode's
 * PrintOnPage handler. That handler runs again for every record as it prints.
 */
using System;
using System.Collections.Generic;

namespace FrontEndV1_4.Reports.InvReports.LabelReports {
    /// <summary>
    /// The designer layout sets a custom page 219 wide and 112 high. One Detail band, 114 high,
    /// holds the barcode and seven labels. The margin, header and footer bands all have zero
    /// height.
    /// </summary>
    public class XtraLabel2_25x1_25 : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRBarCode xrBarCode1;
        private DevExpress.XtraReports.UI.XRLabel xPrice;
        private DevExpress.XtraReports.UI.XRLabel xDesc;
        private DevExpress.XtraReports.UI.XRLabel xStoreName;
        private DevExpress.XtraReports.UI.XRLabel xSize;
        private DevExpress.XtraReports.UI.XRLabel xAttr;
        private DevExpress.XtraReports.UI.XRLabel xDept;
        /// <summary>
        /// The single-label and multi-label paths fill this with the Barcode value. The list-based
        /// ConfigureDataBindings fills it with ItemNumber.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xItemNum;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because it creates every control that the configure
        /// methods write to.
        /// </summary>
        public XtraLabel2_25x1_25()
        {
            InitializeComponent();
            // Turns off the report's warning about margins lying outside the printer's printable
            // area.
            ShowPrintMarginsWarning = false;
        }

        /// <summary>
        /// Configure Data
        /// </summary>
        public void ConfigureDataBindings(List<FrontEndV1_4.Helper_Classes.cLabelData> LabelData)
        {
            // This generator is used only when the barcode looks like a UPC. Otherwise the
            // symbology stays as it was, which on a fresh instance is the designer's Code128
            // generator.
            var myupc = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();

            // Only the first entry is read. An empty or null list throws here, before any try
            // block. ValidateData turns null fields into "".
            xrBarCode1.Text = ValidateData(LabelData[0].Barcode);
            xItemNum.Text = ValidateData(LabelData[0].ItemNumber);
            xDesc.Text = ValidateData(LabelData[0].Description);
            xPrice.Text = ValidateData(LabelData[0].Price);
            xStoreName.Text = ValidateData(LabelData[0].StoreName);
            xSize.Text = ValidateData(LabelData[0].Size);
            xAttr.Text = ValidateData(LabelData[0].Attribute);
            xDept.Text = ValidateData(LabelData[0].Department);

            // A 10- or 11-character value that parses as a long, such as "0123456789", switches to
            // UPC-A with no checksum calculation. "ABC1234567" fails TryParse and keeps the
            // current symbology.
            if (ValidateData(LabelData[0].Barcode).Length == 10 && long.TryParse(ValidateData(LabelData[0].Barcode), out _))
            {
                xrBarCode1.Symbology = myupc;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }
            else if (ValidateData(LabelData[0].Barcode).Length == 11 && long.TryParse(ValidateData(LabelData[0].Barcode), out _))
            {
                xrBarCode1.Symbology = myupc;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }

            //** Resizes the Description to fit within the bounds of the label
            try
            {
                // Removes one character at a time from the end until the measured width fits the
                // control width. For example, a 30-character description that is too wide loses
                // characters until it fits.
                string str = xDesc.Text;
                var font = xDesc.Font;
                var strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                while (strSize.Width > xDesc.SizeF.Width)
                {
                    str = str.Substring(0, str.Length - 1);
                    strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                }

                // Written back only after the loop ends. If an exception is thrown, it is logged
                // and xDesc keeps its full text.
                xDesc.Text = str;
            }
            catch (Exception ex)
            {
                Helper_Classes.cDebug.log_Exception(ex);
            }
            //** Resizes the Size to fit within the bounds of the label
            try
            {
                // Same trimming loop as the description, applied to the 66-wide size control.
                string str = xSize.Text;
                var font = xSize.Font;
                var strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                while (strSize.Width > xSize.SizeF.Width)
                {
                    str = str.Substring(0, str.Length - 1);
                    strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                }

                xSize.Text = str;
            }
            catch (Exception ex)
            {
                Helper_Classes.cDebug.log_Exception(ex);
            }
            //** Resizes the Attribute to fit within the bounds of the label
            try
            {
                // Same trimming loop, applied to the 58-wide attribute control.
                string str = xAttr.Text;
                var font = xAttr.Font;
                var strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                while (strSize.Width > xAttr.SizeF.Width)
                {
                    str = str.Substring(0, str.Length - 1);
                    strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                }

                xAttr.Text = str;
            }
            catch (Exception ex)
            {
                Helper_Classes.cDebug.log_Exception(ex);
            }
        }

        //** Single Label
        public void ConfigureDataBindings(Helper_Classes.cLabelPref pLabel)
        {
            // Values are copied unchanged, without ValidateData.
            var myupc = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();

            xrBarCode1.Text = pLabel.Barcode;
            xItemNum.Text = pLabel.Barcode;
            xDesc.Text = pLabel.Description;
            xPrice.Text = pLabel.Price;
            xStoreName.Text = pLabel.StoreName;
            xSize.Text = pLabel.Size;
            xAttr.Text = pLabel.Attribute;
            xDept.Text = pLabel.Department;
            // Barcode is read for its Length directly, so it must not be null. A null value throws
            // here, before the fitting steps run.
            if (pLabel.Barcode.Length == 10 && long.TryParse(pLabel.Barcode, out _))
            {
                xrBarCode1.Symbology = myupc;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }
            else if (pLabel.Barcode.Length == 11 && long.TryParse(pLabel.Barcode, out _))
            {
                xrBarCode1.Symbology = myupc;
                xrBarCode1.Symbology.CalcCheckSum = false;
            }

            //** Resizes the Description to fit within the bounds of the label
            try
            {
                // Trims the description the same way as the list-based path.
                string str = xDesc.Text;
                var font = xDesc.Font;
                var strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                while (strSize.Width > xDesc.SizeF.Width)
                {
                    str = str.Substring(0, str.Length - 1);
                    strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                }

                xDesc.Text = str;
            }
            catch (Exception ex)
            {
                Helper_Classes.cDebug.log_Exception(ex);
            }
            //** Resizes the Size to fit within the bounds of the label
            try
            {
                // Trims the size text one character at a time until it fits.
                string str = xSize.Text;
                var font = xSize.Font;
                var strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                while (strSize.Width > xSize.SizeF.Width)
                {
                    str = str.Substring(0, str.Length - 1);
                    strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                }

                xSize.Text = str;
            }
            catch (Exception ex)
            {
                Helper_Classes.cDebug.log_Exception(ex);
            }
            //** Resizes the Attribute to fit within the bounds of the label
            try
            {
                // Trims the attribute text until it fits. The text is assigned only after the loop
                // completes.
                string str = xAttr.Text;
                var font = xAttr.Font;
                var strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                while (strSize.Width > xAttr.SizeF.Width)
                {
                    str = str.Substring(0, str.Length - 1);
                    strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                }

                xAttr.Text = str;
            }
            catch (Exception ex)
            {
                Helper_Classes.cDebug.log_Exception(ex);
            }
        }

        //** Multiple Labels
        public void ConfigureMultiLabels(List<FrontEndV1_4.Helper_Classes.cLabelData> LabelData)
        {
            // With the list as DataSource, the Detail band repeats once per record. Each binding
            // below names a property of the record type.
            DataSource = LabelData;
            var myupc = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            xrBarCode1.DataBindings.Add("Text", DataSource, "Barcode");
            xItemNum.DataBindings.Add("Text", DataSource, "Barcode");
            xDesc.DataBindings.Add("Text", DataSource, "Description");
            xPrice.DataBindings.Add("Text", DataSource, "Price");
            xStoreName.DataBindings.Add("Text", DataSource, "StoreName");
            xSize.DataBindings.Add("Text", DataSource, "Size");
            xAttr.DataBindings.Add("Text", DataSource, "Attribute");
            xDept.DataBindings.Add("Text", DataSource, "Department");
            // Removing the handler before adding it keeps a single subscription when this method
            // is called more than once on the same report.
            xrBarCode1.PrintOnPage -= xrBarCode1_PrintOnPage;
            xrBarCode1.PrintOnPage += xrBarCode1_PrintOnPage;
        }
        private void xrBarCode1_PrintOnPage(System.Object sender, DevExpress.XtraReports.UI.PrintOnPageEventArgs e)
        {
            //** If the barcode is 10 or 11 digits then it is a UPC, otherwise set it to strandard code128 barcode
            var myupc = new DevExpress.XtraPrinting.BarCode.UPCAGenerator();
            // New generators are created on every print, one for each record.
            var StdBarcode = new DevExpress.XtraPrinting.BarCode.Code128Generator();

            try
            {
                string myTest = xrBarCode1.Text.ToString();
                // Convert.ToInt64 throws on non-numeric text or values beyond the long range. The
                // catch below then falls back to Code128.
                long testValue = Convert.ToInt64(myTest);
                // 10 digits give UPC-A with the checksum calculated, and 11 digits give UPC-A as
                // printed. Any other length, for example the 12 digits in "012345678905", goes to
                // Code128 with a checksum.
                if (xrBarCode1.Text.Length == 10)
                {
                    xrBarCode1.Symbology = myupc;
                    xrBarCode1.Symbology.CalcCheckSum = true;
                }
                else if (xrBarCode1.Text.Length == 11)
                {
                    xrBarCode1.Symbology = myupc;
                    xrBarCode1.Symbology.CalcCheckSum = false;
                }
                else
                {
                    xrBarCode1.Symbology = StdBarcode;
                    xrBarCode1.Symbology.CalcCheckSum = true;
                }
            }
            catch
            {
                // CalcCheckSum is left at the Code128 generator's own default on this path. For
                // example, "ABC" lands here.
                xrBarCode1.Symbology = StdBarcode;
            }

            //** Resizes the Description to fit within the bounds of the label
            try
            {
                // Works on the text bound for the current record, so each label is trimmed on its
                // own.
                string str = xDesc.Text;
                var font = xDesc.Font;
                var strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                while (strSize.Width > xDesc.SizeF.Width)
                {
                    str = str.Substring(0, str.Length - 1);
                    strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                }

                xDesc.Text = str;
            }
            catch (Exception ex)
            {
                Helper_Classes.cDebug.log_Exception(ex);
            }
            //** Resizes the Size to fit within the bounds of the label
            try
            {
                // Trims the bound size text for this record until it fits its 66-wide control.
                string str = xSize.Text;
                var font = xSize.Font;
                var strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                while (strSize.Width > xSize.SizeF.Width)
                {
                    str = str.Substring(0, str.Length - 1);
                    strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                }

                xSize.Text = str;
            }
            catch (Exception ex)
            {
                Helper_Classes.cDebug.log_Exception(ex);
            }
            //** Resizes the Attribute to fit within the bounds of the label
            try
            {
                // Trims the bound attribute text for this record until it fits its 58-wide
                // control.
                string str = xAttr.Text;
                var font = xAttr.Font;
                var strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                while (strSize.Width > xAttr.SizeF.Width)
                {
                    str = str.Substring(0, str.Length - 1);
                    strSize = System.Windows.Forms.TextRenderer.MeasureText(str, font);
                }

                xAttr.Text = str;
            }
            catch (Exception ex)
            {
                Helper_Classes.cDebug.log_Exception(ex);
            }
        }
        /// <summary>
        /// Returns "" for null and Convert.ToString for everything else. A conversion exception
        /// also yields "", so callers always get a string they can read Length from.
        /// </summary>
        private string ValidateData(object labelData)
        {
            if (labelData == null)
                return "";
            else
            {
                try
                {
                    return Convert.ToString(labelData);
                }
                catch
                {
                    return "";
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Disposes the designer container only when called from Dispose, not from a finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Base disposal runs in both cases and releases the report's bands and controls.
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            var code128Generator1 = new DevExpress.XtraPrinting.BarCode.Code128Generator();
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrBarCode1 = new DevExpress.XtraReports.UI.XRBarCode();
            this.xPrice = new DevExpress.XtraReports.UI.XRLabel();
            this.xDesc = new DevExpress.XtraReports.UI.XRLabel();
            this.xStoreName = new DevExpress.XtraReports.UI.XRLabel();
            this.xSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xAttr = new DevExpress.XtraReports.UI.XRLabel();
            this.xDept = new DevExpress.XtraReports.UI.XRLabel();
            this.xItemNum = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 0F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrBarCode1,
            this.xPrice,
            this.xDesc,
            this.xStoreName,
            this.xSize,
            this.xAttr,
            this.xDept,
            this.xItemNum});
            this.Detail.HeightF = 114F;
            this.Detail.Name = "Detail";
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 0F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 0F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.HeightF = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // xrBarCode1
            // 
            this.xrBarCode1.AutoModule = true;
            this.xrBarCode1.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrBarCode1.LocationFloat = new DevExpress.Utils.PointFloat(79.5F, 64F);
            this.xrBarCode1.Module = 12F;
            this.xrBarCode1.Name = "xrBarCode1";
            this.xrBarCode1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            this.xrBarCode1.ShowText = false;
            this.xrBarCode1.SizeF = new System.Drawing.SizeF(134F, 46.00001F);
            this.xrBarCode1.StylePriority.UseFont = false;
            this.xrBarCode1.StylePriority.UsePadding = false;
            this.xrBarCode1.StylePriority.UseTextAlignment = false;
            this.xrBarCode1.Symbology = code128Generator1;
            this.xrBarCode1.Text = "1008";
            this.xrBarCode1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            // 
            // xPrice
            // 
            this.xPrice.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xPrice.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 86F);
            this.xPrice.Name = "xPrice";
            this.xPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xPrice.SizeF = new System.Drawing.SizeF(75F, 25F);
            this.xPrice.StylePriority.UseFont = false;
            this.xPrice.Text = "$9999.99";
            this.xPrice.WordWrap = false;
            // 
            // xDesc
            // 
            this.xDesc.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xDesc.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 19F);
            this.xDesc.Name = "xDesc";
            this.xDesc.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDesc.SizeF = new System.Drawing.SizeF(208F, 16F);
            this.xDesc.StylePriority.UseFont = false;
            this.xDesc.StylePriority.UseTextAlignment = false;
            this.xDesc.Text = "xDesc";
            this.xDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xDesc.WordWrap = false;
            // 
            // xStoreName
            // 
            this.xStoreName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xStoreName.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 3F);
            this.xStoreName.Name = "xStoreName";
            this.xStoreName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xStoreName.SizeF = new System.Drawing.SizeF(208F, 16F);
            this.xStoreName.StylePriority.UseFont = false;
            this.xStoreName.StylePriority.UseTextAlignment = false;
            this.xStoreName.Text = "xStoreName";
            this.xStoreName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xStoreName.WordWrap = false;
            // 
            // xSize
            // 
            this.xSize.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xSize.LocationFloat = new DevExpress.Utils.PointFloat(87.5F, 35.99999F);
            this.xSize.Name = "xSize";
            this.xSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xSize.SizeF = new System.Drawing.SizeF(66F, 17F);
            this.xSize.StylePriority.UseFont = false;
            this.xSize.Text = "xSize";
            this.xSize.WordWrap = false;
            // 
            // xAttr
            // 
            this.xAttr.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAttr.LocationFloat = new DevExpress.Utils.PointFloat(154.5F, 35.99999F);
            this.xAttr.Name = "xAttr";
            this.xAttr.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xAttr.SizeF = new System.Drawing.SizeF(58F, 17F);
            this.xAttr.StylePriority.UseFont = false;
            this.xAttr.Text = "xAttr";
            this.xAttr.WordWrap = false;
            // 
            // xDept
            // 
            this.xDept.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xDept.LocationFloat = new DevExpress.Utils.PointFloat(4.5F, 35.99999F);
            this.xDept.Name = "xDept";
            this.xDept.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xDept.SizeF = new System.Drawing.SizeF(82F, 17F);
            this.xDept.StylePriority.UseFont = false;
            this.xDept.Text = "xDept";
            this.xDept.WordWrap = false;
            // 
            // xItemNum
            // 
            this.xItemNum.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xItemNum.LocationFloat = new DevExpress.Utils.PointFloat(114.5F, 53F);
            this.xItemNum.Name = "xItemNum";
            this.xItemNum.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xItemNum.SizeF = new System.Drawing.SizeF(98F, 11F);
            this.xItemNum.StylePriority.UseFont = false;
            this.xItemNum.StylePriority.UseTextAlignment = false;
            this.xItemNum.Text = "xItemNum";
            this.xItemNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.xItemNum.WordWrap = false;
            // 
            // XtraLabel2_25x1_25
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand1,
            this.Detail,
            this.bottomMarginBand1,
            this.PageHeader,
            this.PageFooter});
            this.Margins = new System.Drawing.Printing.Margins(0, 4, 0, 0);
            this.PageHeight = 112;
            this.PageWidth = 219;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.ReportPrintOptions.DetailCountOnEmptyDataSource = -244;
            this.Version = "17.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
