/*
 * Builds a DevExpress stock count report that prints one block per InvStoreQuantity row. Each
 * block shows the item number, descriptions, size, attribute, six location values and the on-hand
 * quantity, next to an empty ruled line under the "User Count" header. The constructor lays out
 * the page and stamps the company name and current time. SetupDataBindings must then be called
 * with the rows before the report is rendered, since it supplies the data source, the header
 * captions, the sort order and every field binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Model;

namespace FrontEndV1_4.Reports {
    public class xrStockCount2 : DevExpress.XtraReports.UI.XtraReport {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel mReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xlCompanyName;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xlItemSku;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xTimeStamp;
        private DevExpress.XtraReports.UI.XRLabel xlDescription;
        private DevExpress.XtraReports.UI.XRLabel xlSysCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc6;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc5;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc4;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc3;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc2;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc1;
        private DevExpress.XtraReports.UI.XRLabel xlAttribute;
        private DevExpress.XtraReports.UI.XRLabel xlSize;
        private DevExpress.XtraReports.UI.XRLabel xlDescription2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc1PH;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc2PH;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc3PH;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc4PH;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc5PH;
        private DevExpress.XtraReports.UI.XRLabel xlItemLoc6PH;
        private DevExpress.XtraReports.UI.XRLabel xlDesc2PH;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        /// <summary>
        /// Disposed in Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The timestamp records when the report object was created, not when it is printed or
        /// previewed.
        /// </summary>
        public xrStockCount2() {
            InitializeComponent();
            this.DisplayName = "Stock Count Report";
            this.xlCompanyName.Text = cCompany.CompanyName;
            this.xTimeStamp.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Call once per instance: each call appends seven more sort fields and adds bindings to
        /// labels again.
        /// </summary>
        public void SetupDataBindings(System.Collections.Generic.IEnumerable<InvStoreQuantity> qtyList) {
            this.DataSource = qtyList;

            // Swaps the design-time placeholder captions for the company's own names, so the
            // column headers match the company's settings.
            this.xlDesc2PH.Text = cCompany.Description2Label;

            this.xlItemLoc1PH.Text = cCompany.ItemLoc1Label;
            this.xlItemLoc2PH.Text = cCompany.ItemLoc2Label;
            this.xlItemLoc3PH.Text = cCompany.ItemLoc3Label;
            this.xlItemLoc4PH.Text = cCompany.ItemLoc4Label;
            this.xlItemLoc5PH.Text = cCompany.ItemLoc5Label;
            this.xlItemLoc6PH.Text = cCompany.ItemLoc6Label;

            // Rows are sorted by ItemLoc1, then ItemLoc2 through ItemLoc6 in turn, with ItemNumber
            // deciding ties. For example, two rows with equal locations print in ascending
            // item-number order.
            GroupField gf1 = new GroupField();
            gf1.FieldName = "ItemLoc1";
            gf1.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;
            this.Detail.SortFields.Add(gf1);

            GroupField gf2 = new GroupField();
            gf2.FieldName = "ItemLoc2";
            gf2.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;
            this.Detail.SortFields.Add(gf2);

            GroupField gf3 = new GroupField();
            gf3.FieldName = "ItemLoc3";
            gf3.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;
            this.Detail.SortFields.Add(gf3);

            GroupField gf4 = new GroupField();
            gf4.FieldName = "ItemLoc4";
            gf4.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;
            this.Detail.SortFields.Add(gf4);

            GroupField gf5 = new GroupField();
            gf5.FieldName = "ItemLoc5";
            gf5.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;
            this.Detail.SortFields.Add(gf5);

            GroupField gf6 = new GroupField();
            gf6.FieldName = "ItemLoc6";
            gf6.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;
            this.Detail.SortFields.Add(gf6);

            GroupField gf7 = new GroupField();
            gf7.FieldName = "ItemNumber";
            gf7.SortOrder = DevExpress.XtraReports.UI.XRColumnSortOrder.Ascending;
            this.Detail.SortFields.Add(gf7);

            // Bindings pass this.DataSource, so the assignment at the top of the method has to
            // come before these lines.
            this.xlItemSku.DataBindings.Add("Text", this.DataSource, "ItemNumber");
            this.xlDescription.DataBindings.Add("Text", this.DataSource, "Description");
            // The dotted path reads Description2 from each row's Inventory property rather than
            // from the row itself.
            this.xlDescription2.DataBindings.Add("Text", this.DataSource, "Inventory.Description2");

            this.xlSize.DataBindings.Add("Text", this.DataSource, "Inventory.Size");
            this.xlAttribute.DataBindings.Add("Text", this.DataSource, "Inventory.Attribute");

            this.xlItemLoc1.DataBindings.Add("Text", this.DataSource, "ItemLoc1");
            this.xlItemLoc2.DataBindings.Add("Text", this.DataSource, "ItemLoc2");
            this.xlItemLoc3.DataBindings.Add("Text", this.DataSource, "ItemLoc3");
            this.xlItemLoc4.DataBindings.Add("Text", this.DataSource, "ItemLoc4");
            this.xlItemLoc5.DataBindings.Add("Text", this.DataSource, "ItemLoc5");
            this.xlItemLoc6.DataBindings.Add("Text", this.DataSource, "ItemLoc6");

            // LocationOHQty fills the "System Count" column; the "User Count" line beside it stays
            // blank for writing in.
            this.xlSysCount.DataBindings.Add("Text", this.DataSource, "LocationOHQty");

        }

        /// <summary>
        /// Releases the designer container before the base report disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout for the report. KeepTogether keeps each item's 153-unit detail block on
        /// a single page, and CanShrink lets empty description, size and location labels collapse.
        /// The page is 269 units wide with zero side margins, and the controls fit within 259
        /// units.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xlAttribute = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSize = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlSysCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xlItemSku = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc1PH = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc2PH = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc3PH = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc4PH = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc5PH = new DevExpress.XtraReports.UI.XRLabel();
            this.xlItemLoc6PH = new DevExpress.XtraReports.UI.XRLabel();
            this.xlDesc2PH = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xTimeStamp = new DevExpress.XtraReports.UI.XRLabel();
            this.mReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xlCompanyName = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xlAttribute,
            this.xlSize,
            this.xlDescription2,
            this.xlItemLoc6,
            this.xlItemLoc5,
            this.xlItemLoc4,
            this.xlItemLoc3,
            this.xlItemLoc2,
            this.xlItemLoc1,
            this.xlSysCount,
            this.xlDescription,
            this.xrLine1,
            this.xlItemSku});
            this.Detail.HeightF = 153.4999F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine3
            // 
            this.xrLine3.LineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 147.4999F);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.SizeF = new System.Drawing.SizeF(226.0417F, 6F);
            // 
            // xlAttribute
            // 
            this.xlAttribute.CanShrink = true;
            this.xlAttribute.LocationFloat = new DevExpress.Utils.PointFloat(100F, 54F);
            this.xlAttribute.Name = "xlAttribute";
            this.xlAttribute.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlAttribute.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xlAttribute.Text = "xlAttribute";
            // 
            // xlSize
            // 
            this.xlSize.CanShrink = true;
            this.xlSize.LocationFloat = new DevExpress.Utils.PointFloat(0F, 54F);
            this.xlSize.Name = "xlSize";
            this.xlSize.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSize.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xlSize.Text = "xlSize";
            // 
            // xlDescription2
            // 
            this.xlDescription2.CanShrink = true;
            this.xlDescription2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 36F);
            this.xlDescription2.Name = "xlDescription2";
            this.xlDescription2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription2.SizeF = new System.Drawing.SizeF(259F, 18F);
            this.xlDescription2.Text = "xlDescription2";
            // 
            // xlItemLoc6
            // 
            this.xlItemLoc6.CanShrink = true;
            this.xlItemLoc6.LocationFloat = new DevExpress.Utils.PointFloat(166.6666F, 89.99996F);
            this.xlItemLoc6.Name = "xlItemLoc6";
            this.xlItemLoc6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc6.SizeF = new System.Drawing.SizeF(83.33333F, 18F);
            this.xlItemLoc6.Text = "xlItemLoc6";
            // 
            // xlItemLoc5
            // 
            this.xlItemLoc5.CanShrink = true;
            this.xlItemLoc5.LocationFloat = new DevExpress.Utils.PointFloat(83.33319F, 90.00002F);
            this.xlItemLoc5.Name = "xlItemLoc5";
            this.xlItemLoc5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc5.SizeF = new System.Drawing.SizeF(83.33334F, 18F);
            this.xlItemLoc5.Text = "xlItemLoc5";
            // 
            // xlItemLoc4
            // 
            this.xlItemLoc4.CanShrink = true;
            this.xlItemLoc4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89.99996F);
            this.xlItemLoc4.Name = "xlItemLoc4";
            this.xlItemLoc4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc4.SizeF = new System.Drawing.SizeF(83.33333F, 18F);
            this.xlItemLoc4.Text = "xlItemLoc4";
            // 
            // xlItemLoc3
            // 
            this.xlItemLoc3.CanShrink = true;
            this.xlItemLoc3.LocationFloat = new DevExpress.Utils.PointFloat(166.6666F, 71.99999F);
            this.xlItemLoc3.Name = "xlItemLoc3";
            this.xlItemLoc3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc3.SizeF = new System.Drawing.SizeF(83.33334F, 18F);
            this.xlItemLoc3.Text = "xlItemLoc3";
            // 
            // xlItemLoc2
            // 
            this.xlItemLoc2.CanShrink = true;
            this.xlItemLoc2.LocationFloat = new DevExpress.Utils.PointFloat(83.33321F, 71.99999F);
            this.xlItemLoc2.Name = "xlItemLoc2";
            this.xlItemLoc2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc2.SizeF = new System.Drawing.SizeF(83.33333F, 18F);
            this.xlItemLoc2.Text = "xlItemLoc2";
            // 
            // xlItemLoc1
            // 
            this.xlItemLoc1.CanShrink = true;
            this.xlItemLoc1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 71.99999F);
            this.xlItemLoc1.Name = "xlItemLoc1";
            this.xlItemLoc1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc1.SizeF = new System.Drawing.SizeF(83.33334F, 18F);
            this.xlItemLoc1.Text = "xlItemLoc1";
            // 
            // xlSysCount
            // 
            this.xlSysCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 118.5F);
            this.xlSysCount.Name = "xlSysCount";
            this.xlSysCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlSysCount.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xlSysCount.StylePriority.UseTextAlignment = false;
            this.xlSysCount.Text = "xlSysCount";
            this.xlSysCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlDescription
            // 
            this.xlDescription.LocationFloat = new DevExpress.Utils.PointFloat(0F, 18F);
            this.xlDescription.Name = "xlDescription";
            this.xlDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDescription.SizeF = new System.Drawing.SizeF(259F, 18F);
            this.xlDescription.Text = "xlDescription";
            // 
            // xrLine1
            // 
            this.xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(100F, 139.5F);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.SizeF = new System.Drawing.SizeF(100F, 2F);
            // 
            // xlItemSku
            // 
            this.xlItemSku.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xlItemSku.Name = "xlItemSku";
            this.xlItemSku.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemSku.SizeF = new System.Drawing.SizeF(119F, 18F);
            this.xlItemSku.Text = "123456789012345";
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
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrLabel4,
            this.xlItemLoc1PH,
            this.xlItemLoc2PH,
            this.xlItemLoc3PH,
            this.xlItemLoc4PH,
            this.xlItemLoc5PH,
            this.xlItemLoc6PH,
            this.xlDesc2PH,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel2,
            this.xrLabel1,
            this.xrLine2,
            this.xTimeStamp,
            this.mReportTitle,
            this.xlCompanyName});
            this.PageHeader.HeightF = 226.25F;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrLabel3
            // 
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89.24999F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(119F, 18F);
            this.xrLabel3.Text = "Item Number";
            // 
            // xrLabel4
            // 
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 107.25F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(259F, 18F);
            this.xrLabel4.Text = "Description";
            // 
            // xlItemLoc1PH
            // 
            this.xlItemLoc1PH.LocationFloat = new DevExpress.Utils.PointFloat(0F, 161.25F);
            this.xlItemLoc1PH.Name = "xlItemLoc1PH";
            this.xlItemLoc1PH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc1PH.SizeF = new System.Drawing.SizeF(83.33327F, 18F);
            this.xlItemLoc1PH.Text = "xlItemLoc1";
            // 
            // xlItemLoc2PH
            // 
            this.xlItemLoc2PH.LocationFloat = new DevExpress.Utils.PointFloat(83.33327F, 161.25F);
            this.xlItemLoc2PH.Name = "xlItemLoc2PH";
            this.xlItemLoc2PH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc2PH.SizeF = new System.Drawing.SizeF(83.33327F, 18F);
            this.xlItemLoc2PH.Text = "xlItemLoc2";
            // 
            // xlItemLoc3PH
            // 
            this.xlItemLoc3PH.LocationFloat = new DevExpress.Utils.PointFloat(166.6665F, 161.25F);
            this.xlItemLoc3PH.Name = "xlItemLoc3PH";
            this.xlItemLoc3PH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc3PH.SizeF = new System.Drawing.SizeF(83.33327F, 18F);
            this.xlItemLoc3PH.Text = "xlItemLoc3";
            // 
            // xlItemLoc4PH
            // 
            this.xlItemLoc4PH.LocationFloat = new DevExpress.Utils.PointFloat(6.357829E-05F, 179.25F);
            this.xlItemLoc4PH.Name = "xlItemLoc4PH";
            this.xlItemLoc4PH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc4PH.SizeF = new System.Drawing.SizeF(83.33327F, 18F);
            this.xlItemLoc4PH.Text = "xlItemLoc4";
            // 
            // xlItemLoc5PH
            // 
            this.xlItemLoc5PH.LocationFloat = new DevExpress.Utils.PointFloat(83.33334F, 179.25F);
            this.xlItemLoc5PH.Name = "xlItemLoc5PH";
            this.xlItemLoc5PH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc5PH.SizeF = new System.Drawing.SizeF(83.33327F, 18F);
            this.xlItemLoc5PH.Text = "xlItemLoc5";
            // 
            // xlItemLoc6PH
            // 
            this.xlItemLoc6PH.LocationFloat = new DevExpress.Utils.PointFloat(166.6666F, 179.25F);
            this.xlItemLoc6PH.Name = "xlItemLoc6PH";
            this.xlItemLoc6PH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlItemLoc6PH.SizeF = new System.Drawing.SizeF(83.33327F, 18F);
            this.xlItemLoc6PH.Text = "xlItemLoc6";
            // 
            // xlDesc2PH
            // 
            this.xlDesc2PH.LocationFloat = new DevExpress.Utils.PointFloat(0F, 125.25F);
            this.xlDesc2PH.Name = "xlDesc2PH";
            this.xlDesc2PH.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlDesc2PH.SizeF = new System.Drawing.SizeF(259F, 18.00001F);
            this.xlDesc2PH.Text = "Description 2";
            // 
            // xrLabel12
            // 
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(0F, 143.25F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabel12.Text = "Size";
            // 
            // xrLabel13
            // 
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(100F, 143.25F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(100F, 18F);
            this.xrLabel13.Text = "Attribute";
            // 
            // xrLabel2
            // 
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 197.25F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel2.Text = "System Count";
            // 
            // xrLabel1
            // 
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(100F, 197.25F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(100F, 23F);
            this.xrLabel1.Text = "User Count";
            // 
            // xrLine2
            // 
            this.xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 220.25F);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.SizeF = new System.Drawing.SizeF(226.0417F, 6.000015F);
            // 
            // xTimeStamp
            // 
            this.xTimeStamp.Font = new System.Drawing.Font("Times New Roman", 8F);
            this.xTimeStamp.LocationFloat = new DevExpress.Utils.PointFloat(0F, 50F);
            this.xTimeStamp.Name = "xTimeStamp";
            this.xTimeStamp.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xTimeStamp.SizeF = new System.Drawing.SizeF(259F, 19.66666F);
            this.xTimeStamp.StylePriority.UseFont = false;
            this.xTimeStamp.Text = "xTimeStamp";
            // 
            // mReportTitle
            // 
            this.mReportTitle.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.mReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.mReportTitle.Name = "mReportTitle";
            this.mReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.mReportTitle.SizeF = new System.Drawing.SizeF(259F, 33F);
            this.mReportTitle.StylePriority.UseFont = false;
            this.mReportTitle.StylePriority.UseTextAlignment = false;
            this.mReportTitle.Text = "Stock Count";
            this.mReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xlCompanyName
            // 
            this.xlCompanyName.Font = new System.Drawing.Font("Arial", 10F);
            this.xlCompanyName.LocationFloat = new DevExpress.Utils.PointFloat(0F, 32.99999F);
            this.xlCompanyName.Name = "xlCompanyName";
            this.xlCompanyName.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xlCompanyName.SizeF = new System.Drawing.SizeF(259F, 17F);
            this.xlCompanyName.StylePriority.UseFont = false;
            this.xlCompanyName.StylePriority.UseTextAlignment = false;
            this.xlCompanyName.Text = "xlCompanyName";
            this.xlCompanyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrStockCount2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader});
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margins = new System.Drawing.Printing.Margins(0, 0, 50, 100);
            this.PageHeight = 8000;
            this.PageWidth = 269;
            this.PaperKind = System.Drawing.Printing.PaperKind.Custom;
            this.Version = "13.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
